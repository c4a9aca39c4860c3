/*
 * Defines the nb_teacher entity for the gardaDexModel Entity Framework object layer. A row is
 * identified by five key columns (four Int32 and one byte) and carries an optional decimal value
 * and two optional user ids. Each scalar setter runs the same sequence: a partial hook, a change
 * report to the EntityObject base, the store, a second report, then a second hook, so the change
 * tracker sees the edit. Only the key setters skip that sequence when the value is unchanged.
 * Navigation properties hold no fields and read or write related ends through the
 * RelationshipManager, by relationship and role strings. Createnb_teacher fills only the key
 * columns.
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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="nb_teacher")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class nb_teacher : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new nb_teacher object.
        /// </summary>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="cat_teacher_id">Initial value of the cat_teacher_id property.</param>
        /// <param name="gender_id">Initial value of the gender_id property.</param>
        /// <param name="school_branch_educ_prog_school_branch_id">Initial value of the school_branch_educ_prog_school_branch_id property.</param>
        /// <param name="school_branch_educ_prog_es_educ_programme_id">Initial value of the school_branch_educ_prog_es_educ_programme_id property.</param>
        public static nb_teacher Createnb_teacher(global::System.Int32 y_school_year_id, global::System.Int32 cat_teacher_id, global::System.Byte gender_id, global::System.Int32 school_branch_educ_prog_school_branch_id, global::System.Int32 school_branch_educ_prog_es_educ_programme_id)
        {
            // Builds an instance that this method does not attach to any context, and assigns the
            // five non-nullable key columns through their public setters, so the same hooks and
            // change reports run as on any later edit. value, user_has_validated_id and
            // user_has_changed_id stay null. Example: Createnb_teacher(5, 12, 1, 3, 7) stores each
            // argument. An argument of 0 equals the field's default, so that setter's inequality
            // guard skips it and no notification fires for that column, though the field still
            // reads 0.
            nb_teacher nb_teacher = new nb_teacher();
            nb_teacher.y_school_year_id = y_school_year_id;
            nb_teacher.cat_teacher_id = cat_teacher_id;
            nb_teacher.gender_id = gender_id;
            nb_teacher.school_branch_educ_prog_school_branch_id = school_branch_educ_prog_school_branch_id;
            nb_teacher.school_branch_educ_prog_es_educ_programme_id = school_branch_educ_prog_es_educ_programme_id;
            return nb_teacher;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Decimal> value
        {
            get
            {
                return _value;
            }
            set
            {
                // Unlike the key setters, this one has no equality guard, so assigning the current
                // value again still raises both hooks and both change reports, and the change
                // tracker is told of a change even when nothing differs. The order matters:
                // OnvalueChanging sees the incoming value while _value still holds the old one,
                // and OnvalueChanged runs only after the field is written.
                OnvalueChanging(value);
                ReportPropertyChanging("value");
                // StructuralObject.SetValidValue is the library's scalar assignment helper; for a
                // nullable decimal it accepts null, matching IsNullable=true on the attribute
                // above.
                _value = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("value");
                OnvalueChanged();
            }
        }
        /// <summary>
        /// Backing store for value; it starts as null, and in this class only the setter writes it,
        /// so every write goes through the change reports.
        /// </summary>
        private Nullable<global::System.Decimal> _value;
        /// <summary>
        /// Partial-method hooks that another part of this partial class may implement to inspect or
        /// react to an edit; with no implementing declaration the calls do nothing. The Changing
        /// hook receives the new value before the field changes.
        /// </summary>
        partial void OnvalueChanging(Nullable<global::System.Decimal> value);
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
                // The inequality guard stops a same-value assignment from reaching
                // ReportPropertyChanging. This matters for key columns, because the library
                // refuses key changes on an entity it tracks that is not newly added. Reassigning
                // an unchanged key on such an entity would otherwise throw.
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
        /// One of five composite key parts, together with cat_teacher_id, gender_id and both
        /// school_branch_educ_prog ids; all five are needed to identify one nb_teacher in a
        /// context.
        /// </summary>
        private global::System.Int32 _y_school_year_id;
        partial void Ony_school_year_idChanging(global::System.Int32 value);
        partial void Ony_school_year_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 cat_teacher_id
        {
            get
            {
                return _cat_teacher_id;
            }
            set
            {
                // Same guarded sequence as y_school_year_id; as a key column, cat_teacher_id falls
                // under the library's rule against changing keys on tracked entities.
                if (_cat_teacher_id != value)
                {
                    Oncat_teacher_idChanging(value);
                    ReportPropertyChanging("cat_teacher_id");
                    _cat_teacher_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("cat_teacher_id");
                    Oncat_teacher_idChanged();
                }
            }
        }
        private global::System.Int32 _cat_teacher_id;
        partial void Oncat_teacher_idChanging(global::System.Int32 value);
        partial void Oncat_teacher_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte gender_id
        {
            get
            {
                return _gender_id;
            }
            set
            {
                // gender_id is a byte, unlike the other Int32 keys, so the factory and this setter
                // accept only 0 to 255; a wider id has to be cast down before it gets here.
                if (_gender_id != value)
                {
                    Ongender_idChanging(value);
                    ReportPropertyChanging("gender_id");
                    _gender_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("gender_id");
                    Ongender_idChanged();
                }
            }
        }
        private global::System.Byte _gender_id;
        partial void Ongender_idChanging(global::System.Byte value);
        partial void Ongender_idChanged();
        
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
                // The two school_branch_educ_prog_* keys have separate setters, and each edit
                // raises its own pair of reports. Code that moves a row to another branch and
                // programme pair therefore passes through a state in which only one of the two has
                // changed.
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
                // Like value, this nullable non-key column is assigned without an equality check,
                // so null or any int is stored and every assignment is reported to the change
                // tracker.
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
                // Same unguarded pattern as user_has_validated_id; this class's code does not link
                // this id to the user navigation properties below, which reach users only through
                // the RelationshipManager.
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
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_teacher_cat_teacher1", "cat_teacher")]
        public cat_teacher cat_teacher
        {
            get
            {
                // Returns the related cat_teacher through the EntityReference for relationship
                // fk_nb_teacher_cat_teacher1 and role cat_teacher; no field holds it. Value is
                // null when nothing is related or the reference has not been loaded, so callers
                // that need the row may have to call Load on cat_teacherReference first.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_teacher>("gardaDexModel.fk_nb_teacher_cat_teacher1", "cat_teacher").Value;
            }
            // Assigning Value makes the given cat_teacher the related end, and assigning null
            // removes the relationship. The relationship and role strings must match the attribute
            // above and the model, or the lookup fails at run time.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_teacher>("gardaDexModel.fk_nb_teacher_cat_teacher1", "cat_teacher").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<cat_teacher> cat_teacherReference
        {
            get
            {
                // Exposes the EntityReference itself, which offers Load, IsLoaded and EntityKey.
                // Browsable(false) hides it from designers, while DataMember keeps it in
                // data-contract serialization.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_teacher>("gardaDexModel.fk_nb_teacher_cat_teacher1", "cat_teacher");
            }
            set
            {
                // A null reference is ignored rather than passed on, so deserializing a null
                // member leaves the reference the RelationshipManager already holds. A non-null
                // one is handed to InitializeRelatedReference to be attached to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cat_teacher>("gardaDexModel.fk_nb_teacher_cat_teacher1", "cat_teacher", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_teacher_gender1", "gender")]
        public gender gender
        {
            get
            {
                // Same pattern for the gender relationship. It is a navigation separate from the
                // gender_id key column, and this class's code does nothing to keep the two in
                // step.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_teacher_gender1", "gender").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_teacher_gender1", "gender").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<gender> genderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_teacher_gender1", "gender");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<gender>("gardaDexModel.fk_nb_teacher_gender1", "gender", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_teacher_school_branch_educ_prog1", "school_branch_educ_prog")]
        public school_branch_educ_prog school_branch_educ_prog
        {
            get
            {
                // school_branch_educ_prog is reached through its own relationship; this getter
                // does not read the two scalar school_branch_educ_prog_* keys above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_teacher_school_branch_educ_prog1", "school_branch_educ_prog").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_teacher_school_branch_educ_prog1", "school_branch_educ_prog").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_teacher_school_branch_educ_prog1", "school_branch_educ_prog");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_teacher_school_branch_educ_prog1", "school_branch_educ_prog", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_teacher_user1", "user")]
        public user user
        {
            get
            {
                // user and user1 both target the user type and share the role name user. They are
                // told apart only by the relationship names fk_nb_teacher_user1 and
                // fk_nb_teacher_user2, so swapping those strings between the two properties would
                // swap which related user each returns.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_teacher_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_teacher_user1", "user").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_teacher_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_teacher_user1", "user", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_teacher_user2", "user")]
        public user user1
        {
            get
            {
                // Uses fk_nb_teacher_user2; it is an independent reference, so user and user1 may
                // point at the same user or at different ones.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_teacher_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_teacher_user2", "user").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_teacher_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_teacher_user2", "user", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_teacher_y_school_year1", "y_school_year")]
        public y_school_year y_school_year
        {
            get
            {
                // The y_school_year relationship follows the same getter and setter pattern as
                // cat_teacher.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_teacher_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_teacher_y_school_year1", "y_school_year").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_teacher_y_school_year1", "y_school_year");
            }
            set
            {
                // As with the other references, only a non-null EntityReference is initialized;
                // null leaves the existing one unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_nb_teacher_y_school_year1", "y_school_year", value);
                }
            }
        }
        #endregion
    }
}
