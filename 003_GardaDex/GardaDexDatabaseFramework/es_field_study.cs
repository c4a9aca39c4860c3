/*
 * Defines an Entity Framework entity for a field of study. It carries an integer key, a required
 * name and es_prog_orientation_id, and it links to two kinds of related entity. It has many
 * es_educ_programme entities and one es_prog_orientation entity. Scalar setters report changes to
 * the object context before and after each write. Relationship properties hold no fields of their
 * own; they read and write through the RelationshipManager using the association names.
 * es_prog_orientation_id is a plain scalar, and nothing in this class copies it into the
 * es_prog_orientation reference or back.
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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="es_field_study")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class es_field_study : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new es_field_study object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="es_prog_orientation_id">Initial value of the es_prog_orientation_id property.</param>
        public static es_field_study Createes_field_study(global::System.Int32 id, global::System.String name, global::System.Int32 es_prog_orientation_id) {
            // Assignment goes through the setters, so change notification and the null check on
            // name apply. For example, a null name throws before the factory returns.
            es_field_study es_field_study = new es_field_study();
            es_field_study.id = id;
            es_field_study.name = name;
            es_field_study.es_prog_orientation_id = es_prog_orientation_id;
            return es_field_study;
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
                // The equality guard skips a write of the current key, so re-assigning the same id
                // leaves the change tracker untouched. Once the context tracks the entity, it
                // rejects a change to a key value.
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
                // The false argument makes null invalid, so a null name raises a
                // ConstraintException. An equal string is still reported as a modification.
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
        public global::System.Int32 es_prog_orientation_id {
            get {
                return _es_prog_orientation_id;
            }
            set {
                // Unlike id, this property has no equality check, so assigning the same number
                // still raises both notifications. A new instance holds 0 until the factory or a
                // caller sets it.
                ReportPropertyChanging("es_prog_orientation_id");
                _es_prog_orientation_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_prog_orientation_id");
            }
        }
        private global::System.Int32 _es_prog_orientation_id;
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_educ_programme_es_field_study1", "es_educ_programme")]
        public EntityCollection<es_educ_programme> es_educ_programme {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_educ_programme>("gardaDexModel.fk_es_educ_programme_es_field_study1", "es_educ_programme");
            }
            set {
                // A null assignment is ignored. A non-null one installs that collection as the
                // relationship's collection, which is how deserialization restores it.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_educ_programme>("gardaDexModel.fk_es_educ_programme_es_field_study1", "es_educ_programme", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_field_study_es_prog_orientation1", "es_prog_orientation")]
        [DataMemberAttribute()]
        public es_prog_orientation es_prog_orientation {
            get {
                // Value is null when no es_prog_orientation is attached or loaded for this entity.
                // Assigning null through the setter below removes the relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_prog_orientation>("gardaDexModel.fk_es_field_study_es_prog_orientation1", "es_prog_orientation").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_prog_orientation>("gardaDexModel.fk_es_field_study_es_prog_orientation1", "es_prog_orientation").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_prog_orientation> es_prog_orientationReference {
            get {
                // Returns the EntityReference wrapper, which exposes Load and EntityKey without
                // fetching the related entity. BrowsableAttribute(false) hides it from designer
                // property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_prog_orientation>("gardaDexModel.fk_es_field_study_es_prog_orientation1", "es_prog_orientation");
            }
            set {
                // Null is ignored, so only a real reference object can replace the one held by the
                // RelationshipManager.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_prog_orientation>("gardaDexModel.fk_es_field_study_es_prog_orientation1", "es_prog_orientation", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
