/*
 * Maps one Es_education_system row to a change-tracked Entity Framework object with a key, a
 * required name and a collection of related Es_level rows. Each scalar setter brackets its write
 * with ReportPropertyChanging and ReportPropertyChanged, so the context's change tracker and any
 * PropertyChanged listener see the edit. The es_levels collection is held by the
 * RelationshipManager, not by a field of this class.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Es_education_system")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Es_education_system : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Es_education_system object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Es_education_system CreateEs_education_system(long id, string name)
        {
            // Goes through the setters rather than the fields. For example,
            // CreateEs_education_system(4, null) sets id to 4, then throws on name and returns
            // nothing.
            Es_education_system es_education_system = new Es_education_system();
            es_education_system.id = id;
            es_education_system.name = name;
            return es_education_system;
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
                // id is the entity key. On an attached entity that is not in the Added state, the
                // changing notification rejects a new value before the field is written.
                this.ReportPropertyChanging("id");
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
                // Passing isNullable false makes SetValidValue throw ConstraintException on null,
                // matching the IsNullable=false mapping.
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
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_level_es_education_system", "es_level")]
        public EntityCollection<Es_level> es_levels
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_level>("gardadexModel.fk_es_level_es_education_system", "es_level");
            }
            set
            {
                // A null assignment is ignored, so related levels can't be cleared this way; use
                // the collection's own Remove or Clear.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_level>("gardadexModel.fk_es_level_es_education_system", "es_level", value);
                }
            }
        }

        #endregion
    }
}
