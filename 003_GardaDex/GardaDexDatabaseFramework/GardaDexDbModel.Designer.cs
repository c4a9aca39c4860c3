namespace GardaDexDatabaseFramework
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="i_class")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class i_class : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new i_class object.
        /// </summary>
        public static i_class Createi_class(global::System.Int32 id, global::System.Int32 y_school_year_id, global::System.Int32 school_branch_id)
        {
            i_class i_class = new i_class();
            i_class.id = id;
            i_class.y_school_year_id = y_school_year_id;
            i_class.school_branch_id = school_branch_id;
            return i_class;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.OnidChanging(value);
                    this.ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                    this.OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> nb_student
        {
            get
            {
                return _nb_student;
            }
            set
            {
                this.Onnb_studentChanging(value);
                this.ReportPropertyChanging("nb_student");
                _nb_student = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nb_student");
                this.Onnb_studentChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _nb_student;
        partial void Onnb_studentChanging(global::System.Nullable<global::System.Int32> value);
        partial void Onnb_studentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> nb_seat
        {
            get
            {
                return _nb_seat;
            }
            set
            {
                this.Onnb_seatChanging(value);
                this.ReportPropertyChanging("nb_seat");
                _nb_seat = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nb_seat");
                this.Onnb_seatChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _nb_seat;
        partial void Onnb_seatChanging(global::System.Nullable<global::System.Int32> value);
        partial void Onnb_seatChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                this.OnnameChanging(value);
                this.ReportPropertyChanging("name");
                _name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("name");
                this.OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 y_school_year_id
        {
            get
            {
                return _y_school_year_id;
            }
            set
            {
                this.Ony_school_year_idChanging(value);
                this.ReportPropertyChanging("y_school_year_id");
                _y_school_year_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y_school_year_id");
                this.Ony_school_year_idChanged();
            }
        }
        private global::System.Int32 _y_school_year_id;
        partial void Ony_school_year_idChanging(global::System.Int32 value);
        partial void Ony_school_year_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Int32 school_branch_id
        {
            get
            {
                return _school_branch_id;
            }
            set
            {
                this.Onschool_branch_idChanging(value);
                this.ReportPropertyChanging("school_branch_id");
                _school_branch_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("school_branch_id");
                this.Onschool_branch_idChanged();
            }
        }
        private global::System.Int32 _school_branch_id;
        partial void Onschool_branch_idChanging(global::System.Int32 value);
        partial void Onschool_branch_idChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_class_school_branch1", "school_branch")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public school_branch school_branch
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_class_school_branch1", "school_branch").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_class_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<school_branch> school_branchReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_class_school_branch1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch>("gardaDexModel.fk_i_class_school_branch1", "school_branch", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teaches_i_class1", "i_teaches")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<i_teaches> i_teaches
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_teaches>("gardaDexModel.fk_i_teaches_i_class1", "i_teaches");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_teaches>("gardaDexModel.fk_i_teaches_i_class1", "i_teaches", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_class_y_school_year2", "y_school_year")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public y_school_year y_school_year
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_class_y_school_year2", "y_school_year").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_class_y_school_year2", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<y_school_year> y_school_yearReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_school_class_y_school_year2", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_school_class_y_school_year2", "y_school_year", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "i_student_curriculum_school_class", "i_student_curriculum")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<i_student_curriculum> i_student_curriculum
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student_curriculum>("gardaDexModel.i_student_curriculum_school_class", "i_student_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student_curriculum>("gardaDexModel.i_student_curriculum_school_class", "i_student_curriculum", value);
                }
            }
        }

        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="i_staff")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class i_staff : global::System.Data.Objects.DataClasses.EntityObject
    {
        /// <summary>
        /// Create a new i_staff object.
        /// </summary>
        public static i_staff Createi_staff(global::System.Int32 id, global::System.String national_id, global::System.String first_name, global::System.String last_name, global::System.DateTime date_of_birth, global::System.String current_address, global::System.Byte gender_id)
        {
            i_staff i_staff = new i_staff();
            i_staff.id = id;
            i_staff.national_id = national_id;
            i_staff.first_name = first_name;
            i_staff.last_name = last_name;
            i_staff.date_of_birth = date_of_birth;
            i_staff.current_address = current_address;
            i_staff.gender_id = gender_id;
            return i_staff;
        }

        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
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
                    this.OnidChanging(value);
                    this.ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("id");
                    this.OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String national_id
        {
            get
            {
                return _national_id;
            }
            set
            {
                this.Onnational_idChanging(value);
                this.ReportPropertyChanging("national_id");
                _national_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("national_id");
                this.Onnational_idChanged();
            }
        }
        private global::System.String _national_id;
        partial void Onnational_idChanging(global::System.String value);
        partial void Onnational_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String first_name
        {
            get
            {
                return _first_name;
            }
            set
            {
                this.Onfirst_nameChanging(value);
                this.ReportPropertyChanging("first_name");
                _first_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("first_name");
                this.Onfirst_nameChanged();
            }
        }
        private global::System.String _first_name;
        partial void Onfirst_nameChanging(global::System.String value);
        partial void Onfirst_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String last_name
        {
            get
            {
                return _last_name;
            }
            set
            {
                this.Onlast_nameChanging(value);
                this.ReportPropertyChanging("last_name");
                _last_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("last_name");
                this.Onlast_nameChanged();
            }
        }
        private global::System.String _last_name;
        partial void Onlast_nameChanging(global::System.String value);
        partial void Onlast_nameChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime date_of_birth
        {
            get
            {
                return _date_of_birth;
            }
            set
            {
                this.Ondate_of_birthChanging(value);
                this.ReportPropertyChanging("date_of_birth");
                _date_of_birth = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_of_birth");
                this.Ondate_of_birthChanged();
            }
        }
        private global::System.DateTime _date_of_birth;
        partial void Ondate_of_birthChanging(global::System.DateTime value);
        partial void Ondate_of_birthChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.String current_address
        {
            get
            {
                return _current_address;
            }
            set
            {
                this.Oncurrent_addressChanging(value);
                this.ReportPropertyChanging("current_address");
                _current_address = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("current_address");
                this.Oncurrent_addressChanged();
            }
        }
        private global::System.String _current_address;
        partial void Oncurrent_addressChanging(global::System.String value);
        partial void Oncurrent_addressChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Byte gender_id
        {
            get
            {
                return _gender_id;
            }
            set
            {
                this.Ongender_idChanging(value);
                this.ReportPropertyChanging("gender_id");
                _gender_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("gender_id");
                this.Ongender_idChanged();
            }
        }
        private global::System.Byte _gender_id;
        partial void Ongender_idChanging(global::System.Byte value);
        partial void Ongender_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> geo_unit_birth
        {
            get
            {
                return _geo_unit_birth;
            }
            set
            {
                this.Ongeo_unit_birthChanging(value);
                this.ReportPropertyChanging("geo_unit_birth");
                _geo_unit_birth = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("geo_unit_birth");
                this.Ongeo_unit_birthChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _geo_unit_birth;
        partial void Ongeo_unit_birthChanging(global::System.Nullable<global::System.Int32> value);
        partial void Ongeo_unit_birthChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.Int32> geo_unit_current
        {
            get
            {
                return _geo_unit_current;
            }
            set
            {
                this.Ongeo_unit_currentChanging(value);
                this.ReportPropertyChanging("geo_unit_current");
                _geo_unit_current = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("geo_unit_current");
                this.Ongeo_unit_currentChanged();
            }
        }
        private global::System.Nullable<global::System.Int32> _geo_unit_current;
        partial void Ongeo_unit_currentChanging(global::System.Nullable<global::System.Int32> value);
        partial void Ongeo_unit_currentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Nullable<global::System.DateTime> date_of_first_appointment
        {
            get
            {
                return _date_of_first_appointment;
            }
            set
            {
                this.Ondate_of_first_appointmentChanging(value);
                this.ReportPropertyChanging("date_of_first_appointment");
                _date_of_first_appointment = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("date_of_first_appointment");
                this.Ondate_of_first_appointmentChanged();
            }
        }
        private global::System.Nullable<global::System.DateTime> _date_of_first_appointment;
        partial void Ondate_of_first_appointmentChanging(global::System.Nullable<global::System.DateTime> value);
        partial void Ondate_of_first_appointmentChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_gender1", "gender")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public gender gender
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_i_staff_gender1", "gender").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_i_staff_gender1", "gender").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<gender> genderReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_i_staff_gender1", "gender");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<gender>("gardaDexModel.fk_i_staff_gender1", "gender", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_geo_unit1", "geo_unit")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public geo_unit geo_unit
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_staff_geo_unit1", "geo_unit").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_staff_geo_unit1", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<geo_unit> geo_unitReference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_staff_geo_unit1", "geo_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_unit>("gardaDexModel.fk_i_staff_geo_unit1", "geo_unit", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_geo_unit2", "geo_unit")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public geo_unit geo_unit1
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_staff_geo_unit2", "geo_unit").Value;
            }
            set
            {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_staff_geo_unit2", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.ComponentModel.BrowsableAttribute(false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityReference<geo_unit> geo_unit1Reference
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_staff_geo_unit2", "geo_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_unit>("gardaDexModel.fk_i_staff_geo_unit2", "geo_unit", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_curriculum_i_staff1", "i_staff_curriculum")]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<i_staff_curriculum> i_staff_curriculum
        {
            get
            {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_staff_curriculum>("gardaDexModel.fk_i_staff_curriculum_i_staff1", "i_staff_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_staff_curriculum>("gardaDexModel.fk_i_staff_curriculum_i_staff1", "i_staff_curriculum", value);
                }
            }
        }

        #endregion

    }

    #endregion

}
