using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework
{
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="user")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class user : EntityObject
    {
        #region Factory Method
    
        public static user Createuser(global::System.Int32 id)
        {
            user user = new user();
            user.id = id;
            return user;
        }

        #endregion
        #region Primitive Properties
    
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
                    OnidChanging(value);
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String username
        {
            get
            {
                return _username;
            }
            set
            {
                OnusernameChanging(value);
                ReportPropertyChanging("username");
                _username = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("username");
                OnusernameChanged();
            }
        }
        private global::System.String _username;
        partial void OnusernameChanging(global::System.String value);
        partial void OnusernameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String firstname
        {
            get
            {
                return _firstname;
            }
            set
            {
                OnfirstnameChanging(value);
                ReportPropertyChanging("firstname");
                _firstname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("firstname");
                OnfirstnameChanged();
            }
        }
        private global::System.String _firstname;
        partial void OnfirstnameChanging(global::System.String value);
        partial void OnfirstnameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String lastname
        {
            get
            {
                return _lastname;
            }
            set
            {
                OnlastnameChanging(value);
                ReportPropertyChanging("lastname");
                _lastname = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("lastname");
                OnlastnameChanged();
            }
        }
        private global::System.String _lastname;
        partial void OnlastnameChanging(global::System.String value);
        partial void OnlastnameChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String email
        {
            get
            {
                return _email;
            }
            set
            {
                OnemailChanging(value);
                ReportPropertyChanging("email");
                _email = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("email");
                OnemailChanged();
            }
        }
        private global::System.String _email;
        partial void OnemailChanging(global::System.String value);
        partial void OnemailChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String phone
        {
            get
            {
                return _phone;
            }
            set
            {
                OnphoneChanging(value);
                ReportPropertyChanging("phone");
                _phone = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("phone");
                OnphoneChanged();
            }
        }
        private global::System.String _phone;
        partial void OnphoneChanging(global::System.String value);
        partial void OnphoneChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String adresse
        {
            get
            {
                return _adresse;
            }
            set
            {
                OnadresseChanging(value);
                ReportPropertyChanging("adresse");
                _adresse = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("adresse");
                OnadresseChanged();
            }
        }
        private global::System.String _adresse;
        partial void OnadresseChanging(global::System.String value);
        partial void OnadresseChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String password
        {
            get
            {
                return _password;
            }
            set
            {
                OnpasswordChanging(value);
                ReportPropertyChanging("password");
                _password = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("password");
                OnpasswordChanged();
            }
        }
        private global::System.String _password;
        partial void OnpasswordChanging(global::System.String value);
        partial void OnpasswordChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> lastlogin
        {
            get
            {
                return _lastlogin;
            }
            set
            {
                OnlastloginChanging(value);
                ReportPropertyChanging("lastlogin");
                _lastlogin = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("lastlogin");
                OnlastloginChanged();
            }
        }
        private Nullable<global::System.DateTime> _lastlogin;
        partial void OnlastloginChanging(Nullable<global::System.DateTime> value);
        partial void OnlastloginChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> banned
        {
            get
            {
                return _banned;
            }
            set
            {
                OnbannedChanging(value);
                ReportPropertyChanging("banned");
                _banned = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("banned");
                OnbannedChanged();
            }
        }
        private Nullable<global::System.Byte> _banned;
        partial void OnbannedChanging(Nullable<global::System.Byte> value);
        partial void OnbannedChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> user_rights_id
        {
            get
            {
                return _user_rights_id;
            }
            set
            {
                Onuser_rights_idChanging(value);
                ReportPropertyChanging("user_rights_id");
                _user_rights_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_rights_id");
                Onuser_rights_idChanged();
            }
        }
        private Nullable<global::System.Int32> _user_rights_id;
        partial void Onuser_rights_idChanging(Nullable<global::System.Int32> value);
        partial void Onuser_rights_idChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.SByte> is_online
        {
            get
            {
                return _is_online;
            }
            set
            {
                Onis_onlineChanging(value);
                ReportPropertyChanging("is_online");
                _is_online = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_online");
                Onis_onlineChanged();
            }
        }
        private Nullable<global::System.SByte> _is_online;
        partial void Onis_onlineChanging(Nullable<global::System.SByte> value);
        partial void Onis_onlineChanged();

        #endregion

        #region Navigation Properties
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_curriculum_user1", "i_staff_curriculum")]
        public EntityCollection<i_staff_curriculum> i_staff_curriculum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_staff_curriculum>("gardaDexModel.fk_i_staff_curriculum_user1", "i_staff_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_staff_curriculum>("gardaDexModel.fk_i_staff_curriculum_user1", "i_staff_curriculum", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_curriculum_user2", "i_staff_curriculum")]
        public EntityCollection<i_staff_curriculum> i_staff_curriculum1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_staff_curriculum>("gardaDexModel.fk_i_staff_curriculum_user2", "i_staff_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_staff_curriculum>("gardaDexModel.fk_i_staff_curriculum_user2", "i_staff_curriculum", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_user1", "i_student_curriculum")]
        public EntityCollection<i_student_curriculum> i_student_curriculum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_user1", "i_student_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_user1", "i_student_curriculum", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_user2", "i_student_curriculum")]
        public EntityCollection<i_student_curriculum> i_student_curriculum1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_user2", "i_student_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_user2", "i_student_curriculum", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_curriculum_user1", "i_teacher_curriculum")]
        public EntityCollection<i_teacher_curriculum> i_teacher_curriculum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_teacher_curriculum>("gardaDexModel.fk_i_teacher_curriculum_user1", "i_teacher_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_teacher_curriculum>("gardaDexModel.fk_i_teacher_curriculum_user1", "i_teacher_curriculum", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_curriculum_user2", "i_teacher_curriculum")]
        public EntityCollection<i_teacher_curriculum> i_teacher_curriculum1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_teacher_curriculum>("gardaDexModel.fk_i_teacher_curriculum_user2", "i_teacher_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_teacher_curriculum>("gardaDexModel.fk_i_teacher_curriculum_user2", "i_teacher_curriculum", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_building_user1", "nb_building")]
        public EntityCollection<nb_building> nb_building
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_building>("gardaDexModel.fk_nb_building_user1", "nb_building");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_building>("gardaDexModel.fk_nb_building_user1", "nb_building", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_building_user2", "nb_building")]
        public EntityCollection<nb_building> nb_building1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_building>("gardaDexModel.fk_nb_building_user2", "nb_building");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_building>("gardaDexModel.fk_nb_building_user2", "nb_building", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_user1", "nb_class")]
        public EntityCollection<nb_class> nb_class
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_class>("gardaDexModel.fk_nb_class_user1", "nb_class");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_class>("gardaDexModel.fk_nb_class_user1", "nb_class", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_user2", "nb_class")]
        public EntityCollection<nb_class> nb_class1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_class>("gardaDexModel.fk_nb_class_user2", "nb_class");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_class>("gardaDexModel.fk_nb_class_user2", "nb_class", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_multigrade_user1", "nb_class_multigrade")]
        public EntityCollection<nb_class_multigrade> nb_class_multigrade
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_class_multigrade>("gardaDexModel.fk_nb_class_multigrade_user1", "nb_class_multigrade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_class_multigrade>("gardaDexModel.fk_nb_class_multigrade_user1", "nb_class_multigrade", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_multigrade_user2", "nb_class_multigrade")]
        public EntityCollection<nb_class_multigrade> nb_class_multigrade1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_class_multigrade>("gardaDexModel.fk_nb_class_multigrade_user2", "nb_class_multigrade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_class_multigrade>("gardaDexModel.fk_nb_class_multigrade_user2", "nb_class_multigrade", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_equipment_user1", "nb_equipment")]
        public EntityCollection<nb_equipment> nb_equipment
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_equipment>("gardaDexModel.fk_nb_equipment_user1", "nb_equipment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_equipment>("gardaDexModel.fk_nb_equipment_user1", "nb_equipment", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_equipment_user2", "nb_equipment")]
        public EntityCollection<nb_equipment> nb_equipment1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_equipment>("gardaDexModel.fk_nb_equipment_user2", "nb_equipment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_equipment>("gardaDexModel.fk_nb_equipment_user2", "nb_equipment", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_rooms_user1", "nb_rooms")]
        public EntityCollection<nb_rooms> nb_rooms
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_rooms>("gardaDexModel.fk_nb_rooms_user1", "nb_rooms");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_rooms>("gardaDexModel.fk_nb_rooms_user1", "nb_rooms", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_rooms_user2", "nb_rooms")]
        public EntityCollection<nb_rooms> nb_rooms1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_rooms>("gardaDexModel.fk_nb_rooms_user2", "nb_rooms");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_rooms>("gardaDexModel.fk_nb_rooms_user2", "nb_rooms", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_staff_user1", "nb_staff")]
        public EntityCollection<nb_staff> nb_staff
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_staff>("gardaDexModel.fk_nb_staff_user1", "nb_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_staff>("gardaDexModel.fk_nb_staff_user1", "nb_staff", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_staff_user2", "nb_staff")]
        public EntityCollection<nb_staff> nb_staff1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_staff>("gardaDexModel.fk_nb_staff_user2", "nb_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_staff>("gardaDexModel.fk_nb_staff_user2", "nb_staff", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_user1", "nb_student")]
        public EntityCollection<nb_student> nb_student
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_user1", "nb_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_user1", "nb_student", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_user2", "nb_student")]
        public EntityCollection<nb_student> nb_student1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_user2", "nb_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_user2", "nb_student", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_user1", "nb_students_double_shift")]
        public EntityCollection<nb_students_double_shift> nb_students_double_shift
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_user1", "nb_students_double_shift");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_user1", "nb_students_double_shift", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_user2", "nb_students_double_shift")]
        public EntityCollection<nb_students_double_shift> nb_students_double_shift1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_user2", "nb_students_double_shift");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_user2", "nb_students_double_shift", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_teacher_user1", "nb_teacher")]
        public EntityCollection<nb_teacher> nb_teacher
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_teacher>("gardaDexModel.fk_nb_teacher_user1", "nb_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_teacher>("gardaDexModel.fk_nb_teacher_user1", "nb_teacher", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_teacher_user2", "nb_teacher")]
        public EntityCollection<nb_teacher> nb_teacher1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_teacher>("gardaDexModel.fk_nb_teacher_user2", "nb_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_teacher>("gardaDexModel.fk_nb_teacher_user2", "nb_teacher", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_user1", "nb_textbook")]
        public EntityCollection<nb_textbook> nb_textbook
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_user1", "nb_textbook");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_user1", "nb_textbook", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_user2", "nb_textbook")]
        public EntityCollection<nb_textbook> nb_textbook1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_user2", "nb_textbook");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_user2", "nb_textbook", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_user_message_reference_user1", "user_message_reference")]
        public EntityCollection<user_message_reference> user_message_reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<user_message_reference>("gardaDexModel.fk_user_message_reference_user1", "user_message_reference");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<user_message_reference>("gardaDexModel.fk_user_message_reference_user1", "user_message_reference", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_user_message_reference_user2", "user_message_reference")]
        public EntityCollection<user_message_reference> user_message_reference1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<user_message_reference>("gardaDexModel.fk_user_message_reference_user2", "user_message_reference");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<user_message_reference>("gardaDexModel.fk_user_message_reference_user2", "user_message_reference", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_user_user_rights1", "user_rights")]
        public user_rights user_rights
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user_rights>("gardaDexModel.fk_user_user_rights1", "user_rights").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user_rights>("gardaDexModel.fk_user_user_rights1", "user_rights").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<user_rights> user_rightsReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user_rights>("gardaDexModel.fk_user_user_rights1", "user_rights");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user_rights>("gardaDexModel.fk_user_user_rights1", "user_rights", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "user_access_school", "school")]
        public EntityCollection<school> schools
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school>("gardaDexModel.user_access_school", "school");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school>("gardaDexModel.user_access_school", "school", value);
                }
            }
        }
    
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "user_access_unit", "geo_unit")]
        public EntityCollection<geo_unit> geo_unit
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<geo_unit>("gardaDexModel.user_access_unit", "geo_unit");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<geo_unit>("gardaDexModel.user_access_unit", "geo_unit", value);
                }
            }
        }

        #endregion

    }
}
