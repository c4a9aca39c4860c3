/*
 * Maps a school branch row to an Entity Framework object whose values and relationships an
 * ObjectContext can track. Each scalar setter wraps its assignment in ReportPropertyChanging and
 * ReportPropertyChanged so the change tracker sees both the old and the new value. It also passes
 * the value through StructuralObject.SetValidValue, which enforces the nullability declared in the
 * attribute. Navigation properties keep no fields of their own: every one reads and writes through
 * the RelationshipManager, keyed by an association name and a target role. Collection and
 * Reference setters attach only a non-null object, as happens when a serializer rebuilds the
 * entity.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="School_branch")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class School_branch : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new School_branch object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static School_branch CreateSchool_branch(global::System.Int64 id, global::System.String name)
        {
            // Goes through the property setters rather than the fields, so change notifications
            // fire and a null name throws inside SetValidValue before any object is returned. The
            // other scalars stay null and every relationship starts empty. Example:
            // CreateSchool_branch(7, "North") yields id 7, name "North" and address null.
            return new School_branch() { id = id, name = name };
        }

        #endregion

        #region Scalar Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                // Returns the key value; it stays 0 on an instance made with the parameterless
                // constructor until a value is assigned.
                return _id;
            }
            set
            {
                // Must run before the field changes so the tracker can record the current value.
                // For a key property of an entity already attached to a context, the tracker
                // refuses the change at this point.
                this.ReportPropertyChanging("id");
                // For a non-nullable long, SetValidValue returns the value unchanged, so 0 and
                // negative numbers are accepted as they are.
                _id = StructuralObject.SetValidValue(value);
                // Raised after the assignment so listeners and the tracker read the new value.
                // Without it, an attached entity would not be marked as modified.
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Backing field for the entity key; the getter reads it directly without any tracking
        /// call.
        /// </summary>
        private global::System.Int64 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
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
                // Fires before validation, so a rejected null still raises the changing
                // notification even though the value never changes.
                this.ReportPropertyChanging("name");
                // The false flag marks the column as non-nullable: assigning null throws a
                // ConstraintException and leaves _name as it was. An empty string passes.
                _name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        /// <summary>
        /// Holds null only on an instance built with the parameterless constructor and never given
        /// a name.
        /// </summary>
        private global::System.String _name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String address
        {
            get
            {
                return _address;
            }
            set
            {
                // Same changing, validate, changed sequence as name. The string passed to both
                // reports must equal the property name, or the tracker cannot map it to a model
                // member.
                this.ReportPropertyChanging("address");
                // true allows null here, matching the attribute that leaves IsNullable at its
                // default; any string, including an empty one, is stored as given.
                _address = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("address");
            }
        }
        /// <summary>
        /// Backing field for the address; it stays null until a value is assigned.
        /// </summary>
        private global::System.String _address;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String tel
        {
            get
            {
                return _tel;
            }
            set
            {
                this.ReportPropertyChanging("tel");
                // Nullable like address; no format or length check is applied before storing.
                _tel = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("tel");
            }
        }
        /// <summary>
        /// Backing field for the telephone value; null when none is set.
        /// </summary>
        private global::System.String _tel;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String fax
        {
            get
            {
                return _fax;
            }
            set
            {
                // Clearing the fax is done by assigning null, which raises both notifications like
                // any other change.
                this.ReportPropertyChanging("fax");
                // With true, a null value passes validation instead of throwing.
                _fax = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("fax");
            }
        }
        private global::System.String _fax;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                this.ReportPropertyChanging("email");
                // No shape check is applied to the address text; any string or null is kept.
                _email = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("email");
            }
        }
        /// <summary>
        /// Backing field for email; it is written only through the setter, so tracked changes
        /// always go through the notifications.
        /// </summary>
        private global::System.String _email;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> longitude
        {
            get
            {
                return _longitude;
            }
            set
            {
                // The notification name must stay "longitude" for the tracker to match the model
                // column.
                this.ReportPropertyChanging("longitude");
                // For a Nullable<double>, SetValidValue passes the value through, so null or any
                // double is stored with no range check.
                _longitude = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("longitude");
            }
        }
        /// <summary>
        /// Independent of _latitude; one can be set while the other stays null.
        /// </summary>
        private Nullable<global::System.Double> _longitude;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> latitude
        {
            get
            {
                return _latitude;
            }
            set
            {
                this.ReportPropertyChanging("latitude");
                // Like longitude, no pairing with the other coordinate is enforced; latitude can
                // be set or cleared alone.
                _latitude = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("latitude");
            }
        }
        /// <summary>
        /// Backing field for latitude; null means no value is stored.
        /// </summary>
        private Nullable<global::System.Double> _latitude;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> completed_educ_prog
        {
            get
            {
                return _completed_educ_prog;
            }
            set
            {
                this.ReportPropertyChanging("completed_educ_prog");
                // The Byte type limits stored values to 0 through 255 or null; nothing in the
                // setter narrows the range further.
                _completed_educ_prog = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("completed_educ_prog");
            }
        }
        /// <summary>
        /// Backing field for completed_educ_prog; a C# cast of a larger number into a byte wraps
        /// before it ever reaches the setter.
        /// </summary>
        private Nullable<global::System.Byte> _completed_educ_prog;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String id_national
        {
            get
            {
                return _id_national;
            }
            set
            {
                this.ReportPropertyChanging("id_national");
                // Nullable string; SetValidValue does not check uniqueness, so two branches can
                // hold the same value unless the database rejects it on save.
                _id_national = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("id_national");
            }
        }
        /// <summary>
        /// Backing field for id_national; null until assigned.
        /// </summary>
        private global::System.String _id_national;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_school_branch_school_branch1", "f_operation")]
        public EntityCollection<F_operation> f_operations
        {
            get
            {
                // Returns the collection the RelationshipManager holds for this association and
                // role, creating it empty on first access. Adding or removing items changes the
                // relationship, and an attached context saves that on SaveChanges.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<F_operation>("gardadexModel.fk_f_school_branch_school_branch1", "f_operation");
            }
            set
            {
                // A null value is ignored and the existing collection is kept. A non-null one is
                // handed to InitializeRelatedCollection, the path a serializer uses to rebuild the
                // graph.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<F_operation>("gardadexModel.fk_f_school_branch_school_branch1", "f_operation", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_class_school_branch1", "i_class")]
        public EntityCollection<I_class> i_class
        {
            get
            {
                // The association name carries the model namespace prefix and must match the
                // metadata exactly, or the lookup fails at run time.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_class>("gardadexModel.fk_i_class_school_branch1", "i_class");
            }
            set
            {
                // Same null guard as f_operations: assigning null never detaches existing classes.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_class>("gardadexModel.fk_i_class_school_branch1", "i_class", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_school_branch1", "i_staff_curriculum")]
        public EntityCollection<I_staff_curriculum> i_staff_curriculum
        {
            get
            {
                // Each call returns the same tracked collection for this entity instead of a new
                // copy, so references to it stay current.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_school_branch1", "i_staff_curriculum");
            }
            set
            {
                // Only a non-null collection is initialized onto the relationship; reassigning one
                // while the relationship already holds items is left to the RelationshipManager to
                // accept or reject.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_school_branch1", "i_staff_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_school_branch1", "i_student_curriculum")]
        public EntityCollection<I_student_curriculum> i_student_curriculum
        {
            get
            {
                // Shares the RelationshipManager with all other navigation properties here, so
                // changes made through it are visible to the same context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_school_branch1", "i_student_curriculum");
            }
            set
            {
                // A null value leaves the curriculum relationship untouched.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_school_branch1", "i_student_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_school_branch1", "nb_building")]
        public EntityCollection<Nb_building> nb_buildings
        {
            get
            {
                // Role name nb_building names the dependent end of this association and must stay
                // in step with the string on the attribute above.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_school_branch1", "nb_building");
            }
            set
            {
                // Non-null values only; this is the deserialization entry point for the buildings
                // collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_school_branch1", "nb_building", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_equipment_school_branch1", "nb_equipment")]
        public EntityCollection<Nb_equipment> nb_equipments
        {
            get
            {
                // Items added here point back to this branch through the
                // fk_nb_equipment_school_branch1 association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_school_branch1", "nb_equipment");
            }
            set
            {
                // A null value is skipped, so clearing equipment requires removing items from the
                // collection rather than assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_school_branch1", "nb_equipment", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_school_branch1", "nb_rooms")]
        public EntityCollection<Nb_rooms> nb_rooms
        {
            get
            {
                // Unlike most collections here, the property and role are both named nb_rooms,
                // without the plural suffix used elsewhere.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_school_branch1", "nb_rooms");
            }
            set
            {
                // Same guard: a null value is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_school_branch1", "nb_rooms", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_school_branch1", "nb_staff")]
        public EntityCollection<Nb_staff> nb_staffs
        {
            get
            {
                // Returns the live staff collection for this branch; enumerating it lists only
                // what is already in memory unless the collection has been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_school_branch1", "nb_staff");
            }
            set
            {
                // A non-null collection is attached through InitializeRelatedCollection; a null
                // value changes nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_school_branch1", "nb_staff", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_school1", "school")]
        public School school
        {
            get
            {
                // Reads Value of the same EntityReference that schoolReference exposes, so it
                // returns null when no school is related or the reference has not been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School>("gardadexModel.fk_school_branch_school1", "school").Value;
            }
            // Setting Value changes which school this branch belongs to, and assigning null clears
            // the relationship.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School>("gardadexModel.fk_school_branch_school1", "school").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School> schoolReference
        {
            get
            {
                // Exposes the EntityReference itself, whose Load method and EntityKey property let
                // callers fetch the school or point at it without holding the School entity.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School>("gardadexModel.fk_school_branch_school1", "school");
            }
            set
            {
                // Only non-null references are attached, via InitializeRelatedReference, as during
                // deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School>("gardadexModel.fk_school_branch_school1", "school", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_educ_prog_school_branch1", "school_branch_educ_prog")]
        public EntityCollection<School_branch_educ_prog> school_branch_educ_progs
        {
            get
            {
                // Each School_branch_educ_prog item is linked back to this branch by this
                // association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School_branch_educ_prog>("gardadexModel.fk_school_branch_educ_prog_school_branch1", "school_branch_educ_prog");
            }
            set
            {
                // A null value keeps the current collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School_branch_educ_prog>("gardadexModel.fk_school_branch_educ_prog_school_branch1", "school_branch_educ_prog", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_school_branch_type1", "school_branch_type")]
        public School_branch_type school_branch_type
        {
            get
            {
                // Returns null when no branch type is related or the reference is not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_type>("gardadexModel.fk_school_branch_school_branch_type1", "school_branch_type").Value;
            }
            // Writes through the same reference that school_branch_typeReference returns, so the
            // two properties always agree.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_type>("gardadexModel.fk_school_branch_school_branch_type1", "school_branch_type").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School_branch_type> school_branch_typeReference
        {
            get
            {
                // Gives direct access to the reference, for example to load the type or read its
                // key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_type>("gardadexModel.fk_school_branch_school_branch_type1", "school_branch_type");
            }
            set
            {
                // Null values are ignored; a non-null reference is attached for this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch_type>("gardadexModel.fk_school_branch_school_branch_type1", "school_branch_type", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year_open
        {
            get
            {
                // Uses the association fk_school_branch_y_school_year1, distinct from the
                // ..._year2 association behind y_school_year_close, even though both target roles
                // are named y_school_year. Swapping the two strings would swap the opening and
                // closing years.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_y_school_year1", "y_school_year").Value;
            }
            // Assigning null removes the opening-year link while leaving the closing year intact.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_y_school_year1", "y_school_year").Value = value;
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
                // Returns the reference for the opening-year association only.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_y_school_year1", "y_school_year");
            }
            set
            {
                // Only a non-null reference is initialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_y_school_year1", "y_school_year", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_y_school_year2", "y_school_year")]
        public Y_school_year y_school_year_close
        {
            get
            {
                // Same target role name as the opening year but through ..._year2, so the two
                // references are tracked independently and may point to the same year or to
                // different ones.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_y_school_year2", "y_school_year").Value;
            }
            // Assigning here changes only the closing-year link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_y_school_year2", "y_school_year").Value = value;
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
                // Reference for the ..._year2 association; loading it does not load the opening
                // year.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_y_school_year2", "y_school_year");
            }
            set
            {
                // A null value is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_y_school_year2", "y_school_year", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_location_school_branch1", "school_location")]
        public EntityCollection<School_location> school_locations
        {
            get
            {
                // Returns the tracked School_location collection for this branch; it starts empty
                // until items are added or loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School_location>("gardadexModel.fk_school_location_school_branch1", "school_location");
            }
            set
            {
                // Only a non-null collection is attached; assigning null leaves the locations
                // unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School_location>("gardadexModel.fk_school_location_school_branch1", "school_location", value);
                }
            }
        }

        #endregion
    }
    
    #endregion
    
}
