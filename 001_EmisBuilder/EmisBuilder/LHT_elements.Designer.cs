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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="User_message_content")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User_message_content : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new User_message_content object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static User_message_content CreateUser_message_content(global::System.Int64 id)
        {
            User_message_content user_message_content = new User_message_content();
            user_message_content.id = id;
            return user_message_content;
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
                OnidChanging(value);
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int64 _id;
        partial void OnidChanging(global::System.Int64 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String content
        {
            get
            {
                return _content;
            }
            set
            {
                OncontentChanging(value);
                ReportPropertyChanging("content");
                _content = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("content");
                OncontentChanged();
            }
        }
        private global::System.String _content;
        partial void OncontentChanging(global::System.String value);
        partial void OncontentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public global::System.String subject
        {
            get
            {
                return _subject;
            }
            set
            {
                OnsubjectChanging(value);
                ReportPropertyChanging("subject");
                _subject = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("subject");
                OnsubjectChanged();
            }
        }
        private global::System.String _subject;
        partial void OnsubjectChanging(global::System.String value);
        partial void OnsubjectChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_user_message_reference_user_message_content1", "user_message_reference")]
        public EntityCollection<User_message_reference> user_message_references
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User_message_reference>("gardadexModel.fk_user_message_reference_user_message_content1", "user_message_reference");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User_message_reference>("gardadexModel.fk_user_message_reference_user_message_content1", "user_message_reference", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="User_message_reference")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User_message_reference : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new User_message_reference object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="is_sent">Initial value of the is_sent property.</param>
        public static User_message_reference CreateUser_message_reference(global::System.Int64 id, global::System.Byte is_sent)
        {
            User_message_reference user_message_reference = new User_message_reference();
            user_message_reference.id = id;
            user_message_reference.is_sent = is_sent;
            return user_message_reference;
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
                OnidChanging(value);
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int64 _id;
        partial void OnidChanging(global::System.Int64 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> time_send
        {
            get
            {
                return _time_send;
            }
            set
            {
                Ontime_sendChanging(value);
                ReportPropertyChanging("time_send");
                _time_send = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("time_send");
                Ontime_sendChanged();
            }
        }
        private Nullable<global::System.DateTime> _time_send;
        partial void Ontime_sendChanging(Nullable<global::System.DateTime> value);
        partial void Ontime_sendChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.DateTime> time_read
        {
            get
            {
                return _time_read;
            }
            set
            {
                Ontime_readChanging(value);
                ReportPropertyChanging("time_read");
                _time_read = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("time_read");
                Ontime_readChanged();
            }
        }
        private Nullable<global::System.DateTime> _time_read;
        partial void Ontime_readChanging(Nullable<global::System.DateTime> value);
        partial void Ontime_readChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Byte is_sent
        {
            get
            {
                return _is_sent;
            }
            set
            {
                Onis_sentChanging(value);
                ReportPropertyChanging("is_sent");
                _is_sent = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_sent");
                Onis_sentChanged();
            }
        }
        private global::System.Byte _is_sent;
        partial void Onis_sentChanging(global::System.Byte value);
        partial void Onis_sentChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> sender_deleted
        {
            get
            {
                return _sender_deleted;
            }
            set
            {
                Onsender_deletedChanging(value);
                ReportPropertyChanging("sender_deleted");
                _sender_deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("sender_deleted");
                Onsender_deletedChanged();
            }
        }
        private Nullable<global::System.Byte> _sender_deleted;
        partial void Onsender_deletedChanging(Nullable<global::System.Byte> value);
        partial void Onsender_deletedChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Byte> receiver_deleted
        {
            get
            {
                return _receiver_deleted;
            }
            set
            {
                Onreceiver_deletedChanging(value);
                ReportPropertyChanging("receiver_deleted");
                _receiver_deleted = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("receiver_deleted");
                Onreceiver_deletedChanged();
            }
        }
        private Nullable<global::System.Byte> _receiver_deleted;
        partial void Onreceiver_deletedChanging(Nullable<global::System.Byte> value);
        partial void Onreceiver_deletedChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_user_message_reference_user1", "user")]
        public User user_sender
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_user_message_reference_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_user_message_reference_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_senderReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_user_message_reference_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_user_message_reference_user1", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_user_message_reference_user2", "user")]
        public User user_receiver
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_user_message_reference_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_user_message_reference_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_receiverReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_user_message_reference_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_user_message_reference_user2", "user", value);
                }
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_user_message_reference_user_message_content1", "user_message_content")]
        public User_message_content user_message_content
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User_message_content>("gardadexModel.fk_user_message_reference_user_message_content1", "user_message_content").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User_message_content>("gardadexModel.fk_user_message_reference_user_message_content1", "user_message_content").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User_message_content> user_message_contentReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User_message_content>("gardadexModel.fk_user_message_reference_user_message_content1", "user_message_content");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User_message_content>("gardadexModel.fk_user_message_reference_user_message_content1", "user_message_content", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="User_rights")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class User_rights : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new User_rights object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="level">Initial value of the level property.</param>
        /// <param name="levelname">Initial value of the levelname property.</param>
        public static User_rights CreateUser_rights(global::System.Int64 id, global::System.Int64 level, global::System.String levelname)
        {
            User_rights user_rights = new User_rights();
            user_rights.id = id;
            user_rights.level = level;
            user_rights.levelname = levelname;
            return user_rights;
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
                OnidChanging(value);
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int64 _id;
        partial void OnidChanging(global::System.Int64 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 level
        {
            get
            {
                return _level;
            }
            set
            {
                OnlevelChanging(value);
                ReportPropertyChanging("level");
                _level = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("level");
                OnlevelChanged();
            }
        }
        private global::System.Int64 _level;
        partial void OnlevelChanging(global::System.Int64 value);
        partial void OnlevelChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String levelname
        {
            get
            {
                return _levelname;
            }
            set
            {
                OnlevelnameChanging(value);
                ReportPropertyChanging("levelname");
                _levelname = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("levelname");
                OnlevelnameChanged();
            }
        }
        private global::System.String _levelname;
        partial void OnlevelnameChanging(global::System.String value);
        partial void OnlevelnameChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_user_user_rights1", "user")]
        public EntityCollection<User> users
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<User>("gardadexModel.fk_user_user_rights1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<User>("gardadexModel.fk_user_user_rights1", "user", value);
                }
            }
        }
        #endregion

    }
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Y_civil_year")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Y_civil_year : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Y_civil_year object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static Y_civil_year CreateY_civil_year(global::System.Int64 id)
        {
            Y_civil_year y_civil_year = new Y_civil_year();
            y_civil_year.id = id;
            return y_civil_year;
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
                OnidChanging(value);
                ReportPropertyChanging("id");
                _id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("id");
                OnidChanged();
            }
        }
        private global::System.Int64 _id;
        partial void OnidChanging(global::System.Int64 value);
        partial void OnidChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_geo_demography_y_civil_year1", "geo_demography")]
        public EntityCollection<Geo_demography> geo_demography
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Geo_demography>("gardadexModel.fk_geo_demography_y_civil_year1", "geo_demography");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Geo_demography>("gardadexModel.fk_geo_demography_y_civil_year1", "geo_demography", value);
                }
            }
        }
        #endregion

    }

    #endregion

}
