/*
 * Entity Framework entity for an es_diploma row: an int key, a required Name, and the
 * es_educ_programme_id of its programme, with navigation properties for that programme and for the
 * i_student and i_student_curriculum rows that refer to it. Scalar values live in private fields,
 * and each setter reports the change to the change tracker. Navigation properties keep no state of
 * their own and go through the entity's RelationshipManager by association and role name.
 * Createes_diploma builds a detached instance with every non-nullable value filled.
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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="es_diploma")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class es_diploma : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new es_diploma object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="Name">Initial value of the Name property.</param>
        /// <param name="es_educ_programme_id">Initial value of the es_educ_programme_id property.</param>
        public static es_diploma Createes_diploma(global::System.Int32 id, global::System.String Name, global::System.Int32 es_educ_programme_id) {
            // Each value goes through its setter, so the factory gets the same null check and
            // change reporting as later edits; a null Name throws before the object is returned.
            es_diploma es_diploma = new es_diploma();
            es_diploma.id = id;
            es_diploma.Name = Name;
            es_diploma.es_educ_programme_id = es_educ_programme_id;
            return es_diploma;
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
                // Assigning the current key does nothing and raises no events; Entity Framework
                // rejects a change to the key of an entity that a context already tracks.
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
                ReportPropertyChanging("Name");
                // The false argument makes Name required: null throws instead of being stored.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
            }
        }
        private global::System.String _Name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_educ_programme_id {
            get {
                return _es_educ_programme_id;
            }
            set {
                // Unlike id, this setter reports a change even when the same programme id is
                // assigned again.
                ReportPropertyChanging("es_educ_programme_id");
                _es_educ_programme_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_educ_programme_id");
            }
        }
        private global::System.Int32 _es_educ_programme_id;
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_diploma_es_educ_programme1", "es_educ_programme")]
        [DataMemberAttribute()]
        public es_educ_programme es_educ_programme {
            get {
                // Reads the Value of the EntityReference for fk_es_diploma_es_educ_programme1,
                // which is whatever programme the relationship manager currently holds for this
                // diploma.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_educ_programme>("gardaDexModel.fk_es_diploma_es_educ_programme1", "es_educ_programme").Value;
            }
            // Setting Value re-links the diploma to the given programme through the same reference
            // that es_educ_programmeReference returns, so the two properties cannot disagree.
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_educ_programme>("gardaDexModel.fk_es_diploma_es_educ_programme1", "es_educ_programme").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_educ_programme> es_educ_programmeReference {
            get {
                // Returns the EntityReference itself, hidden from designers by Browsable(false),
                // for callers that need its Load method or its EntityKey rather than just the
                // related programme.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_educ_programme>("gardaDexModel.fk_es_diploma_es_educ_programme1", "es_educ_programme");
            }
            set {
                // A null assignment is ignored; a non-null reference is attached as this entity's
                // end of the association.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_educ_programme>("gardaDexModel.fk_es_diploma_es_educ_programme1", "es_educ_programme", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_es_diploma1", "i_student")]
        public EntityCollection<i_student> i_student {
            get {
                // i_student and i_student1 hold the same entity type under the same role name.
                // Only the association tells the two sets apart: fk_i_student_es_diploma1 here and
                // fk_i_student_es_diploma2 there. Swapping the strings would swap their contents.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student>("gardaDexModel.fk_i_student_es_diploma1", "i_student");
            }
            set {
                // A null assignment leaves the existing collection in place.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student>("gardaDexModel.fk_i_student_es_diploma1", "i_student", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_es_diploma2", "i_student")]
        public EntityCollection<i_student> i_student1 {
            get {
                // Holds the students linked through the second association; a student tied to this
                // diploma by both associations shows up in both collections.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student>("gardaDexModel.fk_i_student_es_diploma2", "i_student");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student>("gardaDexModel.fk_i_student_es_diploma2", "i_student", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_es_diploma1", "i_student_curriculum")]
        public EntityCollection<i_student_curriculum> i_student_curriculum {
            get {
                // Holds the curriculum rows linked through fk_i_student_curriculum_es_diploma1,
                // looked up by association and role name on each get.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_es_diploma1", "i_student_curriculum");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_es_diploma1", "i_student_curriculum", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
