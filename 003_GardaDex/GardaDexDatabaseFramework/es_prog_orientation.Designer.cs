using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="es_prog_orientation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class es_prog_orientation : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new es_prog_orientation object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="es_level_cycle_id">Initial value of the es_level_cycle_id property.</param>
        public static es_prog_orientation Createes_prog_orientation(global::System.Int32 id, global::System.String name, global::System.Int32 es_level_cycle_id) {
            es_prog_orientation es_prog_orientation = new es_prog_orientation();
            es_prog_orientation.id = id;
            es_prog_orientation.name = name;
            es_prog_orientation.es_level_cycle_id = es_level_cycle_id;
            return es_prog_orientation;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id {
            get {
                return _id;
            }
            set {
                if (_id != value) {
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
        public global::System.String name {
            get {
                return _name;
            }
            set {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_level_cycle_id {
            get {
                return _es_level_cycle_id;
            }
            set {
                ReportPropertyChanging("es_level_cycle_id");
                _es_level_cycle_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_level_cycle_id");
            }
        }
        private global::System.Int32 _es_level_cycle_id;
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_educ_programme_es_prog_orientation1", "es_educ_programme")]
        public EntityCollection<es_educ_programme> es_educ_programme {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_educ_programme>("gardaDexModel.fk_es_educ_programme_es_prog_orientation1", "es_educ_programme");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_educ_programme>("gardaDexModel.fk_es_educ_programme_es_prog_orientation1", "es_educ_programme", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_field_study_es_prog_orientation1", "es_field_study")]
        public EntityCollection<es_field_study> es_field_study {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_field_study>("gardaDexModel.fk_es_field_study_es_prog_orientation1", "es_field_study");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_field_study>("gardaDexModel.fk_es_field_study_es_prog_orientation1", "es_field_study", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_prog_orientation_es_level_cycle1", "es_level_cycle")]
        [DataMemberAttribute()]
        public es_level_cycle es_level_cycle {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_level_cycle>("gardaDexModel.fk_es_prog_orientation_es_level_cycle1", "es_level_cycle").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_level_cycle>("gardaDexModel.fk_es_prog_orientation_es_level_cycle1", "es_level_cycle").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_level_cycle> es_level_cycleReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_level_cycle>("gardaDexModel.fk_es_prog_orientation_es_level_cycle1", "es_level_cycle");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_level_cycle>("gardaDexModel.fk_es_prog_orientation_es_level_cycle1", "es_level_cycle", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
