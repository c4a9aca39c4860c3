/*
 * Defines an Entity Framework entity that places a school branch in a geographic division and
 * unit. All three scalar properties, geo_division_id, geo_unit_id and school_branch_id, form its
 * composite key, and it has no other data. Each key setter skips writes of the current value and
 * otherwise reports the change to the object context. Three single references, to geo_division,
 * geo_unit and school_branch, go through the RelationshipManager under separate association names.
 * The class itself does not keep the id properties in step with those references.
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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="school_location")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class school_location : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new school_location object.
        /// </summary>
        /// <param name="geo_division_id">Initial value of the geo_division_id property.</param>
        /// <param name="geo_unit_id">Initial value of the geo_unit_id property.</param>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        public static school_location Createschool_location(global::System.Int32 geo_division_id, global::System.Int32 geo_unit_id, global::System.Int32 school_branch_id) {
            // All three key parts are assigned through their guarded setters. For example,
            // Createschool_location(0, 5, 9) reports no change for geo_division_id, because a new
            // instance already holds 0, but it reports changes for the other two.
            school_location school_location = new school_location();
            school_location.geo_division_id = geo_division_id;
            school_location.geo_unit_id = geo_unit_id;
            school_location.school_branch_id = school_branch_id;
            return school_location;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 geo_division_id {
            get {
                return _geo_division_id;
            }
            set {
                // Part of the three-part key, so only the full triple must be unique. Rows (1, 2,
                // 3) and (1, 2, 4) can both exist.
                if (_geo_division_id != value) {
                    ReportPropertyChanging("geo_division_id");
                    _geo_division_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("geo_division_id");
                }
            }
        }
        private global::System.Int32 _geo_division_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 geo_unit_id {
            get {
                return _geo_unit_id;
            }
            set {
                // The same guard applies: an equal value raises no notification.
                if (_geo_unit_id != value) {
                    ReportPropertyChanging("geo_unit_id");
                    _geo_unit_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("geo_unit_id");
                }
            }
        }
        private global::System.Int32 _geo_unit_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 school_branch_id {
            get {
                return _school_branch_id;
            }
            set {
                // The third key part. A tracked entity cannot have its key changed, so set it
                // before the entity is attached.
                if (_school_branch_id != value) {
                    ReportPropertyChanging("school_branch_id");
                    _school_branch_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_id");
                }
            }
        }
        private global::System.Int32 _school_branch_id;
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_location_geo_division1", "geo_division")]
        [DataMemberAttribute()]
        public geo_division geo_division {
            get {
                // Value is null when the geo_division is not loaded or not related. Setting Value
                // replaces the relationship, and setting null removes it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_division>("gardaDexModel.fk_school_location_geo_division1", "geo_division").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_division>("gardaDexModel.fk_school_location_geo_division1", "geo_division").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<geo_division> geo_divisionReference {
            get {
                // Returns the EntityReference so callers can Load the division or read its
                // EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_division>("gardaDexModel.fk_school_location_geo_division1", "geo_division");
            }
            set {
                // A null assignment is ignored, which keeps the reference initialized during
                // deserialization.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_division>("gardaDexModel.fk_school_location_geo_division1", "geo_division", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_location_geo_unit1", "geo_unit")]
        [DataMemberAttribute()]
        public geo_unit geo_unit {
            get {
                // Reads the geo_unit reference through its own association. Value is null if the
                // unit is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_school_location_geo_unit1", "geo_unit").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_school_location_geo_unit1", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<geo_unit> geo_unitReference {
            get {
                // Exposes the geo_unit EntityReference itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_school_location_geo_unit1", "geo_unit");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_unit>("gardaDexModel.fk_school_location_geo_unit1", "geo_unit", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_location_school_branch1", "school_branch")]
        [DataMemberAttribute()]
        public school_branch school_branch {
            get {
                // Reads the school_branch reference through fk_school_location_school_branch1, an
                // association separate from the one school_branch_educ_prog uses.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_school_location_school_branch1", "school_branch").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_school_location_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<school_branch> school_branchReference {
            get {
                // Exposes the school_branch EntityReference itself.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_school_location_school_branch1", "school_branch");
            }
            set {
                // Ignores null, like the other reference setters.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch>("gardaDexModel.fk_school_location_school_branch1", "school_branch", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
