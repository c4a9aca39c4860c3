using System;

namespace GardaDexDatabaseFramework {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="i_student")]
    [global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
    [global::System.Serializable()]
    public partial class i_student : global::System.Data.Objects.DataClasses.EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new i_student object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="national_id">Initial value of the national_id property.</param>
        /// <param name="first_name">Initial value of the first_name property.</param>
        /// <param name="last_name">Initial value of the last_name property.</param>
        /// <param name="date_of_birth">Initial value of the date_of_birth property.</param>
        /// <param name="gender_id">Initial value of the gender_id property.</param>
        public static i_student Createi_student(int id, string national_id, string first_name, string last_name, global::System.DateTime date_of_birth, byte gender_id) {
            i_student i_student = new i_student();
            i_student.id = id;
            i_student.national_id = national_id;
            i_student.first_name = first_name;
            i_student.last_name = last_name;
            i_student.date_of_birth = date_of_birth;
            i_student.gender_id = gender_id;
            return i_student;
        }
        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public int id {
            get {
                return _id;
            }
            set {
                if (_id != value) {
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string national_id {
            get {
                return _national_id;
            }
            set {
                Onnational_idChanging(value);
                ReportPropertyChanging("national_id");
                _national_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("national_id");
                Onnational_idChanged();
            }
        }
        private string _national_id;
        partial void Onnational_idChanging(string value);
        partial void Onnational_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string first_name {
            get {
                return _first_name;
            }
            set {
                Onfirst_nameChanging(value);
                ReportPropertyChanging("first_name");
                _first_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("first_name");
                Onfirst_nameChanged();
            }
        }
        private string _first_name;
        partial void Onfirst_nameChanging(string value);
        partial void Onfirst_nameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string last_name {
            get {
                return _last_name;
            }
            set {
                Onlast_nameChanging(value);
                ReportPropertyChanging("last_name");
                _last_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("last_name");
                Onlast_nameChanged();
            }
        }
        private string _last_name;
        partial void Onlast_nameChanging(string value);
        partial void Onlast_nameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string address_current {
            get {
                return _address_current;
            }
            set {
                Onaddress_currentChanging(value);
                ReportPropertyChanging("address_current");
                _address_current = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("address_current");
                Onaddress_currentChanged();
            }
        }
        private string _address_current;
        partial void Onaddress_currentChanging(string value);
        partial void Onaddress_currentChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string address_birth {
            get {
                return _address_birth;
            }
            set {
                Onaddress_birthChanging(value);
                ReportPropertyChanging("address_birth");
                _address_birth = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("address_birth");
                Onaddress_birthChanged();
            }
        }
        private string _address_birth;
        partial void Onaddress_birthChanging(string value);
        partial void Onaddress_birthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public global::System.DateTime date_of_birth {
            get {
                return _date_of_birth;
            }
            set {
                Ondate_of_birthChanging(value);
                ReportPropertyChanging("date_of_birth");
                _date_of_birth = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_of_birth");
                Ondate_of_birthChanged();
            }
        }
        private global::System.DateTime _date_of_birth;
        partial void Ondate_of_birthChanging(global::System.DateTime value);
        partial void Ondate_of_birthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> herders {
            get {
                return _herders;
            }
            set {
                OnherdersChanging(value);
                ReportPropertyChanging("herders");
                _herders = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("herders");
                OnherdersChanged();
            }
        }
        private Nullable<byte> _herders;
        partial void OnherdersChanging(Nullable<byte> value);
        partial void OnherdersChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> mental_disable {
            get {
                return _mental_disable;
            }
            set {
                Onmental_disableChanging(value);
                ReportPropertyChanging("mental_disable");
                _mental_disable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mental_disable");
                Onmental_disableChanged();
            }
        }
        private Nullable<byte> _mental_disable;
        partial void Onmental_disableChanging(Nullable<byte> value);
        partial void Onmental_disableChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<byte> physical_disable {
            get {
                return _physical_disable;
            }
            set {
                Onphysical_disableChanging(value);
                ReportPropertyChanging("physical_disable");
                _physical_disable = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("physical_disable");
                Onphysical_disableChanged();
            }
        }
        private Nullable<byte> _physical_disable;
        partial void Onphysical_disableChanging(Nullable<byte> value);
        partial void Onphysical_disableChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public byte gender_id {
            get {
                return _gender_id;
            }
            set {
                Ongender_idChanging(value);
                ReportPropertyChanging("gender_id");
                _gender_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("gender_id");
                Ongender_idChanged();
            }
        }
        private byte _gender_id;
        partial void Ongender_idChanging(byte value);
        partial void Ongender_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> geo_unit_birth {
            get {
                return _geo_unit_birth;
            }
            set {
                Ongeo_unit_birthChanging(value);
                ReportPropertyChanging("geo_unit_birth");
                _geo_unit_birth = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geo_unit_birth");
                Ongeo_unit_birthChanged();
            }
        }
        private Nullable<int> _geo_unit_birth;
        partial void Ongeo_unit_birthChanging(Nullable<int> value);
        partial void Ongeo_unit_birthChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> geo_unit_current {
            get {
                return _geo_unit_current;
            }
            set {
                Ongeo_unit_currentChanging(value);
                ReportPropertyChanging("geo_unit_current");
                _geo_unit_current = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("geo_unit_current");
                Ongeo_unit_currentChanged();
            }
        }
        private Nullable<int> _geo_unit_current;
        partial void Ongeo_unit_currentChanging(Nullable<int> value);
        partial void Ongeo_unit_currentChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> father_profession_id {
            get {
                return _father_profession_id;
            }
            set {
                Onfather_profession_idChanging(value);
                ReportPropertyChanging("father_profession_id");
                _father_profession_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("father_profession_id");
                Onfather_profession_idChanged();
            }
        }
        private Nullable<int> _father_profession_id;
        partial void Onfather_profession_idChanging(Nullable<int> value);
        partial void Onfather_profession_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> mother_profession_id {
            get {
                return _mother_profession_id;
            }
            set {
                Onmother_profession_idChanging(value);
                ReportPropertyChanging("mother_profession_id");
                _mother_profession_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mother_profession_id");
                Onmother_profession_idChanged();
            }
        }
        private Nullable<int> _mother_profession_id;
        partial void Onmother_profession_idChanging(Nullable<int> value);
        partial void Onmother_profession_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> father_higher_diploma_id {
            get {
                return _father_higher_diploma_id;
            }
            set {
                Onfather_higher_diploma_idChanging(value);
                ReportPropertyChanging("father_higher_diploma_id");
                _father_higher_diploma_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("father_higher_diploma_id");
                Onfather_higher_diploma_idChanged();
            }
        }
        private Nullable<int> _father_higher_diploma_id;
        partial void Onfather_higher_diploma_idChanging(Nullable<int> value);
        partial void Onfather_higher_diploma_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public Nullable<int> mother_higher_diploma_id {
            get {
                return _mother_higher_diploma_id;
            }
            set {
                Onmother_higher_diploma_idChanging(value);
                ReportPropertyChanging("mother_higher_diploma_id");
                _mother_higher_diploma_id = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value);
                ReportPropertyChanged("mother_higher_diploma_id");
                Onmother_higher_diploma_idChanged();
            }
        }
        private Nullable<int> _mother_higher_diploma_id;
        partial void Onmother_higher_diploma_idChanging(Nullable<int> value);
        partial void Onmother_higher_diploma_idChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string father_name {
            get {
                return _father_name;
            }
            set {
                Onfather_nameChanging(value);
                ReportPropertyChanging("father_name");
                _father_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("father_name");
                Onfather_nameChanged();
            }
        }
        private string _father_name;
        partial void Onfather_nameChanging(string value);
        partial void Onfather_nameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string mother_name {
            get {
                return _mother_name;
            }
            set {
                Onmother_nameChanging(value);
                ReportPropertyChanging("mother_name");
                _mother_name = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("mother_name");
                Onmother_nameChanged();
            }
        }
        private string _mother_name;
        partial void Onmother_nameChanging(string value);
        partial void Onmother_nameChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string phone_number {
            get {
                return _phone_number;
            }
            set {
                Onphone_numberChanging(value);
                ReportPropertyChanging("phone_number");
                _phone_number = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("phone_number");
                Onphone_numberChanged();
            }
        }
        private string _phone_number;
        partial void Onphone_numberChanging(string value);
        partial void Onphone_numberChanged();
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        public string email {
            get {
                return _email;
            }
            set {
                OnemailChanging(value);
                ReportPropertyChanging("email");
                _email = global::System.Data.Objects.DataClasses.StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
                OnemailChanged();
            }
        }
        private string _email;
        partial void OnemailChanging(string value);
        partial void OnemailChanged();
        #endregion
    
    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_es_diploma1", "es_diploma")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public es_diploma es_diploma {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_diploma>("gardaDexModel.fk_i_student_es_diploma1", "es_diploma").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_diploma>("gardaDexModel.fk_i_student_es_diploma1", "es_diploma").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<es_diploma> es_diplomaReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_diploma>("gardaDexModel.fk_i_student_es_diploma1", "es_diploma");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_diploma>("gardaDexModel.fk_i_student_es_diploma1", "es_diploma", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_es_diploma2", "es_diploma")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public es_diploma es_diploma1 {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_diploma>("gardaDexModel.fk_i_student_es_diploma2", "es_diploma").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_diploma>("gardaDexModel.fk_i_student_es_diploma2", "es_diploma").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<es_diploma> es_diploma1Reference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<es_diploma>("gardaDexModel.fk_i_student_es_diploma2", "es_diploma");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<es_diploma>("gardaDexModel.fk_i_student_es_diploma2", "es_diploma", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_gender1", "gender")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public gender gender {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_i_student_gender1", "gender").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_i_student_gender1", "gender").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<gender> genderReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<gender>("gardaDexModel.fk_i_student_gender1", "gender");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<gender>("gardaDexModel.fk_i_student_gender1", "gender", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_geo_unit1", "geo_unit")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public geo_unit geo_unit {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_student_geo_unit1", "geo_unit").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_student_geo_unit1", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<geo_unit> geo_unitReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_student_geo_unit1", "geo_unit");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_unit>("gardaDexModel.fk_i_student_geo_unit1", "geo_unit", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_geo_unit2", "geo_unit")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public geo_unit geo_unit1 {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_student_geo_unit2", "geo_unit").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_student_geo_unit2", "geo_unit").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<geo_unit> geo_unit1Reference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<geo_unit>("gardaDexModel.fk_i_student_geo_unit2", "geo_unit");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<geo_unit>("gardaDexModel.fk_i_student_geo_unit2", "geo_unit", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_i_student1", "i_student_curriculum")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public global::System.Data.Objects.DataClasses.EntityCollection<i_student_curriculum> i_student_curriculum {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_i_student1", "i_student_curriculum");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_i_student1", "i_student_curriculum", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_profession1", "profession")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public profession profession {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<profession>("gardaDexModel.fk_i_student_profession1", "profession").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<profession>("gardaDexModel.fk_i_student_profession1", "profession").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<profession> professionReference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<profession>("gardaDexModel.fk_i_student_profession1", "profession");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<profession>("gardaDexModel.fk_i_student_profession1", "profession", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Data.Objects.DataClasses.EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_profession2", "profession")]
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.Xml.Serialization.SoapIgnoreAttribute()]
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public profession profession1 {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<profession>("gardaDexModel.fk_i_student_profession2", "profession").Value;
            }
            set {
                ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<profession>("gardaDexModel.fk_i_student_profession2", "profession").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [global::System.Runtime.Serialization.DataMemberAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public global::System.Data.Objects.DataClasses.EntityReference<profession> profession1Reference {
            get {
                return ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<profession>("gardaDexModel.fk_i_student_profession2", "profession");
            }
            set {
                if ((value != null)) {
                    ((global::System.Data.Objects.DataClasses.IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<profession>("gardaDexModel.fk_i_student_profession2", "profession", value);
                }
            }
        }
        #endregion
    }

    #endregion
    
}
