namespace EmisBuilder
{
    using System;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Data.EntityClient;
    using System.ComponentModel;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;
    
    /// <summary>
    /// Represents the entity object of Cat_building.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Cat_building")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Cat_building : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Cat_building object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static Cat_building CreateCat_building(global::System.Int64 id)
        {
            // The factory sets only the key, because name is nullable and not required. The new
            // object is detached, and nothing happens in the database until it is added to a
            // context and saved.
            Cat_building cat_building = new Cat_building();
            cat_building.id = id;
            return cat_building;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The id property represents the value of the id property of the Cat_building object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Change reporting brackets the assignment. ReportPropertyChanging must run before
                // the field is written and ReportPropertyChanged after it. The state manager reads
                // the old value at the first call and marks the property modified at the second.
                // If either call is dropped or the order is swapped, the edit is not tracked and
                // SaveChanges will not write it. Because id is the entity key, a context that
                // already tracks this object as unchanged or modified raises an exception here
                // instead of re-keying it.
                ReportPropertyChanging("id");
                // For an Int64, SetValidValue passes the value through unchanged. Zero, negative
                // and very large keys are all accepted, so any range rule has to be enforced
                // elsewhere.
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// This is the backing field for the key. Writing it directly skips the change
        /// notifications, so the context would neither see the new value nor save it. Go through
        /// the id property instead.
        /// </summary>
        private global::System.Int64 _id;
    
        /// <summary>
        /// The name property represents the value of the name property of the Cat_building object.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // The true argument marks the column as nullable, so null is stored without
                // complaint. An empty string is not converted to null; it is kept and saved as an
                // empty string.
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
            }
        }
        /// <summary>
        /// The field is null on a fresh object from CreateCat_building, because the factory never
        /// sets name.
        /// </summary>
        private global::System.String _name;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The nb_building property represents the value of the fk_nb_building_cat_building1 relationship,
        ///  aligned with the One end of the fk_nb_building_cat_building1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_cat_building1", "nb_building")]
        public EntityCollection<Nb_building> nb_buildings
        {
            get
            {
                // The relationship manager owns one collection per association end, so every call
                // returns the same live instance and it is never null. Adding an Nb_building links
                // it to this Cat_building through fk_nb_building_cat_building1. Removing one
                // breaks that link. Both changes reach the database only on save. The association
                // name and role strings must match the model exactly, and a mismatch fails only at
                // run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_cat_building1", "nb_building");
            }
            set
            {
                // Assigning null is silently ignored, so setting nb_buildings to null does not
                // unlink anything; call Clear on the collection to do that. A non-null value is
                // handed to InitializeRelatedCollection, which is meant for serializers restoring
                // the graph. It is not a way to swap the contents of a collection the manager
                // already holds.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_cat_building1", "nb_building", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Represents the entity object of Cat_building_ownership.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Cat_building_ownership")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Cat_building_ownership : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Cat_building_ownership object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static Cat_building_ownership CreateCat_building_ownership(global::System.Int64 id)
        {
            // Only the key is required here. name may stay null.
            Cat_building_ownership cat_building_ownership = new Cat_building_ownership();
            cat_building_ownership.id = id;
            return cat_building_ownership;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The id property represents the value of the id property of the Cat_building_ownership object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private global::System.Int64 _id;
    
        /// <summary>
        /// The name property represents the value of the name property of the Cat_building_ownership object.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The nb_building property represents the value of the fk_nb_building_cat_building_ownership1 relationship,
        ///  aligned with the One end of the fk_nb_building_cat_building_ownership1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_cat_building_ownership1", "nb_building")]
        public EntityCollection<Nb_building> nb_buildings
        {
            get
            {
                // This collection belongs to fk_nb_building_cat_building_ownership1, which is a
                // separate association from the one behind Cat_building.nb_buildings. The same
                // Nb_building can therefore appear in both, and each link is kept on its own.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_cat_building_ownership1", "nb_building");
            }
            set
            {
                // A null assignment is dropped, as in the other collection setters. It never
                // clears existing links.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_cat_building_ownership1", "nb_building", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Represents the entity object of Cat_equipment.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Cat_equipment")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Cat_equipment : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Cat_equipment object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Cat_equipment CreateCat_equipment(global::System.Int64 id, global::System.String name)
        {
            // Unlike the id-only factories, this one takes name because the column is not
            // nullable. A null name throws from the name setter, so this factory cannot return an
            // entity without a name.
            Cat_equipment cat_equipment = new Cat_equipment();
            cat_equipment.id = id;
            cat_equipment.name = name;
            return cat_equipment;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The id property represents the value of the id property of the Cat_equipment object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private global::System.Int64 _id;
    
        /// <summary>
        /// The name property represents the value of the name property of the Cat_equipment object.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // The false argument makes null invalid: SetValidValue throws a
                // ConstraintException and _name keeps its previous value. An empty string still
                // passes, because only null is rejected.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The es_level_cycle property represents the value of the fk_cat_equipment_es_level_cycle1 relationship,
        ///  aligned with the Many end of the fk_cat_equipment_es_level_cycle1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_cat_equipment_es_level_cycle1", "es_level_cycle")]
        public Es_level_cycle es_level_cycle
        {
            get
            {
                // Value is null both when the related Es_level_cycle has not been loaded and when
                // none exists, and the two cases look the same here. Check
                // es_level_cycleReference.IsLoaded, or call Load on it, before treating null as
                // "no level cycle".
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_equipment_es_level_cycle1", "es_level_cycle").Value;
            }
            // Unlike the collection setters, assigning null here is not ignored. It removes the
            // link to the current Es_level_cycle. A non-null value replaces the link, so at most
            // one Es_level_cycle is related at a time.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_equipment_es_level_cycle1", "es_level_cycle").Value = value;
            }
        }
        /// <summary>
        /// The es_level_cycle.EntityReference property represents the related instance without having to execute a query.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_level_cycle> es_level_cycleReference
        {
            get
            {
                // The reference object gives access to Load, IsLoaded and the related EntityKey
                // without reading Value. This allows the foreign key to be inspected or set by key
                // alone, without fetching the Es_level_cycle row. It is the same object that the
                // es_level_cycle getter reads Value from.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_equipment_es_level_cycle1", "es_level_cycle");
            }
            set
            {
                // A null assignment is ignored, so the reference cannot be removed this way.
                // Assign null to es_level_cycle to unlink instead. A non-null value goes to
                // InitializeRelatedReference, which is meant for serializers rebuilding the graph.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_equipment_es_level_cycle1", "es_level_cycle", value);
                }
            }
        }
    
        /// <summary>
        /// The nb_equipment property represents the value of the fk_nb_equipment_cat_equipment1 relationship,
        ///  aligned with the One end of the fk_nb_equipment_cat_equipment1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_equipment_cat_equipment1", "nb_equipment")]
        public EntityCollection<Nb_equipment> nb_equipments
        {
            get
            {
                // Nb_equipment rows reach this entity through fk_nb_equipment_cat_equipment1.
                // Adding one here relates it to this Cat_equipment for that association only.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_cat_equipment1", "nb_equipment");
            }
            set
            {
                // A null assignment leaves the collection and its links as they are.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_cat_equipment1", "nb_equipment", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Represents the entity object of Cat_equipment_status.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Cat_equipment_status")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Cat_equipment_status : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Cat_equipment_status object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static Cat_equipment_status CreateCat_equipment_status(global::System.Int64 id)
        {
            // Only the key is set; name is nullable and stays null until assigned.
            Cat_equipment_status cat_equipment_status = new Cat_equipment_status();
            cat_equipment_status.id = id;
            return cat_equipment_status;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The id property represents the value of the id property of the Cat_equipment_status object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private global::System.Int64 _id;
    
        /// <summary>
        /// The name property represents the value of the name property of the Cat_equipment_status object.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // Null is accepted because the column is nullable.
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The nb_equipment property represents the value of the fk_nb_equipment_cat_equipment_status1 relationship,
        ///  aligned with the One end of the fk_nb_equipment_cat_equipment_status1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_equipment_cat_equipment_status1", "nb_equipment")]
        public EntityCollection<Nb_equipment> nb_equipments
        {
            get
            {
                // This collection uses fk_nb_equipment_cat_equipment_status1, which is independent
                // of the association behind Cat_equipment.nb_equipments. One Nb_equipment can be
                // linked to a Cat_equipment and a Cat_equipment_status at the same time, with each
                // link tracked separately.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_cat_equipment_status1", "nb_equipment");
            }
            set
            {
                // A null assignment is ignored here as well.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_cat_equipment_status1", "nb_equipment", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Represents the entity object of Cat_room.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Cat_room")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Cat_room : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Cat_room object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static Cat_room CreateCat_room(global::System.Int64 id)
        {
            // Only the key is required; name remains null.
            Cat_room cat_room = new Cat_room();
            cat_room.id = id;
            return cat_room;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The id property represents the value of the id property of the Cat_room object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private global::System.Int64 _id;
    
        /// <summary>
        /// The name property represents the value of the name property of the Cat_room object.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The es_level_cycle property represents the value of the fk_cat_room_es_level_cycle1 relationship,
        ///  aligned with the Many end of the fk_cat_room_es_level_cycle1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_cat_room_es_level_cycle1", "es_level_cycle")]
        public Es_level_cycle es_level_cycle
        {
            get
            {
                // This returns null when the related Es_level_cycle is not loaded or does not
                // exist. Use es_level_cycleReference to tell the two apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_room_es_level_cycle1", "es_level_cycle").Value;
            }
            // Setting null here removes the link to the Es_level_cycle.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_room_es_level_cycle1", "es_level_cycle").Value = value;
            }
        }
        /// <summary>
        /// The es_level_cycle.EntityReference property represents the related instance without having to execute a query.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_level_cycle> es_level_cycleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_room_es_level_cycle1", "es_level_cycle");
            }
            set
            {
                // A null assignment is skipped and leaves the current link in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_room_es_level_cycle1", "es_level_cycle", value);
                }
            }
        }
    
        /// <summary>
        /// The nb_rooms property represents the value of the fk_nb_rooms_cat_room1 relationship,
        ///  aligned with the One end of the fk_nb_rooms_cat_room1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_cat_room1", "nb_rooms")]
        public EntityCollection<Nb_rooms> nb_rooms
        {
            get
            {
                // Cat_wall.nb_rooms also returns Nb_rooms, but through fk_nb_rooms_cat_wall1. This
                // collection follows fk_nb_rooms_cat_room1 only. One Nb_rooms can sit in both
                // collections, and removing it from one does not touch the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_cat_room1", "nb_rooms");
            }
            set
            {
                // A null assignment does not clear the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_cat_room1", "nb_rooms", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Represents the entity object of Cat_staff.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Cat_staff")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Cat_staff : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Cat_staff object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Cat_staff CreateCat_staff(global::System.Int64 id, global::System.String name)
        {
            // name is required, so a null argument throws from the setter and no entity is
            // returned.
            Cat_staff cat_staff = new Cat_staff();
            cat_staff.id = id;
            cat_staff.name = name;
            return cat_staff;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The id property represents the value of the id property of the Cat_staff object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private global::System.Int64 _id;
    
        /// <summary>
        /// The name property represents the value of the name property of the Cat_staff object.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // Passing false makes a null name throw a ConstraintException. An empty string is
                // allowed.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The es_level_cycle property represents the value of the fk_cat_staff_es_level_cycle1 relationship,
        ///  aligned with the Many end of the fk_cat_staff_es_level_cycle1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_cat_staff_es_level_cycle1", "es_level_cycle")]
        public Es_level_cycle es_level_cycle
        {
            get
            {
                // A null result does not mean there is no related Es_level_cycle. It may just not
                // have been loaded yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_staff_es_level_cycle1", "es_level_cycle").Value;
            }
            // Setting null here removes the link to the Es_level_cycle.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_staff_es_level_cycle1", "es_level_cycle").Value = value;
            }
        }
        /// <summary>
        /// The es_level_cycle.EntityReference property represents the related instance without having to execute a query.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_level_cycle> es_level_cycleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_staff_es_level_cycle1", "es_level_cycle");
            }
            set
            {
                // A null value is ignored. Only a non-null reference is handed to the relationship
                // manager.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_staff_es_level_cycle1", "es_level_cycle", value);
                }
            }
        }
    
        /// <summary>
        /// The i_staff_curriculum property represents the value of the fk_i_staff_curriculum_cat_staff1 relationship,
        ///  aligned with the One end of the fk_i_staff_curriculum_cat_staff1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_cat_staff1", "i_staff_curriculum")]
        public EntityCollection<I_staff_curriculum> i_staff_curriculum
        {
            get
            {
                // This is one of two separate collections on Cat_staff, each with its own
                // association. Adding an I_staff_curriculum here has no effect on nb_staffs.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_cat_staff1", "i_staff_curriculum");
            }
            set
            {
                // A null assignment keeps the existing collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_cat_staff1", "i_staff_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// The nb_staff property represents the value of the fk_nb_staff_cat_staff1 relationship,
        ///  aligned with the One end of the fk_nb_staff_cat_staff1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_cat_staff1", "nb_staff")]
        public EntityCollection<Nb_staff> nb_staffs
        {
            get
            {
                // These links follow fk_nb_staff_cat_staff1 and are tracked apart from
                // i_staff_curriculum.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_cat_staff1", "nb_staff");
            }
            set
            {
                // Null is ignored, so this setter cannot clear the links.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_cat_staff1", "nb_staff", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Represents the entity object of Cat_student.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Cat_student")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Cat_student : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Cat_student object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Cat_student CreateCat_student(global::System.Int64 id, global::System.String name)
        {
            // name is required, so a null argument throws and creation fails.
            Cat_student cat_student = new Cat_student();
            cat_student.id = id;
            cat_student.name = name;
            return cat_student;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The id property represents the value of the id property of the Cat_student object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private global::System.Int64 _id;
    
        /// <summary>
        /// The name property represents the value of the name property of the Cat_student object.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // A null name is rejected with a ConstraintException; an empty string is kept.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The i_student_curriculum property represents the value of the fk_i_student_curriculum_cat_student1 relationship,
        ///  aligned with the One end of the fk_i_student_curriculum_cat_student1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_cat_student1", "i_student_curriculum")]
        public EntityCollection<I_student_curriculum> i_student_curriculum
        {
            get
            {
                // This is one of three independent collections on Cat_student, each bound to its
                // own association string.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_cat_student1", "i_student_curriculum");
            }
            set
            {
                // A null assignment leaves the collection unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_cat_student1", "i_student_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// The nb_students_double_shift property represents the value of the fk_nb_students_double_shift_cat_student1 relationship,
        ///  aligned with the One end of the fk_nb_students_double_shift_cat_student1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_students_double_shift_cat_student1", "nb_students_double_shift")]
        public EntityCollection<Nb_students_double_shift> nb_students_double_shift
        {
            get
            {
                // This collection follows fk_nb_students_double_shift_cat_student1. Changes here
                // do not affect nb_students or i_student_curriculum.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_cat_student1", "nb_students_double_shift");
            }
            set
            {
                // Null is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_cat_student1", "nb_students_double_shift", value);
                }
            }
        }
    
        /// <summary>
        /// The nb_student property represents the value of the fk_nb_student_cat_student1 relationship,
        ///  aligned with the One end of the fk_nb_student_cat_student1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_cat_student1", "nb_student")]
        public EntityCollection<Nb_student> nb_students
        {
            get
            {
                // This collection follows fk_nb_student_cat_student1 and is separate from
                // nb_students_double_shift.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_cat_student1", "nb_student");
            }
            set
            {
                // Null is ignored, and no links are removed.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_cat_student1", "nb_student", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Represents the entity object of Cat_teacher.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Cat_teacher")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Cat_teacher : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Cat_teacher object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static Cat_teacher CreateCat_teacher(global::System.Int64 id)
        {
            // Only the key is set; a null name is valid for this type.
            Cat_teacher cat_teacher = new Cat_teacher();
            cat_teacher.id = id;
            return cat_teacher;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The id property represents the value of the id property of the Cat_teacher object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private global::System.Int64 _id;
    
        /// <summary>
        /// The name property represents the value of the name property of the Cat_teacher object.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // Null is allowed because the column is nullable.
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The es_level_cycle property represents the value of the fk_cat_teacher_es_level_cycle1 relationship,
        ///  aligned with the Many end of the fk_cat_teacher_es_level_cycle1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_cat_teacher_es_level_cycle1", "es_level_cycle")]
        public Es_level_cycle es_level_cycle
        {
            get
            {
                // Null covers both "not loaded" and "not present". Check
                // es_level_cycleReference.IsLoaded to tell them apart.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_teacher_es_level_cycle1", "es_level_cycle").Value;
            }
            // Assigning null unlinks the Es_level_cycle; a non-null value replaces the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_teacher_es_level_cycle1", "es_level_cycle").Value = value;
            }
        }
        /// <summary>
        /// The es_level_cycle.EntityReference property represents the related instance without having to execute a query.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_level_cycle> es_level_cycleReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_teacher_es_level_cycle1", "es_level_cycle");
            }
            set
            {
                // A null value is ignored, so the current reference stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_level_cycle>("gardadexModel.fk_cat_teacher_es_level_cycle1", "es_level_cycle", value);
                }
            }
        }
    
        /// <summary>
        /// The i_teacher_curriculum property represents the value of the fk_i_teacher_curriculum_cat_teacher1 relationship,
        ///  aligned with the One end of the fk_i_teacher_curriculum_cat_teacher1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_curriculum_cat_teacher1", "i_teacher_curriculum")]
        public EntityCollection<I_teacher_curriculum> i_teacher_curriculum
        {
            get
            {
                // This collection is tied to fk_i_teacher_curriculum_cat_teacher1 and is
                // independent of nb_teachers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_teacher_curriculum>("gardadexModel.fk_i_teacher_curriculum_cat_teacher1", "i_teacher_curriculum");
            }
            set
            {
                // A null assignment leaves the existing collection as it is.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_teacher_curriculum>("gardadexModel.fk_i_teacher_curriculum_cat_teacher1", "i_teacher_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// The nb_teacher property represents the value of the fk_nb_teacher_cat_teacher1 relationship,
        ///  aligned with the One end of the fk_nb_teacher_cat_teacher1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_cat_teacher1", "nb_teacher")]
        public EntityCollection<Nb_teacher> nb_teachers
        {
            get
            {
                // These links follow fk_nb_teacher_cat_teacher1 only.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_cat_teacher1", "nb_teacher");
            }
            set
            {
                // Null is ignored here too.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_cat_teacher1", "nb_teacher", value);
                }
            }
        }

        #endregion
    }
    
    /// <summary>
    /// Represents the entity object of Cat_wall.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Cat_wall")]
    [DataContract(IsReference=true)]
    [Serializable()]
    public class Cat_wall : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Cat_wall object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Cat_wall CreateCat_wall(global::System.Int64 id, global::System.String name)
        {
            // name is required, so a null argument throws before an entity is returned.
            Cat_wall cat_wall = new Cat_wall();
            cat_wall.id = id;
            cat_wall.name = name;
            return cat_wall;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// The id property represents the value of the id property of the Cat_wall object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
            }
        }
        private global::System.Int64 _id;
    
        /// <summary>
        /// The name property represents the value of the name property of the Cat_wall object.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                ReportPropertyChanging("name");
                // The false argument rejects null with a ConstraintException. An empty string is
                // accepted.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// The nb_rooms property represents the value of the fk_nb_rooms_cat_wall1 relationship,
        ///  aligned with the One end of the fk_nb_rooms_cat_wall1 relationship.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_cat_wall1", "nb_rooms")]
        public EntityCollection<Nb_rooms> nb_rooms
        {
            get
            {
                // This collection is independent of Cat_room.nb_rooms even though both hold
                // Nb_rooms. Here the link is fk_nb_rooms_cat_wall1.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_cat_wall1", "nb_rooms");
            }
            set
            {
                // A null assignment does not unlink any Nb_rooms.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_cat_wall1", "nb_rooms", value);
                }
            }
        }

        #endregion
    }
    
}
