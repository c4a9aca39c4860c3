using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmisBuilder
{
    #region Entities
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Gender")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Gender : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Gender object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Gender CreateGender(global::System.Byte id, global::System.String name)
        {
            Gender gender = new Gender();
            gender.id = id;
            gender.name = name;
            return gender;
        }

        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte id
        {
            get
            {
                return _id;
            }
            set
            {
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Byte _id;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;

        #endregion
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_demography_gender1", "geo_demography")]
        public EntityCollection<Geo_demography> geo_demography
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Geo_demography>("gardadexModel.fk_geo_demography_gender1", "geo_demography");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Geo_demography>("gardadexModel.fk_geo_demography_gender1", "geo_demography", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_gender1", "i_staff")]
        public EntityCollection<I_staff> i_staffs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_staff>("gardadexModel.fk_i_staff_gender1", "i_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_staff>("gardadexModel.fk_i_staff_gender1", "i_staff", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_gender1", "i_student")]
        public EntityCollection<I_student> i_students
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student>("gardadexModel.fk_i_student_gender1", "i_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student>("gardadexModel.fk_i_student_gender1", "i_student", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_gender1", "i_teacher")]
        public EntityCollection<I_teacher> i_teachers
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_teacher>("gardadexModel.fk_i_teacher_gender1", "i_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_teacher>("gardadexModel.fk_i_teacher_gender1", "i_teacher", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_gender1", "nb_staff")]
        public EntityCollection<Nb_staff> nb_staffs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_gender1", "nb_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_gender1", "nb_staff", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_students_double_shift_gender1", "nb_students_double_shift")]
        public EntityCollection<Nb_students_double_shift> nb_students_double_shift
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_gender1", "nb_students_double_shift");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_gender1", "nb_students_double_shift", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_gender1", "nb_student")]
        public EntityCollection<Nb_student> nb_students
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_gender1", "nb_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_gender1", "nb_student", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_gender1", "nb_teacher")]
        public EntityCollection<Nb_teacher> nb_teachers
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_gender1", "nb_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_gender1", "nb_teacher", value);
                }
            }
        }

        #endregion

    }
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Geo_demography")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Geo_demography : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Geo_demography object.
        /// </summary>
        /// <param name="age">Initial value of the age property.</param>
        /// <param name="value">Initial value of the value property.</param>
        /// <param name="geo_unit_id">Initial value of the geo_unit_id property.</param>
        /// <param name="gender_id">Initial value of the gender_id property.</param>
        /// <param name="y_civil_year_id">Initial value of the y_civil_year_id property.</param>
        public static Geo_demography CreateGeo_demography(global::System.Byte age, global::System.Int32 value, global::System.Int64 geo_unit_id, global::System.Byte gender_id, global::System.Int64 y_civil_year_id)
        {
            Geo_demography geo_demography = new Geo_demography();
            geo_demography.age = age;
            geo_demography.value = value;
            geo_demography.geo_unit_id = geo_unit_id;
            geo_demography.gender_id = gender_id;
            geo_demography.y_civil_year_id = y_civil_year_id;
            return geo_demography;
        }

        #endregion
        #region Primitive Properties
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte age
        {
            get
            {
                return _age;
            }
            set
            {
                this.ReportPropertyChanging("age");
                this._age = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("age");
            }
        }
        private global::System.Byte _age;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 value
        {
            get
            {
                return _value;
            }
            set
            {
                this.ReportPropertyChanging("value");
                this._value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("value");
            }
        }
        private global::System.Int32 _value;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 geo_unit_id
        {
            get
            {
                return _geo_unit_id;
            }
            set
            {
                this.ReportPropertyChanging("geo_unit_id");
                this._geo_unit_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("geo_unit_id");
            }
        }
        private global::System.Int64 _geo_unit_id;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte gender_id
        {
            get
            {
                return _gender_id;
            }
            set
            {
                this.ReportPropertyChanging("gender_id");
                this._gender_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gender_id");
            }
        }
        private global::System.Byte _gender_id;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 y_civil_year_id
        {
            get
            {
                return _y_civil_year_id;
            }
            set
            {
                this.ReportPropertyChanging("y_civil_year_id");
                this._y_civil_year_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y_civil_year_id");
            }
        }
        private global::System.Int64 _y_civil_year_id;

        #endregion
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_demography_gender1", "gender")]
        public Gender gender
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_geo_demography_gender1", "gender").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_geo_demography_gender1", "gender").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Gender> genderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Gender>("gardadexModel.fk_geo_demography_gender1", "gender");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Gender>("gardadexModel.fk_geo_demography_gender1", "gender", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_demography_geo_unit1", "geo_unit")]
        public Geo_unit geo_unit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_geo_demography_geo_unit1", "geo_unit").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_geo_demography_geo_unit1", "geo_unit").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Geo_unit> geo_unitReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_geo_demography_geo_unit1", "geo_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Geo_unit>("gardadexModel.fk_geo_demography_geo_unit1", "geo_unit", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_demography_y_civil_year1", "y_civil_year")]
        public Y_civil_year y_civil_year
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_civil_year>("gardadexModel.fk_geo_demography_y_civil_year1", "y_civil_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_civil_year>("gardadexModel.fk_geo_demography_y_civil_year1", "y_civil_year").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_civil_year> y_civil_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_civil_year>("gardadexModel.fk_geo_demography_y_civil_year1", "y_civil_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_civil_year>("gardadexModel.fk_geo_demography_y_civil_year1", "y_civil_year", value);
                }
            }
        }

        #endregion

    }
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Geo_division")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Geo_division : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Geo_division object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="is_main">Initial value of the is_main property.</param>
        public static Geo_division CreateGeo_division(global::System.Int64 id, global::System.String name, global::System.Byte is_main)
        {
            Geo_division geo_division = new Geo_division();
            geo_division.id = id;
            geo_division.name = name;
            geo_division.is_main = is_main;
            return geo_division;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// Internal ID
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
                this.ReportPropertyChanging("id");
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private global::System.Int64 _id;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_main
        {
            get
            {
                return _is_main;
            }
            set
            {
                this.ReportPropertyChanging("is_main");
                this._is_main = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("is_main");
            }
        }
        private global::System.Byte _is_main;

        #endregion
        #region Navigation Properties
        
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_unit_type_geo_division1", "geo_unit_type")]
        public EntityCollection<Geo_unit_type> geo_unit_types
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Geo_unit_type>("gardadexModel.fk_geo_unit_type_geo_division1", "geo_unit_type");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Geo_unit_type>("gardadexModel.fk_geo_unit_type_geo_division1", "geo_unit_type", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_location_geo_division1", "school_location")]
        public EntityCollection<School_location> school_locations
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School_location>("gardadexModel.fk_school_location_geo_division1", "school_location");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School_location>("gardadexModel.fk_school_location_geo_division1", "school_location", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
