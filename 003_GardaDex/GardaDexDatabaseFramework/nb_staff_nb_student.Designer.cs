namespace GardaDexDatabaseFramework
{
    /// <summary>
    /// There are no comments for gardaDexModel.nb_staff in the schema.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="nb_staff")]
    public class nb_staff : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new nb_staff object.
        /// </summary>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="cat_staff_id">Initial value of the cat_staff_id property.</param>
        /// <param name="gender_id">Initial value of the gender_id property.</param>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        public static nb_staff Createnb_staff(int y_school_year_id, int cat_staff_id, byte gender_id, int school_branch_id)
        {
            nb_staff nb_staff = new nb_staff();
            nb_staff.y_school_year_id = y_school_year_id;
            nb_staff.cat_staff_id = cat_staff_id;
            nb_staff.gender_id = gender_id;
            nb_staff.school_branch_id = school_branch_id;
            return nb_staff;
        }
        /// <summary>
        /// There are no comments for Property value in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<decimal> value
        {
            get
            {
                return this._value;
            }
            set
            {
                this.ReportPropertyChanging("value");
                this._value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("value");
            }
        } 
        private global::System.Nullable<decimal> _value;
    
        /// <summary>
        /// There are no comments for Property y_school_year_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int y_school_year_id
        {
            get
            {
                return this._y_school_year_id;
            }
            set
            {
                if (this._y_school_year_id != value)
                {
                    this.ReportPropertyChanging("y_school_year_id");
                    this._y_school_year_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("y_school_year_id");
                }
            }
        }
        private int _y_school_year_id;
    
        /// <summary>
        /// There are no comments for Property cat_staff_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int cat_staff_id
        {
            get
            {
                return this._cat_staff_id;
            }
            set
            {
                if (this._cat_staff_id != value)
                {
                    this.ReportPropertyChanging("cat_staff_id");
                    this._cat_staff_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("cat_staff_id");
                }
            }
        }
        private int _cat_staff_id;
    
        /// <summary>
        /// There are no comments for Property gender_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public byte gender_id
        {
            get
            {
                return this._gender_id;
            }
            set
            {
                if (this._gender_id != value)
                {
                    this.ReportPropertyChanging("gender_id");
                    this._gender_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("gender_id");
                }
            }
        }
        private byte _gender_id;
    
        /// <summary>
        /// There are no comments for Property school_branch_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int school_branch_id
        {
            get
            {
                return this._school_branch_id;
            }
            set
            {
                if (this._school_branch_id != value)
                {
                    this.ReportPropertyChanging("school_branch_id");
                    this._school_branch_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("school_branch_id");
                }
            }
        }
        private int _school_branch_id;
    
        /// <summary>
        /// There are no comments for Property user_has_validated_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> user_has_validated_id
        {
            get
            {
                return this._user_has_validated_id;
            }
            set
            {
                this.ReportPropertyChanging("user_has_validated_id");
                this._user_has_validated_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("user_has_validated_id");
            }
        }
        private global::System.Nullable<int> _user_has_validated_id;
    
        /// <summary>
        /// There are no comments for Property user_has_changed_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> user_has_changed_id
        {
            get
            {
                return this._user_has_changed_id;
            }
            set
            {
                this.ReportPropertyChanging("user_has_changed_id");
                this._user_has_changed_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("user_has_changed_id");
            }
        }
        private global::System.Nullable<int> _user_has_changed_id;

        /// <summary>
        /// There are no comments for cat_staff in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_staff_cat_staff1", "cat_staff")]
        public cat_staff cat_staff
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_staff>("gardaDexModel.fk_nb_staff_cat_staff1", "cat_staff").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_staff>("gardaDexModel.fk_nb_staff_cat_staff1", "cat_staff").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<cat_staff> cat_staffReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_staff>("gardaDexModel.fk_nb_staff_cat_staff1", "cat_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cat_staff>("gardaDexModel.fk_nb_staff_cat_staff1", "cat_staff", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for gender in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_staff_gender1", "gender")]
        public gender gender
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_staff_gender1", "gender").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_staff_gender1", "gender").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<gender> genderReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_staff_gender1", "gender");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<gender>("gardaDexModel.fk_nb_staff_gender1", "gender", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for school_branch in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_staff_school_branch1", "school_branch")]
        public school_branch school_branch
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_nb_staff_school_branch1", "school_branch").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_nb_staff_school_branch1", "school_branch").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<school_branch> school_branchReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_nb_staff_school_branch1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch>("gardaDexModel.fk_nb_staff_school_branch1", "school_branch", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for user in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_staff_user1", "user")]
        public user user
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_staff_user1", "user").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_staff_user1", "user").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<user> userReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_staff_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_staff_user1", "user", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for user1 in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_staff_user2", "user")]
        public user user1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_staff_user2", "user").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_staff_user2", "user").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<user> user1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_staff_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_staff_user2", "user", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for y_school_year in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_staff_y_school_year1", "y_school_year")]
        public y_school_year y_school_year
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_staff_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_staff_y_school_year1", "y_school_year").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<y_school_year> y_school_yearReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_staff_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_nb_staff_y_school_year1", "y_school_year", value);
                }
            }
        }
    }
    
    /// <summary>
    /// There are no comments for gardaDexModel.nb_student in the schema.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="nb_student")]
    public class nb_student : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new nb_student object.
        /// </summary>
        /// <param name="value">Initial value of the value property.</param>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="cat_student_id">Initial value of the cat_student_id property.</param>
        /// <param name="es_grade_id">Initial value of the es_grade_id property.</param>
        /// <param name="gender_id">Initial value of the gender_id property.</param>
        /// <param name="age">Initial value of the age property.</param>
        /// <param name="school_branch_educ_prog_school_branch_id">Initial value of the school_branch_educ_prog_school_branch_id property.</param>
        /// <param name="school_branch_educ_prog_es_educ_programme_id">Initial value of the school_branch_educ_prog_es_educ_programme_id property.</param>
        public static nb_student Createnb_student(decimal value, int y_school_year_id, int cat_student_id, int es_grade_id, byte gender_id, int age, int school_branch_educ_prog_school_branch_id, int school_branch_educ_prog_es_educ_programme_id)
        {
            nb_student nb_student = new nb_student();
            nb_student.value = value;
            nb_student.y_school_year_id = y_school_year_id;
            nb_student.cat_student_id = cat_student_id;
            nb_student.es_grade_id = es_grade_id;
            nb_student.gender_id = gender_id;
            nb_student.age = age;
            nb_student.school_branch_educ_prog_school_branch_id = school_branch_educ_prog_school_branch_id;
            nb_student.school_branch_educ_prog_es_educ_programme_id = school_branch_educ_prog_es_educ_programme_id;
            return nb_student;
        }
        /// <summary>
        /// There are no comments for Property value in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        public decimal value
        {
            get
            {
                return this._value;
            }
            set
            {
                this.ReportPropertyChanging("value");
                this._value = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("value");
            }
        }
        private decimal _value;
    
        /// <summary>
        /// There are no comments for Property y_school_year_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int y_school_year_id
        {
            get
            {
                return this._y_school_year_id;
            }
            set
            {
                if (this._y_school_year_id != value)
                {
                    this.ReportPropertyChanging("y_school_year_id");
                    this._y_school_year_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("y_school_year_id");
                }
            }
        }
        private int _y_school_year_id;
    
        /// <summary>
        /// There are no comments for Property cat_student_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int cat_student_id
        {
            get
            {
                return this._cat_student_id;
            }
            set
            {
                if (this._cat_student_id != value)
                {
                    this.ReportPropertyChanging("cat_student_id");
                    this._cat_student_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("cat_student_id");
                }
            }
        }
        private int _cat_student_id;
    
        /// <summary>
        /// There are no comments for Property es_grade_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int es_grade_id
        {
            get
            {
                return this._es_grade_id;
            }
            set
            {
                if (this._es_grade_id != value)
                {
                    this.ReportPropertyChanging("es_grade_id");
                    this._es_grade_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("es_grade_id");
                }
            }
        }
        private int _es_grade_id;
    
        /// <summary>
        /// There are no comments for Property gender_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public byte gender_id
        {
            get
            {
                return this._gender_id;
            }
            set
            {
                if (this._gender_id != value)
                {
                    this.ReportPropertyChanging("gender_id");
                    this._gender_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("gender_id");
                }
            }
        }
        private byte _gender_id;
    
        /// <summary>
        /// There are no comments for Property age in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int age
        {
            get
            {
                return this._age;
            }
            set
            {
                if (this._age != value)
                {
                    this.ReportPropertyChanging("age");
                    this._age = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("age");
                }
            }
        }
        private int _age;
    
        /// <summary>
        /// There are no comments for Property school_branch_educ_prog_school_branch_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int school_branch_educ_prog_school_branch_id
        {
            get
            {
                return this._school_branch_educ_prog_school_branch_id;
            }
            set
            {
                if (this._school_branch_educ_prog_school_branch_id != value)
                {
                    this.ReportPropertyChanging("school_branch_educ_prog_school_branch_id");
                    this._school_branch_educ_prog_school_branch_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("school_branch_educ_prog_school_branch_id");
                }
            }
        }
        private int _school_branch_educ_prog_school_branch_id;
    
        /// <summary>
        /// There are no comments for Property school_branch_educ_prog_es_educ_programme_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        public int school_branch_educ_prog_es_educ_programme_id
        {
            get
            {
                return this._school_branch_educ_prog_es_educ_programme_id;
            }
            set
            {
                if (this._school_branch_educ_prog_es_educ_programme_id != value)
                {
                    this.ReportPropertyChanging("school_branch_educ_prog_es_educ_programme_id");
                    this._school_branch_educ_prog_es_educ_programme_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("school_branch_educ_prog_es_educ_programme_id");
                }
            }
        }
        private int _school_branch_educ_prog_es_educ_programme_id;
    
        /// <summary>
        /// There are no comments for Property user_has_validated_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> user_has_validated_id
        {
            get
            {
                return this._user_has_validated_id;
            }
            set
            {
                this.ReportPropertyChanging("user_has_validated_id");
                this._user_has_validated_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("user_has_validated_id");
            }
        }
        private global::System.Nullable<int> _user_has_validated_id;
    
        /// <summary>
        /// There are no comments for Property user_has_changed_id in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        public global::System.Nullable<int> user_has_changed_id
        {
            get
            {
                return this._user_has_changed_id;
            }
            set
            {
                this.ReportPropertyChanging("user_has_changed_id");
                this._user_has_changed_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("user_has_changed_id");
            }
        }
        private global::System.Nullable<int> _user_has_changed_id;

        /// <summary>
        /// There are no comments for cat_student in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_cat_student1", "cat_student")]
        public cat_student cat_student
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_student>("gardaDexModel.fk_nb_student_cat_student1", "cat_student").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_student>("gardaDexModel.fk_nb_student_cat_student1", "cat_student").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<cat_student> cat_studentReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_student>("gardaDexModel.fk_nb_student_cat_student1", "cat_student");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cat_student>("gardaDexModel.fk_nb_student_cat_student1", "cat_student", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for es_grade in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_es_grade1", "es_grade")]
        public es_grade es_grade
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_student_es_grade1", "es_grade").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_student_es_grade1", "es_grade").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<es_grade> es_gradeReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_nb_student_es_grade1", "es_grade");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_grade>("gardaDexModel.fk_nb_student_es_grade1", "es_grade", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for gender in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_gender1", "gender")]
        public gender gender
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_student_gender1", "gender").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_student_gender1", "gender").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<gender> genderReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_nb_student_gender1", "gender");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<gender>("gardaDexModel.fk_nb_student_gender1", "gender", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for school_branch_educ_prog in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_school_branch_educ_prog1", "school_branch_educ_prog")]
        public school_branch_educ_prog school_branch_educ_prog
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_student_school_branch_educ_prog1", "school_branch_educ_prog").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_student_school_branch_educ_prog1", "school_branch_educ_prog").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<school_branch_educ_prog> school_branch_educ_progReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_student_school_branch_educ_prog1", "school_branch_educ_prog");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch_educ_prog>("gardaDexModel.fk_nb_student_school_branch_educ_prog1", "school_branch_educ_prog", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for user in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_user1", "user")]
        public user user
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_student_user1", "user").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_student_user1", "user").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<user> userReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_student_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_student_user1", "user", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for user1 in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_user2", "user")]
        public user user1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_student_user2", "user").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_student_user2", "user").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<user> user1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_student_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_student_user2", "user", value);
                }
            }
        }
    
        /// <summary>
        /// There are no comments for y_school_year in the schema.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_y_school_year1", "y_school_year")]
        public y_school_year y_school_year
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_student_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_student_y_school_year1", "y_school_year").Value = value;
            }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<y_school_year> y_school_yearReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_student_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_nb_student_y_school_year1", "y_school_year", value);
                }
            }
        }
    }
}
