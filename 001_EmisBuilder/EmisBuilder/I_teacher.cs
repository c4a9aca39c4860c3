/*
 * Defines the teacher entity in the "gardadexModel" model, keyed by a single Int64 id and built on
 * the Entity Framework EntityObject base class. Scalar setters report each change before and after
 * writing the backing field, which lets a tracking context record original and current values.
 * national_id, first_name and last_name reject null through SetValidValue, while the other strings
 * and dates are optional. Navigation properties resolve gender, two geo_unit links and a
 * collection of I_teacher_curriculum through the relationship manager by association and role
 * names.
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
    [System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [System.Serializable()]
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="I_teacher")]
    public class I_teacher : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new I_teacher object.
        /// </summary>
        public static I_teacher CreateI_teacher(global::System.Int64 id, global::System.String national_id, global::System.String first_name, global::System.String last_name)
        {
            // The factory creates an untracked instance and fills in the key and the three
            // required strings. Other properties stay null until assigned.
            I_teacher i_teacher = new I_teacher();
            i_teacher.id = id;
            // The setter rejects null. For example, CreateI_teacher(7, null, "A", "B") throws at
            // this line after id is already set, and the partly built object is never returned.
            i_teacher.national_id = national_id;
            i_teacher.first_name = first_name;
            i_teacher.last_name = last_name;
            // The caller receives a detached entity, which must be added to a context before it
            // can be saved.
            return i_teacher;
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
            get
            {
                return _id;
            }
            set
            {
                // id is the single entity key. Once a context tracks the entity, reporting a
                // change to a key property throws, so id has to be set before adding or attaching.
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Key field, 0 until assigned.
        /// </summary>
        private global::System.Int64 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String national_id
        {
            get
            {
                return _national_id;
            }
            set
            {
                this.ReportPropertyChanging("national_id");
                // Passing false makes SetValidValue throw a ConstraintException for null. An empty
                // string is not null and passes through.
                this._national_id = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("national_id");
            }
        }
        /// <summary>
        /// Backing field; the setter never lets it become null, though it is null on a new object
        /// until set.
        /// </summary>
        private global::System.String _national_id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String first_name
        {
            get
            {
                return _first_name;
            }
            set
            {
                this.ReportPropertyChanging("first_name");
                // Required like national_id, so null throws and any non-null text, including an
                // empty string, is stored.
                this._first_name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("first_name");
            }
        }
        private global::System.String _first_name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String last_name
        {
            get
            {
                return _last_name;
            }
            set
            {
                this.ReportPropertyChanging("last_name");
                // Same non-null rule as first_name; the check runs after ReportPropertyChanging,
                // so a failed assignment has already raised the changing notification.
                this._last_name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("last_name");
            }
        }
        private global::System.String _last_name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> date_of_birth
        {
            get
            {
                return _date_of_birth;
            }
            set
            {
                this.ReportPropertyChanging("date_of_birth");
                // Nullable DateTime, which accepts null. No range check is applied.
                this._date_of_birth = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_of_birth");
            }
        }
        private global::System.Nullable<global::System.DateTime> _date_of_birth;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String address_of_birth
        {
            get
            {
                return _address_of_birth;
            }
            set
            {
                this.ReportPropertyChanging("address_of_birth");
                // Passing true allows null, so the address can be left out.
                this._address_of_birth = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("address_of_birth");
            }
        }
        private global::System.String _address_of_birth;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String address_current
        {
            get
            {
                return _address_current;
            }
            set
            {
                this.ReportPropertyChanging("address_current");
                // Optional text handled like address_of_birth. It is not linked to
                // geo_unit_current by any code here.
                this._address_current = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("address_current");
            }
        }
        private global::System.String _address_current;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> date_first_appointment
        {
            get
            {
                return _date_first_appointment;
            }
            set
            {
                this.ReportPropertyChanging("date_first_appointment");
                // Nullable DateTime; it is not compared with date_of_birth.
                this._date_first_appointment = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_first_appointment");
            }
        }
        private global::System.Nullable<global::System.DateTime> _date_first_appointment;
        
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_gender1", "gender")]
        public Gender gender
        {
            get
            {
                // Returns the related Gender through the association for gender with role
                // "gender", or null when none is related.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_i_teacher_gender1", "gender").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_i_teacher_gender1", "gender").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Gender> genderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_i_teacher_gender1", "gender");
            }
            set
            {
                // A null assignment is ignored; a non-null reference is used to initialize the
                // gender relationship.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Gender>("gardadexModel.fk_i_teacher_gender1", "gender", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_geo_unit1", "geo_unit")]
        public Geo_unit geo_unit_birth
        {
            get
            {
                // geo_unit_birth and geo_unit_current are both Geo_unit with the role "geo_unit".
                // The suffix geo_unit1 or geo_unit2 in the association name decides which link
                // each property reads.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_teacher_geo_unit1", "geo_unit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_teacher_geo_unit1", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Geo_unit> geo_unit_birthReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_teacher_geo_unit1", "geo_unit");
            }
            set
            {
                // Skips null; otherwise initializes the geo_unit1 reference.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Geo_unit>("gardadexModel.fk_i_teacher_geo_unit1", "geo_unit", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_geo_unit2", "geo_unit")]
        public Geo_unit geo_unit_current
        {
            get
            {
                // Uses the geo_unit2 association. It can point to the same Geo_unit as
                // geo_unit_birth or to a different one.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_teacher_geo_unit2", "geo_unit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_teacher_geo_unit2", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Geo_unit> geo_unit_currentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_teacher_geo_unit2", "geo_unit");
            }
            set
            {
                // Null leaves the geo_unit2 reference unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Geo_unit>("gardadexModel.fk_i_teacher_geo_unit2", "geo_unit", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_curriculum_i_teacher1", "i_teacher_curriculum")]
        public EntityCollection<I_teacher_curriculum> i_teacher_curriculum
        {
            get
            {
                // A to-many navigation: it returns the EntityCollection of I_teacher_curriculum
                // related through the association for i_teacher_curriculum. The collection object
                // comes from the relationship manager and is not stored in a field.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_teacher_curriculum>("gardadexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher_curriculum");
            }
            set
            {
                // Null is ignored. A non-null collection is passed to InitializeRelatedCollection
                // for this association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_teacher_curriculum>("gardadexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher_curriculum", value);
                }
            }
        }

        #endregion

    }
}
