/*
 * Holds one row that ties together a staff member, a school branch and a school year by their ids,
 * plus optional hour and salary figures, as an Entity Framework EntityObject in the gardadexModel
 * model. Its identity is a composite key of three Int64 members, y_school_year_id, i_staff_id and
 * school_branch_id, and each is marked EntityKeyProperty. The remaining scalars are nullable.
 * Scalar setters bracket each write with change notifications for the tracker, while navigation
 * properties keep no fields and go through the RelationshipManager by association name. The
 * i_staff reference is the far end of the curriculum collection on I_staff, and two separate
 * associations point at User.
 */
namespace EmisBuilder
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="I_staff_curriculum")]
    
    public class I_staff_curriculum : global::System.Data.Objects.DataClasses.EntityObject
    {
	
        /// <summary>
        /// Fills only the three key members. working_hours, salary and required_hours stay null,
        /// and every navigation link is unset. Because the key is composite, rows differ whenever
        /// any one id differs. For example, (2, 17, 5) and (2, 17, 6), with the arguments in the
        /// order year, staff, branch, are separate entities. The same three ids twice cannot both
        /// be tracked by one context.
        /// </summary>
        public static I_staff_curriculum CreateI_staff_curriculum(global::System.Int64 y_school_year_id, global::System.Int64 i_staff_id, global::System.Int64 school_branch_id)
        {
            return new I_staff_curriculum
            {
                y_school_year_id = y_school_year_id,
                i_staff_id = i_staff_id,
                school_branch_id = school_branch_id
            };
        }

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 y_school_year_id
        {
            get
            {
                return _y_school_year_id;
            }
            set
            {
                // This is the first of the three key members. Changing is reported before the
                // write so the tracker still sees the old value, and the composite key built from
                // all three members identifies the row once it is attached.
                this.ReportPropertyChanging("y_school_year_id");
                this._y_school_year_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y_school_year_id");
            }
        }
        /// <summary>
        /// Holds 0 until the factory, the setter or materialization assigns it.
        /// </summary>
        private global::System.Int64 _y_school_year_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> working_hours
        {
            get
            {
                return _working_hours;
            }
            set
            {
                this.ReportPropertyChanging("working_hours");
                // The Nullable<Int64> overload stores null to mean no figure. No range is
                // enforced, so 0 or a negative number is stored as given.
                this._working_hours = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("working_hours");
            }
        }
        private global::System.Nullable<global::System.Int64> _working_hours;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 i_staff_id
        {
            get
            {
                return _i_staff_id;
            }
            set
            {
                this.ReportPropertyChanging("i_staff_id");
                // This is the second key member and names the staff member by id. The reference to
                // that staff entity is held separately, through the i_staff navigation property.
                this._i_staff_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("i_staff_id");
            }
        }
        /// <summary>
        /// Backing field for the staff id. Like the other key fields, it starts at 0.
        /// </summary>
        private global::System.Int64 _i_staff_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 school_branch_id
        {
            get
            {
                return _school_branch_id;
            }
            set
            {
                this.ReportPropertyChanging("school_branch_id");
                // This is the third key member. Two rows that share the year and staff ids but
                // differ here, such as branch 5 and branch 6, are distinct entities.
                this._school_branch_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("school_branch_id");
            }
        }
        private global::System.Int64 _school_branch_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> salary
        {
            get
            {
                return _salary;
            }
            set
            {
                this.ReportPropertyChanging("salary");
                // The value is stored as a whole Int64, so the caller must scale or round any
                // fractional amount before assigning it. Null means no salary is recorded, and a
                // negative value passes through unchanged.
                this._salary = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("salary");
            }
        }
        private global::System.Nullable<global::System.Int64> _salary;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int64> required_hours
        {
            get
            {
                return _required_hours;
            }
            set
            {
                this.ReportPropertyChanging("required_hours");
                // Nothing in this class compares this value with working_hours. A row may hold
                // required_hours 20 and working_hours 25, or either one without the other.
                this._required_hours = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("required_hours");
            }
        }
        private global::System.Nullable<global::System.Int64> _required_hours;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_cat_staff1", "cat_staff")]
        public Cat_staff cat_staff
        {
            get
            {
                // Reads the cat_staff end of fk_i_staff_curriculum_cat_staff1 and returns null
                // when no Cat_staff is related or loaded. This class has no scalar id for the
                // category, so this link is the only way the row reaches it. XmlIgnore and
                // SoapIgnore keep it out of XML and SOAP output, while DataMember lets
                // DataContract serialization include it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_staff>("gardadexModel.fk_i_staff_curriculum_cat_staff1", "cat_staff").Value;
            }
            // Assigning an entity through Value relinks the category, and assigning null removes
            // the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_staff>("gardadexModel.fk_i_staff_curriculum_cat_staff1", "cat_staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Cat_staff> cat_staffReference
        {
            get
            {
                // Returns the EntityReference for the same association, which can be used for an
                // explicit Load or to check IsLoaded before reading cat_staff.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_staff>("gardadexModel.fk_i_staff_curriculum_cat_staff1", "cat_staff");
            }
            set
            {
                // A null value is ignored, so this setter never clears the link. A non-null
                // reference is attached through InitializeRelatedReference during deserialization
                // or any other direct assignment.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_staff>("gardadexModel.fk_i_staff_curriculum_cat_staff1", "cat_staff", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_i_staff1", "i_staff")]
        public I_staff i_staff
        {
            get
            {
                // This is the opposite end of I_staff.i_staff_curriculum, sharing the association
                // fk_i_staff_curriculum_i_staff1 with it. Because of that, the staff entity read
                // here is the one whose collection contains this row.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_staff>("gardadexModel.fk_i_staff_curriculum_i_staff1", "i_staff").Value;
            }
            // Setting a staff entity here puts this row into that entity's i_staff_curriculum
            // collection, and setting null takes it out. The i_staff_id key member is a separate
            // property on this class.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_staff>("gardadexModel.fk_i_staff_curriculum_i_staff1", "i_staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<I_staff> i_staffReference
        {
            get
            {
                // Reference object for the staff link. The IsReference=true data contract on both
                // classes lets serialization follow the cycle from staff to row and back without
                // repeating objects.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_staff>("gardadexModel.fk_i_staff_curriculum_i_staff1", "i_staff");
            }
            set
            {
                // Null is skipped, so clearing the staff link has to go through i_staff instead of
                // this setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<I_staff>("gardadexModel.fk_i_staff_curriculum_i_staff1", "i_staff", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_school_branch1", "school_branch")]
        public School_branch school_branch
        {
            get
            {
                // Reads the school_branch end of fk_i_staff_curriculum_school_branch1 and returns
                // null when no branch is related or loaded. The school_branch_id key member is a
                // separate property on this class.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_i_staff_curriculum_school_branch1", "school_branch").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_i_staff_curriculum_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<School_branch> school_branchReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_i_staff_curriculum_school_branch1", "school_branch");
            }
            set
            {
                // As with the other reference setters, null is skipped and a non-null value is
                // attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch>("gardadexModel.fk_i_staff_curriculum_school_branch1", "school_branch", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_user1", "user")]
        public User user_has_validated
        {
            get
            {
                // Both User links use the role name user. Only the association names keep them
                // apart: fk_i_staff_curriculum_user1 here and fk_i_staff_curriculum_user2 for
                // user_has_changed. One User may fill both roles, or the two may differ.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_staff_curriculum_user1", "user").Value;
            }
            // Assigning null removes only this link. The other User association is untouched.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_staff_curriculum_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<User> user_has_validatedReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_staff_curriculum_user1", "user");
            }
            set
            {
                // A null value is ignored. A non-null reference is attached to the user1
                // association only.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_i_staff_curriculum_user1", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_user2", "user")]
        public User user_has_changed
        {
            get
            {
                // This is the second User link and is tracked separately from user_has_validated,
                // so setting one never changes the other.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_staff_curriculum_user2", "user").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_staff_curriculum_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<User> user_has_changedReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_staff_curriculum_user2", "user");
            }
            set
            {
                // Null is skipped, and a non-null reference is attached to the user2 association.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_i_staff_curriculum_user2", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year
        {
            get
            {
                // Reads the y_school_year end of fk_i_staff_curriculum_y_school_year1 and returns
                // null when no school year is related or loaded. The y_school_year_id key member
                // is a separate property on this class.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_i_staff_curriculum_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_i_staff_curriculum_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Y_school_year> y_school_yearReference
        {
            get
            {
                // Returns the EntityReference for the school-year association, which can be used
                // for an explicit Load or an IsLoaded check before reading y_school_year.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_i_staff_curriculum_y_school_year1", "y_school_year");
            }
            set
            {
                // Null is ignored, as in the other reference setters, and a non-null reference is
                // attached through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_i_staff_curriculum_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

}
