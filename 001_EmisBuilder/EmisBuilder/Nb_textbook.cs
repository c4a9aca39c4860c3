/*
 * Maps one row of the gardadexModel Nb_textbook entity set to an Entity Framework entity object.
 * It is keyed by five properties: school year, subject, grade and two columns sharing the
 * school_branch_educ_prog prefix, with a required Int64 value outside the key. The factory demands
 * all six non-nullable scalars. Each scalar setter reports the change before and after storing it,
 * so a context tracking the object will write it on SaveChanges. The related grade, subject,
 * branch programme, two users and school year are reached through the RelationshipManager by
 * relationship and role names that must match the model, each offered both as the object and as
 * its EntityReference.
 */
namespace EmisBuilder
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Nb_textbook")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public class Nb_textbook : global::System.Data.Objects.DataClasses.EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Nb_textbook object.
        /// </summary>
        /// <param name="value">Initial value of the value property.</param>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="es_subject_id">Initial value of the es_subject_id property.</param>
        /// <param name="es_grade_id">Initial value of the es_grade_id property.</param>
        /// <param name="school_branch_educ_prog_school_branch_id">Initial value of the school_branch_educ_prog_school_branch_id property.</param>
        /// <param name="school_branch_educ_prog_es_educ_programme_id">Initial value of the school_branch_educ_prog_es_educ_programme_id property.</param>
        public static Nb_textbook CreateNb_textbook(global::System.Int64 value, global::System.Int64 y_school_year_id, global::System.Int64 es_subject_id, global::System.Int64 es_grade_id, global::System.Int64 school_branch_educ_prog_school_branch_id, global::System.Int64 school_branch_educ_prog_es_educ_programme_id)
        {
            // Unlike the teacher factory, this one takes value as a required parameter because the
            // property is a non-nullable Int64; the other five arguments form the key. For
            // example, CreateNb_textbook(25, 3, 9, 2, 40, 7) gives value 25 under the key (year 3,
            // subject 9, grade 2, branch 40, programme 7), and the same call with grade 3
            // describes a different row. Every assignment runs through the setters, so change
            // reports fire on the detached object too.
            Nb_textbook nb_textbook = new Nb_textbook();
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
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 value
        {
            get
            {
                return _value;
            }
            set
            {
                // The changing report must come before the store and the changed report after it.
                // The tracker uses the first to keep the original value and the second to flag the
                // property modified; a direct write to _value would be invisible to SaveChanges.
                this.ReportPropertyChanging("value");
                // The setter does no range check here; zero and negative numbers are stored as
                // given.
                _value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("value");
            }
        }
        /// <summary>
        /// Not part of the key, so it may be changed while the object is tracked; a new object
        /// holds 0 until it is set.
        /// </summary>
        private global::System.Int64 _value;
    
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
                // Key member: Entity Framework rejects a change once the object is tracked with a
                // key, so set it before adding the object to a context.
                this.ReportPropertyChanging("y_school_year_id");
                this._y_school_year_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y_school_year_id");
            }
        }
        /// <summary>
        /// Defaults to 0, and the setter does not reject 0 as a key part.
        /// </summary>
        private global::System.Int64 _y_school_year_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 es_subject_id
        {
            get
            {
                return _es_subject_id;
            }
            set
            {
                // Key member under the same rule; together with the other key parts, it separates
                // this row from other rows for the same year.
                this.ReportPropertyChanging("es_subject_id");
                this._es_subject_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("es_subject_id");
            }
        }
        private global::System.Int64 _es_subject_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 es_grade_id
        {
            get
            {
                return _es_grade_id;
            }
            set
            {
                // Together with the subject id, separates rows across grades: subject 9 in grade 2
                // and subject 9 in grade 3 are distinct keys.
                this.ReportPropertyChanging("es_grade_id");
                this._es_grade_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("es_grade_id");
            }
        }
        private global::System.Int64 _es_grade_id;
    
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
                // First of the two key columns sharing the school_branch_educ_prog prefix; both
                // enter the key, so branch 40 with programme 7 and branch 40 with programme 8 are
                // different keys.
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
                // Second column of that pair; change it only together with the branch id, and only
                // on an untracked object.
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
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_es_grade1", "es_grade")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Es_grade es_grade
        {
            get
            {
                // Looks up the reference on every call by the model-qualified relationship name
                // and the target role; names that do not match the model fail at run time. Returns
                // the attached or loaded Es_grade, or null unless the context loads it on demand.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_textbook_es_grade1", "es_grade").Value;
            }
            // Setting Value rewires the relationship in the state manager; setting null removes
            // it.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_textbook_es_grade1", "es_grade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Es_grade> es_gradeReference
        {
            get
            {
                // Returns the reference object, so callers can use Load, IsLoaded or EntityKey
                // without fetching the grade itself.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_textbook_es_grade1", "es_grade");
            }
            set
            {
                // A null from a serializer is ignored and the current reference kept; a non-null
                // one is bound through InitializeRelatedReference, the path used when a
                // deserialized object is rebuilt.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_grade>("gardadexModel.fk_nb_textbook_es_grade1", "es_grade", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_es_subject1", "es_subject")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Es_subject es_subject
        {
            get
            {
                // Uses the same pattern with fk_nb_textbook_es_subject1; this getter does not read
                // es_subject_id.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_subject>("gardadexModel.fk_nb_textbook_es_subject1", "es_subject").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_subject>("gardadexModel.fk_nb_textbook_es_subject1", "es_subject").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Es_subject> es_subjectReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_subject>("gardadexModel.fk_nb_textbook_es_subject1", "es_subject");
            }
            set
            {
                // Null is ignored, as in es_gradeReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_subject>("gardadexModel.fk_nb_textbook_es_subject1", "es_subject", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_school_branch_educ_prog1", "school_branch_educ_prog")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public School_branch_educ_prog school_branch_educ_prog
        {
            get
            {
                // Resolves the branch programme from its own relationship entry; the two
                // school_branch_educ_prog key columns are separate fields that this getter does
                // not read.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_textbook_school_branch_educ_prog1", "school_branch_educ_prog").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_textbook_school_branch_educ_prog1", "school_branch_educ_prog").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_textbook_school_branch_educ_prog1", "school_branch_educ_prog");
            }
            set
            {
                // Null is ignored, as in the other Reference setters.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_textbook_school_branch_educ_prog1", "school_branch_educ_prog", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_user1", "user")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public User user_has_validated
        {
            get
            {
                // Shares the role name user with user_has_changed; the relationship names
                // fk_nb_textbook_user1 and fk_nb_textbook_user2 are what keep the two links apart.
                // The strings in each property's getter, setter and Reference must therefore stay
                // paired. This class has no scalar user id, so this reference is the only path to
                // that user.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_textbook_user1", "user").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_textbook_user1", "user").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_textbook_user1", "user");
            }
            set
            {
                // Null leaves the existing binding unchanged.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_textbook_user1", "user", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_user2", "user")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public User user_has_changed
        {
            get
            {
                // Second user link; as explained on user_has_validated, the relationship name, not
                // the role, picks it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_textbook_user2", "user").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_textbook_user2", "user").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_textbook_user2", "user");
            }
            set
            {
                // Null is ignored here too.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_textbook_user2", "user", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_y_school_year1", "y_school_year")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnore()]
        [global::System.Xml.Serialization.SoapIgnore()]
        public Y_school_year y_school_year
        {
            get
            {
                // Links the school year through fk_nb_textbook_y_school_year1; y_school_year_id
                // above is a separate field that this getter does not read.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_textbook_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_textbook_y_school_year1", "y_school_year").Value = value;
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
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_textbook_y_school_year1", "y_school_year");
            }
            set
            {
                // Null is ignored here, as in the other Reference setters.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_nb_textbook_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion 
    }
    
    #endregion
    
}
