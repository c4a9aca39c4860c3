using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace EmisBuilder {
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Geo_unit")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Geo_unit : EntityObject {
        private long _id;
        private string _name;
        private string _id_national;
        private string _zip_code;
        private string _lineage;
        private Nullable<int> _depth;

        public static Geo_unit CreateGeo_unit(long id, string name) {
            return new Geo_unit {
                id = id,
                name = name
            };
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long id {
            get {
                return _id;
            }
            set {
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }

        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string name {
            get {
                return _name;
            }
            set {
                this.ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string id_national {
            get {
                return _id_national;
            }
            set {
                this.ReportPropertyChanging("id_national");
                _id_national = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("id_national");
            }
        }

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string zip_code {
            get {
                return _zip_code;
            }
            set {
                this.ReportPropertyChanging("zip_code");
                _zip_code = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("zip_code");
            }
        }

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string lineage {
            get {
                return _lineage;
            }
            set {
                this.ReportPropertyChanging("lineage");
                _lineage = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("lineage");
            }
        }

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<int> depth {
            get {
                return _depth;
            }
            set {
                this.ReportPropertyChanging("depth");
                _depth = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("depth");
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_demography_geo_unit1", "geo_demography")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<Geo_demography> geo_demographies {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Geo_demography>("gardadexModel.fk_geo_demography_geo_unit1", "geo_demography");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Geo_demography>("gardadexModel.fk_geo_demography_geo_unit1", "geo_demography", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_unit_geo_unit1", "geo_unit1")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<Geo_unit> geo_unit_first_childs {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Geo_unit>("gardadexModel.fk_geo_unit_geo_unit1", "geo_unit1");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Geo_unit>("gardadexModel.fk_geo_unit_geo_unit1", "geo_unit1", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_unit_geo_unit1", "geo_unit")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Geo_unit geo_unit_parent {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_geo_unit_geo_unit1", "geo_unit").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_geo_unit_geo_unit1", "geo_unit").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Geo_unit> geo_unit_parentReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit>("gardadexModel.fk_geo_unit_geo_unit1", "geo_unit");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Geo_unit>("gardadexModel.fk_geo_unit_geo_unit1", "geo_unit", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_unit_geo_unit_type1", "geo_unit_type")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Geo_unit_type geo_unit_type {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit_type>("gardadexModel.fk_geo_unit_geo_unit_type1", "geo_unit_type").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit_type>("gardadexModel.fk_geo_unit_geo_unit_type1", "geo_unit_type").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Geo_unit_type> geo_unit_typeReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_unit_type>("gardadexModel.fk_geo_unit_geo_unit_type1", "geo_unit_type");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Geo_unit_type>("gardadexModel.fk_geo_unit_geo_unit_type1", "geo_unit_type", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_geo_unit1", "i_staff")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<I_staff> i_staff_births {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_staff>("gardadexModel.fk_i_staff_geo_unit1", "i_staff");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_staff>("gardadexModel.fk_i_staff_geo_unit1", "i_staff", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_geo_unit2", "i_staff")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<I_staff> i_staff_currents {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_staff>("gardadexModel.fk_i_staff_geo_unit2", "i_staff");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_staff>("gardadexModel.fk_i_staff_geo_unit2", "i_staff", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_geo_unit1", "i_student")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<I_student> i_student_births {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student>("gardadexModel.fk_i_student_geo_unit1", "i_student");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student>("gardadexModel.fk_i_student_geo_unit1", "i_student", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_geo_unit2", "i_student")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<I_student> i_student_currents {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student>("gardadexModel.fk_i_student_geo_unit2", "i_student");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student>("gardadexModel.fk_i_student_geo_unit2", "i_student", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_geo_unit1", "i_teacher")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<I_teacher> i_teacher_births {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_teacher>("gardadexModel.fk_i_teacher_geo_unit1", "i_teacher");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_teacher>("gardadexModel.fk_i_teacher_geo_unit1", "i_teacher", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_geo_unit2", "i_teacher")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<I_teacher> i_teacher_currents {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_teacher>("gardadexModel.fk_i_teacher_geo_unit2", "i_teacher");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_teacher>("gardadexModel.fk_i_teacher_geo_unit2", "i_teacher", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_location_geo_unit1", "school_location")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<School_location> school_locations {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School_location>("gardadexModel.fk_school_location_geo_unit1", "school_location");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School_location>("gardadexModel.fk_school_location_geo_unit1", "school_location", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "user_access_unit", "user")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<User> users {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User>("gardadexModel.user_access_unit", "user");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User>("gardadexModel.user_access_unit", "user", value);
                }
            }
        }
    }

    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Geo_unit_type")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Geo_unit_type : EntityObject {
        private long _id;
        private string _name;
        private byte _contains_demographic;
        private long _rank;

        public static Geo_unit_type CreateGeo_unit_type(long id, string name, byte contains_demographic, long rank) {
            return new Geo_unit_type {
                id = id,
                name = name,
                contains_demographic = contains_demographic,
                rank = rank
            };
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long id {
            get {
                return _id;
            }
            set {
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }

        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string name {
            get {
                return _name;
            }
            set {
                this.ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }

        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public byte contains_demographic {
            get {
                return _contains_demographic;
            }
            set {
                this.ReportPropertyChanging("contains_demographic");
                _contains_demographic = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("contains_demographic");
            }
        }

        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public long rank {
            get {
                return _rank;
            }
            set {
                this.ReportPropertyChanging("rank");
                _rank = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("rank");
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_unit_type_geo_division1", "geo_division")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Geo_division geo_division {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_division>("gardadexModel.fk_geo_unit_type_geo_division1", "geo_division").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_division>("gardadexModel.fk_geo_unit_type_geo_division1", "geo_division").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Geo_division> geo_divisionReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Geo_division>("gardadexModel.fk_geo_unit_type_geo_division1", "geo_division");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Geo_division>("gardadexModel.fk_geo_unit_type_geo_division1", "geo_division", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_unit_geo_unit_type1", "geo_unit")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<Geo_unit> geo_units {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Geo_unit>("gardadexModel.fk_geo_unit_geo_unit_type1", "geo_unit");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Geo_unit>("gardadexModel.fk_geo_unit_geo_unit_type1", "geo_unit", value);
                }
            }
        }
    }

    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="I_class")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class I_class : EntityObject {
        private long _id;
        private Nullable<long> _nb_student;
        private Nullable<long> _nb_seat;
        private string _name;

        public static I_class CreateI_class(long id) {
            return new I_class {
                id = id
            };
        }

        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long id {
            get {
                return _id;
            }
            set {
                this.ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<long> nb_student {
            get {
                return _nb_student;
            }
            set {
                this.ReportPropertyChanging("nb_student");
                _nb_student = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nb_student");
            }
        }

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<long> nb_seat {
            get {
                return _nb_seat;
            }
            set {
                this.ReportPropertyChanging("nb_seat");
                _nb_seat = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nb_seat");
            }
        }

        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public string name {
            get {
                return _name;
            }
            set {
                this.ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, true);
                this.ReportPropertyChanged("name");
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_class_school_branch1", "school_branch")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public School_branch school_branch {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_i_class_school_branch1", "school_branch").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_i_class_school_branch1", "school_branch").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School_branch> school_branchReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_i_class_school_branch1", "school_branch");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch>("gardadexModel.fk_i_class_school_branch1", "school_branch", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teaches_i_class1", "i_teaches")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<I_teaches> i_teaches {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_teaches>("gardadexModel.fk_i_teaches_i_class1", "i_teaches");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_teaches>("gardadexModel.fk_i_teaches_i_class1", "i_teaches", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_class_y_school_year2", "y_school_year")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public Y_school_year y_school_year {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_class_y_school_year2", "y_school_year").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_class_y_school_year2", "y_school_year").Value = value;
            }
        }

        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_yearReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_school_class_y_school_year2", "y_school_year");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_school_class_y_school_year2", "y_school_year", value);
                }
            }
        }

        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "i_student_curriculum_school_class", "i_student_curriculum")]
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<I_student_curriculum> i_student_curriculum {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student_curriculum>("gardadexModel.i_student_curriculum_school_class", "i_student_curriculum");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student_curriculum>("gardadexModel.i_student_curriculum_school_class", "i_student_curriculum", value);
                }
            }
        }
    }
}
