/*
 * Maps one row of the Es_grade entity set in the gardadexModel Entity Framework model to a
 * change-tracked object with three required scalar values and a set of navigation links. Every
 * scalar setter sends its write through ReportPropertyChanging, a SetValidValue check and
 * ReportPropertyChanged, and that sequence is how the owning ObjectContext learns what to save.
 * The navigation properties keep no fields of their own. Each one asks the entity's
 * RelationshipManager for one end of a named association: a single reference to an
 * Es_educ_programme and seven collections of related entities. The attributes let
 * DataContractSerializer carry the object graph with shared references intact, while XML and SOAP
 * serializers skip the navigation links.
 */
namespace EmisBuilder
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Es_grade")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Es_grade : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Es_grade object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="rank">Initial value of the rank property.</param>
        public static Es_grade CreateEs_grade(long id, string name, long rank)
        {
            // The factory fills only the non-nullable scalars and leaves every navigation link
            // empty until the caller sets it. Because it writes through the property setters, a
            // null name throws here and not later when the context saves.
            Es_grade es_grade = new Es_grade();
            es_grade.id = id;
            es_grade.name = name;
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
        public long id
        {
            get
            {
                // Returns the stored key, which is zero until something assigns it.
                return this._id;
            }
            set
            {
                // The changing notice has to come before the field write so the change tracker can
                // record the old value, and the changed notice after it marks the property as
                // modified. If either call is dropped or the two are swapped, the context's view
                // of this property no longer matches the object.
                this.ReportPropertyChanging("id");
                // For a long, SetValidValue returns the value unchanged; the call keeps every
                // scalar setter in the same form.
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Backing field for id, the property the model flags with EntityKeyProperty. The context
        /// uses it to tell one Es_grade object from another, so two tracked grades with the same id
        /// collide.
        /// </summary>
        private long _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                // Passing false marks the value as non-nullable, so assigning null throws a
                // ConstraintException before the field is written. The old name is kept and the
                // changed notice is never raised.
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public long rank
        {
            get
            {
                return this._rank;
            }
            set
            {
                this.ReportPropertyChanging("rank");
                // rank is a plain long with no range check, so any value, including a negative
                // one, is stored as given.
                this._rank = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("rank");
            }
        }
        /// <summary>
        /// Backing field for rank.
        /// </summary>
        private long _rank;

        #endregion


        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_grade_es_educ_programme1", "es_educ_programme")]
        public Es_educ_programme es_educ_programme
        {
            get
            {
                // Value is the related Es_educ_programme, or null when no programme is attached or
                // loaded. The association name and role string must match the model exactly and
                // are repeated in all four accessors for this link, so a typo shows up only at run
                // time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_educ_programme>("gardadexModel.fk_es_grade_es_educ_programme1", "es_educ_programme").Value;
            }
            // Assigning a programme replaces the single related one, and assigning null removes
            // the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_educ_programme>("gardadexModel.fk_es_grade_es_educ_programme1", "es_educ_programme").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_educ_programme> es_educ_programmeReference
        {
            get
            {
                // Exposes the EntityReference object itself, which supports calls such as Load and
                // access to the related EntityKey without going through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_educ_programme>("gardadexModel.fk_es_grade_es_educ_programme1", "es_educ_programme");
            }
            set
            {
                // A null value is ignored, so a serializer that passes an empty member cannot wipe
                // the reference. A non-null value is wired in through InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_educ_programme>("gardadexModel.fk_es_grade_es_educ_programme1", "es_educ_programme", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_subject_has_es_grade_es_grade1", "es_grade_subject")]
        public EntityCollection<Es_grade_subject> es_grade_subjects
        {
            get
            {
                // Returns the live collection for this association. Adding or removing
                // Es_grade_subject items here also updates their es_grade end. The collection
                // stays empty until its items are loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_grade_subject>("gardadexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade_subject");
            }
            set
            {
                // Uses the same null guard as the reference setter. A non-null collection goes to
                // InitializeRelatedCollection, which is the path serializers use to restore the
                // graph.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_grade_subject>("gardadexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade_subject", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_es_grade1", "i_student_curriculum")]
        public EntityCollection<I_student_curriculum> i_student_curriculum
        {
            get
            {
                // Live collection of I_student_curriculum entities on the
                // fk_i_student_curriculum_es_grade1 association; changes made through it update
                // both ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_es_grade1", "i_student_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_es_grade1", "i_student_curriculum", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_es_grade1", "nb_class")]
        public EntityCollection<Nb_class> nb_classes
        {
            get
            {
                // Live collection of Nb_class entities linked by fk_nb_class_es_grade1. It is
                // empty until loaded or filled.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_class>("gardadexModel.fk_nb_class_es_grade1", "nb_class");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_class>("gardadexModel.fk_nb_class_es_grade1", "nb_class", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_multigrade_es_grade1", "nb_class_multigrade")]
        public EntityCollection<Nb_class_multigrade> nb_classes_multigrade
        {
            get
            {
                // Live collection of Nb_class_multigrade entities linked by
                // fk_nb_class_multigrade_es_grade1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_class_multigrade>("gardadexModel.fk_nb_class_multigrade_es_grade1", "nb_class_multigrade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_class_multigrade>("gardadexModel.fk_nb_class_multigrade_es_grade1", "nb_class_multigrade", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_students_double_shift_es_grade1", "nb_students_double_shift")]
        public EntityCollection<Nb_students_double_shift> nb_students_double_shift
        {
            get
            {
                // Live collection of Nb_students_double_shift entities linked by
                // fk_nb_students_double_shift_es_grade1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_es_grade1", "nb_students_double_shift");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_es_grade1", "nb_students_double_shift", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_es_grade1", "nb_student")]
        public EntityCollection<Nb_student> nb_students
        {
            get
            {
                // Live collection of Nb_student entities linked by fk_nb_student_es_grade1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_es_grade1", "nb_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_es_grade1", "nb_student", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_es_grade1", "nb_textbook")]
        public EntityCollection<Nb_textbook> nb_textbooks
        {
            get
            {
                // Live collection of Nb_textbook entities linked by fk_nb_textbook_es_grade1. Like
                // the other collection setters, its setter ignores null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_es_grade1", "nb_textbook");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_es_grade1", "nb_textbook", value);
                }
            }
        }

        #endregion
    }
}
