using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmisBuilder
{
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="I_teacher_curriculum")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class I_teacher_curriculum : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new I_teacher_curriculum object.
        /// </summary>
        /// <param name="i_teacher_id">Initial value of the i_teacher_id property.</param>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        public static I_teacher_curriculum CreateI_teacher_curriculum(global::System.Int64 i_teacher_id, global::System.Int64 y_school_year_id)
        {
            I_teacher_curriculum i_teacher_curriculum = new I_teacher_curriculum();
            i_teacher_curriculum.i_teacher_id = i_teacher_id;
            i_teacher_curriculum.y_school_year_id = y_school_year_id;
            return i_teacher_curriculum;
        }
        #endregion
        #region Simple Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> required_hours
        {
            get
            {
                return _required_hours;
            }
            set
            {
                OnRequired_hoursChanging(value);
                ReportPropertyChanging("required_hours");
                _required_hours = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("required_hours");
                OnRequired_hoursChanged();
            }
        }
        private Nullable<global::System.Int64> _required_hours;
        partial void OnRequired_hoursChanging(Nullable<global::System.Int64> value);
        partial void OnRequired_hoursChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> salary
        {
            get
            {
                return _salary;
            }
            set
            {
                OnSalaryChanging(value);
                ReportPropertyChanging("salary");
                _salary = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("salary");
                OnSalaryChanged();
            }
        }
        private Nullable<global::System.Double> _salary;
        partial void OnSalaryChanging(Nullable<global::System.Double> value);
        partial void OnSalaryChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 i_teacher_id
        {
            get
            {
                return _i_teacher_id;
            }
            set
            {
                Oni_teacher_idChanging(value);
                ReportPropertyChanging("i_teacher_id");
                _i_teacher_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("i_teacher_id");
                Oni_teacher_idChanged();
            }
        }
        private global::System.Int64 _i_teacher_id;
        partial void Oni_teacher_idChanging(global::System.Int64 value);
        partial void Oni_teacher_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 y_school_year_id
        {
            get
            {
                return _y_school_year_id;
            }
            set
            {
                Ony_school_year_idChanging(value);
                ReportPropertyChanging("y_school_year_id");
                _y_school_year_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("y_school_year_id");
                Ony_school_year_idChanged();
            }
        }
        private global::System.Int64 _y_school_year_id;
        partial void Ony_school_year_idChanging(global::System.Int64 value);
        partial void Ony_school_year_idChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_curriculum_cat_teacher1", "cat_teacher")]
        public Cat_teacher cat_teacher
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_teacher>("gardadexModel.fk_i_teacher_curriculum_cat_teacher1", "cat_teacher").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_teacher>("gardadexModel.fk_i_teacher_curriculum_cat_teacher1", "cat_teacher").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Cat_teacher> cat_teacherReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_teacher>("gardadexModel.fk_i_teacher_curriculum_cat_teacher1", "cat_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_teacher>("gardadexModel.fk_i_teacher_curriculum_cat_teacher1", "cat_teacher", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_curriculum_i_teacher1", "i_teacher")]
        public I_teacher i_teacher
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_teacher>("gardadexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_teacher>("gardadexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<I_teacher> i_teacherReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<I_teacher>("gardadexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<I_teacher>("gardadexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_curriculum_user1", "user")]
        public User user_has_validated
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_teacher_curriculum_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_teacher_curriculum_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_validatedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_teacher_curriculum_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_i_teacher_curriculum_user1", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_curriculum_user2", "user")]
        public User user_has_changed
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_teacher_curriculum_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_teacher_curriculum_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_changedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_i_teacher_curriculum_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_i_teacher_curriculum_user2", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_curriculum_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_i_teacher_curriculum_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_i_teacher_curriculum_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_i_teacher_curriculum_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_i_teacher_curriculum_y_school_year1", "y_school_year", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teaches_i_teacher_curriculum1", "i_teaches")]
        public EntityCollection<I_teaches> i_teaches
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_teaches>("gardadexModel.fk_i_teaches_i_teacher_curriculum1", "i_teaches");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_teaches>("gardadexModel.fk_i_teaches_i_teacher_curriculum1", "i_teaches", value);
                }
            }
        }

        #endregion

    }
}
