/*
 * Maps one row of the Nb_staff table in the gardadexModel Entity Framework model as a
 * change-tracked EntityObject. The row is identified by a composite key of four ids (school year,
 * staff category, gender, school branch) and carries one nullable decimal, value. Each scalar
 * setter wraps the field write between ReportPropertyChanging and ReportPropertyChanged so the
 * object context can record the old and new value. Each navigation property reads or writes a
 * related entity through the RelationshipManager under a named association. CreateNb_staff fills
 * the four key fields; value and the relations are set afterwards.
 */
namespace EmisBuilder
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Nb_staff")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Nb_staff : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Nb_staff object.
        /// </summary>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="cat_staff_id">Initial value of the cat_staff_id property.</param>
        /// <param name="gender_id">Initial value of the gender_id property.</param>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        public static Nb_staff CreateNb_staff(long y_school_year_id, long cat_staff_id, byte gender_id, long school_branch_id)
        {
            // Every non-nullable key property is set through its setter, so a new object has a
            // complete key before it is added to a context, while value stays null. For example,
            // CreateNb_staff(3, 7, 1, 12) gives an entity keyed (3, 7, 1, 12) with value null and
            // no related objects.
            Nb_staff nb_staff = new Nb_staff();
            nb_staff.y_school_year_id = y_school_year_id;
            nb_staff.cat_staff_id = cat_staff_id;
            nb_staff.gender_id = gender_id;
            nb_staff.school_branch_id = school_branch_id;
            return nb_staff;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> value
        {
            get
            {
                return this._value;
            }
            set
            {
                // The changing notification must come before the field write and the changed
                // notification after it. The context keeps the original value on the first call
                // and marks the property modified on the second, so dropping or swapping either
                // one leaves the edit untracked.
                this.ReportPropertyChanging("value");
                // Null is a legal value here because, unlike the four key columns, this property
                // is not declared IsNullable=false.
                this._value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("value");
            }
        }
        /// <summary>
        /// Backing field that stays null until value is assigned, which is the state CreateNb_staff
        /// leaves it in.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _value;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long y_school_year_id
        {
            get
            {
                return this._y_school_year_id;
            }
            set
            {
                // y_school_year_id is one of the four EntityKeyProperty members, so the entity's
                // key depends on it. Once the entity is attached to a context, the context refuses
                // a change to a key member at ReportPropertyChanging, so key values should be set
                // before the object is attached.
                this.ReportPropertyChanging("y_school_year_id");
                this._y_school_year_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y_school_year_id");
            }
        }
        /// <summary>
        /// Defaults to 0 until set; 0 is then part of the composite key like any other value.
        /// </summary>
        private long _y_school_year_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long cat_staff_id
        {
            get
            {
                return this._cat_staff_id;
            }
            set
            {
                // cat_staff_id is a key member like the other ids, so the same rule applies: set
                // it before the entity is attached.
                this.ReportPropertyChanging("cat_staff_id");
                this._cat_staff_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cat_staff_id");
            }
        }
        private long _cat_staff_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte gender_id
        {
            get
            {
                return this._gender_id;
            }
            set
            {
                this.ReportPropertyChanging("gender_id");
                // gender_id is a byte, so only ids from 0 to 255 fit in this key part.
                this._gender_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gender_id");
            }
        }
        private byte _gender_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long school_branch_id
        {
            get
            {
                return this._school_branch_id;
            }
            set
            {
                // school_branch_id completes the four-part key; two rows may share any three of
                // the ids but not all four.
                this.ReportPropertyChanging("school_branch_id");
                this._school_branch_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("school_branch_id");
            }
        }
        private long _school_branch_id;

        #endregion


        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_cat_staff1", "cat_staff")]
        public Cat_staff cat_staff
        {
            get
            {
                // Resolves the single related Cat_staff through association
                // fk_nb_staff_cat_staff1. Value is null when the related entity has not been
                // loaded or attached, and assigning through the setter replaces the relationship
                // in the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_staff>("gardadexModel.fk_nb_staff_cat_staff1", "cat_staff").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_staff>("gardadexModel.fk_nb_staff_cat_staff1", "cat_staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Cat_staff> cat_staffReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_staff>("gardadexModel.fk_nb_staff_cat_staff1", "cat_staff");
            }
            set
            {
                // Only a non-null EntityReference is taken and attached through
                // InitializeRelatedReference. A null assignment is ignored and leaves the current
                // reference in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_staff>("gardadexModel.fk_nb_staff_cat_staff1", "cat_staff", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_gender1", "gender")]
        public Gender gender
        {
            get
            {
                // The gender navigation reads the relationship only. It does not look at the
                // gender_id key field, and setting it here does not write that field in this
                // class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_nb_staff_gender1", "gender").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_nb_staff_gender1", "gender").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Gender> genderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_nb_staff_gender1", "gender");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Gender>("gardadexModel.fk_nb_staff_gender1", "gender", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_school_branch1", "school_branch")]
        public School_branch school_branch
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_staff_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_staff_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School_branch> school_branchReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_staff_school_branch1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch>("gardadexModel.fk_nb_staff_school_branch1", "school_branch", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_user1", "user")]
        public User user_has_validated
        {
            get
            {
                // user_has_validated and user_has_changed both point at User with the same role
                // name "user" but through different associations, fk_nb_staff_user1 and
                // fk_nb_staff_user2. The two links are therefore independent, and setting one
                // never changes the other. Keep each association name paired with its own property
                // when editing.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_staff_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_staff_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_validatedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_staff_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_staff_user1", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_user2", "user")]
        public User user_has_changed
        {
            get
            {
                // This property uses the second User association. The role name alone cannot tell
                // the two links apart; only the association name does.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_staff_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_staff_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_changedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_staff_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_staff_user2", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year
        {
            get
            {
                // Like the other navigations, this reads the relationship only and neither reads
                // nor writes the y_school_year_id key field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_staff_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_staff_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_yearReference
        {
            get
            {
                // Returns the EntityReference itself rather than its Value, so callers can use
                // Load or IsLoaded before reading y_school_year.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_staff_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_nb_staff_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion
    }
}
