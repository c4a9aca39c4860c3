/*
 * Defines an Entity Framework entity for the i_staff_curriculum table in the gardaDexModel model.
 * Three integer columns, y_school_year_id, i_staff_id and school_branch_id, together form the
 * entity key. The remaining columns are nullable integers. Each scalar setter brackets its field
 * write with ReportPropertyChanging and ReportPropertyChanged so the object context can track
 * edits. Each navigation property reads and writes through the RelationshipManager using a fixed
 * relationship name and role. Because of that, the scalar foreign key columns and the related
 * objects are two views of the same association.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="i_staff_curriculum")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class i_staff_curriculum : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new i_staff_curriculum object.
        /// </summary>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="i_staff_id">Initial value of the i_staff_id property.</param>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        public static i_staff_curriculum Createi_staff_curriculum(global::System.Int32 y_school_year_id, global::System.Int32 i_staff_id, global::System.Int32 school_branch_id)
        {
            // The object is built with its default constructor, so every field starts at 0 or null
            // before the key setters run.
            i_staff_curriculum i_staff_curriculum = new i_staff_curriculum();
            // Assigning through the properties rather than the fields runs each setter's
            // inequality guard. For example, Createi_staff_curriculum(5, 12, 3) raises
            // notifications for all three keys because each differs from 0. A call that passes 0
            // for a key skips that key's notifications, since the field already holds 0.
            i_staff_curriculum.y_school_year_id = y_school_year_id;
            i_staff_curriculum.i_staff_id = i_staff_id;
            i_staff_curriculum.school_branch_id = school_branch_id;
            // working_hours, cat_staff_id, the two user ids, salary and required_hours are left
            // null. The new object is not attached to any context until the caller adds it.
            return i_staff_curriculum;
        }

        #endregion

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 y_school_year_id
        {
            get
            {
                // Returns the stored key part. It stays 0 until the factory or the setter assigns
                // it.
                return _y_school_year_id;
            }
            set
            {
                // Key setters compare first, so assigning the value already held raises no change
                // events at all. For example, setting 7 over 7 does nothing.
                if (_y_school_year_id != value)
                {
                    // Changing is reported before the field is overwritten and Changed after it.
                    // This lets the change tracker see the property on both sides of the write;
                    // reversing the calls would announce a change that has not yet happened.
                    ReportPropertyChanging("y_school_year_id");
                    // StructuralObject.SetValidValue is Entity Framework's value check for scalar
                    // properties. The result, not the raw argument, is what gets stored.
                    _y_school_year_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("y_school_year_id");
                }
            }
        }
        /// <summary>
        /// Backing field for the first key part. It is marked as a key and as non-nullable in the
        /// EdmScalarProperty attribute, so null is never a valid state here.
        /// </summary>
        private global::System.Int32 _y_school_year_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> working_hours
        {
            get
            {
                // A null result means the column holds no value; it does not mean zero hours.
                return _working_hours;
            }
            // Non-key setters have no equality check, so assigning the same value still raises
            // both change notifications.
            set
            {
                ReportPropertyChanging("working_hours");
                _working_hours = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("working_hours");
            }
        }
        /// <summary>
        /// Nullable backing field; null and 0 are distinct stored values.
        /// </summary>
        private global::System.Nullable<global::System.Int32> _working_hours;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 i_staff_id
        {
            get
            {
                // Returns the staff part of the composite key. It is read together with the school
                // year and branch parts to identify a row.
                return _i_staff_id;
            }
            set
            {
                // Same guard as the other key setters: the notifications and the write happen only
                // when the new value differs from the current one.
                if (_i_staff_id != value)
                {
                    ReportPropertyChanging("i_staff_id");
                    _i_staff_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("i_staff_id");
                }
            }
        }
        private global::System.Int32 _i_staff_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> cat_staff_id
        {
            get
            {
                // cat_staff_id holds the raw foreign key value. The cat_staff navigation property
                // below reaches the related object through the fk_i_staff_curriculum_cat_staff1
                // relationship instead.
                return _cat_staff_id;
            }
            set
            {
                // Setting this id does not itself touch the RelationshipManager. Any syncing with
                // cat_staffReference is left to the framework's change tracking.
                ReportPropertyChanging("cat_staff_id");
                _cat_staff_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cat_staff_id");
            }
        }
        private global::System.Nullable<global::System.Int32> _cat_staff_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 school_branch_id
        {
            get
            {
                // Returns the branch part of the composite key.
                return _school_branch_id;
            }
            set
            {
                // Guarded like the other key setters, so reassigning an equal branch id is a
                // no-op.
                if (_school_branch_id != value)
                {
                    ReportPropertyChanging("school_branch_id");
                    _school_branch_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_id");
                }
            }
        }
        private global::System.Int32 _school_branch_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> user_has_validated_id
        {
            get
            {
                // Nullable id column. Which of the user and user1 navigation properties maps to it
                // is fixed by the model's relationship mapping, not by this class.
                return _user_has_validated_id;
            }
            set
            {
                // The notification pair is always raised, even when the value is unchanged or null
                // is assigned over null.
                ReportPropertyChanging("user_has_validated_id");
                _user_has_validated_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_validated_id");
            }
        }
        private global::System.Nullable<global::System.Int32> _user_has_validated_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> user_has_changed_id
        {
            get
            {
                // Nullable id, read straight from the backing field.
                return _user_has_changed_id;
            }
            set
            {
                // Like user_has_validated_id, this setter raises notifications on every
                // assignment.
                ReportPropertyChanging("user_has_changed_id");
                _user_has_changed_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_changed_id");
            }
        }
        private global::System.Nullable<global::System.Int32> _user_has_changed_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> salary
        {
            get
            {
                // Salary is stored as a nullable Int32, so only whole numbers fit.
                return _salary;
            }
            set
            {
                // Every assignment reports a change, including rewriting an identical amount.
                ReportPropertyChanging("salary");
                _salary = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("salary");
            }
        }
        private global::System.Nullable<global::System.Int32> _salary;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> required_hours
        {
            get
            {
                // Nullable whole number read from the backing field.
                return _required_hours;
            }
            set
            {
                // Both the Changing and Changed reports always run.
                ReportPropertyChanging("required_hours");
                _required_hours = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("required_hours");
            }
        }
        private global::System.Nullable<global::System.Int32> _required_hours;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_curriculum_cat_staff1", "cat_staff")]
        public cat_staff cat_staff
        {
            get
            {
                // Returns the Value of the cat_staff EntityReference. It is null when no related
                // row exists or when the reference has not been loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_staff>("gardaDexModel.fk_i_staff_curriculum_cat_staff1", "cat_staff").Value;
            }
            // Writing Value through the EntityReference lets the RelationshipManager update the
            // association rather than only a local field.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_staff>("gardaDexModel.fk_i_staff_curriculum_cat_staff1", "cat_staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<cat_staff> cat_staffReference
        {
            get
            {
                // Exposes the EntityReference itself, for callers that need its loading and state
                // members instead of the related object.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_staff>("gardaDexModel.fk_i_staff_curriculum_cat_staff1", "cat_staff");
            }
            set
            {
                // A null assignment is ignored and leaves the existing reference as it is. A
                // non-null one is handed to InitializeRelatedReference, which attaches the
                // supplied reference to this entity's relationship manager, for example after
                // DataContract deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cat_staff>("gardaDexModel.fk_i_staff_curriculum_cat_staff1", "cat_staff", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_curriculum_i_staff1", "i_staff")]
        public i_staff i_staff
        {
            get
            {
                // The relationship name and the role "i_staff" must match the
                // EdmRelationshipNavigationProperty attribute above; this getter looks the
                // association up by those strings.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_staff>("gardaDexModel.fk_i_staff_curriculum_i_staff1", "i_staff").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_staff>("gardaDexModel.fk_i_staff_curriculum_i_staff1", "i_staff").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [BrowsableAttribute(false)]
        public EntityReference<i_staff> i_staffReference
        {
            get
            {
                // Returns the reference object for the i_staff association rather than its Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_staff>("gardaDexModel.fk_i_staff_curriculum_i_staff1", "i_staff");
            }
            set
            {
                // Null is skipped here as in every other reference setter, so a reference cannot
                // be cleared through this property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<i_staff>("gardaDexModel.fk_i_staff_curriculum_i_staff1", "i_staff", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_curriculum_school_branch1", "school_branch")]
        public school_branch school_branch
        {
            get
            {
                // Returns the related school_branch, or null if it is not loaded or absent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_staff_curriculum_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_staff_curriculum_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<school_branch> school_branchReference
        {
            get
            {
                // Same lookup as the school_branch getter, but returns the EntityReference
                // wrapper.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_staff_curriculum_school_branch1", "school_branch");
            }
            set
            {
                // Only a non-null reference is initialized into the relationship manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch>("gardaDexModel.fk_i_staff_curriculum_school_branch1", "school_branch", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_curriculum_user1", "user")]
        public user user
        {
            get
            {
                // user and user1 both target the user type. They are told apart only by the
                // relationship names fk_i_staff_curriculum_user1 and fk_i_staff_curriculum_user2,
                // so swapping these strings would swap the associations the two properties reach.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_staff_curriculum_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_staff_curriculum_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<user> userReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_staff_curriculum_user1", "user");
            }
            set
            {
                // Null values are ignored; a non-null reference is wired into the
                // fk_i_staff_curriculum_user1 association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_i_staff_curriculum_user1", "user", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_curriculum_user2", "user")]
        public user user1
        {
            get
            {
                // Reads the second association to user, fk_i_staff_curriculum_user2, which is
                // independent of the user property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_staff_curriculum_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_staff_curriculum_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<user> user1Reference
        {
            get
            {
                // Returns the wrapper for the user2 association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_staff_curriculum_user2", "user");
            }
            set
            {
                // Like the other reference setters, a null assignment leaves the relationship
                // untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_i_staff_curriculum_user2", "user", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_curriculum_y_school_year1", "y_school_year")]
        public y_school_year y_school_year
        {
            get
            {
                // Returns the related y_school_year through fk_i_staff_curriculum_y_school_year1,
                // or null when it is not available in the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_i_staff_curriculum_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_i_staff_curriculum_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<y_school_year> y_school_yearReference
        {
            get
            {
                // Gives access to the EntityReference for the school year association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_i_staff_curriculum_y_school_year1", "y_school_year");
            }
            set
            {
                // A non-null reference is attached through InitializeRelatedReference; null is
                // silently ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_i_staff_curriculum_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
