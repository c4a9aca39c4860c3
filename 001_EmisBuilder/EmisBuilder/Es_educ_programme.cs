/*
 * Maps an education programme entity with a long key, a required name and a one-byte duration, and
 * ties it to neighbouring entities through the context's relationship manager. It holds single
 * references to a field of study, a level cycle, an orientation and two school years. It also
 * holds collections of diplomas, grades and school branch links. Each reference comes as a pair: a
 * property that reads or sets the related object through Value, and a ...Reference property that
 * exposes the EntityReference itself, both resolved from the same association and role. The two
 * school year references share a target type and role name and differ only in their association.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Es_educ_programme")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Es_educ_programme : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Es_educ_programme object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="duration">Initial value of the duration property.</param>
        public static Es_educ_programme CreateEs_educ_programme(long id, string name, byte duration)
        {
            // Builds a detached programme through the property setters, so change reports fire and
            // a null name throws before anything is returned.
            Es_educ_programme es_educ_programme = new Es_educ_programme();
            es_educ_programme.id = id;
            es_educ_programme.name = name;
            // The byte parameter limits duration to 0 to 255; a wider int needs an explicit cast,
            // which in unchecked code wraps, so 300 becomes 44.
            es_educ_programme.duration = duration;
            return es_educ_programme;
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
                return this._id;
            }
            set
            {
                this.ReportPropertyChanging("id");
                // The key is copied as is; the reports before and after let a tracking context
                // compare old and new values when saving.
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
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
                // Passing false rejects null per IsNullable=false, while an empty or blank name is
                // still accepted.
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
        public byte duration
        {
            get
            {
                return this._duration;
            }
            set
            {
                this.ReportPropertyChanging("duration");
                // Any byte is accepted; no further range is enforced here.
                this._duration = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("duration");
            }
        }
        private byte _duration;

        #endregion


        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_diploma_es_educ_programme1", "es_diploma")]
        public EntityCollection<Es_diploma> es_diplomas
        {
            get
            {
                // The collection is owned by the relationship manager and looked up on every read;
                // adding an Es_diploma to it sets that diploma's es_educ_programme to this
                // programme.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_diploma>("gardadexModel.fk_es_diploma_es_educ_programme1", "es_diploma");
            }
            set
            {
                // Null is ignored, so the current collection stays; only a non-null collection is
                // passed on for initialisation.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_diploma>("gardadexModel.fk_es_diploma_es_educ_programme1", "es_diploma", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_educ_programme_es_field_study1", "es_field_study")]
        public Es_field_study es_field_study
        {
            get
            {
                // Returns null when no field of study is related or it has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_field_study>("gardadexModel.fk_es_educ_programme_es_field_study1", "es_field_study").Value;
            }
            // Setting Value re-points the association, and null removes the link; the matching
            // ...Reference property sees the change because both use the same EntityReference.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_field_study>("gardadexModel.fk_es_educ_programme_es_field_study1", "es_field_study").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_field_study> es_field_studyReference
        {
            get
            {
                // Exposes the EntityReference behind es_field_study, for example to Load the
                // related row or check IsLoaded before reading Value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_field_study>("gardadexModel.fk_es_educ_programme_es_field_study1", "es_field_study");
            }
            set
            {
                // A null assignment does nothing here; a non-null one initialises this end of the
                // association from the given reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_field_study>("gardadexModel.fk_es_educ_programme_es_field_study1", "es_field_study", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_educ_programme_es_level_cycle1", "es_level_cycle")]
        public Es_level_cycle es_level_cycle
        {
            get
            {
                // Same pattern as es_field_study, on the fk_es_educ_programme_es_level_cycle1
                // association; null means no cycle is related or it is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_es_educ_programme_es_level_cycle1", "es_level_cycle").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_es_educ_programme_es_level_cycle1", "es_level_cycle").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_level_cycle> es_level_cycleReference
        {
            get
            {
                // Reference object for es_level_cycle, from the same association and role, so Load
                // or Value changes here show through that property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_es_educ_programme_es_level_cycle1", "es_level_cycle");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_level_cycle>("gardadexModel.fk_es_educ_programme_es_level_cycle1", "es_level_cycle", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_educ_programme_es_prog_orientation1", "es_prog_orientation")]
        public Es_prog_orientation es_prog_orientation
        {
            get
            {
                // Reads the orientation over fk_es_educ_programme_es_prog_orientation1; null when
                // none is related or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_prog_orientation>("gardadexModel.fk_es_educ_programme_es_prog_orientation1", "es_prog_orientation").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_prog_orientation>("gardadexModel.fk_es_educ_programme_es_prog_orientation1", "es_prog_orientation").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_prog_orientation> es_prog_orientationReference
        {
            get
            {
                // Backs es_prog_orientation; the setter below ignores null like the other
                // ...Reference setters.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_prog_orientation>("gardadexModel.fk_es_educ_programme_es_prog_orientation1", "es_prog_orientation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_prog_orientation>("gardadexModel.fk_es_educ_programme_es_prog_orientation1", "es_prog_orientation", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_educ_programme_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year_open
        {
            get
            {
                // Both school year properties use the role name y_school_year; only the
                // association suffix, 1 here and 2 for y_school_year_close, tells which link is
                // read, so swapping the strings would swap opening and closing years.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_es_educ_programme_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_es_educ_programme_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_year_openReference
        {
            get
            {
                // Reference for the fk_es_educ_programme_y_school_year1 link, the one
                // y_school_year_open reads and writes.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_es_educ_programme_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_es_educ_programme_y_school_year1", "y_school_year", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_educ_programme_y_school_year2", "y_school_year")]
        public Y_school_year y_school_year_close
        {
            get
            {
                // Reads the second association, so one Y_school_year can be related here and in
                // y_school_year_open at the same time, since they are separate associations.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_es_educ_programme_y_school_year2", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_es_educ_programme_y_school_year2", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_year_closeReference
        {
            get
            {
                // Reference for the fk_es_educ_programme_y_school_year2 link; Load on it fills
                // y_school_year_close only.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_es_educ_programme_y_school_year2", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_es_educ_programme_y_school_year2", "y_school_year", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_grade_es_educ_programme1", "es_grade")]
        public EntityCollection<Es_grade> es_grades
        {
            get
            {
                // Grades linked through fk_es_grade_es_educ_programme1; the relationship manager
                // keeps this collection and each grade's link to the programme in step.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_grade>("gardadexModel.fk_es_grade_es_educ_programme1", "es_grade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_grade>("gardadexModel.fk_es_grade_es_educ_programme1", "es_grade", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_educ_prog_es_educ_programme1", "school_branch_educ_prog")]
        public EntityCollection<School_branch_educ_prog> school_branch_educ_progs
        {
            get
            {
                // School branch link rows for this programme, fetched by association and role name
                // on each read.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School_branch_educ_prog>("gardadexModel.fk_school_branch_educ_prog_es_educ_programme1", "school_branch_educ_prog");
            }
            set
            {
                // As with the other collection setters, null leaves the existing collection in
                // place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School_branch_educ_prog>("gardadexModel.fk_school_branch_educ_prog_es_educ_programme1", "school_branch_educ_prog", value);
                }
            }
        }

        #endregion
    }
}
