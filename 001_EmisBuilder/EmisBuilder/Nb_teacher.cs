/*
 * Maps one row of the gardadexModel Nb_teacher entity set to an Entity Framework entity object.
 * Its identity is the combination of five key properties: school year, teacher category, gender
 * and two columns sharing the school_branch_educ_prog prefix. The factory fills those keys. Each
 * scalar setter surrounds its store with change reports, so a context tracking the object can mark
 * the property modified for SaveChanges. Navigation properties hold no fields; they read and write
 * related objects through the RelationshipManager, by relationship and role names that must match
 * the model, and each is offered both as the object and as its EntityReference.
 */
namespace EmisBuilder
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Nb_teacher")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Nb_teacher : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Nb_teacher object.
        /// </summary>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="cat_teacher_id">Initial value of the cat_teacher_id property.</param>
        /// <param name="gender_id">Initial value of the gender_id property.</param>
        /// <param name="school_branch_educ_prog_school_branch_id">Initial value of the school_branch_educ_prog_school_branch_id property.</param>
        /// <param name="school_branch_educ_prog_es_educ_programme_id">Initial value of the school_branch_educ_prog_es_educ_programme_id property.</param>
        public static Nb_teacher CreateNb_teacher(global::System.Int64 y_school_year_id, global::System.Int64 cat_teacher_id, global::System.Byte gender_id, global::System.Int64 school_branch_educ_prog_school_branch_id, global::System.Int64 school_branch_educ_prog_es_educ_programme_id)
        {
            // Builds a detached object with every non-nullable key set; the nullable value is not
            // a parameter and stays null. For example, CreateNb_teacher(3, 12, 1, 40, 7) gives the
            // key (year 3, category 12, gender 1, branch 40, programme 7), and a second call that
            // differs only in the last argument describes a different row. The assignments go
            // through the property setters, so change reports fire even though no context is
            // watching yet.
            Nb_teacher nb_teacher = new Nb_teacher();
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> value
        {
            get
            {
                return _value;
            }
            set
            {
                // Announcing the change before storing lets the change tracker capture the old
                // value, and announcing it afterwards lets it mark the property modified; writing
                // _value directly would skip both, so a later SaveChanges would not send the new
                // value.
                this.ReportPropertyChanging("value");
                // Null passes through and is stored, so a cleared value reads back as null rather
                // than zero.
                _value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("value");
            }
        }
        /// <summary>
        /// Holds null on a new object and after the factory, so readers must handle the missing
        /// case.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _value;
    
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
                // This is one of the five EntityKeyProperty members, so Entity Framework rejects a
                // change while the object is tracked with a key; set it on a new object before
                // adding it to a context.
                this.ReportPropertyChanging("y_school_year_id");
                this._y_school_year_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y_school_year_id");
            }
        }
        /// <summary>
        /// Zero until set; the setter does not check the value, so a key with year 0 is accepted
        /// here without error.
        /// </summary>
        private global::System.Int64 _y_school_year_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 cat_teacher_id
        {
            get
            {
                return _cat_teacher_id;
            }
            set
            {
                // Key member, bound by the same no-change-once-tracked rule as y_school_year_id.
                this.ReportPropertyChanging("cat_teacher_id");
                this._cat_teacher_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cat_teacher_id");
            }
        }
        private global::System.Int64 _cat_teacher_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte gender_id
        {
            get
            {
                return _gender_id;
            }
            set
            {
                // Stored as a Byte, so only identifiers from 0 to 255 fit; a caller with a wider
                // number must narrow it before this setter sees it.
                this.ReportPropertyChanging("gender_id");
                this._gender_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gender_id");
            }
        }
        private global::System.Byte _gender_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 school_branch_educ_prog_school_branch_id
        {
            get
            {
                return _school_branch_educ_prog_school_branch_id;
            }
            set
            {
                // This and school_branch_educ_prog_es_educ_programme_id enter the key together, so
                // branch 40 with programme 7 and branch 40 with programme 8 are distinct keys;
                // change both together, and only on an untracked object.
                this.ReportPropertyChanging("school_branch_educ_prog_school_branch_id");
                this._school_branch_educ_prog_school_branch_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("school_branch_educ_prog_school_branch_id");
            }
        }
        private global::System.Int64 _school_branch_educ_prog_school_branch_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 school_branch_educ_prog_es_educ_programme_id
        {
            get
            {
                return _school_branch_educ_prog_es_educ_programme_id;
            }
            set
            {
                // Second column of that pair; the key rules are the same as for the other key
                // members.
                this.ReportPropertyChanging("school_branch_educ_prog_es_educ_programme_id");
                this._school_branch_educ_prog_es_educ_programme_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("school_branch_educ_prog_es_educ_programme_id");
            }
        }
        private global::System.Int64 _school_branch_educ_prog_es_educ_programme_id;

        #endregion

        #region Navigation Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_cat_teacher1", "cat_teacher")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Cat_teacher cat_teacher
        {
            get
            {
                // Looks up the reference on each call by the model-qualified relationship name and
                // the target role name; a name that does not match the model fails at run time.
                // Returns the attached or loaded Cat_teacher, or null unless the context loads it
                // on demand.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_teacher>("gardadexModel.fk_nb_teacher_cat_teacher1", "cat_teacher").Value;
            }
            // Assigning Value rewires the relationship in the state manager; assigning null
            // removes it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_teacher>("gardadexModel.fk_nb_teacher_cat_teacher1", "cat_teacher").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Cat_teacher> cat_teacherReference
        {
            get
            {
                // Exposes the EntityReference itself, so callers can call Load, check IsLoaded or
                // read EntityKey without fetching the Cat_teacher.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_teacher>("gardadexModel.fk_nb_teacher_cat_teacher1", "cat_teacher");
            }
            set
            {
                // A null assignment, such as from a serializer with no reference to restore, is
                // ignored and keeps the current reference; a non-null one is bound through
                // InitializeRelatedReference, the path taken when a deserialized object is
                // rebuilt.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_teacher>("gardadexModel.fk_nb_teacher_cat_teacher1", "cat_teacher", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_gender1", "gender")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Gender gender
        {
            get
            {
                // Uses the same lookup pattern with the fk_nb_teacher_gender1 relationship and the
                // gender role; this getter does not read gender_id.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_nb_teacher_gender1", "gender").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_nb_teacher_gender1", "gender").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Gender> genderReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_nb_teacher_gender1", "gender");
            }
            set
            {
                // Null is ignored here, for the same reason as in cat_teacherReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Gender>("gardadexModel.fk_nb_teacher_gender1", "gender", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_school_branch_educ_prog1", "school_branch_educ_prog")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public School_branch_educ_prog school_branch_educ_prog
        {
            get
            {
                // Resolves the branch programme from its own relationship entry; the two
                // school_branch_educ_prog key columns above are separate fields that this getter
                // does not read.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_teacher_school_branch_educ_prog1", "school_branch_educ_prog").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_teacher_school_branch_educ_prog1", "school_branch_educ_prog").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<School_branch_educ_prog> school_branch_educ_progReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_teacher_school_branch_educ_prog1", "school_branch_educ_prog");
            }
            set
            {
                // Null is ignored, as in the other Reference setters.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_teacher_school_branch_educ_prog1", "school_branch_educ_prog", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_user1", "user")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public User user_has_validated
        {
            get
            {
                // Uses the role name user, as user_has_changed does; only the relationship names,
                // fk_nb_teacher_user1 here and fk_nb_teacher_user2 there, keep the two links
                // apart. Copying one string into the other property would make both read the same
                // user. This class has no scalar user identifier, so this reference is the only
                // way to reach that user.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_teacher_user1", "user").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_teacher_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<User> user_has_validatedReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_teacher_user1", "user");
            }
            set
            {
                // Null leaves the existing binding, as in the other Reference setters.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_teacher_user1", "user", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_user2", "user")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public User user_has_changed
        {
            get
            {
                // Reads the second user relationship; as explained on user_has_validated, the
                // relationship name, not the role, selects it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_teacher_user2", "user").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_teacher_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<User> user_has_changedReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_teacher_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_teacher_user2", "user", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_y_school_year1", "y_school_year")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Y_school_year y_school_year
        {
            get
            {
                // Links the school year through fk_nb_teacher_y_school_year1; the y_school_year_id
                // key above is held in its own field, and this getter does not read it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_teacher_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_teacher_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Y_school_year> y_school_yearReference
        {
            get
            {
                // The reference form, used to load or attach the school year explicitly.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_teacher_y_school_year1", "y_school_year");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_nb_teacher_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion 
    }
    
    #endregion
    
}
