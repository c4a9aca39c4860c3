/*
 * Defines Entity Framework entity classes for the conceptual model namespace gardadexModel: a
 * settings row of byte-valued flags (Gardadex_config), a Profession that reaches I_student through
 * two separate associations, and a School with contact fields plus links to branches, a sector,
 * two school years and users. Every scalar setter runs the same three steps: notify the change
 * tracker, validate and store through StructuralObject.SetValidValue, then report the change.
 * Navigation properties keep no fields of their own; they read and write through the entity's
 * RelationshipManager by association and end name. The static Create methods return a new,
 * unattached entity with only the non-nullable scalars filled.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.SqlClient;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmisBuilder
{
    /// <summary>
    /// The NamespaceName and Name strings must match the entity type declared in the model's
    /// metadata for attribute-based mapping to pair this class with it. IsReference=true makes
    /// DataContract serialization write references instead of repeated copies, so a shared entity
    /// is emitted once.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Gardadex_config")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Gardadex_config : EntityObject
    {
        /// <summary>
        /// Private backing fields, written only by the property setters in this class, so every
        /// change passes through the tracking notifications.
        /// </summary>
        private long _id;
        /// <summary>
        /// Each flag is a plain byte, so any value from 0 to 255 is accepted and nothing here
        /// limits them to 0 or 1. A new instance starts every flag at 0 until it is set.
        /// </summary>
        private byte _is_i_student_enable;
        private byte _is_i_staff_enable;
        private byte _is_i_teacher_enable;
        private byte _is_nb_textbook_enable;
        private byte _is_nb_staff_enable;
        private byte _is_nb_rooms_enable;
        private byte _is_nb_building_enable;
        private byte _is_nb_equipement_enable;
        private byte _is_nb_student_enable;
        private byte _is_nb_students_double_shift_enable;
        private byte _is_nb_class_enable;
        private byte _is_nb_teacher_enable;
        private byte _is_finance_enable;
        /// <summary>
        /// Create a new Gardadex_config object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="is_i_student_enable">Initial value of the is_i_student_enable property.</param>
        /// <param name="is_i_staff_enable">Initial value of the is_i_staff_enable property.</param>
        /// <param name="is_i_teacher_enable">Initial value of the is_i_teacher_enable property.</param>
        /// <param name="is_nb_textbook_enable">Initial value of the is_nb_textbook_enable property.</param>
        /// <param name="is_nb_staff_enable">Initial value of the is_nb_staff_enable property.</param>
        /// <param name="is_nb_rooms_enable">Initial value of the is_nb_rooms_enable property.</param>
        /// <param name="is_nb_building_enable">Initial value of the is_nb_building_enable property.</param>
        /// <param name="is_nb_equipement_enable">Initial value of the is_nb_equipement_enable property.</param>
        /// <param name="is_nb_student_enable">Initial value of the is_nb_student_enable property.</param>
        /// <param name="is_nb_students_double_shift_enable">Initial value of the is_nb_students_double_shift_enable property.</param>
        /// <param name="is_nb_class_enable">Initial value of the is_nb_class_enable property.</param>
        /// <param name="is_nb_teacher_enable">Initial value of the is_nb_teacher_enable property.</param>
        /// <param name="is_finance_enable">Initial value of the is_finance_enable property.</param>
        public static Gardadex_config CreateGardadex_config(long id, byte is_i_student_enable, byte is_i_staff_enable, byte is_i_teacher_enable, byte is_nb_textbook_enable, byte is_nb_staff_enable, byte is_nb_rooms_enable, byte is_nb_building_enable, byte is_nb_equipement_enable, byte is_nb_student_enable, byte is_nb_students_double_shift_enable, byte is_nb_class_enable, byte is_nb_teacher_enable, byte is_finance_enable)
        {
            // Every argument is required because each matching property is declared
            // IsNullable=false. Values go through the public setters rather than straight into the
            // fields, so the change notifications run even on this fresh object.
            Gardadex_config gardadex_config = new Gardadex_config();
            gardadex_config.id = id;
            gardadex_config.is_i_student_enable = is_i_student_enable;
            gardadex_config.is_i_staff_enable = is_i_staff_enable;
            gardadex_config.is_i_teacher_enable = is_i_teacher_enable;
            gardadex_config.is_nb_textbook_enable = is_nb_textbook_enable;
            gardadex_config.is_nb_staff_enable = is_nb_staff_enable;
            gardadex_config.is_nb_rooms_enable = is_nb_rooms_enable;
            gardadex_config.is_nb_building_enable = is_nb_building_enable;
            gardadex_config.is_nb_equipement_enable = is_nb_equipement_enable;
            gardadex_config.is_nb_student_enable = is_nb_student_enable;
            gardadex_config.is_nb_students_double_shift_enable = is_nb_students_double_shift_enable;
            gardadex_config.is_nb_class_enable = is_nb_class_enable;
            gardadex_config.is_nb_teacher_enable = is_nb_teacher_enable;
            gardadex_config.is_finance_enable = is_finance_enable;
            // The returned entity belongs to no context, so it must be added to one before
            // SaveChanges will insert it. No other default is applied to the flags it was given.
            return gardadex_config;
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long id
        {
            // Returns the stored key as is; reading it raises no notification.
            get
            {
                return _id;
            }
            set
            {
                // Runs before the field is overwritten so the tracker can capture the original
                // value. For a key property, EF rejects the change once the entity is tracked in
                // any state other than Added.
                this.ReportPropertyChanging("id");
                // For a non-nullable value type such as long, SetValidValue has no null check to
                // apply and returns the value unchanged.
                _id = StructuralObject.SetValidValue(value);
                // Reported only after the field holds the new value, so PropertyChanged handlers
                // and the tracker see the updated value. On an attached, unchanged entity this
                // marks the property modified.
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_i_student_enable
        {
            get
            {
                return _is_i_student_enable;
            }
            set
            {
                // Same changing/store/changed order as id, but this is not a key, so it may be
                // changed on a tracked entity. The setter never compares against the current
                // value, so assigning the same byte still raises both notifications.
                this.ReportPropertyChanging("is_i_student_enable");
                _is_i_student_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_i_student_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_i_staff_enable
        {
            get
            {
                return _is_i_staff_enable;
            }
            set
            {
                this.ReportPropertyChanging("is_i_staff_enable");
                _is_i_staff_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_i_staff_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_i_teacher_enable
        {
            get
            {
                return _is_i_teacher_enable;
            }
            set
            {
                this.ReportPropertyChanging("is_i_teacher_enable");
                _is_i_teacher_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_i_teacher_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_nb_textbook_enable
        {
            get
            {
                return _is_nb_textbook_enable;
            }
            set
            {
                // ReportPropertyChanging and ReportPropertyChanged take the property name as a
                // string, which must match the model's property name exactly or the tracker will
                // not resolve it.
                this.ReportPropertyChanging("is_nb_textbook_enable");
                _is_nb_textbook_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_nb_textbook_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_nb_staff_enable
        {
            get
            {
                return _is_nb_staff_enable;
            }
            set
            {
                this.ReportPropertyChanging("is_nb_staff_enable");
                _is_nb_staff_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_nb_staff_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_nb_rooms_enable
        {
            get
            {
                return _is_nb_rooms_enable;
            }
            set
            {
                this.ReportPropertyChanging("is_nb_rooms_enable");
                // SetValidValue on a byte only passes the value through; an out-of-range number
                // can't reach this setter because it is not a byte.
                _is_nb_rooms_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_nb_rooms_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_nb_building_enable
        {
            get
            {
                return _is_nb_building_enable;
            }
            set
            {
                this.ReportPropertyChanging("is_nb_building_enable");
                _is_nb_building_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_nb_building_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_nb_equipement_enable
        {
            get
            {
                return _is_nb_equipement_enable;
            }
            set
            {
                this.ReportPropertyChanging("is_nb_equipement_enable");
                // The property name is used as written, both in the attribute-free mapping to the
                // model and in the notification strings, so renaming it means changing every
                // occurrence together.
                _is_nb_equipement_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_nb_equipement_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_nb_student_enable
        {
            get
            {
                return _is_nb_student_enable;
            }
            set
            {
                this.ReportPropertyChanging("is_nb_student_enable");
                // Like every flag here, this stays 0 on a new instance unless supplied to
                // CreateGardadex_config or set afterwards.
                _is_nb_student_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_nb_student_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_nb_students_double_shift_enable
        {
            get
            {
                return _is_nb_students_double_shift_enable;
            }
            set
            {
                this.ReportPropertyChanging("is_nb_students_double_shift_enable");
                // A single setter call produces exactly one changing/changed pair, even if several
                // flags are updated in a row. Each flag is tracked separately.
                _is_nb_students_double_shift_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_nb_students_double_shift_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_nb_class_enable
        {
            get
            {
                return _is_nb_class_enable;
            }
            set
            {
                this.ReportPropertyChanging("is_nb_class_enable");
                // IsNullable=false on the attribute matches the non-nullable byte type, so a
                // database null can't be represented by this property.
                _is_nb_class_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_nb_class_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_nb_teacher_enable
        {
            get
            {
                return _is_nb_teacher_enable;
            }
            set
            {
                this.ReportPropertyChanging("is_nb_teacher_enable");
                // Writes go through the same notify-store-notify sequence; skipping
                // ReportPropertyChanging would leave the tracker without the original value.
                _is_nb_teacher_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_nb_teacher_enable");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public byte is_finance_enable
        {
            get
            {
                return _is_finance_enable;
            }
            set
            {
                this.ReportPropertyChanging("is_finance_enable");
                // Last of the flags; it receives the same treatment as the others in the factory
                // and setters.
                _is_finance_enable = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_finance_enable");
            }
        }
    }

    /// <summary>
    /// Only id and name are required; id_national may be null. The entity reaches I_student through
    /// two different associations, each surfaced as its own collection.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Profession")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Profession : EntityObject
    {
        /// <summary>
        /// Key backing field; the EntityKeyProperty=true attribute on id is what makes it the
        /// identity used by the context.
        /// </summary>
        private long _id;
        private string _name;
        /// <summary>
        /// Nullable string backing field; null here means no value rather than an empty string.
        /// </summary>
        private string _id_national;
        /// <summary>
        /// Create a new Profession object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Profession CreateProfession(long id, string name)
        {
            // The factory sets only id and name. Because name goes through its setter, a null name
            // throws right here, not later at save time.
            Profession profession = new Profession();
            profession.id = id;
            // id_national is not set, so it stays null until assigned.
            profession.name = name;
            return profession;
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long id
        {
            get
            {
                return _id;
            }
            set
            {
                // Called before the store so the tracker can record the old key; key changes on a
                // tracked, non-Added entity are refused at this step.
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                // The false argument declares the value non-nullable, so null throws a
                // ConstraintException before the field changes. ReportPropertyChanging has already
                // run by then.
                _name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string id_national
        {
            get
            {
                return _id_national;
            }
            set
            {
                this.ReportPropertyChanging("id_national");
                // true permits null, matching IsNullable=true on the attribute, so clearing this
                // property is allowed.
                _id_national = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("id_national");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_profession1", "i_student")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<I_student> i_student_father
        {
            get
            {
                // The collection is not cached in a field; RelationshipManager returns the one for
                // this association end and creates it on first request. Its contents are whatever
                // the context has loaded or code has added in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student>("gardadexModel.fk_i_student_profession1", "i_student");
            }
            set
            {
                // A null assignment is ignored rather than clearing the link. A non-null
                // collection is handed to InitializeRelatedCollection, which is how a deserialized
                // collection gets attached to this entity.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student>("gardadexModel.fk_i_student_profession1", "i_student", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_profession2", "i_student")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<I_student> i_student_mother
        {
            get
            {
                // Uses fk_i_student_profession2 where i_student_father uses
                // fk_i_student_profession1. The two collections are tracked as separate
                // relationships even when they hold the same I_student.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student>("gardadexModel.fk_i_student_profession2", "i_student");
            }
            set
            {
                // Same null-ignoring rule as the other collection setter; assigning null never
                // empties this collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student>("gardadexModel.fk_i_student_profession2", "i_student", value);
                }
            }
        }
    }

    /// <summary>
    /// id and name are required; every other scalar is nullable. Besides its scalars, School is the
    /// hub of several relationships: a collection of branches, single references to a sector and to
    /// two school years, and a collection of users.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="School")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class School : EntityObject
    {
        private long _id;
        private string _name;
        /// <summary>
        /// All string backing fields after _name are nullable and start null on a new instance.
        /// </summary>
        private string _id_national;
        private string _email;
        /// <summary>
        /// Nullable signed byte: null means no value is stored, which is distinct from 0.
        /// </summary>
        private Nullable<sbyte> _multi_sites;
        private string _director_name;
        private string _address;
        private string _tel;
        private string _fax;
        /// <summary>
        /// Create a new School object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static School CreateSchool(long id, string name)
        {
            // Only the two required values are set; the other scalars start null and the
            // navigation properties start empty or unset.
            School school = new School();
            school.id = id;
            school.name = name;
            // Like the other factories, the result is not attached to any context.
            return school;
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long id
        {
            get
            {
                return _id;
            }
            set
            {
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                // The non-nullable string check runs here, so a null name throws
                // ConstraintException and the stored name stays as it was.
                _name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string id_national
        {
            get
            {
                return _id_national;
            }
            set
            {
                this.ReportPropertyChanging("id_national");
                _id_national = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("id_national");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string email
        {
            get
            {
                return _email;
            }
            set
            {
                this.ReportPropertyChanging("email");
                // true allows null; no format check is made on the string, so any text is stored
                // as given.
                _email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("email");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<sbyte> multi_sites
        {
            get
            {
                return _multi_sites;
            }
            set
            {
                this.ReportPropertyChanging("multi_sites");
                // For Nullable<sbyte>, SetValidValue accepts null as well as any value from -128
                // to 127 and returns it unchanged.
                _multi_sites = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("multi_sites");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string director_name
        {
            get
            {
                return _director_name;
            }
            set
            {
                this.ReportPropertyChanging("director_name");
                // Nullable like the other contact fields; the change is tracked like any scalar.
                _director_name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("director_name");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string address
        {
            get
            {
                return _address;
            }
            set
            {
                this.ReportPropertyChanging("address");
                _address = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("address");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string tel
        {
            get
            {
                return _tel;
            }
            set
            {
                this.ReportPropertyChanging("tel");
                // Stored as free text with no length or format check in this class.
                _tel = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tel");
            }
        }
        /// <summary>
        /// Property
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public string fax
        {
            get
            {
                return _fax;
            }
            set
            {
                this.ReportPropertyChanging("fax");
                // Last scalar of School; same nullable-string pattern as email, address and tel.
                _fax = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("fax");
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_school1", "school_branch")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<School_branch> school_branches
        {
            get
            {
                // Built on association fk_school_branch_school1. Adding a School_branch to this
                // collection links it to this school in memory, and the link is saved if both ends
                // are attached to the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School_branch>("gardadexModel.fk_school_branch_school1", "school_branch");
            }
            set
            {
                // Null is ignored; only a non-null collection is wired in through
                // InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School_branch>("gardadexModel.fk_school_branch_school1", "school_branch", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_school_sector1", "school_sector")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public School_sector school_sector
        {
            get
            {
                // Reads the Value of the EntityReference. It is null when no sector is linked, and
                // also when the related entity hasn't been loaded, so null here does not prove the
                // link is absent.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_sector>("gardadexModel.fk_school_school_sector1", "school_sector").Value;
            }
            // Assigning replaces the linked sector, and assigning null removes the relationship;
            // unlike the collection setters, null is not ignored here.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_sector>("gardadexModel.fk_school_school_sector1", "school_sector").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School_sector> school_sectorReference
        {
            get
            {
                // Exposes the EntityReference itself so callers can check IsLoaded or call Load
                // before reading Value. Browsable(false) hides it from designer property grids.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_sector>("gardadexModel.fk_school_school_sector1", "school_sector");
            }
            set
            {
                // Null is ignored. A non-null reference is wired into the RelationshipManager
                // through InitializeRelatedReference, which is the deserialization path.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_sector>("gardadexModel.fk_school_school_sector1", "school_sector", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_y_school_year1", "y_school_year")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public Y_school_year y_school_year_open
        {
            get
            {
                // Uses association fk_school_y_school_year1, while y_school_year_close uses
                // fk_school_y_school_year2. The two year links are separate relationships even
                // though both target Y_school_year and may point at the same year.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_y_school_year1", "y_school_year").Value;
            }
            // Setting Value links or, with null, unlinks the year on this association only; the
            // close link is left untouched.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_year_openReference
        {
            get
            {
                // Returns the reference object for the open-year association, for explicit loading
                // or inspection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_y_school_year1", "y_school_year");
            }
            set
            {
                // Same null-ignoring initialisation as school_sectorReference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_school_y_school_year1", "y_school_year", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_y_school_year2", "y_school_year")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public Y_school_year y_school_year_close
        {
            get
            {
                // Reads through the second association; null means either no year is linked or it
                // hasn't been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_y_school_year2", "y_school_year").Value;
            }
            // Replaces or, with null, clears only the close-year link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_y_school_year2", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_year_closeReference
        {
            get
            {
                // Gives direct access to the close-year EntityReference, e.g. to call Load before
                // reading y_school_year_close.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_y_school_year2", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_school_y_school_year2", "y_school_year", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "user_access_school", "user")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<User> users
        {
            get
            {
                // Same read-through pattern as school_branches, but over the user_access_school
                // association and its user end. The collection is created on first request and is
                // never null.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User>("gardadexModel.user_access_school", "user");
            }
            set
            {
                // A null assignment leaves the current user collection in place; only a non-null
                // collection is attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User>("gardadexModel.user_access_school", "user", value);
                }
            }
        }
    }
}
