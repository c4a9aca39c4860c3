/*
 * Represents the pairing of one Es_subject with one Es_grade in the gardadexModel Entity Framework
 * model, keyed by both ids together and carrying an optional hour count. The scalar setters use
 * the same changing, validate and changed sequence that the context relies on to track edits. Two
 * reference navigations lead back to the grade and the subject, and a collection of I_teaches
 * entities hangs from the pair. All links are resolved through the RelationshipManager by
 * association name, so no navigation state is stored in fields.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Es_grade_subject")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Es_grade_subject : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Es_grade_subject object.
        /// </summary>
        /// <param name="es_subject_id">Initial value of the es_subject_id property.</param>
        /// <param name="es_grade_id">Initial value of the es_grade_id property.</param>
        public static Es_grade_subject CreateEs_grade_subject(long es_subject_id, long es_grade_id)
        {
            // Only the two key parts are set here; required_hours keeps its default of null.
            Es_grade_subject es_grade_subject = new Es_grade_subject();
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
        public long es_subject_id
        {
            get
            {
                return this._es_subject_id;
            }
            set
            {
                // Both ids carry EntityKeyProperty, so the key is the pair of values. For example,
                // (3, 7) and (3, 8) are different rows, while a second object keyed (3, 7)
                // collides with the first one inside the same context.
                this.ReportPropertyChanging("es_subject_id");
                this._es_subject_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("es_subject_id");
            }
        }
        private long _es_subject_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long es_grade_id
        {
            get
            {
                return this._es_grade_id;
            }
            set
            {
                // Like es_subject_id, this is half of the composite key and goes through the same
                // tracked setter sequence.
                this.ReportPropertyChanging("es_grade_id");
                this._es_grade_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("es_grade_id");
            }
        }
        /// <summary>
        /// Backing field for the grade half of the key.
        /// </summary>
        private long _es_grade_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<long> required_hours
        {
            get
            {
                return this._required_hours;
            }
            set
            {
                this.ReportPropertyChanging("required_hours");
                // The nullable overload accepts null as a valid value, meaning no hours are
                // recorded. Zero is a separate value that is stored as zero.
                this._required_hours = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("required_hours");
            }
        }
        /// <summary>
        /// Backing field for required_hours. Its default is null.
        /// </summary>
        private Nullable<long> _required_hours;

        #endregion


        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_subject_has_es_grade_es_grade1", "es_grade")]
        public Es_grade es_grade
        {
            get
            {
                // Returns the Es_grade at the other end of the association that
                // Es_grade.es_grade_subjects also reads, so a link made from either side is
                // visible from both. The result is null when nothing is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade").Value;
            }
            // Assigning a grade replaces the linked grade, and null clears it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_grade> es_gradeReference
        {
            get
            {
                // Exposes the EntityReference for this link, which supports loading the grade or
                // reading its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade");
            }
            set
            {
                // A null value is ignored, so deserialization with an empty member leaves the
                // current reference untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_grade>("gardadexModel.fk_es_subject_has_es_grade_es_grade1", "es_grade", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_subject_has_es_grade_es_subject1", "es_subject")]
        public Es_subject es_subject
        {
            get
            {
                // Returns the related Es_subject through fk_es_subject_has_es_grade_es_subject1,
                // or null when none is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_subject>("gardadexModel.fk_es_subject_has_es_grade_es_subject1", "es_subject").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_subject>("gardadexModel.fk_es_subject_has_es_grade_es_subject1", "es_subject").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_subject> es_subjectReference
        {
            get
            {
                // Exposes the subject's EntityReference.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_subject>("gardadexModel.fk_es_subject_has_es_grade_es_subject1", "es_subject");
            }
            set
            {
                // Same null guard as es_gradeReference; a non-null value is passed to
                // InitializeRelatedReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_subject>("gardadexModel.fk_es_subject_has_es_grade_es_subject1", "es_subject", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teaches_es_grade_subject1", "i_teaches")]
        public EntityCollection<I_teaches> i_teaches
        {
            get
            {
                // Live collection of I_teaches entities tied to this grade and subject pair.
                // Changes made through it update both ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_teaches>("gardadexModel.fk_i_teaches_es_grade_subject1", "i_teaches");
            }
            set
            {
                // A null collection is ignored, and a non-null one is handed to
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_teaches>("gardadexModel.fk_i_teaches_es_grade_subject1", "i_teaches", value);
                }
            }
        }

        #endregion
    }
}
