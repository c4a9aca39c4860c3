#pragma warning disable 1591

namespace GardaDexDatabaseFramework
{
	using System.Data.Objects;
	using System.Data.EntityClient;
	using System.ComponentModel;
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Data.Objects.DataClasses;

	
	/// <summary>
	/// There are no comments for user_message_content in the schema.
	/// </summary>
	/// <KeyProperties>
	/// id
	/// </KeyProperties>

	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="user_message_content")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[Serializable()]
	public partial class user_message_content : EntityObject
	{
		/// <summary>
		/// Create a new user_message_content object.
		/// </summary>
		/// <param name="id">Initial value of the id property.</param>
		public static user_message_content Createuser_message_content(global::System.Int32 id)
		{
			user_message_content user_message_content = new user_message_content();
			user_message_content.id = id;
			return user_message_content;
		}

		
		/// <summary>
		/// Scalar Property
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
	
		/// <summary>
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public string content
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
		private string _content;
		partial void OncontentChanging(string value);
		partial void OncontentChanged();
	
		/// <summary>
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public string subject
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
		private string _subject;
		partial void OnsubjectChanging(string value);
		partial void OnsubjectChanged();

		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_user_message_reference_user_message_content1", "user_message_reference")]
		public EntityCollection<user_message_reference> user_message_reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<user_message_reference>("gardaDexModel.fk_user_message_reference_user_message_content1", "user_message_reference");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<user_message_reference>("gardaDexModel.fk_user_message_reference_user_message_content1", "user_message_reference", value);
				}
			}
		}

		#endregion
	}
	
	/// <summary>
	/// There are no comments for user_message_reference in the schema.
	/// </summary>
	/// <KeyProperties>
	/// id
	/// </KeyProperties>

	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="user_message_reference")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[Serializable()]
	public partial class user_message_reference : EntityObject
	{
		/// <summary>
		/// Create a new user_message_reference object.
		/// </summary>
		/// <param name="id">Initial value of the id property.</param>
		/// <param name="is_sent">Initial value of the is_sent property.</param>
		/// <param name="user_message_content_id">Initial value of the user_message_content_id property.</param>
		public static user_message_reference Createuser_message_reference(global::System.Int32 id, global::System.Boolean is_sent, global::System.Int32 user_message_content_id)
		{
			user_message_reference user_message_reference = new user_message_reference();
			user_message_reference.id = id;
			user_message_reference.is_sent = is_sent;
			user_message_reference.user_message_content_id = user_message_content_id;
			return user_message_reference;
		}

		
		/// <summary>
		/// Scalar Property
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
	
		/// <summary>
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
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
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Boolean is_sent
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
		private global::System.Boolean _is_sent;
		partial void Onis_sentChanging(global::System.Boolean value);
		partial void Onis_sentChanged();
	
		/// <summary>
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Boolean> sender_deleted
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
		private Nullable<global::System.Boolean> _sender_deleted;
		partial void Onsender_deletedChanging(Nullable<global::System.Boolean> value);
		partial void Onsender_deletedChanged();
	
		/// <summary>
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Boolean> receiver_deleted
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
		private Nullable<global::System.Boolean> _receiver_deleted;
		partial void Onreceiver_deletedChanging(Nullable<global::System.Boolean> value);
		partial void Onreceiver_deletedChanged();
	
		/// <summary>
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> sender_id
		{
			get
			{
				return _sender_id;
			}
			set
			{
				Onsender_idChanging(value);
				ReportPropertyChanging("sender_id");
				_sender_id = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("sender_id");
				Onsender_idChanged();
			}
		}
		private Nullable<global::System.Int32> _sender_id;
		partial void Onsender_idChanging(Nullable<global::System.Int32> value);
		partial void Onsender_idChanged();
	
		/// <summary>
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
		[DataMemberAttribute()]
		public Nullable<global::System.Int32> receiver_id
		{
			get
			{
				return _receiver_id;
			}
			set
			{
				Onreceiver_idChanging(value);
				ReportPropertyChanging("receiver_id");
				_receiver_id = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("receiver_id");
				Onreceiver_idChanged();
			}
		}
		private Nullable<global::System.Int32> _receiver_id;
		partial void Onreceiver_idChanging(Nullable<global::System.Int32> value);
		partial void Onreceiver_idChanged();
	
		/// <summary>
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 user_message_content_id
		{
			get
			{
				return _user_message_content_id;
			}
			set
			{
				Onuser_message_content_idChanging(value);
				ReportPropertyChanging("user_message_content_id");
				_user_message_content_id = StructuralObject.SetValidValue(value);
				ReportPropertyChanged("user_message_content_id");
				Onuser_message_content_idChanged();
			}
		}
		private global::System.Int32 _user_message_content_id;
		partial void Onuser_message_content_idChanging(global::System.Int32 value);
		partial void Onuser_message_content_idChanged();
		
		/// <summary>
		/// There are no comments for user in the schema.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_user_message_reference_user1", "user")]
		public user user
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_user_message_reference_user1", "user").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_user_message_reference_user1", "user").Value = value;
			}
		}
		/// <summary>
		/// There are no comments for user in the schema.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<user> userReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_user_message_reference_user1", "user");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_user_message_reference_user1", "user", value);
				}
			}
		}
		/// <summary>
		/// There are no comments for user in the schema.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_user_message_reference_user2", "user")]
		public user user1
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_user_message_reference_user2", "user").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_user_message_reference_user2", "user").Value = value;
			}
		}
		/// <summary>
		/// There are no comments for user in the schema.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<user> user1Reference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_user_message_reference_user2", "user");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_user_message_reference_user2", "user", value);
				}
			}
		}
		/// <summary>
		/// There are no comments for user_message_content in the schema.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_user_message_reference_user_message_content1", "user_message_content")]
		public user_message_content user_message_content
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user_message_content>("gardaDexModel.fk_user_message_reference_user_message_content1", "user_message_content").Value;
			}
			set
			{
				((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user_message_content>("gardaDexModel.fk_user_message_reference_user_message_content1", "user_message_content").Value = value;
			}
		}
		/// <summary>
		/// There are no comments for user_message_content in the schema.
		/// </summary>
		[BrowsableAttribute(false)]
		[DataMemberAttribute()]
		public EntityReference<user_message_content> user_message_contentReference
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user_message_content>("gardaDexModel.fk_user_message_reference_user_message_content1", "user_message_content");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user_message_content>("gardaDexModel.fk_user_message_reference_user_message_content1", "user_message_content", value);
				}
			}
		}
	}
	
	/// <summary>
	/// There are no comments for user_rights in the schema.
	/// </summary>
	/// <KeyProperties>
	/// id
	/// </KeyProperties>

	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="user_rights")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[Serializable()]
	public partial class user_rights : EntityObject
	{
		/// <summary>
		/// Create a new user_rights object.
		/// </summary>
		/// <param name="id">Initial value of the id property.</param>
		/// <param name="level">Initial value of the level property.</param>
		/// <param name="levelname">Initial value of the levelname property.</param>
		public static user_rights Createuser_rights(global::System.Int32 id, global::System.Int32 level, global::System.String levelname)
		{
			user_rights user_rights = new user_rights();
			user_rights.id = id;
			user_rights.level = level;
			user_rights.levelname = levelname;
			return user_rights;
		}

		
		/// <summary>
		/// Scalar Property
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
	
		/// <summary>
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public global::System.Int32 level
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
		private global::System.Int32 _level;
		partial void OnlevelChanging(global::System.Int32 value);
		partial void OnlevelChanged();
	
		/// <summary>
		/// Scalar Property
		/// </summary>
		[EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
		[DataMemberAttribute()]
		public string levelname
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
		private string _levelname;
		partial void OnlevelnameChanging(string value);
		partial void OnlevelnameChanged();

		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_user_user_rights1", "user")]
		public EntityCollection<user> users
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<user>("gardaDexModel.fk_user_user_rights1", "user");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<user>("gardaDexModel.fk_user_user_rights1", "user", value);
				}
			}
		}

		#endregion
	}
	
	/// <KeyProperties>
	/// id
	/// </KeyProperties>

	[global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="y_civil_year")]
	[global::System.Runtime.Serialization.DataContractAttribute(IsReference=true)]
	[Serializable()]
	public partial class y_civil_year : EntityObject
	{
		/// <summary>
		/// Create a new y_civil_year object.
		/// </summary>
		/// <param name="id">Initial value of the id property.</param>
		public static y_civil_year Createy_civil_year(global::System.Int32 id)
		{
			y_civil_year y_civil_year = new y_civil_year();
			y_civil_year.id = id;
			return y_civil_year;
		}

		
		/// <summary>
		/// Scalar Property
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
		#region Navigation Properties
	
		/// <summary>
		/// No Metadata Documentation available.
		/// </summary>
		[XmlIgnoreAttribute()]
		[SoapIgnoreAttribute()]
		[DataMemberAttribute()]
		[EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_geo_demography_y_civil_year1", "geo_demography")]
		public EntityCollection<geo_demography> geo_demography
		{
			get
			{
				return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<geo_demography>("gardaDexModel.fk_geo_demography_y_civil_year1", "geo_demography");
			}
			set
			{
				if ((value != null))
				{
					((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<geo_demography>("gardaDexModel.fk_geo_demography_y_civil_year1", "geo_demography", value);
				}
			}
		}

		#endregion
	}
}

#pragma warning restore 1591
