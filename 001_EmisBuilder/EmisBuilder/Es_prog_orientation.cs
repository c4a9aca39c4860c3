/*
 * Maps one Es_prog_orientation row to a change-tracked Entity Framework object that links to one
 * Es_level_cycle and to many Es_educ_programme and Es_field_study rows. Scalar writes notify the
 * change tracker before and after the field changes. Every relationship is stored in the
 * RelationshipManager under an association name and a target role. The parent cycle is offered
 * twice: as the entity itself and as its EntityReference wrapper.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Es_prog_orientation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Es_prog_orientation : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Es_prog_orientation object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Es_prog_orientation CreateEs_prog_orientation(long id, string name)
        {
            // Only the two non-nullable scalars are set. The es_level_cycle reference stays empty
            // until it is assigned or loaded.
            Es_prog_orientation es_prog_orientation = new Es_prog_orientation();
            es_prog_orientation.id = id;
            es_prog_orientation.name = name;
            return es_prog_orientation;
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
                // SetValidValue on a long returns the value unchanged. The only guard on this key
                // is the change tracker, which refuses edits to the key of an attached entity that
                // is not Added.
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
                // A null name throws ConstraintException from SetValidValue, and _name keeps its
                // previous value.
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;

        #endregion


        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_educ_programme_es_prog_orientation1", "es_educ_programme")]
        public EntityCollection<Es_educ_programme> es_educ_programmes
        {
            get
            {
                // Returns the live collection of programmes. On a detached object it holds only
                // what was added in memory; on an attached one, Load() may be needed to bring in
                // stored rows.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_educ_programme>("gardadexModel.fk_es_educ_programme_es_prog_orientation1", "es_educ_programme");
            }
            set
            {
                // Null is ignored. A non-null collection is bound to this entity under the same
                // association and role strings the getter uses, so the two must stay identical.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_educ_programme>("gardadexModel.fk_es_educ_programme_es_prog_orientation1", "es_educ_programme", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_field_study_es_prog_orientation1", "es_field_study")]
        public EntityCollection<Es_field_study> es_field_studies
        {
            get
            {
                // Uses the same pattern as es_educ_programmes but over its own association, so the
                // two collections are independent of each other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_field_study>("gardadexModel.fk_es_field_study_es_prog_orientation1", "es_field_study");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_field_study>("gardadexModel.fk_es_field_study_es_prog_orientation1", "es_field_study", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_prog_orientation_es_level_cycle1", "es_level_cycle")]
        public Es_level_cycle es_level_cycle
        {
            get
            {
                // Returns null both when no cycle is linked and when one exists but has not been
                // loaded. Check es_level_cycleReference.IsLoaded to tell these apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_es_prog_orientation_es_level_cycle1", "es_level_cycle").Value;
            }
            // Assigning an entity sets the reference's Value, and assigning null removes the link.
            // The tracker records this as a relationship change, not a property change.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_es_prog_orientation_es_level_cycle1", "es_level_cycle").Value = value;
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
                // Exposes the EntityReference itself, which gives Load(), IsLoaded and EntityKey.
                // Browsable(false) hides it from property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_es_prog_orientation_es_level_cycle1", "es_level_cycle");
            }
            set
            {
                // A null wrapper is ignored; a non-null one is bound to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_level_cycle>("gardadexModel.fk_es_prog_orientation_es_level_cycle1", "es_level_cycle", value);
                }
            }
        }

        #endregion
    }
}
