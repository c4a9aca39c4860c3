/*
 * Maps a user row of the gardadexModel data model as an Entity Framework EntityObject, so
 * instances are created, change-tracked, saved and serialized by that framework rather than by
 * code here. Each scalar property wraps a private field and brackets every write with
 * ReportPropertyChanging and ReportPropertyChanged, which is how an object context learns about
 * edits before SaveChanges. Navigation properties keep no fields of their own: each getter asks
 * the entity's RelationshipManager for the collection or reference behind a named relationship, so
 * that state lives in the relationship manager and in any context the entity is attached to. Most
 * related types are reached twice, through a pair of relationships whose names end in user1 and
 * user2.
 */
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmisBuilder
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="User")]
    public class User : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new User object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static User CreateUser(global::System.Int64 id)
        {
            // The parameterless constructor gives a detached entity that no context tracks yet; it
            // must be attached or added to a context before its changes can be saved.
            User user = new User();
            // Assigning through the property rather than the field still runs the change
            // notifications, but on a detached object there is no tracker yet to record them.
            user.id = id;
            // Only the key is set: the string properties are null, lastlogin and banned are null,
            // and each navigation collection is created empty the first time it is read.
            return user;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            // Scalar getters return the field as stored, with no loading, conversion or
            // notification; the value reflects the last set or the last materialization from the
            // database.
            get
            {
                return _id;
            }
            set
            {
                // The Changing call must come before the field is written, because it lets the
                // tracker capture the value as it was; moving it after the assignment would record
                // the new value as the original.
                this.ReportPropertyChanging("id");
                // For a non-nullable Int64, SetValidValue returns the value unchanged, so any
                // long, including 0 or a negative number, is accepted here. Because the attribute
                // marks id as the entity key, the framework does not let the key of an entity that
                // is already attached be changed.
                _id = StructuralObject.SetValidValue(value);
                // The Changed call after the write marks the property as modified and raises
                // PropertyChanged; without it the new value would not be included in the next
                // SaveChanges.
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Defaults to 0 until CreateUser or the setter assigns it. Writing this field directly
        /// would skip the change notifications and leave the tracker unaware of the edit.
        /// </summary>
        private global::System.Int64 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String username
        {
            get
            {
                // Returns null when nothing has been assigned, since reference-type fields start
                // as null and the factory method does not set them.
                return _username;
            }
            set
            {
                // The string passed here must match the property name exactly, because the change
                // tracker looks the member up by this name.
                this.ReportPropertyChanging("username");
                // The second argument, true, tells SetValidValue that null is allowed, so null is
                // stored as null; with false, a null would throw instead. An empty string and null
                // stay distinct values.
                _username = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("username");
            }
        }
        /// <summary>
        /// Backing field for username; like the other scalars it is only written through the setter
        /// so tracking stays consistent.
        /// </summary>
        private global::System.String _username;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String firstname
        {
            get
            {
                // Returns the stored first name as it is; no trimming or case change happens on
                // read or on write.
                return _firstname;
            }
            set
            {
                // Same bracketing order as every scalar setter: notify changing, write, notify
                // changed.
                this.ReportPropertyChanging("firstname");
                // Accepts null and any length; a length or format limit, if the database has one,
                // is not checked here and would only surface when SaveChanges sends the value.
                _firstname = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("firstname");
            }
        }
        private global::System.String _firstname;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String lastname
        {
            get
            {
                // Returns the stored last name, or null when none was set or loaded.
                return _lastname;
            }
            set
            {
                this.ReportPropertyChanging("lastname");
                // Uses the same nullable SetValidValue overload as the other strings, so null
                // clears the value.
                _lastname = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("lastname");
            }
        }
        private global::System.String _lastname;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                // Returns the email text as stored; the getter does not check its format.
                return _email;
            }
            set
            {
                this.ReportPropertyChanging("email");
                // Any string, including null and an empty string, is accepted; nothing in this
                // setter checks the address format.
                _email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("email");
            }
        }
        private global::System.String _email;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String phone
        {
            get
            {
                // The phone number is kept as a string, so leading zeros and separators such as
                // spaces or plus signs are preserved exactly as assigned.
                return _phone;
            }
            set
            {
                this.ReportPropertyChanging("phone");
                // Null is permitted here as with the other string columns.
                _phone = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("phone");
            }
        }
        private global::System.String _phone;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String adresse
        {
            get
            {
                // Returns the stored address text, or null when none was set or loaded.
                return _adresse;
            }
            set
            {
                this.ReportPropertyChanging("adresse");
                // The name passed to both notifications is the property name as spelled, adresse;
                // changing the spelling in one place without the other would break the lookup.
                _adresse = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("adresse");
            }
        }
        private global::System.String _adresse;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String password
        {
            get
            {
                // Returns the stored string as it was assigned or loaded.
                return _password;
            }
            set
            {
                this.ReportPropertyChanging("password");
                // Stored exactly as given, with null allowed, through the same nullable string
                // path as the other columns.
                _password = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("password");
            }
        }
        private global::System.String _password;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lastlogin
        {
            get
            {
                // Null means no value is stored; callers must check HasValue before reading Value.
                return _lastlogin;
            }
            set
            {
                this.ReportPropertyChanging("lastlogin");
                // The Nullable<DateTime> overload of SetValidValue passes the value through
                // unchanged, null included, and leaves the DateTime Kind as it is.
                _lastlogin = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("lastlogin");
            }
        }
        private Nullable<global::System.DateTime> _lastlogin;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> banned
        {
            get
            {
                // The byte type limits stored values to 0 through 255, and null is a separate
                // state from 0; no meaning is given to the numbers in this class.
                return _banned;
            }
            set
            {
                this.ReportPropertyChanging("banned");
                // No further range check is made; a caller holding an int must convert it to a
                // byte before assigning.
                _banned = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("banned");
            }
        }
        private Nullable<global::System.Byte> _banned;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_user1", "i_staff_curriculum")]
        public EntityCollection<I_staff_curriculum> i_staff_curriculum_has_validated
        {
            // The collection is marked XmlIgnore and SoapIgnore but DataMember, so only
            // DataContract serialization carries it; the class-level IsReference=true lets the
            // cycle from a user to related entities and back be serialized without endless
            // recursion.
            get
            {
                // The relationship manager hands back the same collection object for a given
                // relationship and role on each call, creating it on first access. The qualified
                // name must equal the attribute's namespace plus its relationship name. The
                // collection holds only what has been loaded or added, so it can be empty even
                // when related rows exist in the database.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_user1", "i_staff_curriculum");
            }
            set
            {
                // A null assignment is ignored, so setting the property to null does not clear the
                // relationship; the items must be removed from the collection instead.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_user1", "i_staff_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_user2", "i_staff_curriculum")]
        public EntityCollection<I_staff_curriculum> i_staff_curriculum_has_changed
        {
            get
            {
                // This collection and the one above share the target type and the role name; only
                // the relationship name, user2 here and user1 there, separates them, so mixing up
                // the suffixes would swap the two sets without any error.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_user2", "i_staff_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_user2", "i_staff_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_user1", "i_student_curriculum")]
        public EntityCollection<I_student_curriculum> i_student_curriculum_has_validated
        {
            get
            {
                // Reads the student-curriculum rows linked through the user1 relationship; adding
                // an entity to the returned collection also sets the matching navigation on that
                // entity once the relationship manager records it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_user1", "i_student_curriculum");
            }
            set
            {
                // Hands the supplied collection to the relationship manager instead of adding its
                // items one by one.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_user1", "i_student_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_user2", "i_student_curriculum")]
        public EntityCollection<I_student_curriculum> i_student_curriculum_has_changed
        {
            get
            {
                // The user2 counterpart of the student-curriculum collection; the same entity can
                // appear in both collections if both of its links point to this user.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_user2", "i_student_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_user2", "i_student_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_curriculum_user1", "i_teacher_curriculum")]
        public EntityCollection<I_teacher_curriculum> i_teacher_curriculum_has_validated
        {
            get
            {
                // Reads teacher-curriculum rows through the user1 relationship; the role name
                // matches the lower-case table name used in the attribute.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_teacher_curriculum>("gardadexModel.fk_i_teacher_curriculum_user1", "i_teacher_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_teacher_curriculum>("gardadexModel.fk_i_teacher_curriculum_user1", "i_teacher_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_curriculum_user2", "i_teacher_curriculum")]
        public EntityCollection<I_teacher_curriculum> i_teacher_curriculum_has_changed
        {
            get
            {
                // The user2 counterpart of the teacher-curriculum collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_teacher_curriculum>("gardadexModel.fk_i_teacher_curriculum_user2", "i_teacher_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_teacher_curriculum>("gardadexModel.fk_i_teacher_curriculum_user2", "i_teacher_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_user1", "nb_building")]
        public EntityCollection<Nb_building> nb_building_has_validated
        {
            get
            {
                // Reads building rows through the user1 relationship of the building table.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_user1", "nb_building");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_user1", "nb_building", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_user2", "nb_building")]
        public EntityCollection<Nb_building> nb_building_has_changed
        {
            get
            {
                // Reads building rows through the user2 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_user2", "nb_building");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_user2", "nb_building", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_user1", "nb_class")]
        public EntityCollection<Nb_class> nb_class_has_validated
        {
            get
            {
                // Reads class rows through the user1 relationship of the class table.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_class>("gardadexModel.fk_nb_class_user1", "nb_class");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_class>("gardadexModel.fk_nb_class_user1", "nb_class", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_user2", "nb_class")]
        public EntityCollection<Nb_class> nb_class_has_changed
        {
            get
            {
                // Reads class rows through the user2 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_class>("gardadexModel.fk_nb_class_user2", "nb_class");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_class>("gardadexModel.fk_nb_class_user2", "nb_class", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_multigrade_user1", "nb_class_multigrade")]
        public EntityCollection<Nb_class_multigrade> nb_class_multigrade_has_validated
        {
            get
            {
                // Reads multigrade class rows through the user1 relationship; the type and role
                // name must stay in step with the attribute above the property.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_class_multigrade>("gardadexModel.fk_nb_class_multigrade_user1", "nb_class_multigrade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_class_multigrade>("gardadexModel.fk_nb_class_multigrade_user1", "nb_class_multigrade", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_multigrade_user2", "nb_class_multigrade")]
        public EntityCollection<Nb_class_multigrade> nb_class_multigrade_has_changed
        {
            get
            {
                // Reads multigrade class rows through the user2 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_class_multigrade>("gardadexModel.fk_nb_class_multigrade_user2", "nb_class_multigrade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_class_multigrade>("gardadexModel.fk_nb_class_multigrade_user2", "nb_class_multigrade", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_equipment_user1", "nb_equipment")]
        public EntityCollection<Nb_equipment> nb_equipment_has_validated
        {
            get
            {
                // Reads equipment rows through the user1 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_user1", "nb_equipment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_user1", "nb_equipment", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_equipment_user2", "nb_equipment")]
        public EntityCollection<Nb_equipment> nb_equipment_has_changed
        {
            get
            {
                // Reads equipment rows through the user2 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_user2", "nb_equipment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_user2", "nb_equipment", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_user1", "nb_rooms")]
        public EntityCollection<Nb_rooms> nb_rooms_has_validated
        {
            get
            {
                // Reads room rows through the user1 relationship; the role name uses the plural
                // table name nb_rooms.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_user1", "nb_rooms");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_user1", "nb_rooms", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_user2", "nb_rooms")]
        public EntityCollection<Nb_rooms> nb_rooms_has_changed
        {
            get
            {
                // Reads room rows through the user2 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_user2", "nb_rooms");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_user2", "nb_rooms", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_user1", "nb_staff")]
        public EntityCollection<Nb_staff> nb_staff_has_validated
        {
            get
            {
                // Reads staff rows through the user1 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_user1", "nb_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_user1", "nb_staff", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_user2", "nb_staff")]
        public EntityCollection<Nb_staff> nb_staff_has_changed
        {
            get
            {
                // Reads staff rows through the user2 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_user2", "nb_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_user2", "nb_staff", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_user1", "nb_student")]
        public EntityCollection<Nb_student> nb_student_has_validated
        {
            get
            {
                // Reads student rows through the user1 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_user1", "nb_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_user1", "nb_student", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_user2", "nb_student")]
        public EntityCollection<Nb_student> nb_student_has_changed
        {
            get
            {
                // Reads student rows through the user2 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_user2", "nb_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_user2", "nb_student", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_students_double_shift_user1", "nb_students_double_shift")]
        public EntityCollection<Nb_students_double_shift> nb_students_double_shift_has_validated
        {
            get
            {
                // Reads double-shift student rows through the user1 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_user1", "nb_students_double_shift");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_user1", "nb_students_double_shift", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_students_double_shift_user2", "nb_students_double_shift")]
        public EntityCollection<Nb_students_double_shift> nb_students_double_shift_has_changed
        {
            get
            {
                // Reads double-shift student rows through the user2 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_user2", "nb_students_double_shift");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_user2", "nb_students_double_shift", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_user1", "nb_teacher")]
        public EntityCollection<Nb_teacher> nb_teacher_has_validated
        {
            get
            {
                // Reads teacher rows through the user1 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_user1", "nb_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_user1", "nb_teacher", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_user2", "nb_teacher")]
        public EntityCollection<Nb_teacher> nb_teacher_has_changed
        {
            get
            {
                // Reads teacher rows through the user2 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_user2", "nb_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_user2", "nb_teacher", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_user1", "nb_textbook")]
        public EntityCollection<Nb_textbook> nb_textbook_has_validated
        {
            get
            {
                // Reads textbook rows through the user1 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_user1", "nb_textbook");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_user1", "nb_textbook", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_user2", "nb_textbook")]
        public EntityCollection<Nb_textbook> nb_textbook_has_changed
        {
            get
            {
                // Reads textbook rows through the user2 relationship.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_user2", "nb_textbook");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_user2", "nb_textbook", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_user_message_reference_user1", "user_message_reference")]
        public EntityCollection<User_message_reference> user_message_reference_senders
        {
            get
            {
                // Message references reached through the user1 relationship are exposed as
                // senders; the property name, not the relationship, carries that label.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User_message_reference>("gardadexModel.fk_user_message_reference_user1", "user_message_reference");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User_message_reference>("gardadexModel.fk_user_message_reference_user1", "user_message_reference", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_user_message_reference_user2", "user_message_reference")]
        public EntityCollection<User_message_reference> user_message_reference_receivers
        {
            get
            {
                // Message references reached through the user2 relationship are exposed as
                // receivers, the counterpart of the senders collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User_message_reference>("gardadexModel.fk_user_message_reference_user2", "user_message_reference");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User_message_reference>("gardadexModel.fk_user_message_reference_user2", "user_message_reference", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_user_user_rights1", "user_rights")]
        public User_rights user_rights
        {
            get
            {
                // Returns the related rights entity held by the reference, or null when the
                // reference is neither loaded nor set, so callers must check for null even if the
                // database row has a value.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User_rights>("gardadexModel.fk_user_user_rights1", "user_rights").Value;
            }
            // Assigning null here is not ignored as it is in the collection setters; it clears the
            // related rights entity on the reference.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User_rights>("gardadexModel.fk_user_user_rights1", "user_rights").Value = value;
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User_rights> user_rightsReference
        {
            get
            {
                // Exposes the EntityReference itself, which is needed to load the related entity
                // or to read its key without loading it; the Browsable(false) attribute hides it
                // from design-time property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User_rights>("gardadexModel.fk_user_user_rights1", "user_rights");
            }
            set
            {
                // As with the collections, a null assignment is skipped and the existing reference
                // stays in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User_rights>("gardadexModel.fk_user_user_rights1", "user_rights", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "user_access_school", "school")]
        public EntityCollection<School> schools
        {
            get
            {
                // Schools are reached through the user_access_school relationship, which does not
                // follow the user1 and user2 naming, so there is only one collection for this
                // type.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School>("gardadexModel.user_access_school", "school");
            }
            set
            {
                // Hands the supplied collection to the relationship manager for the school
                // relationship; null leaves the current collection unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School>("gardadexModel.user_access_school", "school", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "user_access_unit", "geo_unit")]
        public EntityCollection<Geo_unit> geo_units
        {
            get
            {
                // Geographic units are reached through the user_access_unit relationship, again a
                // single collection for its type.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Geo_unit>("gardadexModel.user_access_unit", "geo_unit");
            }
            set
            {
                // Null is ignored here as in every collection setter in this class.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Geo_unit>("gardadexModel.user_access_unit", "geo_unit", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
