/*
 * Maps an Es_level row of the gardadexModel Entity Framework model: a required key and name, a
 * single link to an Es_education_system, and a collection of Es_level_cycle children. Scalar
 * writes go through the changing, validate and changed sequence the context uses for tracking.
 * Navigation links are looked up by association name through the RelationshipManager, and the
 * setters ignore null.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Es_level")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Es_level : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Es_level object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Es_level CreateEs_level(long id, string name)
        {
            // The factory sets both required scalars through their setters, so a null name throws
            // here.
            Es_level es_level = new Es_level();
            es_level.id = id;
            es_level.name = name;
            return es_level;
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
                // Changing id changes the entity key the context uses to tell levels apart.
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Backing field for the key; it is zero until assigned.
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
                // A null name raises a ConstraintException, and the field keeps its previous
                // value.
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
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_level_es_education_system", "es_education_system")]
        public Es_education_system es_education_system
        {
            get
            {
                // Returns the linked Es_education_system, or null when none is attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_education_system>("gardadexModel.fk_es_level_es_education_system", "es_education_system").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_education_system>("gardadexModel.fk_es_level_es_education_system", "es_education_system").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_education_system> es_education_systemReference
        {
            get
            {
                // Exposes the EntityReference for this link, which supports Load and access to the
                // key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_education_system>("gardadexModel.fk_es_level_es_education_system", "es_education_system");
            }
            set
            {
                // A null value is ignored, so an empty serialized member leaves the link as it is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_education_system>("gardadexModel.fk_es_level_es_education_system", "es_education_system", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_level_cycle_es_level1", "es_level_cycle")]
        public EntityCollection<Es_level_cycle> es_level_cycles
        {
            get
            {
                // Live collection holding the other end of the association that
                // Es_level_cycle.es_level reads. Adding a cycle here sets that cycle's es_level to
                // this level.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_level_cycle>("gardadexModel.fk_es_level_cycle_es_level1", "es_level_cycle");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_level_cycle>("gardadexModel.fk_es_level_cycle_es_level1", "es_level_cycle", value);
                }
            }
        }

        #endregion
    }
}
