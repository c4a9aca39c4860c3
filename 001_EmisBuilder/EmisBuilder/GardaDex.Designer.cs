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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="I_student")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class I_student : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new I_student object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="national_id">Initial value of the national_id property.</param>
        /// <param name="first_name">Initial value of the first_name property.</param>
        /// <param name="last_name">Initial value of the last_name property.</param>
        /// <param name="date_of_birth">Initial value of the date_of_birth property.</param>
        public static I_student CreateI_student(global::System.Int64 id, global::System.String national_id, global::System.String first_name, global::System.String last_name, global::System.DateTime date_of_birth)
        {
            I_student i_student = new I_student();
            i_student.id = id;
            i_student.national_id = national_id;
            i_student.first_name = first_name;
            i_student.last_name = last_name;
            i_student.date_of_birth = date_of_birth;
            return i_student;
        }
        #endregion
        #region Primitive Properties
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
                ReportPropertyChanging("national_id");
                _national_id = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("national_id");
            }
        }
        private global::System.String _national_id;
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
                ReportPropertyChanging("first_name");
                _first_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("first_name");
            }
        }
        private global::System.String _first_name;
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
                ReportPropertyChanging("last_name");
                _last_name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("last_name");
            }
        }
        private global::System.String _last_name;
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
                ReportPropertyChanging("address_current");
                _address_current = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("address_current");
            }
        }
        private global::System.String _address_current;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String address_birth
        {
            get
            {
                return _address_birth;
            }
            set
            {
                ReportPropertyChanging("address_birth");
                _address_birth = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("address_birth");
            }
        }
        private global::System.String _address_birth;
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date_of_birth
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
        private global::System.DateTime _date_of_birth;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> herders
        {
            get
            {
                return _herders;
            }
            set
            {
                ReportPropertyChanging("herders");
                _herders = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("herders");
            }
        }
        private Nullable<global::System.Byte> _herders;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> mental_disable
        {
            get
            {
                return _mental_disable;
            }
            set
            {
                ReportPropertyChanging("mental_disable");
                _mental_disable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mental_disable");
            }
        }
        private Nullable<global::System.Byte> _mental_disable;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> physical_disable
        {
            get
            {
                return _physical_disable;
            }
            set
            {
                ReportPropertyChanging("physical_disable");
                _physical_disable = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("physical_disable");
            }
        }
        private Nullable<global::System.Byte> _physical_disable;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String father_name
        {
            get
            {
                return _father_name;
            }
            set
            {
                ReportPropertyChanging("father_name");
                _father_name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("father_name");
            }
        }
        private global::System.String _father_name;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String mother_name
        {
            get
            {
                return _mother_name;
            }
            set
            {
                ReportPropertyChanging("mother_name");
                _mother_name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mother_name");
            }
        }
        private global::System.String _mother_name;
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String phone_number
        {
            get
            {
                return _phone_number;
            }
            set
            {
                ReportPropertyChanging("phone_number");
                _phone_number = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("phone_number");
            }
        }
        private global::System.String _phone_number;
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
                ReportPropertyChanging("email");
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
            }
        }
        private global::System.String _email;

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_es_diploma1", "es_diploma")]
        public Es_diploma es_diploma_father
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_diploma>("gardadexModel.fk_i_student_es_diploma1", "es_diploma").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_diploma>("gardadexModel.fk_i_student_es_diploma1", "es_diploma").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_diploma> es_diploma_fatherReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_diploma>("gardadexModel.fk_i_student_es_diploma1", "es_diploma");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_diploma>("gardadexModel.fk_i_student_es_diploma1", "es_diploma", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_es_diploma2", "es_diploma")]
        public Es_diploma es_diploma_mother
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_diploma>("gardadexModel.fk_i_student_es_diploma2", "es_diploma").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_diploma>("gardadexModel.fk_i_student_es_diploma2", "es_diploma").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_diploma> es_diploma_motherReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_diploma>("gardadexModel.fk_i_student_es_diploma2", "es_diploma");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_diploma>("gardadexModel.fk_i_student_es_diploma2", "es_diploma", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_gender1", "gender")]
        public Gender gender
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_i_student_gender1", "gender").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_i_student_gender1", "gender").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_i_student_gender1", "gender");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Gender>("gardadexModel.fk_i_student_gender1", "gender", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_geo_unit1", "geo_unit")]
        public Geo_unit geo_unit_birth
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_student_geo_unit1", "geo_unit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_student_geo_unit1", "geo_unit").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_student_geo_unit1", "geo_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Geo_unit>("gardadexModel.fk_i_student_geo_unit1", "geo_unit", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_geo_unit2", "geo_unit")]
        public Geo_unit geo_unit_current
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_student_geo_unit2", "geo_unit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_student_geo_unit2", "geo_unit").Value = value;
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
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_i_student_geo_unit2", "geo_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Geo_unit>("gardadexModel.fk_i_student_geo_unit2", "geo_unit", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_i_student1", "i_student_curriculum")]
        public EntityCollection<I_student_curriculum> i_student_curriculum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_i_student1", "i_student_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_i_student1", "i_student_curriculum", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_profession1", "profession")]
        public Profession profession_father
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profession>("gardadexModel.fk_i_student_profession1", "profession").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profession>("gardadexModel.fk_i_student_profession1", "profession").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Profession> profession_fatherReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profession>("gardadexModel.fk_i_student_profession1", "profession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Profession>("gardadexModel.fk_i_student_profession1", "profession", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_profession2", "profession")]
        public Profession profession_mother
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profession>("gardadexModel.fk_i_student_profession2", "profession").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profession>("gardadexModel.fk_i_student_profession2", "profession").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Profession> profession_motherReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Profession>("gardadexModel.fk_i_student_profession2", "profession");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Profession>("gardadexModel.fk_i_student_profession2", "profession", value);
                }
            }
        }
    
        #endregion

    }

    #endregion

    
}
