/*
 * Defines an Entity Framework entity for an education system: an integer key, a required name, and
 * a collection of related es_level entities. Scalar setters notify the change tracker before and
 * after each write, so an attached ObjectContext can record edits. The navigation property reads
 * and writes through the entity's RelationshipManager rather than a backing field. DataMember
 * marks every property for data-contract serialization. XmlIgnore and SoapIgnore keep XML and SOAP
 * serializers from walking into es_level.
 */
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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="es_education_system")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class es_education_system : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new es_education_system object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static es_education_system Createes_education_system(global::System.Int32 id, global::System.String name) {
            // Values go through the property setters, so the usual notifications and the null
            // check on name apply. For example, Createes_education_system(0, null) throws on the
            // name assignment.
            es_education_system es_education_system = new es_education_system();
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
        public global::System.Int32 id {
            get {
                return _id;
            }
            set {
                // Writing the key's current value does nothing, so no change is reported. A new
                // instance already holds 0, so assigning id = 0 is skipped.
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
                // Passing false marks the value as non-nullable, so assigning null throws a
                // ConstraintException. Any other string, including an equal one, is still reported
                // as a change.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_level_es_education_system", "es_level")]
        public EntityCollection<es_level> es_level {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_level>("gardaDexModel.fk_es_level_es_education_system", "es_level");
            }
            set {
                // A null assignment is ignored, so a deserializer cannot leave the relationship
                // without a collection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_level>("gardaDexModel.fk_es_level_es_education_system", "es_level", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
