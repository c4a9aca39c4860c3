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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="i_teacher_curriculum")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class i_teacher_curriculum : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new i_teacher_curriculum object.
        /// </summary>
        /// <param name="i_teacher_id">Initial value of the i_teacher_id property.</param>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        public static i_teacher_curriculum Createi_teacher_curriculum(global::System.Int32 i_teacher_id, global::System.Int32 y_school_year_id, global::System.Int32 school_branch_id)
        {
            i_teacher_curriculum i_teacher_curriculum = new i_teacher_curriculum();
            i_teacher_curriculum.i_teacher_id = i_teacher_id;
            i_teacher_curriculum.y_school_year_id = y_school_year_id;
            i_teacher_curriculum.school_branch_id = school_branch_id;
            return i_teacher_curriculum;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> required_hours
        {
            get
            {
                return _required_hours;
            }
            set
            {
                ReportPropertyChanging("required_hours");
                _required_hours = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("required_hours");
            }
        }
        private Nullable<global::System.Int32> _required_hours;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Double> salary
        {
            get
            {
                return _salary;
            }
            set
            {
                ReportPropertyChanging("salary");
                _salary = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("salary");
            }
        }
        private Nullable<global::System.Double> _salary;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 i_teacher_id
        {
            get
            {
                return _i_teacher_id;
            }
            set
            {
                if (_i_teacher_id != value)
                {
                    ReportPropertyChanging("i_teacher_id");
                    _i_teacher_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("i_teacher_id");
                }
            }
        }
        private global::System.Int32 _i_teacher_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 y_school_year_id
        {
            get
            {
                return _y_school_year_id;
            }
            set
            {
                if (_y_school_year_id != value)
                {
                    ReportPropertyChanging("y_school_year_id");
                    _y_school_year_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("y_school_year_id");
                }
            }
        }
        private global::System.Int32 _y_school_year_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> cat_teacher_id
        {
            get
            {
                return _cat_teacher_id;
            }
            set
            {
                ReportPropertyChanging("cat_teacher_id");
                _cat_teacher_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cat_teacher_id");
            }
        }
        private Nullable<global::System.Int32> _cat_teacher_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> user_has_validated_id
        {
            get
            {
                return _user_has_validated_id;
            }
            set
            {
                ReportPropertyChanging("user_has_validated_id");
                _user_has_validated_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_validated_id");
            }
        }
        private Nullable<global::System.Int32> _user_has_validated_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public Nullable<global::System.Int32> user_has_changed_id
        {
            get
            {
                return _user_has_changed_id;
            }
            set
            {
                ReportPropertyChanging("user_has_changed_id");
                _user_has_changed_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("user_has_changed_id");
            }
        }
        private Nullable<global::System.Int32> _user_has_changed_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 school_branch_id
        {
            get
            {
                return _school_branch_id;
            }
            set
            {
                if (_school_branch_id != value)
                {
                    ReportPropertyChanging("school_branch_id");
                    _school_branch_id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("school_branch_id");
                }
            }
        }
        private global::System.Int32 _school_branch_id;
    
        #endregion
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_curriculum_cat_teacher1", "cat_teacher")]
        public cat_teacher cat_teacher
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_teacher>("gardaDexModel.fk_i_teacher_curriculum_cat_teacher1", "cat_teacher").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_teacher>("gardaDexModel.fk_i_teacher_curriculum_cat_teacher1", "cat_teacher").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<cat_teacher> cat_teacherReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_teacher>("gardaDexModel.fk_i_teacher_curriculum_cat_teacher1", "cat_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cat_teacher>("gardaDexModel.fk_i_teacher_curriculum_cat_teacher1", "cat_teacher", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_curriculum_i_teacher1", "i_teacher")]
        public i_teacher i_teacher
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_teacher>("gardaDexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_teacher>("gardaDexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<i_teacher> i_teacherReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<i_teacher>("gardaDexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<i_teacher>("gardaDexModel.fk_i_teacher_curriculum_i_teacher1", "i_teacher", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_curriculum_school_branch1", "school_branch")]
        public school_branch school_branch
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_teacher_curriculum_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_teacher_curriculum_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<school_branch> school_branchReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_i_teacher_curriculum_school_branch1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch>("gardaDexModel.fk_i_teacher_curriculum_school_branch1", "school_branch", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_curriculum_user1", "user")]
        public user user
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_teacher_curriculum_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_teacher_curriculum_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<user> userReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_teacher_curriculum_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_i_teacher_curriculum_user1", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_curriculum_user2", "user")]
        public user user1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_teacher_curriculum_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_teacher_curriculum_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<user> user1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_i_teacher_curriculum_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_i_teacher_curriculum_user2", "user", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_curriculum_y_school_year1", "y_school_year")]
        public y_school_year y_school_year
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_i_teacher_curriculum_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_i_teacher_curriculum_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<y_school_year> y_school_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_i_teacher_curriculum_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_i_teacher_curriculum_y_school_year1", "y_school_year", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnore()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teaches_i_teacher_curriculum1", "i_teaches")]
        public EntityCollection<i_teaches> i_teaches
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_teaches>("gardaDexModel.fk_i_teaches_i_teacher_curriculum1", "i_teaches");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_teaches>("gardaDexModel.fk_i_teaches_i_teacher_curriculum1", "i_teaches", value);
                }
            }
        }

        #endregion
    }

    #endregion
    

}
