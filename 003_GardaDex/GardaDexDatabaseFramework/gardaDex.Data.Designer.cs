namespace GardaDexDatabaseFramework {
    using System.Data.EntityClient;
    using System.Xml.Serialization;
    using System;
    using System.ComponentModel;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    
    
    /// <summary>
    /// There are no comments for nb_students_double_shift in the schema.
    /// </summary>
    [System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="nb_students_double_shift")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class nb_students_double_shift : EntityObject {
        /// <summary>
        /// Create a new nb_students_double_shift object.
        /// </summary>
        /// <param name="value">Initial value of the value property.</param>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="school_branch_educ_prog_school_branch_id">Initial value of the school_branch_educ_prog_school_branch_id property.</param>
        /// <param name="school_branch_educ_prog_es_educ_programme_id">Initial value of the school_branch_educ_prog_es_educ_programme_id property.</param>
        /// <param name="gender_id">Initial value of the gender_id property.</param>
        /// <param name="es_grade_id">Initial value of the es_grade_id property.</param>
        /// <param name="cat_student_id">Initial value of the cat_student_id property.</param>
        public static nb_students_double_shift Createnb_students_double_shift(int value, int y_school_year_id, int school_branch_educ_prog_school_branch_id, int school_branch_educ_prog_es_educ_programme_id, byte gender_id, int es_grade_id, int cat_student_id) {
            nb_students_double_shift nb_students_double_shift = new nb_students_double_shift();
            nb_students_double_shift.value = value;
            nb_students_double_shift.y_school_year_id = y_school_year_id;
            nb_students_double_shift.school_branch_educ_prog_school_branch_id = school_branch_educ_prog_school_branch_id;
            nb_students_double_shift.school_branch_educ_prog_es_educ_programme_id = school_branch_educ_prog_es_educ_programme_id;
            nb_students_double_shift.gender_id = gender_id;
            nb_students_double_shift.es_grade_id = es_grade_id;
            nb_students_double_shift.cat_student_id = cat_student_id;
            return nb_students_double_shift;
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public int value {
            get {
                return _value;
            }
            set {
                ReportPropertyChanging("value");
                _value = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("value");
            }
        }
        private int _value;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int y_school_year_id {
            get {
                return _y_school_year_id;
            }
            set {
                if (_y_school_year_id != value) {
                    ReportPropertyChanging("y_school_year_id");
                    _y_school_year_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("y_school_year_id");
                }
            }
        }
        private int _y_school_year_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int school_branch_educ_prog_school_branch_id {
            get {
                return _school_branch_educ_prog_school_branch_id;
            }
            set {
                if (_school_branch_educ_prog_school_branch_id != value) {
                    ReportPropertyChanging("school_branch_educ_prog_school_branch_id");
                    _school_branch_educ_prog_school_branch_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_educ_prog_school_branch_id");
                }
            }
        }
        private int _school_branch_educ_prog_school_branch_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int school_branch_educ_prog_es_educ_programme_id {
            get {
                return _school_branch_educ_prog_es_educ_programme_id;
            }
            set {
                if (_school_branch_educ_prog_es_educ_programme_id != value) {
                    ReportPropertyChanging("school_branch_educ_prog_es_educ_programme_id");
                    _school_branch_educ_prog_es_educ_programme_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_educ_prog_es_educ_programme_id");
                }
            }
        }
        private int _school_branch_educ_prog_es_educ_programme_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte gender_id {
            get {
                return _gender_id;
            }
            set {
                if (_gender_id != value) {
                    ReportPropertyChanging("gender_id");
                    _gender_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("gender_id");
                }
            }
        }
        private byte _gender_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int es_grade_id {
            get {
                return _es_grade_id;
            }
            set {
                if (_es_grade_id != value) {
                    ReportPropertyChanging("es_grade_id");
                    _es_grade_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("es_grade_id");
                }
            }
        }
        private int _es_grade_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int cat_student_id {
            get {
                return _cat_student_id;
            }
            set {
                if (_cat_student_id != value) {
                    ReportPropertyChanging("cat_student_id");
                    _cat_student_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("cat_student_id");
                }
            }
        }
        private int _cat_student_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> user_has_validated_id {
            get {
                return _user_has_validated_id;
            }
            set {
                ReportPropertyChanging("user_has_validated_id");
                _user_has_validated_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_validated_id");
            }
        }
        private Nullable<int> _user_has_validated_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public Nullable<int> user_has_changed_id {
            get {
                return _user_has_changed_id;
            }
            set {
                ReportPropertyChanging("user_has_changed_id");
                _user_has_changed_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_changed_id");
            }
        }
        private Nullable<int> _user_has_changed_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_cat_student1", "cat_student")]
        public cat_student cat_student {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_student>("gardaDexModel.fk_nb_students_double_shift_cat_student1", "cat_student").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_student>("gardaDexModel.fk_nb_students_double_shift_cat_student1", "cat_student").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<cat_student> cat_studentReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_student>("gardaDexModel.fk_nb_students_double_shift_cat_student1", "cat_student");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cat_student>("gardaDexModel.fk_nb_students_double_shift_cat_student1", "cat_student", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_es_grade1", "es_grade")]
        public es_grade es_grade {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_students_double_shift_es_grade1", "es_grade").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_students_double_shift_es_grade1", "es_grade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_grade> es_gradeReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_students_double_shift_es_grade1", "es_grade");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_grade>("gardaDexModel.fk_nb_students_double_shift_es_grade1", "es_grade", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_gender1", "gender")]
        public gender gender {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_students_double_shift_gender1", "gender").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_students_double_shift_gender1", "gender").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<gender> genderReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_students_double_shift_gender1", "gender");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<gender>("gardaDexModel.fk_nb_students_double_shift_gender1", "gender", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_school_branch_educ_prog1", "school_branch_educ_prog")]
        public school_branch_educ_prog school_branch_educ_prog {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_students_double_shift_school_branch_educ_prog1", "school_branch_educ_prog").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_students_double_shift_school_branch_educ_prog1", "school_branch_educ_prog").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<school_branch_educ_prog> school_branch_educ_progReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_students_double_shift_school_branch_educ_prog1", "school_branch_educ_prog");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_students_double_shift_school_branch_educ_prog1", "school_branch_educ_prog", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_user1", "user")]
        public user user {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_students_double_shift_user1", "user").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_students_double_shift_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<user> userReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_students_double_shift_user1", "user");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_students_double_shift_user1", "user", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_user2", "user")]
        public user user1 {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_students_double_shift_user2", "user").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_students_double_shift_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<user> user1Reference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_students_double_shift_user2", "user");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_students_double_shift_user2", "user", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_y_school_year1", "y_school_year")]
        public y_school_year y_school_year {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_students_double_shift_y_school_year1", "y_school_year").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_students_double_shift_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<y_school_year> y_school_yearReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_students_double_shift_y_school_year1", "y_school_year");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_nb_students_double_shift_y_school_year1", "y_school_year", value);
                }
            }
        }
    }
}
