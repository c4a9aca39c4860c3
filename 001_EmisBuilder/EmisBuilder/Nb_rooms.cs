/*
 * Entity Framework entity holding one nullable decimal value, identified by five ids together:
 * school year, room category, wall state, wall category and school branch. Each scalar setter
 * wraps its field write between ReportPropertyChanging and ReportPropertyChanged so the change
 * tracker records it. The seven navigation relations are resolved through the RelationshipManager
 * by association and role name, each as a pair: one property gives the related entity, the other
 * its EntityReference. Two of the relations lead to User through separate associations.
 * CreateNb_rooms fills the five key ids and leaves value null.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Nb_rooms")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Nb_rooms : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Nb_rooms object.
        /// </summary>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="cat_room_id">Initial value of the cat_room_id property.</param>
        /// <param name="cat_wall_state_id">Initial value of the cat_wall_state_id property.</param>
        /// <param name="cat_wall_id">Initial value of the cat_wall_id property.</param>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        public static Nb_rooms CreateNb_rooms(long y_school_year_id, long cat_room_id, long cat_wall_state_id, long cat_wall_id, long school_branch_id)
        {
            // Only the five key ids are set here. The related entities and the two users are left
            // unset.
            Nb_rooms nb_rooms = new Nb_rooms();
            nb_rooms.y_school_year_id = y_school_year_id;
            nb_rooms.cat_room_id = cat_room_id;
            nb_rooms.cat_wall_state_id = cat_wall_state_id;
            nb_rooms.cat_wall_id = cat_wall_id;
            nb_rooms.school_branch_id = school_branch_id;
            // With no value assigned, value is still null when the new object is returned.
            return nb_rooms;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.Decimal> value
        {
            // Returns null when no value has been stored, which is the state after CreateNb_rooms.
            get
            {
                return this._value;
            }
            set
            {
                // The name passed to ReportPropertyChanging and ReportPropertyChanged must match
                // the property exactly, and the field must change between the two calls.
                this.ReportPropertyChanging("value");
                // The nullable decimal overload of SetValidValue accepts null. This matches the
                // attribute, which leaves IsNullable at its default.
                this._value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("value");
            }
        }
        /// <summary>
        /// value is the only scalar that is not part of the key.
        /// </summary>
        private global::System.Nullable<global::System.Decimal> _value;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long y_school_year_id
        {
            get
            {
                return this._y_school_year_id;
            }
            set
            {
                this.ReportPropertyChanging("y_school_year_id");
                // Only the full set of five ids identifies a row. For example, ids (1,2,3,4,5) and
                // (1,2,3,4,6) are two distinct rows that share a school year.
                this._y_school_year_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y_school_year_id");
            }
        }
        /// <summary>
        /// Backing field of a key member. It is 0 until set, for example by CreateNb_rooms.
        /// </summary>
        private long _y_school_year_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long cat_room_id
        {
            get
            {
                return this._cat_room_id;
            }
            set
            {
                this.ReportPropertyChanging("cat_room_id");
                // As with every key setter here, SetValidValue returns the long unchanged, so 0 or
                // negative ids are stored as given.
                this._cat_room_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cat_room_id");
            }
        }
        private long _cat_room_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long cat_wall_state_id
        {
            get
            {
                return this._cat_wall_state_id;
            }
            set
            {
                this.ReportPropertyChanging("cat_wall_state_id");
                // Same notification pattern as the other keys; the string "cat_wall_state_id" must
                // stay in step with the property name.
                this._cat_wall_state_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cat_wall_state_id");
            }
        }
        private long _cat_wall_state_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long cat_wall_id
        {
            get
            {
                return this._cat_wall_id;
            }
            set
            {
                this.ReportPropertyChanging("cat_wall_id");
                // cat_wall_id and cat_wall_state_id are separate key members, each tied to its own
                // reference further down.
                this._cat_wall_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("cat_wall_id");
            }
        }
        private long _cat_wall_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long school_branch_id
        {
            get
            {
                return this._school_branch_id;
            }
            set
            {
                this.ReportPropertyChanging("school_branch_id");
                // school_branch_id completes the key; together with the other four ids, it must be
                // unique across rows.
                this._school_branch_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("school_branch_id");
            }
        }
        private long _school_branch_id;

        #endregion


        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_cat_room1", "cat_room")]
        public Cat_room cat_room
        {
            // These relations are skipped by XML and SOAP serializers but kept for data-contract
            // serialization. IsReference=true on the class lets shared or cyclic objects be
            // written once.
            get
            {
                // Reads Value from the EntityReference. It is null when no room is attached to or
                // loaded for this row.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_room>("gardadexModel.fk_nb_rooms_cat_room1", "cat_room").Value;
            }
            // Assigning Value replaces the related room, and assigning null removes the
            // relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_room>("gardadexModel.fk_nb_rooms_cat_room1", "cat_room").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Cat_room> cat_roomReference
        {
            get
            {
                // Returns the EntityReference itself, which is the object to call Load() on before
                // reading cat_room when the room has not been fetched yet.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_room>("gardadexModel.fk_nb_rooms_cat_room1", "cat_room");
            }
            set
            {
                // A null assignment is ignored and the current reference is kept. A non-null one
                // is attached through InitializeRelatedReference under the same association and
                // role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_room>("gardadexModel.fk_nb_rooms_cat_room1", "cat_room", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_cat_wall1", "cat_wall")]
        public Cat_wall cat_wall
        {
            get
            {
                // The association and role strings must be identical in all four accessors of this
                // relation, or they would address different ends.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_wall>("gardadexModel.fk_nb_rooms_cat_wall1", "cat_wall").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_wall>("gardadexModel.fk_nb_rooms_cat_wall1", "cat_wall").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Cat_wall> cat_wallReference
        {
            get
            {
                // Browsable(false) hides this reference object from designers and property grids,
                // leaving only cat_wall visible there.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_wall>("gardadexModel.fk_nb_rooms_cat_wall1", "cat_wall");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_wall>("gardadexModel.fk_nb_rooms_cat_wall1", "cat_wall", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_cat_wall_state1", "cat_wall_state")]
        public Cat_wall_state cat_wall_state
        {
            get
            {
                // cat_wall_state has its own association, distinct from cat_wall's, even though
                // both concern walls.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_wall_state>("gardadexModel.fk_nb_rooms_cat_wall_state1", "cat_wall_state").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_wall_state>("gardadexModel.fk_nb_rooms_cat_wall_state1", "cat_wall_state").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Cat_wall_state> cat_wall_stateReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_wall_state>("gardadexModel.fk_nb_rooms_cat_wall_state1", "cat_wall_state");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_wall_state>("gardadexModel.fk_nb_rooms_cat_wall_state1", "cat_wall_state", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_school_branch1", "school_branch")]
        public School_branch school_branch
        {
            get
            {
                // Resolved through the "fk_nb_rooms_school_branch1" association; it returns null
                // until the branch is loaded or attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_rooms_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_rooms_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School_branch> school_branchReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_rooms_school_branch1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch>("gardadexModel.fk_nb_rooms_school_branch1", "school_branch", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_user1", "user")]
        public User user_has_validated
        {
            get
            {
                // Both User relations use the role name "user". Only the association name,
                // fk_nb_rooms_user1 here, separates the validating user from the changing one, so
                // the two strings must not be swapped.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_rooms_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_rooms_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_validatedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_rooms_user1", "user");
            }
            set
            {
                // Same null rule as the other reference setters; note the fk_nb_rooms_user1
                // association, matching user_has_validated.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_rooms_user1", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_user2", "user")]
        public User user_has_changed
        {
            get
            {
                // user_has_changed goes through fk_nb_rooms_user2, so setting it never affects
                // user_has_validated.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_rooms_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_rooms_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_changedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_rooms_user2", "user");
            }
            set
            {
                // Initializes the user reference through fk_nb_rooms_user2; a null assignment
                // leaves it as it was.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_rooms_user2", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year
        {
            get
            {
                // Returns the related school year, or null when it has not been loaded or
                // attached.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_rooms_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_rooms_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_rooms_y_school_year1", "y_school_year");
            }
            set
            {
                // Like every reference setter in this class, a null argument does nothing and a
                // non-null one is attached under fk_nb_rooms_y_school_year1.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_nb_rooms_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion
    }
}
