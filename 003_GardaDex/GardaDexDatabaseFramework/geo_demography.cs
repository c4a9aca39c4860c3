/*
 * Maps the gardaDexModel geo_demography entity for the Entity Framework ObjectContext: an int
 * value recorded for one age, geo unit, gender and civil year. Four properties (age, geo_unit_id,
 * gender_id and y_civil_year_id) together form the entity key, so an object is identified by that
 * combination and value is the only non-key scalar. Key setters skip unchanged values, while the
 * value setter reports every assignment. Navigation properties reach the related gender, geo_unit
 * and y_civil_year objects through the RelationshipManager.
 */
namespace GardaDexDatabaseFramework
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="geo_demography")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class geo_demography : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new geo_demography object.
        /// </summary>
        /// <param name="age">Initial value of the age property.</param>
        /// <param name="value">Initial value of the value property.</param>
        /// <param name="geo_unit_id">Initial value of the geo_unit_id property.</param>
        /// <param name="gender_id">Initial value of the gender_id property.</param>
        /// <param name="y_civil_year_id">Initial value of the y_civil_year_id property.</param>
        public static geo_demography Creategeo_demography(byte age, int value, int geo_unit_id, byte gender_id, int y_civil_year_id)
        {
            // Sets all five properties, all non-nullable, through their setters. For example,
            // Creategeo_demography(10, 350, 4, 1, 2) describes age 10 with value 350 for geo unit
            // 4, gender 1 and civil year 2, and a second object differing only by age 11 is a
            // separate entity.
            geo_demography geo_demography = new geo_demography();
            geo_demography.age = age;
            geo_demography.value = value;
            geo_demography.geo_unit_id = geo_unit_id;
            geo_demography.gender_id = gender_id;
            geo_demography.y_civil_year_id = y_civil_year_id;
            return geo_demography;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Part of the composite key; as a byte it covers ages 0 to 255. Equal assignments are
        /// skipped, so they raise no change notification.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte age
        {
            get
            {
                return _age;
            }
            set
            {
                if (_age != value)
                {
                    OnageChanging(value);
                    ReportPropertyChanging("age");
                    _age = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("age");
                    OnageChanged();
                }
            }
        }
        private byte _age;
        partial void OnageChanging(byte value);
        partial void OnageChanged();
    
        /// <summary>
        /// The only non-key scalar and the only setter here without an equality check, so every
        /// assignment is reported, even when it repeats the stored number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int value
        {
            get
            {
                return _value;
            }
            set
            {
                OnvalueChanging(value);
                ReportPropertyChanging("value");
                _value = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("value");
                OnvalueChanged();
            }
        }
        private int _value;
        partial void OnvalueChanging(int value);
        partial void OnvalueChanged();
    
        /// <summary>
        /// Key part naming the geo unit; unchanged assignments are ignored.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int geo_unit_id
        {
            get
            {
                return _geo_unit_id;
            }
            set
            {
                if (_geo_unit_id != value)
                {
                    Ongeo_unit_idChanging(value);
                    ReportPropertyChanging("geo_unit_id");
                    _geo_unit_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("geo_unit_id");
                    Ongeo_unit_idChanged();
                }
            }
        }
        private int _geo_unit_id;
        partial void Ongeo_unit_idChanging(int value);
        partial void Ongeo_unit_idChanged();
    
        /// <summary>
        /// Key part typed as byte to match gender.id; the setter ignores unchanged values.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public byte gender_id
        {
            get
            {
                return _gender_id;
            }
            set
            {
                if (_gender_id != value)
                {
                    Ongender_idChanging(value);
                    ReportPropertyChanging("gender_id");
                    _gender_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("gender_id");
                    Ongender_idChanged();
                }
            }
        }
        private byte _gender_id;
        partial void Ongender_idChanging(byte value);
        partial void Ongender_idChanged();
    
        /// <summary>
        /// Last key part, the civil year id; same skip-if-equal rule as the other key setters.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int y_civil_year_id
        {
            get
            {
                return _y_civil_year_id;
            }
            set
            {
                if (_y_civil_year_id != value)
                {
                    Ony_civil_year_idChanging(value);
                    ReportPropertyChanging("y_civil_year_id");
                    _y_civil_year_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("y_civil_year_id");
                    Ony_civil_year_idChanged();
                }
            }
        }
        private int _y_civil_year_id;
        partial void Ony_civil_year_idChanging(int value);
        partial void Ony_civil_year_idChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Value is null when the related gender is not loaded or attached; assigning through the
        /// setter changes the relationship. gender lists these rows in its geo_demography
        /// collection, and IsReference=true keeps DataContract serialization from looping on that
        /// cycle.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_demography_gender1", "gender")]
        public gender gender
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_geo_demography_gender1", "gender").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_geo_demography_gender1", "gender").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself and is hidden from property browsers; a null
        /// assignment is skipped and leaves the reference as it was.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<gender> genderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_geo_demography_gender1", "gender");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<gender>("gardaDexModel.fk_geo_demography_gender1", "gender", value);
                }
            }
        }
    
        /// <summary>
        /// Navigation to geo_unit through association fk_geo_demography_geo_unit1; the name and
        /// role strings must match the model for the lookup to succeed.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_demography_geo_unit1", "geo_unit")]
        public geo_unit geo_unit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_geo_demography_geo_unit1", "geo_unit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_geo_demography_geo_unit1", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// Reference form of geo_unit; null is ignored by the setter.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<geo_unit> geo_unitReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_geo_demography_geo_unit1", "geo_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_unit>("gardaDexModel.fk_geo_demography_geo_unit1", "geo_unit", value);
                }
            }
        }
    
        /// <summary>
        /// Navigation to y_civil_year through association fk_geo_demography_y_civil_year1.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_demography_y_civil_year1", "y_civil_year")]
        public y_civil_year y_civil_year
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_civil_year>("gardaDexModel.fk_geo_demography_y_civil_year1", "y_civil_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_civil_year>("gardaDexModel.fk_geo_demography_y_civil_year1", "y_civil_year").Value = value;
            }
        }
        /// <summary>
        /// Reference form of y_civil_year; as with the other reference setters, null does nothing.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<y_civil_year> y_civil_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_civil_year>("gardaDexModel.fk_geo_demography_y_civil_year1", "y_civil_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_civil_year>("gardaDexModel.fk_geo_demography_y_civil_year1", "y_civil_year", value);
                }
            }
        }

        #endregion
    }
}
