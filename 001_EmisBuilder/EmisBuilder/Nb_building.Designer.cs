using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace EmisBuilder
{
    #region Entities

    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Nb_building")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Nb_building : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new Nb_building object.
        /// </summary>
        /// <param name="value">Initial value of the value property.</param>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="cat_building_id">Initial value of the cat_building_id property.</param>
        /// <param name="cat_building_ownership_id">Initial value of the cat_building_ownership_id property.</param>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        public static Nb_building CreateNb_building(global::System.Decimal value, global::System.Int64 y_school_year_id, global::System.Int64 cat_building_id, global::System.Int64 cat_building_ownership_id, global::System.Int64 school_branch_id)
        {
            Nb_building nb_building = new Nb_building();
            nb_building.value = value;
            nb_building.y_school_year_id = y_school_year_id;
            nb_building.cat_building_id = cat_building_id;
            nb_building.cat_building_ownership_id = cat_building_ownership_id;
            nb_building.school_branch_id = school_branch_id;
            return nb_building;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Decimal value
        {
            get
            {
                return _value;
            }
            set
            {
                ReportPropertyChanging("value");
                _value = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("value");
            }
        }
        private global::System.Decimal _value;
    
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
                ReportPropertyChanging("y_school_year_id");
                _y_school_year_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("y_school_year_id");
            }
        }
        private global::System.Int64 _y_school_year_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 cat_building_id
        {
            get
            {
                return _cat_building_id;
            }
            set
            {
                ReportPropertyChanging("cat_building_id");
                _cat_building_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cat_building_id");
            }
        }
        private global::System.Int64 _cat_building_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 cat_building_ownership_id
        {
            get
            {
                return _cat_building_ownership_id;
            }
            set
            {
                ReportPropertyChanging("cat_building_ownership_id");
                _cat_building_ownership_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("cat_building_ownership_id");
            }
        }
        private global::System.Int64 _cat_building_ownership_id;
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 school_branch_id
        {
            get
            {
                return _school_branch_id;
            }
            set
            {
                ReportPropertyChanging("school_branch_id");
                _school_branch_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("school_branch_id");
            }
        }
        private global::System.Int64 _school_branch_id;

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_cat_building1", "cat_building")]
        public Cat_building cat_building
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_building>("gardadexModel.fk_nb_building_cat_building1", "cat_building").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_building>("gardadexModel.fk_nb_building_cat_building1", "cat_building").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the entity graph. Use the property instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Cat_building> cat_buildingReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_building>("gardadexModel.fk_nb_building_cat_building1", "cat_building");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_building>("gardadexModel.fk_nb_building_cat_building1", "cat_building", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_cat_building_ownership1", "cat_building_ownership")]
        public Cat_building_ownership cat_building_ownership
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_building_ownership>("gardadexModel.fk_nb_building_cat_building_ownership1", "cat_building_ownership").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_building_ownership>("gardadexModel.fk_nb_building_cat_building_ownership1", "cat_building_ownership").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the entity graph. Use the property instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Cat_building_ownership> cat_building_ownershipReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Cat_building_ownership>("gardadexModel.fk_nb_building_cat_building_ownership1", "cat_building_ownership");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Cat_building_ownership>("gardadexModel.fk_nb_building_cat_building_ownership1", "cat_building_ownership", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_school_branch1", "school_branch")]
        public School_branch school_branch
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_building_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_building_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the entity graph. Use the property instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School_branch> school_branchReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_nb_building_school_branch1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch>("gardadexModel.fk_nb_building_school_branch1", "school_branch", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_user1", "user")]
        public User user_has_validated
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_building_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_building_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the entity graph. Use the property instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_validatedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_building_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_building_user1", "user", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_user2", "user")]
        public User user_has_changed
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_building_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_building_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the entity graph. Use the property instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<User> user_has_changedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_building_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_building_user2", "user", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_building_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_building_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// Deprecated Method for adding a new object to the entity graph. Use the property instead.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_building_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_nb_building_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion
    }

    #endregion

    
}
