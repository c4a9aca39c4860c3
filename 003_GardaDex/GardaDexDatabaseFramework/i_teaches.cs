/*
 * Maps one i_teaches row of gardaDexModel to an Entity Framework object. The row is identified by
 * six integer key properties and carries an optional count of teaching hours. The static factory
 * fills the key. Every scalar setter stores its field between ReportPropertyChanging and
 * ReportPropertyChanged so the base EntityObject can track the edit. Three navigation properties
 * reach the related grade subject, class and teacher curriculum through the RelationshipManager,
 * each naming a relationship and a target role. Each is paired with an EntityReference property
 * for loading or restoring that link.
 */
namespace GardaDexDatabaseFramework
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// The EdmEntityType attribute binds the class to the model type by namespace and name.
    /// DataContract with IsReference=true makes DataContractSerializer write each instance once and
    /// refer back to it, so links between entities do not loop during serialization.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="i_teaches")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class i_teaches : EntityObject
    {

        /// <summary>
        /// Returns a new, detached instance with all six key parts set, the minimum an entity needs
        /// before it is added to a context. number_teaching_hours stays null and no related object
        /// is attached. Each assignment runs the property setter, so an id of 0 matches the field's
        /// default and raises no notification, while any other id does.
        /// </summary>
        public static i_teaches Createi_teaches(int i_teacher_curriculum_i_teacher_id, int i_teacher_curriculum_y_school_year_id, int i_teacher_curriculum_school_branch_id, int i_class_id, int es_grade_subject_es_subject_id, int es_grade_subject_es_grade_id)
        {
            i_teaches teaches = new i_teaches();
            teaches.i_teacher_curriculum_i_teacher_id = i_teacher_curriculum_i_teacher_id;
            teaches.i_teacher_curriculum_y_school_year_id = i_teacher_curriculum_y_school_year_id;
            teaches.i_teacher_curriculum_school_branch_id = i_teacher_curriculum_school_branch_id;
            teaches.i_class_id = i_class_id;
            teaches.es_grade_subject_es_subject_id = es_grade_subject_es_subject_id;
            teaches.es_grade_subject_es_grade_id = es_grade_subject_es_grade_id;
            return teaches;
        }

        #region Properties
    
        /// <summary>
        /// Optional, non-key column. Unlike the key setters, this setter has no equality check, so
        /// assigning 4 when 4 is already stored still raises both Changing and Changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> number_teaching_hours
        {
            get
            {
                return _number_teaching_hours;
            }
            set
            {
                // Changing must be reported before the field is written and Changed after, so the
                // tracker can see the value before the edit and then record the new one.
                this.ReportPropertyChanging("number_teaching_hours");
                this._number_teaching_hours = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("number_teaching_hours");
            }
        }
        private Nullable<int> _number_teaching_hours;
    
        /// <summary>
        /// First key part. The six key parts together identify the row. The setter notifies only on
        /// a real change: with 12 stored, assigning 12 does nothing, while assigning 13 raises
        /// Changing, stores 13, then raises Changed. Reassigning the current key value is therefore
        /// a no-op, even on a tracked entity.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int i_teacher_curriculum_i_teacher_id
        {
            get
            {
                return this._i_teacher_curriculum_i_teacher_id;
            }
            set
            {
                if (this._i_teacher_curriculum_i_teacher_id != value)
                {
                    this.ReportPropertyChanging("i_teacher_curriculum_i_teacher_id");
                    this._i_teacher_curriculum_i_teacher_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("i_teacher_curriculum_i_teacher_id");
                }
            }
        }
        private int _i_teacher_curriculum_i_teacher_id;
    
        /// <summary>
        /// Key part; same notify-only-when-different rule as the other key setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int i_teacher_curriculum_y_school_year_id
        {
            get
            {
                return this._i_teacher_curriculum_y_school_year_id;
            }
            set
            {
                if (this._i_teacher_curriculum_y_school_year_id != value)
                {
                    this.ReportPropertyChanging("i_teacher_curriculum_y_school_year_id");
                    this._i_teacher_curriculum_y_school_year_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("i_teacher_curriculum_y_school_year_id");
                }
            }
        }
        private int _i_teacher_curriculum_y_school_year_id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int i_teacher_curriculum_school_branch_id
        {
            get
            {
                return this._i_teacher_curriculum_school_branch_id;
            }
            set
            {
                if (this._i_teacher_curriculum_school_branch_id != value)
                {
                    this.ReportPropertyChanging("i_teacher_curriculum_school_branch_id");
                    this._i_teacher_curriculum_school_branch_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("i_teacher_curriculum_school_branch_id");
                }
            }
        }
        private int _i_teacher_curriculum_school_branch_id;
    
        /// <summary>
        /// Key part pointing at the class. It is kept as a plain integer, separate from the i_class
        /// navigation property below.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int i_class_id
        {
            get
            {
                return this._i_class_id;
            }
            set
            {
                if (this._i_class_id != value)
                {
                    this.ReportPropertyChanging("i_class_id");
                    this._i_class_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("i_class_id");
                }
            }
        }
        private int _i_class_id;
    
        /// <summary>
        /// Key part. Together with es_grade_subject_es_grade_id it forms one pair of ids, and the
        /// names suggest it matches the grade subject relationship.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int es_grade_subject_es_subject_id
        {
            get
            {
                return this._es_grade_subject_es_subject_id;
            }
            set
            {
                if (this._es_grade_subject_es_subject_id != value)
                {
                    this.ReportPropertyChanging("es_grade_subject_es_subject_id");
                    this._es_grade_subject_es_subject_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("es_grade_subject_es_subject_id");
                }
            }
        }
        private int _es_grade_subject_es_subject_id;
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int es_grade_subject_es_grade_id
        {
            get
            {
                return this._es_grade_subject_es_grade_id;
            }
            set
            {
                if (this._es_grade_subject_es_grade_id != value)
                {
                    this.ReportPropertyChanging("es_grade_subject_es_grade_id");
                    this._es_grade_subject_es_grade_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("es_grade_subject_es_grade_id");
                }
            }
        }
        private int _es_grade_subject_es_grade_id;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reads or writes Value on the reference for relationship fk_i_teaches_es_grade_subject1,
        /// role es_grade_subject. The relationship and role strings must match the model exactly,
        /// or the lookup fails at run time. XmlIgnore and SoapIgnore leave the related object out
        /// of XML and SOAP output, while DataMember keeps it in DataContract output.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teaches_es_grade_subject1", "es_grade_subject")]
        public es_grade_subject es_grade_subject
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade_subject>("gardaDexModel.fk_i_teaches_es_grade_subject1", "es_grade_subject").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade_subject>("gardaDexModel.fk_i_teaches_es_grade_subject1", "es_grade_subject").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, with members such as Load and EntityKey, and hides
        /// it from designer property grids. Its setter passes a non-null reference to
        /// InitializeRelatedReference, which binds a reference received from a serializer to this
        /// entity. Assigning null is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<es_grade_subject> es_grade_subjectReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_grade_subject>("gardaDexModel.fk_i_teaches_es_grade_subject1", "es_grade_subject");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_grade_subject>("gardaDexModel.fk_i_teaches_es_grade_subject1", "es_grade_subject", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern for the class link, through relationship fk_i_teaches_i_class1 and role
        /// i_class.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teaches_i_class1", "i_class")]
        public i_class i_class
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_class>("gardaDexModel.fk_i_teaches_i_class1", "i_class").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_class>("gardaDexModel.fk_i_teaches_i_class1", "i_class").Value = value;
            }
        }
        /// <summary>
        /// A null assignment is skipped; to drop the related class, set i_class to null instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<i_class> i_classReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_class>("gardaDexModel.fk_i_teaches_i_class1", "i_class");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<i_class>("gardaDexModel.fk_i_teaches_i_class1", "i_class", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern for the teacher curriculum link, through
        /// fk_i_teaches_i_teacher_curriculum1.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teaches_i_teacher_curriculum1", "i_teacher_curriculum")]
        public i_teacher_curriculum i_teacher_curriculum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_teacher_curriculum>("gardaDexModel.fk_i_teaches_i_teacher_curriculum1", "i_teacher_curriculum").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_teacher_curriculum>("gardaDexModel.fk_i_teaches_i_teacher_curriculum1", "i_teacher_curriculum").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<i_teacher_curriculum> i_teacher_curriculumReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_teacher_curriculum>("gardaDexModel.fk_i_teaches_i_teacher_curriculum1", "i_teacher_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<i_teacher_curriculum>("gardaDexModel.fk_i_teaches_i_teacher_curriculum1", "i_teacher_curriculum", value);
                }
            }
        }

        #endregion

    }
}
