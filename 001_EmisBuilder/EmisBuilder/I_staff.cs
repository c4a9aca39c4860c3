/*
 * Maps one staff record of the gardadexModel entity model onto an Entity Framework EntityObject,
 * so that an object context can track it, save it and relate it to other entities. Scalar columns
 * are kept in private fields behind properties. Each setter brackets the write with change
 * notifications, and the non-nullable string columns reject null through SetValidValue. The
 * navigation properties keep no fields of their own. Each one asks the RelationshipManager for the
 * reference or collection named by its association. The curriculum collection shares its
 * association name with the i_staff reference on I_staff_curriculum, so the two classes describe
 * one link from opposite ends.
 */
namespace EmisBuilder
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Serializable]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="I_staff")]
    
    public class I_staff : global::System.Data.Objects.DataClasses.EntityObject
    {
	
        /// <summary>
        /// Builds an entity with every non-nullable scalar filled in. date_of_first_appointment
        /// stays null and no navigation link is set. Each value goes through its property setter,
        /// so a null national_id, first_name, last_name or current_address makes SetValidValue
        /// throw during this call and no entity is returned. The new object is not attached to any
        /// context.
        /// </summary>
        public static I_staff CreateI_staff(global::System.Int64 id, global::System.String national_id, global::System.String first_name, global::System.String last_name, global::System.DateTime date_of_birth, global::System.String current_address)
        {
            return new I_staff
            {
                id = id,
                national_id = national_id,
                first_name = first_name,
                last_name = last_name,
                date_of_birth = date_of_birth,
                current_address = current_address
            };
        }

        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int64 id
        {
            get
            {
                return _id;
            }
            set
            {
                // The change is reported before the field is written, so the change tracker and
                // any PropertyChanging listeners still see the old value. id is the only member
                // marked EntityKeyProperty, so it is the identity the context tracks this object
                // by.
                this.ReportPropertyChanging("id");
                // A non-nullable Int64 has no invalid value here, so SetValidValue passes the
                // value through as given. Zero and negative ids are stored unchanged.
                this._id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                // This is raised only after the new value is stored. If SetValidValue throws, the
                // field keeps its old value and this notification is never raised.
                this.ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Backing store for the key. It holds 0 until the factory, the setter or materialization
        /// from the database assigns it.
        /// </summary>
        private global::System.Int64 _id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String national_id
        {
            get
            {
                return _national_id;
            }
            set
            {
                this.ReportPropertyChanging("national_id");
                // The false argument marks the column as non-nullable, so a null string makes
                // SetValidValue throw and the field keeps its previous value. An empty string is
                // not null and is accepted.
                this._national_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("national_id");
            }
        }
        private global::System.String _national_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String first_name
        {
            get
            {
                return _first_name;
            }
            set
            {
                this.ReportPropertyChanging("first_name");
                // The same non-nullable rule as national_id applies: null throws, and the previous
                // name stays in place.
                this._first_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("first_name");
            }
        }
        private global::System.String _first_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String last_name
        {
            get
            {
                return _last_name;
            }
            set
            {
                this.ReportPropertyChanging("last_name");
                // The same non-nullable rule applies: null throws before _last_name is touched,
                // while "" is stored as given.
                this._last_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("last_name");
            }
        }
        private global::System.String _last_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime date_of_birth
        {
            get
            {
                return _date_of_birth;
            }
            set
            {
                this.ReportPropertyChanging("date_of_birth");
                // DateTime is a value type, so there is no null case here. The field holds
                // DateTime.MinValue until something assigns a date, and SetValidValue applies no
                // range check.
                this._date_of_birth = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_of_birth");
            }
        }
        private global::System.DateTime _date_of_birth;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String current_address
        {
            get
            {
                return _current_address;
            }
            set
            {
                this.ReportPropertyChanging("current_address");
                // A null address throws, as with the other non-nullable strings.
                this._current_address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("current_address");
            }
        }
        private global::System.String _current_address;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> date_of_first_appointment
        {
            get
            {
                return _date_of_first_appointment;
            }
            set
            {
                this.ReportPropertyChanging("date_of_first_appointment");
                // The Nullable overload accepts null, which is how an unknown date is stored. The
                // factory never sets this property, so new entities start with null.
                this._date_of_first_appointment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_of_first_appointment");
            }
        }
        private global::System.Nullable<global::System.DateTime> _date_of_first_appointment;
        #endregion

        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_gender1", "gender")]
        public Gender gender
        {
            get
            {
                // Reads the gender end of the fk_i_staff_gender1 association. Value is null when
                // no Gender is related or loaded, so callers must check it before dereferencing.
                // XmlIgnore and SoapIgnore keep this property out of XML and SOAP serialization,
                // but DataMember together with IsReference=true on the class lets DataContract
                // serialization carry it.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_i_staff_gender1", "gender").Value;
            }
            // Assigning through Value relinks the association in the relationship manager, and
            // assigning null removes the link.
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_i_staff_gender1", "gender").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Gender> genderReference
        {
            get
            {
                // Returns the EntityReference itself. A caller can use it to Load the gender
                // explicitly or to check IsLoaded before reading gender. Browsable(false) hides it
                // from designers and property grids.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_i_staff_gender1", "gender");
            }
            set
            {
                // A null value is skipped instead of clearing anything, so setting this property
                // to null leaves the current reference as it was. A non-null value is handed to
                // InitializeRelatedReference, which is the path DataContract deserialization takes
                // through this DataMember setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Gender>("gardadexModel.fk_i_staff_gender1", "gender", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_geo_unit1", "geo_unit")]
        public Geo_unit geo_unit_birth
        {
            get
            {
                // Both Geo_unit links use the same role name, geo_unit. Only the association name
                // tells them apart: fk_i_staff_geo_unit1 here and fk_i_staff_geo_unit2 for
                // geo_unit_current. Copying one property to make the other therefore requires
                // changing the association string as well.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_staff_geo_unit1", "geo_unit").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_staff_geo_unit1", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Geo_unit> geo_unit_birthReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_staff_geo_unit1", "geo_unit");
            }
            set
            {
                // As with genderReference, null is ignored and a non-null reference is attached
                // through InitializeRelatedReference.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Geo_unit>("gardadexModel.fk_i_staff_geo_unit1", "geo_unit", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_geo_unit2", "geo_unit")]
        public Geo_unit geo_unit_current
        {
            get
            {
                // Uses the second geo_unit association. The birth and current links are tracked
                // independently, so they can point at the same Geo_unit or at different ones, and
                // changing one leaves the other alone.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_staff_geo_unit2", "geo_unit").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_staff_geo_unit2", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<Geo_unit> geo_unit_currentReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_staff_geo_unit2", "geo_unit");
            }
            set
            {
                // Null is ignored here as well, so the current-place link cannot be cleared
                // through this setter.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Geo_unit>("gardadexModel.fk_i_staff_geo_unit2", "geo_unit", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_i_staff1", "i_staff_curriculum")]
        public global::System.Data.Objects.DataClasses.EntityCollection<I_staff_curriculum> i_staff_curriculum
        {
            get
            {
                // Returns the tracked collection of curriculum rows for this staff member. The
                // collection object is returned even when it has no rows, so callers get an empty
                // collection rather than null. Adding a row here and setting i_staff on an
                // I_staff_curriculum change the same association, so each side reflects the other.
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_i_staff1", "i_staff_curriculum");
            }
            set
            {
                // Null is skipped. A non-null collection is attached through
                // InitializeRelatedCollection, which is what DataContract deserialization relies
                // on to rebuild the list.
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_i_staff1", "i_staff_curriculum", value);
                }
            }
        }

        #endregion

    }
    
    #endregion

}
