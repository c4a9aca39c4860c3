/*
 * Entity Framework entity for a cat_wall_state row: an int key id, a required name, and the
 * nb_rooms rows that point at it through the fk_nb_rooms_cat_wall_state1 association. Scalar
 * values sit in private fields, and each setter reports the change to the change tracker before
 * and after storing it. The nb_rooms collection has no field of its own and is read and set
 * through the entity's RelationshipManager.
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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="cat_wall_state")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class cat_wall_state : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new cat_wall_state object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static cat_wall_state Createcat_wall_state(global::System.Int32 id, global::System.String name) {
            // Builds a detached instance and fills both non-nullable values through their setters,
            // so a null name throws here just as a later assignment would.
            cat_wall_state cat_wall_state = new cat_wall_state();
            cat_wall_state.id = id;
            cat_wall_state.name = name;
            return cat_wall_state;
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
                // Equal values skip the notifications, so Createcat_wall_state(0, ...) leaves the
                // default 0 in place and raises no change events; Entity Framework rejects a real
                // key change on an entity a context already tracks.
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
                // Passing false marks the value as not nullable, so null throws instead of being
                // stored; unlike id, this setter reports a change even when the new name equals
                // the old one.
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
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_rooms_cat_wall_state1", "nb_rooms")]
        public EntityCollection<nb_rooms> nb_rooms {
            get {
                // The association name is namespace qualified and must match the model, and
                // nb_rooms is the target role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_rooms>("gardaDexModel.fk_nb_rooms_cat_wall_state1", "nb_rooms");
            }
            set {
                // A null assignment is ignored and the current collection is kept; a non-null
                // collection is attached as the related end of this association.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_rooms>("gardaDexModel.fk_nb_rooms_cat_wall_state1", "nb_rooms", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
