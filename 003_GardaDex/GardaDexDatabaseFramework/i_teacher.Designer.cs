using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="i_teacher")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class i_teacher : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new i_teacher object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="national_id">Initial value of the national_id property.</param>
        /// <param name="first_name">Initial value of the first_name property.</param>
        /// <param name="last_name">Initial value of the last_name property.</param>
        /// <param name="gender_id">Initial value of the gender_id property.</param>
        public static i_teacher Createi_teacher(global::System.Int32 id, global::System.String national_id, global::System.String first_name, global::System.String last_name, global::System.Byte gender_id)
        {
            i_teacher i_teacher = new i_teacher();
            i_teacher.id = id;
            i_teacher.national_id = national_id;
            i_teacher.first_name = first_name;
            i_teacher.last_name = last_name;
            i_teacher.gender_id = gender_id;
            return i_teacher;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                if (_id != value)
                {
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
        public global::System.String national_id
        {
            get
            {
                return _national_id;
            }
            set
            {
                ReportPropertyChanging("national_id");
                _national_id = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("national_id");
            }
        }
        private global::System.String _national_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String first_name
        {
            get
            {
                return _first_name;
            }
            set
            {
                ReportPropertyChanging("first_name");
                _first_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("first_name");
            }
        }
        private global::System.String _first_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String last_name
        {
            get
            {
                return _last_name;
            }
            set
            {
                ReportPropertyChanging("last_name");
                _last_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("last_name");
            }
        }
        private global::System.String _last_name;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> date_of_birth
        {
            get
            {
                return _date_of_birth;
            }
            set
            {
                ReportPropertyChanging("date_of_birth");
                _date_of_birth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_of_birth");
            }
        }
        private Nullable<global::System.DateTime> _date_of_birth;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String address_of_birth
        {
            get
            {
                return _address_of_birth;
            }
            set
            {
                ReportPropertyChanging("address_of_birth");
                _address_of_birth = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("address_of_birth");
            }
        }
        private global::System.String _address_of_birth;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String address_current
        {
            get
            {
                return _address_current;
            }
            set
            {
                ReportPropertyChanging("address_current");
                _address_current = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("address_current");
            }
        }
        private global::System.String _address_current;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte gender_id
        {
            get
            {
                return _gender_id;
            }
            set
            {
                ReportPropertyChanging("gender_id");
                _gender_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gender_id");
            }
        }
        private global::System.Byte _gender_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> geo_unit_birth
        {
            get
            {
                return _geo_unit_birth;
            }
            set
            {
                ReportPropertyChanging("geo_unit_birth");
                _geo_unit_birth = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geo_unit_birth");
            }
        }
        private Nullable<global::System.Int32> _geo_unit_birth;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> geo_unit_current
        {
            get
            {
                return _geo_unit_current;
            }
            set
            {
                ReportPropertyChanging("geo_unit_current");
                _geo_unit_current = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geo_unit_current");
            }
        }
        private Nullable<global::System.Int32> _geo_unit_current;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> date_first_appointment
        {
            get
            {
                return _date_first_appointment;
            }
            set
            {
                ReportPropertyChanging("date_first_appointment");
                _date_first_appointment = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_first_appointment");
            }
        }
        private Nullable<global::System.DateTime> _date_first_appointment;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_gender1", "gender")]
        public gender gender
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_i_teacher_gender1", "gender").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_i_teacher_gender1", "gender").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<gender> genderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_i_teacher_gender1", "gender");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<gender>("gardaDexModel.fk_i_teacher_gender1", "gender", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_geo_unit1", "geo_unit")]
        public geo_unit geo_unit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_teacher_geo_unit1", "geo_unit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_teacher_geo_unit1", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<geo_unit> geo_unitReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_teacher_geo_unit1", "geo_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_unit>("gardaDexModel.fk_i_teacher_geo_unit1", "geo_unit", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_geo_unit2", "geo_unit")]
        public geo_unit geo_unit1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_teacher_geo_unit2", "geo_unit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_teacher_geo_unit2", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<geo_unit> geo_unit1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_teacher_geo_unit2", "geo_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_unit>("gardaDexModel.fk_i_teacher_geo_unit2", "geo_unit", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_curriculum_i_teacher1", "i_teacher_curriculum")]
        public EntityCollection<i_teacher_curriculum> i_teacher_curriculum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_teacher_curriculum>("gardaDexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_teacher_curriculum>("gardaDexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher_curriculum", value);
                }
            }
        }

        #endregion
    }

    #endregion
    

}
