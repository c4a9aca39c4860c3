/*
 * Defines the nb_textbook entity for the gardaDexModel Entity Framework object layer. A row is
 * keyed by five Int32 columns (y_school_year_id, es_subject_id, es_grade_id and the two
 * school_branch_educ_prog ids) and carries a required integer value and two optional user ids.
 * Each scalar setter runs a partial hook, reports the change to the EntityObject base, stores the
 * value, reports again and runs a second hook. Only the key setters skip that sequence when the
 * value is unchanged. Six related ends are each exposed twice, as an entity and as its
 * EntityReference, all delegating to the RelationshipManager. Createnb_textbook sets value and
 * every key column.
 */
namespace GardaDexDatabaseFramework
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName = "gardaDexModel", Name = "nb_textbook")]
    [Serializable()]
    [DataContractAttribute(IsReference = true)]
    public partial class nb_textbook : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nb_textbook object.
        /// </summary>
        /// <param name="value">Initial value of the value property.</param>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="es_subject_id">Initial value of the es_subject_id property.</param>
        /// <param name="es_grade_id">Initial value of the es_grade_id property.</param>
        /// <param name="school_branch_educ_prog_school_branch_id">Initial value of the school_branch_educ_prog_school_branch_id property.</param>
        /// <param name="school_branch_educ_prog_es_educ_programme_id">Initial value of the school_branch_educ_prog_es_educ_programme_id property.</param>
        public static nb_textbook Createnb_textbook(global::System.Int32 value, global::System.Int32 y_school_year_id, global::System.Int32 es_subject_id, global::System.Int32 es_grade_id, global::System.Int32 school_branch_educ_prog_school_branch_id, global::System.Int32 school_branch_educ_prog_es_educ_programme_id)
        {
            // Builds an instance that this method does not attach to any context and assigns all
            // six non-nullable columns through their setters, leaving both user ids null. Here
            // value is a required Int32 and therefore a parameter, unlike the teacher entity's
            // optional decimal. Example: Createnb_textbook(0, 5, 2, 7, 3, 9) still reports value,
            // because its setter has no guard, while any key argument of 0 would match the field
            // default and be skipped without notification.
            nb_textbook nb_textbook = new nb_textbook();
            nb_textbook.value = value;
            nb_textbook.y_school_year_id = y_school_year_id;
            nb_textbook.es_subject_id = es_subject_id;
            nb_textbook.es_grade_id = es_grade_id;
            nb_textbook.school_branch_educ_prog_school_branch_id = school_branch_educ_prog_school_branch_id;
            nb_textbook.school_branch_educ_prog_es_educ_programme_id = school_branch_educ_prog_es_educ_programme_id;
            return nb_textbook;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 value
        {
            get
            {
                return _value;
            }
            set
            {
                // No equality check: every assignment to value, including the current number, runs
                // both hooks and both change reports. Since value is not a key, a tracked entity
                // accepts the edit and the change tracker records value as modified.
                OnvalueChanging(value);
                ReportPropertyChanging("value");
                // value is a non-nullable Int32, so SetValidValue takes any int; there is no null
                // case to handle, matching IsNullable=false.
                _value = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("value");
                OnvalueChanged();
            }
        }
        /// <summary>
        /// Defaults to 0 until the factory or a caller sets it; in this class only the setter
        /// writes it.
        /// </summary>
        private global::System.Int32 _value;
        /// <summary>
        /// Hooks for value. The Changing one receives the incoming int while _value still holds the
        /// old one, so an implementation can compare old and new.
        /// </summary>
        partial void OnvalueChanging(global::System.Int32 value);
        partial void OnvalueChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 y_school_year_id
        {
            get
            {
                return _y_school_year_id;
            }
            set
            {
                // Key setters compare first, so assigning an unchanged key does nothing. Otherwise
                // ReportPropertyChanging would run for a key column, which the library rejects on
                // a tracked entity that is not newly added.
                if (_y_school_year_id != value)
                {
                    Ony_school_year_idChanging(value);
                    ReportPropertyChanging("y_school_year_id");
                    _y_school_year_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("y_school_year_id");
                    Ony_school_year_idChanged();
                }
            }
        }
        /// <summary>
        /// One of five composite key parts. Together with es_subject_id, es_grade_id and the branch
        /// and programme pair, it identifies one nb_textbook, so two rows that differ only in value
        /// or user ids cannot both be tracked in the same context.
        /// </summary>
        private global::System.Int32 _y_school_year_id;
        partial void Ony_school_year_idChanging(global::System.Int32 value);
        partial void Ony_school_year_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_subject_id
        {
            get
            {
                return _es_subject_id;
            }
            set
            {
                // es_subject_id is a key column with the same guarded sequence; changing it on a
                // tracked entity falls under the key rule noted above.
                if (_es_subject_id != value)
                {
                    Ones_subject_idChanging(value);
                    ReportPropertyChanging("es_subject_id");
                    _es_subject_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("es_subject_id");
                    Ones_subject_idChanged();
                }
            }
        }
        private global::System.Int32 _es_subject_id;
        partial void Ones_subject_idChanging(global::System.Int32 value);
        partial void Ones_subject_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_grade_id
        {
            get
            {
                return _es_grade_id;
            }
            set
            {
                // es_grade_id is guarded the same way; the es_grade navigation below does not read
                // this field.
                if (_es_grade_id != value)
                {
                    Ones_grade_idChanging(value);
                    ReportPropertyChanging("es_grade_id");
                    _es_grade_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("es_grade_id");
                    Ones_grade_idChanged();
                }
            }
        }
        private global::System.Int32 _es_grade_id;
        partial void Ones_grade_idChanging(global::System.Int32 value);
        partial void Ones_grade_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 school_branch_educ_prog_school_branch_id
        {
            get
            {
                return _school_branch_educ_prog_school_branch_id;
            }
            set
            {
                // The branch and programme ids are separate properties with separate
                // notifications. Changing the pair is two edits, with an intermediate state in
                // which only one has changed.
                if (_school_branch_educ_prog_school_branch_id != value)
                {
                    Onschool_branch_educ_prog_school_branch_idChanging(value);
                    ReportPropertyChanging("school_branch_educ_prog_school_branch_id");
                    _school_branch_educ_prog_school_branch_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_educ_prog_school_branch_id");
                    Onschool_branch_educ_prog_school_branch_idChanged();
                }
            }
        }
        private global::System.Int32 _school_branch_educ_prog_school_branch_id;
        partial void Onschool_branch_educ_prog_school_branch_idChanging(global::System.Int32 value);
        partial void Onschool_branch_educ_prog_school_branch_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 school_branch_educ_prog_es_educ_programme_id
        {
            get
            {
                return _school_branch_educ_prog_es_educ_programme_id;
            }
            set
            {
                // Second half of that pair, guarded the same way.
                if (_school_branch_educ_prog_es_educ_programme_id != value)
                {
                    Onschool_branch_educ_prog_es_educ_programme_idChanging(value);
                    ReportPropertyChanging("school_branch_educ_prog_es_educ_programme_id");
                    _school_branch_educ_prog_es_educ_programme_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_educ_prog_es_educ_programme_id");
                    Onschool_branch_educ_prog_es_educ_programme_idChanged();
                }
            }
        }
        private global::System.Int32 _school_branch_educ_prog_es_educ_programme_id;
        partial void Onschool_branch_educ_prog_es_educ_programme_idChanging(global::System.Int32 value);
        partial void Onschool_branch_educ_prog_es_educ_programme_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> user_has_validated_id
        {
            get
            {
                return _user_has_validated_id;
            }
            set
            {
                // Nullable and not a key, so any int or null is stored without comparison and each
                // assignment is reported.
                Onuser_has_validated_idChanging(value);
                ReportPropertyChanging("user_has_validated_id");
                _user_has_validated_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_validated_id");
                Onuser_has_validated_idChanged();
            }
        }
        private Nullable<global::System.Int32> _user_has_validated_id;
        partial void Onuser_has_validated_idChanging(Nullable<global::System.Int32> value);
        partial void Onuser_has_validated_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> user_has_changed_id
        {
            get
            {
                return _user_has_changed_id;
            }
            set
            {
                // Same unguarded pattern; assigning null clears the id and is still reported.
                Onuser_has_changed_idChanging(value);
                ReportPropertyChanging("user_has_changed_id");
                _user_has_changed_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_changed_id");
                Onuser_has_changed_idChanged();
            }
        }
        private Nullable<global::System.Int32> _user_has_changed_id;
        partial void Onuser_has_changed_idChanging(Nullable<global::System.Int32> value);
        partial void Onuser_has_changed_idChanged();
        #endregion
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_es_grade1", "es_grade")]
        public es_grade es_grade
        {
            get
            {
                // Reads the related es_grade through the EntityReference for
                // fk_nb_textbook_es_grade1, role es_grade. The result is null when no grade is
                // related or the reference is not yet loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_textbook_es_grade1", "es_grade").Value;
            }
            // Writing Value relates this textbook to the given grade, and null removes the link.
            // The strings must match the attribute above and the model for the lookup to succeed.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_textbook_es_grade1", "es_grade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_grade> es_gradeReference
        {
            get
            {
                // Returns the EntityReference object, so callers can call Load, check IsLoaded or
                // read EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_textbook_es_grade1", "es_grade");
            }
            set
            {
                // Null is skipped, so data-contract deserialization of a null member does not
                // replace the reference the RelationshipManager holds; non-null values go to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_grade>("gardaDexModel.fk_nb_textbook_es_grade1", "es_grade", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_es_subject1", "es_subject")]
        public es_subject es_subject
        {
            get
            {
                // es_subject uses relationship fk_nb_textbook_es_subject1 with the same get and
                // set pattern as es_grade.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_subject>("gardaDexModel.fk_nb_textbook_es_subject1", "es_subject").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_subject>("gardaDexModel.fk_nb_textbook_es_subject1", "es_subject").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_subject> es_subjectReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_subject>("gardaDexModel.fk_nb_textbook_es_subject1", "es_subject");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_subject>("gardaDexModel.fk_nb_textbook_es_subject1", "es_subject", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_school_branch_educ_prog1", "school_branch_educ_prog")]
        public school_branch_educ_prog school_branch_educ_prog
        {
            get
            {
                // Navigates to school_branch_educ_prog; this getter does not consult the two
                // school_branch_educ_prog_* key properties.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_textbook_school_branch_educ_prog1", "school_branch_educ_prog").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_textbook_school_branch_educ_prog1", "school_branch_educ_prog").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<school_branch_educ_prog> school_branch_educ_progReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_textbook_school_branch_educ_prog1", "school_branch_educ_prog");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_textbook_school_branch_educ_prog1", "school_branch_educ_prog", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_user1", "user")]
        public user user
        {
            get
            {
                // user and user1 share the target type and role name and differ only in the
                // relationship name (fk_nb_textbook_user1 versus fk_nb_textbook_user2), so mixing
                // up those strings would swap the users they return. Nothing in this class ties
                // either property to user_has_validated_id or user_has_changed_id.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_textbook_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_textbook_user1", "user").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_textbook_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_textbook_user1", "user", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_user2", "user")]
        public user user1
        {
            get
            {
                // This reference is separate from user, so both may point at the same user.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_textbook_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_textbook_user2", "user").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_textbook_user2", "user");
            }
            set
            {
                // Same null guard as the other reference setters.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_textbook_user2", "user", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_y_school_year1", "y_school_year")]
        public y_school_year y_school_year
        {
            get
            {
                // y_school_year follows the same pattern as es_grade, through
                // fk_nb_textbook_y_school_year1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_textbook_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_textbook_y_school_year1", "y_school_year").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_textbook_y_school_year1", "y_school_year");
            }
            set
            {
                // Last reference setter; null is ignored here too, leaving the current reference
                // in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_nb_textbook_y_school_year1", "y_school_year", value);
                }
            }
        }
        #endregion
    }
}
