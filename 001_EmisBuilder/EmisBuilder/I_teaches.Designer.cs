using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmisBuilder
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="I_teaches")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class I_teaches : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new I_teaches object.
        /// </summary>
        /// <param name="i_teacher_curriculum_i_teacher_id">Initial value of the i_teacher_curriculum_i_teacher_id property.</param>
        /// <param name="i_teacher_curriculum_y_school_year_id">Initial value of the i_teacher_curriculum_y_school_year_id property.</param>
        /// <param name="es_grade_subject_es_subject_id">Initial value of the es_grade_subject_es_subject_id property.</param>
        /// <param name="es_grade_subject_es_grade_id">Initial value of the es_grade_subject_es_grade_id property.</param>
        /// <param name="i_class_id">Initial value of the i_class_id property.</param>
        public static I_teaches CreateI_teaches(global::System.Int64 i_teacher_curriculum_i_teacher_id, global::System.Int64 i_teacher_curriculum_y_school_year_id, global::System.Int64 es_grade_subject_es_subject_id, global::System.Int64 es_grade_subject_es_grade_id, global::System.Int64 i_class_id)
        {
            I_teaches i_teaches = new I_teaches();
            i_teaches.i_teacher_curriculum_i_teacher_id = i_teacher_curriculum_i_teacher_id;
            i_teaches.i_teacher_curriculum_y_school_year_id = i_teacher_curriculum_y_school_year_id;
            i_teaches.es_grade_subject_es_subject_id = es_grade_subject_es_subject_id;
            i_teaches.es_grade_subject_es_grade_id = es_grade_subject_es_grade_id;
            i_teaches.i_class_id = i_class_id;
            return i_teaches;
        }
        #endregion
        #region Simple Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> number_teaching_hours
        {
            get
            {
                return _number_teaching_hours;
            }
            set
            {
                Onnumber_teaching_hoursChanging(value);
                ReportPropertyChanging("number_teaching_hours");
                _number_teaching_hours = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("number_teaching_hours");
                Onnumber_teaching_hoursChanged();
            }
        }
        private Nullable<global::System.Int64> _number_teaching_hours;
        partial void Onnumber_teaching_hoursChanging(Nullable<global::System.Int64> value);
        partial void Onnumber_teaching_hoursChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 i_teacher_curriculum_i_teacher_id
        {
            get
            {
                return _i_teacher_curriculum_i_teacher_id;
            }
            set
            {
                Oni_teacher_curriculum_i_teacher_idChanging(value);
                ReportPropertyChanging("i_teacher_curriculum_i_teacher_id");
                _i_teacher_curriculum_i_teacher_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("i_teacher_curriculum_i_teacher_id");
                Oni_teacher_curriculum_i_teacher_idChanged();
            }
        }
        private global::System.Int64 _i_teacher_curriculum_i_teacher_id;
        partial void Oni_teacher_curriculum_i_teacher_idChanging(global::System.Int64 value);
        partial void Oni_teacher_curriculum_i_teacher_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 i_teacher_curriculum_y_school_year_id
        {
            get
            {
                return _i_teacher_curriculum_y_school_year_id;
            }
            set
            {
                Oni_teacher_curriculum_y_school_year_idChanging(value);
                ReportPropertyChanging("i_teacher_curriculum_y_school_year_id");
                _i_teacher_curriculum_y_school_year_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("i_teacher_curriculum_y_school_year_id");
                Oni_teacher_curriculum_y_school_year_idChanged();
            }
        }
        private global::System.Int64 _i_teacher_curriculum_y_school_year_id;
        partial void Oni_teacher_curriculum_y_school_year_idChanging(global::System.Int64 value);
        partial void Oni_teacher_curriculum_y_school_year_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 es_grade_subject_es_subject_id
        {
            get
            {
                return _es_grade_subject_es_subject_id;
            }
            set
            {
                Ones_grade_subject_es_subject_idChanging(value);
                ReportPropertyChanging("es_grade_subject_es_subject_id");
                _es_grade_subject_es_subject_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_grade_subject_es_subject_id");
                Ones_grade_subject_es_subject_idChanged();
            }
        }
        private global::System.Int64 _es_grade_subject_es_subject_id;
        partial void Ones_grade_subject_es_subject_idChanging(global::System.Int64 value);
        partial void Ones_grade_subject_es_subject_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 es_grade_subject_es_grade_id
        {
            get
            {
                return _es_grade_subject_es_grade_id;
            }
            set
            {
                Ones_grade_subject_es_grade_idChanging(value);
                ReportPropertyChanging("es_grade_subject_es_grade_id");
                _es_grade_subject_es_grade_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_grade_subject_es_grade_id");
                Ones_grade_subject_es_grade_idChanged();
            }
        }
        private global::System.Int64 _es_grade_subject_es_grade_id;
        partial void Ones_grade_subject_es_grade_idChanging(global::System.Int64 value);
        partial void Ones_grade_subject_es_grade_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 i_class_id
        {
            get
            {
                return _i_class_id;
            }
            set
            {
                Oni_class_idChanging(value);
                ReportPropertyChanging("i_class_id");
                _i_class_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("i_class_id");
                Oni_class_idChanged();
            }
        }
        private global::System.Int64 _i_class_id;
        partial void Oni_class_idChanging(global::System.Int64 value);
        partial void Oni_class_idChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teaches_es_grade_subject1", "es_grade_subject")]
        public Es_grade_subject es_grade_subject
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade_subject>("gardadexModel.fk_i_teaches_es_grade_subject1", "es_grade_subject").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade_subject>("gardadexModel.fk_i_teaches_es_grade_subject1", "es_grade_subject").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_grade_subject> es_grade_subjectReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade_subject>("gardadexModel.fk_i_teaches_es_grade_subject1", "es_grade_subject");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_grade_subject>("gardadexModel.fk_i_teaches_es_grade_subject1", "es_grade_subject", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teaches_i_class1", "i_class")]
        public I_class i_class
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_class>("gardadexModel.fk_i_teaches_i_class1", "i_class").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_class>("gardadexModel.fk_i_teaches_i_class1", "i_class").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<I_class> i_classReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_class>("gardadexModel.fk_i_teaches_i_class1", "i_class");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<I_class>("gardadexModel.fk_i_teaches_i_class1", "i_class", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teaches_i_teacher_curriculum1", "i_teacher_curriculum")]
        public I_teacher_curriculum i_teacher_curriculum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_teacher_curriculum>("gardadexModel.fk_i_teaches_i_teacher_curriculum1", "i_teacher_curriculum").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_teacher_curriculum>("gardadexModel.fk_i_teaches_i_teacher_curriculum1", "i_teacher_curriculum").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<I_teacher_curriculum> i_teacher_curriculumReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_teacher_curriculum>("gardadexModel.fk_i_teaches_i_teacher_curriculum1", "i_teacher_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<I_teacher_curriculum>("gardadexModel.fk_i_teaches_i_teacher_curriculum1", "i_teacher_curriculum", value);
                }
            }
        }

        #endregion

    }
}
