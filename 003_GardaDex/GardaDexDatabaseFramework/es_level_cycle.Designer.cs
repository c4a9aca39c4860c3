using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: EdmSchemaAttribute()]

namespace GardaDexDatabaseFramework {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="es_level_cycle")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class es_level_cycle : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new es_level_cycle object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="age_admin">Initial value of the age_admin property.</param>
        /// <param name="duration">Initial value of the duration property.</param>
        /// <param name="rank">Initial value of the rank property.</param>
        /// <param name="es_level_id">Initial value of the es_level_id property.</param>
        public static es_level_cycle Createes_level_cycle(global::System.Int32 id, global::System.String name, global::System.Byte age_admin, global::System.Byte duration, global::System.Byte rank, global::System.Int32 es_level_id) {
            es_level_cycle es_level_cycle = new es_level_cycle();
            es_level_cycle.id = id;
            es_level_cycle.name = name;
            es_level_cycle.age_admin = age_admin;
            es_level_cycle.duration = duration;
            es_level_cycle.rank = rank;
            es_level_cycle.es_level_id = es_level_id;
            return es_level_cycle;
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
        public global::System.Byte age_admin {
            get {
                return _age_admin;
            }
            set {
                ReportPropertyChanging("age_admin");
                _age_admin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("age_admin");
            }
        }
        private global::System.Byte _age_admin;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte duration {
            get {
                return _duration;
            }
            set {
                ReportPropertyChanging("duration");
                _duration = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("duration");
            }
        }
        private global::System.Byte _duration;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte rank {
            get {
                return _rank;
            }
            set {
                ReportPropertyChanging("rank");
                _rank = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("rank");
            }
        }
        private global::System.Byte _rank;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 es_level_id {
            get {
                return _es_level_id;
            }
            set {
                ReportPropertyChanging("es_level_id");
                _es_level_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_level_id");
            }
        }
        private global::System.Int32 _es_level_id;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_cat_equipment_es_level_cycle1", "cat_equipment")]
        [DataMemberAttribute()]
        public EntityCollection<cat_equipment> cat_equipment {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<cat_equipment>("gardaDexModel.fk_cat_equipment_es_level_cycle1", "cat_equipment");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<cat_equipment>("gardaDexModel.fk_cat_equipment_es_level_cycle1", "cat_equipment", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_cat_room_es_level_cycle1", "cat_room")]
        [DataMemberAttribute()]
        public EntityCollection<cat_room> cat_room {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<cat_room>("gardaDexModel.fk_cat_room_es_level_cycle1", "cat_room");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<cat_room>("gardaDexModel.fk_cat_room_es_level_cycle1", "cat_room", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_cat_staff_es_level_cycle1", "cat_staff")]
        [DataMemberAttribute()]
        public EntityCollection<cat_staff> cat_staff {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<cat_staff>("gardaDexModel.fk_cat_staff_es_level_cycle1", "cat_staff");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<cat_staff>("gardaDexModel.fk_cat_staff_es_level_cycle1", "cat_staff", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_cat_teacher_es_level_cycle1", "cat_teacher")]
        [DataMemberAttribute()]
        public EntityCollection<cat_teacher> cat_teacher {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<cat_teacher>("gardaDexModel.fk_cat_teacher_es_level_cycle1", "cat_teacher");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<cat_teacher>("gardaDexModel.fk_cat_teacher_es_level_cycle1", "cat_teacher", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_educ_programme_es_level_cycle1", "es_educ_programme")]
        [DataMemberAttribute()]
        public EntityCollection<es_educ_programme> es_educ_programme {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_educ_programme>("gardaDexModel.fk_es_educ_programme_es_level_cycle1", "es_educ_programme");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_educ_programme>("gardaDexModel.fk_es_educ_programme_es_level_cycle1", "es_educ_programme", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_level_cycle_es_level1", "es_level")]
        [DataMemberAttribute()]
        public es_level es_level {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_level>("gardaDexModel.fk_es_level_cycle_es_level1", "es_level").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_level>("gardaDexModel.fk_es_level_cycle_es_level1", "es_level").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<es_level> es_levelReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_level>("gardaDexModel.fk_es_level_cycle_es_level1", "es_level");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_level>("gardaDexModel.fk_es_level_cycle_es_level1", "es_level", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_prog_orientation_es_level_cycle1", "es_prog_orientation")]
        [DataMemberAttribute()]
        public EntityCollection<es_prog_orientation> es_prog_orientation {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_prog_orientation>("gardaDexModel.fk_es_prog_orientation_es_level_cycle1", "es_prog_orientation");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_prog_orientation>("gardaDexModel.fk_es_prog_orientation_es_level_cycle1", "es_prog_orientation", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
