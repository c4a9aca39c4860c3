using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="gardadex_config")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class gardadex_config : EntityObject
    {
        /// <summary>
        /// Create a new gardadex_config object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="is_i_student_enable">Initial value of the is_i_student_enable property.</param>
        /// <param name="is_i_staff_enable">Initial value of the is_i_staff_enable property.</param>
        /// <param name="is_i_teacher_enable">Initial value of the is_i_teacher_enable property.</param>
        /// <param name="is_nb_textbook_enable">Initial value of the is_nb_textbook_enable property.</param>
        /// <param name="is_nb_staff_enable">Initial value of the is_nb_staff_enable property.</param>
        /// <param name="is_nb_rooms_enable">Initial value of the is_nb_rooms_enable property.</param>
        /// <param name="is_nb_building_enable">Initial value of the is_nb_building_enable property.</param>
        /// <param name="is_nb_equipement_enable">Initial value of the is_nb_equipement_enable property.</param>
        /// <param name="is_nb_students_double_shift_enable">Initial value of the is_nb_students_double_shift_enable property.</param>
        /// <param name="is_nb_student_enable">Initial value of the is_nb_student_enable property.</param>
        /// <param name="is_finance_enable">Initial value of the is_finance_enable property.</param>
        /// <param name="is_nb_class_enable">Initial value of the is_nb_class_enable property.</param>
        /// <param name="is_nb_teacher_enable">Initial value of the is_nb_teacher_enable property.</param>
        public static gardadex_config Creategardadex_config(global::System.Int64 id, global::System.Byte is_i_student_enable, global::System.Byte is_i_staff_enable, global::System.Byte is_i_teacher_enable, global::System.Byte is_nb_textbook_enable, global::System.Byte is_nb_staff_enable, global::System.Byte is_nb_rooms_enable, global::System.Byte is_nb_building_enable, global::System.Byte is_nb_equipement_enable, global::System.Byte is_nb_students_double_shift_enable, global::System.Byte is_nb_student_enable, global::System.Byte is_finance_enable, global::System.Byte is_nb_class_enable, global::System.Byte is_nb_teacher_enable)
        {
            gardadex_config gardadex_config = new gardadex_config();
            gardadex_config.id = id;
            gardadex_config.is_i_student_enable = is_i_student_enable;
            gardadex_config.is_i_staff_enable = is_i_staff_enable;
            gardadex_config.is_i_teacher_enable = is_i_teacher_enable;
            gardadex_config.is_nb_textbook_enable = is_nb_textbook_enable;
            gardadex_config.is_nb_staff_enable = is_nb_staff_enable;
            gardadex_config.is_nb_rooms_enable = is_nb_rooms_enable;
            gardadex_config.is_nb_building_enable = is_nb_building_enable;
            gardadex_config.is_nb_equipement_enable = is_nb_equipement_enable;
            gardadex_config.is_nb_students_double_shift_enable = is_nb_students_double_shift_enable;
            gardadex_config.is_nb_student_enable = is_nb_student_enable;
            gardadex_config.is_finance_enable = is_finance_enable;
            gardadex_config.is_nb_class_enable = is_nb_class_enable;
            gardadex_config.is_nb_teacher_enable = is_nb_teacher_enable;
            return gardadex_config;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int64 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_i_student_enable
        {
            get
            {
                return _is_i_student_enable;
            }
            set
            {
                ReportPropertyChanging("is_i_student_enable");
                _is_i_student_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_i_student_enable");
            }
        }
        private global::System.Byte _is_i_student_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_i_staff_enable
        {
            get
            {
                return _is_i_staff_enable;
            }
            set
            {
                ReportPropertyChanging("is_i_staff_enable");
                _is_i_staff_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_i_staff_enable");
            }
        }
        private global::System.Byte _is_i_staff_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_i_teacher_enable
        {
            get
            {
                return _is_i_teacher_enable;
            }
            set
            {
                ReportPropertyChanging("is_i_teacher_enable");
                _is_i_teacher_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_i_teacher_enable");
            }
        }
        private global::System.Byte _is_i_teacher_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_nb_textbook_enable
        {
            get
            {
                return _is_nb_textbook_enable;
            }
            set
            {
                ReportPropertyChanging("is_nb_textbook_enable");
                _is_nb_textbook_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_nb_textbook_enable");
            }
        }
        private global::System.Byte _is_nb_textbook_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_nb_staff_enable
        {
            get
            {
                return _is_nb_staff_enable;
            }
            set
            {
                ReportPropertyChanging("is_nb_staff_enable");
                _is_nb_staff_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_nb_staff_enable");
            }
        }
        private global::System.Byte _is_nb_staff_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_nb_rooms_enable
        {
            get
            {
                return _is_nb_rooms_enable;
            }
            set
            {
                ReportPropertyChanging("is_nb_rooms_enable");
                _is_nb_rooms_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_nb_rooms_enable");
            }
        }
        private global::System.Byte _is_nb_rooms_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_nb_building_enable
        {
            get
            {
                return _is_nb_building_enable;
            }
            set
            {
                ReportPropertyChanging("is_nb_building_enable");
                _is_nb_building_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_nb_building_enable");
            }
        }
        private global::System.Byte _is_nb_building_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_nb_equipement_enable
        {
            get
            {
                return _is_nb_equipement_enable;
            }
            set
            {
                ReportPropertyChanging("is_nb_equipement_enable");
                _is_nb_equipement_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_nb_equipement_enable");
            }
        }
        private global::System.Byte _is_nb_equipement_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_nb_students_double_shift_enable
        {
            get
            {
                return _is_nb_students_double_shift_enable;
            }
            set
            {
                ReportPropertyChanging("is_nb_students_double_shift_enable");
                _is_nb_students_double_shift_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_nb_students_double_shift_enable");
            }
        }
        private global::System.Byte _is_nb_students_double_shift_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_nb_student_enable
        {
            get
            {
                return _is_nb_student_enable;
            }
            set
            {
                ReportPropertyChanging("is_nb_student_enable");
                _is_nb_student_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_nb_student_enable");
            }
        }
        private global::System.Byte _is_nb_student_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_finance_enable
        {
            get
            {
                return _is_finance_enable;
            }
            set
            {
                ReportPropertyChanging("is_finance_enable");
                _is_finance_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_finance_enable");
            }
        }
        private global::System.Byte _is_finance_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_nb_class_enable
        {
            get
            {
                return _is_nb_class_enable;
            }
            set
            {
                ReportPropertyChanging("is_nb_class_enable");
                _is_nb_class_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_nb_class_enable");
            }
        }
        private global::System.Byte _is_nb_class_enable;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_nb_teacher_enable
        {
            get
            {
                return _is_nb_teacher_enable;
            }
            set
            {
                ReportPropertyChanging("is_nb_teacher_enable");
                _is_nb_teacher_enable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_nb_teacher_enable");
            }
        }
        private global::System.Byte _is_nb_teacher_enable;

        #endregion

    
    }
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="profession")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class profession : EntityObject
    {
        /// <summary>
        /// Create a new profession object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static profession Createprofession(global::System.Int32 id, global::System.String name)
        {
            profession profession = new profession();
            profession.id = id;
            profession.name = name;
            return profession;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String id_national
        {
            get
            {
                return _id_national;
            }
            set
            {
                ReportPropertyChanging("id_national");
                _id_national = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("id_national");
            }
        }
        private global::System.String _id_national;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_profession1", "i_student")]
        public EntityCollection<i_student> i_student
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student>("gardaDexModel.fk_i_student_profession1", "i_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student>("gardaDexModel.fk_i_student_profession1", "i_student", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_profession2", "i_student")]
        public EntityCollection<i_student> i_student1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student>("gardaDexModel.fk_i_student_profession2", "i_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student>("gardaDexModel.fk_i_student_profession2", "i_student", value);
                }
            }
        }

        #endregion

    
    }
    
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="school")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class school : EntityObject
    {
        /// <summary>
        /// Create a new school object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="school_sector_id">Initial value of the school_sector_id property.</param>
        /// <param name="y_school_year_open">Initial value of the y_school_year_open property.</param>
        public static school Createschool(global::System.Int32 id, global::System.String name, global::System.Int32 school_sector_id, global::System.Int32 y_school_year_open)
        {
            school school = new school();
            school.id = id;
            school.name = name;
            school.school_sector_id = school_sector_id;
            school.y_school_year_open = y_school_year_open;
            return school;
        }
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String id_national
        {
            get
            {
                return _id_national;
            }
            set
            {
                ReportPropertyChanging("id_national");
                _id_national = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("id_national");
            }
        }
        private global::System.String _id_national;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                ReportPropertyChanging("email");
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
            }
        }
        private global::System.String _email;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 school_sector_id
        {
            get
            {
                return _school_sector_id;
            }
            set
            {
                ReportPropertyChanging("school_sector_id");
                _school_sector_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("school_sector_id");
            }
        }
        private global::System.Int32 _school_sector_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 y_school_year_open
        {
            get
            {
                return _y_school_year_open;
            }
            set
            {
                ReportPropertyChanging("y_school_year_open");
                _y_school_year_open = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("y_school_year_open");
            }
        }
        private global::System.Int32 _y_school_year_open;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> y_school_year_close
        {
            get
            {
                return _y_school_year_close;
            }
            set
            {
                ReportPropertyChanging("y_school_year_close");
                _y_school_year_close = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("y_school_year_close");
            }
        }
        private Nullable<global::System.Int32> _y_school_year_close;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Boolean> multi_sites
        {
            get
            {
                return _multi_sites;
            }
            set
            {
                ReportPropertyChanging("multi_sites");
                _multi_sites = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("multi_sites");
            }
        }
        private Nullable<global::System.Boolean> _multi_sites;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String director_name
        {
            get
            {
                return _director_name;
            }
            set
            {
                ReportPropertyChanging("director_name");
                _director_name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("director_name");
            }
        }
        private global::System.String _director_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String address
        {
            get
            {
                return _address;
            }
            set
            {
                ReportPropertyChanging("address");
                _address = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("address");
            }
        }
        private global::System.String _address;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String tel
        {
            get
            {
                return _tel;
            }
            set
            {
                ReportPropertyChanging("tel");
                _tel = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("tel");
            }
        }
        private global::System.String _tel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String fax
        {
            get
            {
                return _fax;
            }
            set
            {
                ReportPropertyChanging("fax");
                _fax = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("fax");
            }
        }
        private global::System.String _fax;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_branch_school1", "school_branch")]
        public EntityCollection<school_branch> school_branch
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school_branch>("gardaDexModel.fk_school_branch_school1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school_branch>("gardaDexModel.fk_school_branch_school1", "school_branch", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_school_sector1", "school_sector")]
        public school_sector school_sector
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_sector>("gardaDexModel.fk_school_school_sector1", "school_sector").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_sector>("gardaDexModel.fk_school_school_sector1", "school_sector").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<school_sector> school_sectorReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_sector>("gardaDexModel.fk_school_school_sector1", "school_sector");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_sector>("gardaDexModel.fk_school_school_sector1", "school_sector", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_y_school_year1", "y_school_year")]
        public y_school_year y_school_year
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_y_school_year1", "y_school_year").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_school_y_school_year1", "y_school_year", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_y_school_year2", "y_school_year")]
        public y_school_year y_school_year1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_y_school_year2", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_y_school_year2", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<y_school_year> y_school_year1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_y_school_year2", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_school_y_school_year2", "y_school_year", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "user_access_school", "user")]
        public EntityCollection<user> users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<user>("gardaDexModel.user_access_school", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<user>("gardaDexModel.user_access_school", "user", value);
                }
            }
        }

        #endregion

    
    }
}
