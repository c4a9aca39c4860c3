using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework
{
    #region Entities
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="es_grade")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class es_grade : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new es_grade object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="es_educ_programme_id">Initial value of the es_educ_programme_id property.</param>
        /// <param name="rank">Initial value of the rank property.</param>
        public static es_grade Createes_grade(global::System.Int32 id, global::System.String name, global::System.Int32 es_educ_programme_id, global::System.Int32 rank)
        {
            es_grade es_grade = new es_grade();
            es_grade.id = id;
            es_grade.name = name;
            es_grade.es_educ_programme_id = es_educ_programme_id;
            es_grade.rank = rank;
            return es_grade;
        }
        #endregion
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
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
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
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_educ_programme_id
        {
            get
            {
                return _es_educ_programme_id;
            }
            set
            {
                Ones_educ_programme_idChanging(value);
                ReportPropertyChanging("es_educ_programme_id");
                _es_educ_programme_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_educ_programme_id");
                Ones_educ_programme_idChanged();
            }
        }
        private global::System.Int32 _es_educ_programme_id;
        partial void Ones_educ_programme_idChanging(global::System.Int32 value);
        partial void Ones_educ_programme_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 rank
        {
            get
            {
                return _rank;
            }
            set
            {
                OnrankChanging(value);
                ReportPropertyChanging("rank");
                _rank = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("rank");
                OnrankChanged();
            }
        }
        private global::System.Int32 _rank;
        partial void OnrankChanging(global::System.Int32 value);
        partial void OnrankChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_grade_es_educ_programme1", "es_educ_programme")]
        public es_educ_programme es_educ_programme
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_educ_programme>("gardaDexModel.fk_es_grade_es_educ_programme1", "es_educ_programme").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_educ_programme>("gardaDexModel.fk_es_grade_es_educ_programme1", "es_educ_programme").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_educ_programme> es_educ_programmeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_educ_programme>("gardaDexModel.fk_es_grade_es_educ_programme1", "es_educ_programme");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_educ_programme>("gardaDexModel.fk_es_grade_es_educ_programme1", "es_educ_programme", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_subject_has_es_grade_es_grade1", "es_grade_subject")]
        public EntityCollection<es_grade_subject> es_grade_subject
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_grade_subject>("gardaDexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade_subject");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_grade_subject>("gardaDexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade_subject", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_es_grade1", "i_student_curriculum")]
        public EntityCollection<i_student_curriculum> i_student_curriculum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_es_grade1", "i_student_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_es_grade1", "i_student_curriculum", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_es_grade1", "nb_class")]
        public EntityCollection<nb_class> nb_class
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_class>("gardaDexModel.fk_nb_class_es_grade1", "nb_class");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_class>("gardaDexModel.fk_nb_class_es_grade1", "nb_class", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_multigrade_es_grade1", "nb_class_multigrade")]
        public EntityCollection<nb_class_multigrade> nb_class_multigrade
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_class_multigrade>("gardaDexModel.fk_nb_class_multigrade_es_grade1", "nb_class_multigrade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_class_multigrade>("gardaDexModel.fk_nb_class_multigrade_es_grade1", "nb_class_multigrade", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_es_grade1", "nb_student")]
        public EntityCollection<nb_student> nb_student
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_es_grade1", "nb_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_es_grade1", "nb_student", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_es_grade1", "nb_students_double_shift")]
        public EntityCollection<nb_students_double_shift> nb_students_double_shift
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_es_grade1", "nb_students_double_shift");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_es_grade1", "nb_students_double_shift", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_es_grade1", "nb_textbook")]
        public EntityCollection<nb_textbook> nb_textbook
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_es_grade1", "nb_textbook");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_es_grade1", "nb_textbook", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="es_grade_subject")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class es_grade_subject : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new es_grade_subject object.
        /// </summary>
        /// <param name="es_subject_id">Initial value of the es_subject_id property.</param>
        /// <param name="es_grade_id">Initial value of the es_grade_id property.</param>
        public static es_grade_subject Createes_grade_subject(global::System.Int32 es_subject_id, global::System.Int32 es_grade_id)
        {
            es_grade_subject es_grade_subject = new es_grade_subject();
            es_grade_subject.es_subject_id = es_subject_id;
            es_grade_subject.es_grade_id = es_grade_id;
            return es_grade_subject;
        }
        #endregion
        #region Primitive Properties
        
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
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> required_hours
        {
            get
            {
                return _required_hours;
            }
            set
            {
                Onrequired_hoursChanging(value);
                ReportPropertyChanging("required_hours");
                _required_hours = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("required_hours");
                Onrequired_hoursChanged();
            }
        }
        private Nullable<global::System.Int32> _required_hours;
        partial void Onrequired_hoursChanging(Nullable<global::System.Int32> value);
        partial void Onrequired_hoursChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_subject_has_es_grade_es_grade1", "es_grade")]
        public es_grade es_grade
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade>("gardaDexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_grade>("gardaDexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_subject_has_es_grade_es_subject1", "es_subject")]
        public es_subject es_subject
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_subject>("gardaDexModel.fk_es_subject_has_es_grade_es_subject1", "es_subject").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_subject>("gardaDexModel.fk_es_subject_has_es_grade_es_subject1", "es_subject").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_subject>("gardaDexModel.fk_es_subject_has_es_grade_es_subject1", "es_subject");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_subject>("gardaDexModel.fk_es_subject_has_es_grade_es_subject1", "es_subject", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teaches_es_grade_subject1", "i_teaches")]
        public EntityCollection<i_teaches> i_teaches
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_teaches>("gardaDexModel.fk_i_teaches_es_grade_subject1", "i_teaches");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_teaches>("gardaDexModel.fk_i_teaches_es_grade_subject1", "i_teaches", value);
                }
            }
        }

        #endregion

    }

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="es_level")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class es_level : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new es_level object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="es_education_system_id">Initial value of the es_education_system_id property.</param>
        public static es_level Createes_level(global::System.Int32 id, global::System.String name, global::System.Int32 es_education_system_id)
        {
            es_level es_level = new es_level();
            es_level.id = id;
            es_level.name = name;
            es_level.es_education_system_id = es_education_system_id;
            return es_level;
        }
        #endregion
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
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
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
                OnnameChanging(value);
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_education_system_id
        {
            get
            {
                return _es_education_system_id;
            }
            set
            {
                Ones_education_system_idChanging(value);
                ReportPropertyChanging("es_education_system_id");
                _es_education_system_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_education_system_id");
                Ones_education_system_idChanged();
            }
        }
        private global::System.Int32 _es_education_system_id;
        partial void Ones_education_system_idChanging(global::System.Int32 value);
        partial void Ones_education_system_idChanged();

        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_level_es_education_system", "es_education_system")]
        public es_education_system es_education_system
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_education_system>("gardaDexModel.fk_es_level_es_education_system", "es_education_system").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_education_system>("gardaDexModel.fk_es_level_es_education_system", "es_education_system").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_education_system> es_education_systemReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_education_system>("gardaDexModel.fk_es_level_es_education_system", "es_education_system");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_education_system>("gardaDexModel.fk_es_level_es_education_system", "es_education_system", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_level_cycle_es_level1", "es_level_cycle")]
        public EntityCollection<es_level_cycle> es_level_cycle
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_level_cycle>("gardaDexModel.fk_es_level_cycle_es_level1", "es_level_cycle");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_level_cycle>("gardaDexModel.fk_es_level_cycle_es_level1", "es_level_cycle", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
