/*
 * Holds a school sector record: an integer key id, a required Name, and the school rows linked to
 * it through the fk_school_school_sector1 association of gardaDexModel. The factory sets both
 * required values on a new object. Each scalar setter wraps its write in ReportPropertyChanging
 * and ReportPropertyChanged, so the EntityObject base can track the edit. The navigation property
 * keeps nothing itself; it reads and installs the collection through the relationship manager.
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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="school_sector")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class school_sector : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new school_sector object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="Name">Initial value of the Name property.</param>
        public static school_sector Createschool_sector(global::System.Int32 id, global::System.String Name) {
            // Both assignments go through the property setters, so they raise the change
            // notifications, and a null Name throws in SetValidValue.
            school_sector school_sector = new school_sector();
            school_sector.id = id;
            school_sector.Name = Name;
            return school_sector;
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
                // An equal id is skipped without any notification. A different id on an entity
                // already attached to a context makes Entity Framework throw, because key
                // properties may not change there.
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
        public global::System.String Name {
            get {
                return _Name;
            }
            set {
                // Unlike id, Name reports a change on every assignment, even when the value is the
                // same.
                ReportPropertyChanging("Name");
                // The false argument marks Name as not nullable, so SetValidValue throws a
                // constraint error on null.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_school_sector1", "school")]
        public EntityCollection<school> school {
            get {
                // The collection is held by the RelationshipManager under the association name and
                // the school end, not in a field of this class.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school>("gardaDexModel.fk_school_school_sector1", "school");
            }
            set {
                // A null value is ignored. Any other collection is installed for this association
                // through InitializeRelatedCollection.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school>("gardaDexModel.fk_school_school_sector1", "school", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
