/*
 * Maps an Es_level_cycle row of the gardadexModel Entity Framework model: a key, a name and three
 * byte-sized required numbers, plus links to a parent Es_level and to six kinds of related
 * entities. Every scalar setter reports the change before and after writing so the owning context
 * can track it. Navigation properties hold no state; they resolve through the RelationshipManager
 * by association name and role, which must match the model. DataContractSerializer keeps shared
 * references across the graph, while XML and SOAP serializers skip the links.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Es_level_cycle")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Es_level_cycle : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Es_level_cycle object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="age_admin">Initial value of the age_admin property.</param>
        /// <param name="duration">Initial value of the duration property.</param>
        /// <param name="rank">Initial value of the rank property.</param>
        public static Es_level_cycle CreateEs_level_cycle(long id, string name, byte age_admin, byte duration, byte rank)
        {
            // Callers holding int values must cast them to byte. In an unchecked context (byte)300
            // becomes 44, so an out-of-range age, duration or rank wraps silently before it
            // reaches the setters.
            Es_level_cycle es_level_cycle = new Es_level_cycle();
            es_level_cycle.id = id;
            es_level_cycle.name = name;
            es_level_cycle.age_admin = age_admin;
            es_level_cycle.duration = duration;
            es_level_cycle.rank = rank;
            return es_level_cycle;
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
                // Returns the key, which is zero until assigned.
                return this._id;
            }
            set
            {
                // The changing call must come before the write so the old key is recorded, and the
                // changed call follows it.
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
                // Passing false makes null illegal, so the setter throws a ConstraintException and
                // the old name stays.
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte age_admin
        {
            get
            {
                return this._age_admin;
            }
            set
            {
                this.ReportPropertyChanging("age_admin");
                // As a byte, age_admin can only hold 0 to 255. SetValidValue adds no further
                // check, so 0 is accepted.
                this._age_admin = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("age_admin");
            }
        }
        private byte _age_admin;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte duration
        {
            get
            {
                return this._duration;
            }
            set
            {
                this.ReportPropertyChanging("duration");
                // duration shares the same 0 to 255 limit and has no range check.
                this._duration = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("duration");
            }
        }
        private byte _duration;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte rank
        {
            get
            {
                return this._rank;
            }
            set
            {
                this.ReportPropertyChanging("rank");
                // rank here is a byte, unlike Es_grade.rank, which is a long, so a cycle rank
                // above 255 cannot be stored.
                this._rank = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("rank");
            }
        }
        /// <summary>
        /// Backing field for rank.
        /// </summary>
        private byte _rank;

        #endregion


        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_cat_equipment_es_level_cycle1", "cat_equipment")]
        public EntityCollection<Cat_equipment> cat_equipments
        {
            get
            {
                // Live collection of Cat_equipment entities linked by
                // fk_cat_equipment_es_level_cycle1. It is empty until loaded or filled.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cat_equipment>("gardadexModel.fk_cat_equipment_es_level_cycle1", "cat_equipment");
            }
            set
            {
                // A null value is ignored, and a non-null collection goes to
                // InitializeRelatedCollection, the route serializers use.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cat_equipment>("gardadexModel.fk_cat_equipment_es_level_cycle1", "cat_equipment", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_cat_room_es_level_cycle1", "cat_room")]
        public EntityCollection<Cat_room> cat_rooms
        {
            get
            {
                // Live collection of Cat_room entities linked by fk_cat_room_es_level_cycle1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cat_room>("gardadexModel.fk_cat_room_es_level_cycle1", "cat_room");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cat_room>("gardadexModel.fk_cat_room_es_level_cycle1", "cat_room", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_cat_staff_es_level_cycle1", "cat_staff")]
        public EntityCollection<Cat_staff> cat_staffs
        {
            get
            {
                // Live collection of Cat_staff entities linked by fk_cat_staff_es_level_cycle1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cat_staff>("gardadexModel.fk_cat_staff_es_level_cycle1", "cat_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cat_staff>("gardadexModel.fk_cat_staff_es_level_cycle1", "cat_staff", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_cat_teacher_es_level_cycle1", "cat_teacher")]
        public EntityCollection<Cat_teacher> cat_teachers
        {
            get
            {
                // Live collection of Cat_teacher entities linked by
                // fk_cat_teacher_es_level_cycle1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Cat_teacher>("gardadexModel.fk_cat_teacher_es_level_cycle1", "cat_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Cat_teacher>("gardadexModel.fk_cat_teacher_es_level_cycle1", "cat_teacher", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_educ_programme_es_level_cycle1", "es_educ_programme")]
        public EntityCollection<Es_educ_programme> es_educ_programmes
        {
            get
            {
                // Live collection of Es_educ_programme entities that point at this cycle. Changes
                // made through it update both ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_educ_programme>("gardadexModel.fk_es_educ_programme_es_level_cycle1", "es_educ_programme");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_educ_programme>("gardadexModel.fk_es_educ_programme_es_level_cycle1", "es_educ_programme", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_level_cycle_es_level1", "es_level")]
        public Es_level es_level
        {
            get
            {
                // Returns the parent Es_level, which is the same link that
                // Es_level.es_level_cycles reads from the other side. The result is null if the
                // parent is not attached or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level>("gardadexModel.fk_es_level_cycle_es_level1", "es_level").Value;
            }
            // Assigning a level moves this cycle to that level's collection, and assigning null
            // removes it from the old one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level>("gardadexModel.fk_es_level_cycle_es_level1", "es_level").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_level> es_levelReference
        {
            get
            {
                // Exposes the EntityReference to the parent level, which supports Load or reading
                // its key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level>("gardadexModel.fk_es_level_cycle_es_level1", "es_level");
            }
            set
            {
                // A null value is ignored, so an empty serialized member cannot detach the parent.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_level>("gardadexModel.fk_es_level_cycle_es_level1", "es_level", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_prog_orientation_es_level_cycle1", "es_prog_orientation")]
        public EntityCollection<Es_prog_orientation> es_prog_orientations
        {
            get
            {
                // Live collection of Es_prog_orientation entities linked by
                // fk_es_prog_orientation_es_level_cycle1. Its setter follows the same null guard.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_prog_orientation>("gardadexModel.fk_es_prog_orientation_es_level_cycle1", "es_prog_orientation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_prog_orientation>("gardadexModel.fk_es_prog_orientation_es_level_cycle1", "es_prog_orientation", value);
                }
            }
        }

        #endregion
    }
}
