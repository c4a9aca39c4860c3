/*
 * Represents one nb_building row of gardaDexModel as an Entity Framework object. The row holds a
 * required decimal value, is keyed by four integers, and has two optional user ids. The factory
 * supplies the value and the key. Scalar setters wrap each store in change notifications for the
 * base EntityObject, and the key setters skip values equal to the stored one. Six navigation
 * properties reach building category, ownership, branch, school year and, through two separate
 * relationships, user entities. Each works through the RelationshipManager and has a matching
 * EntityReference property.
 */
namespace GardaDexDatabaseFramework
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;

    /// <summary>
    /// Binds the class to the nb_building model type. IsReference=true lets DataContract
    /// serialization preserve shared and circular references among related entities.
    /// </summary>
    [global::System.Data.Objects.DataClasses.EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="nb_building")]
    [Serializable()]
    [DataContract(IsReference=true)]
    public class nb_building : EntityObject
    {
        /// <summary>
        /// Returns a detached instance with value and the four key parts set. Both user ids stay
        /// null and no related objects are attached. Inside this method the name value means the
        /// parameter, so building.value = value copies the argument into the property.
        /// </summary>
        public static nb_building Createnb_building(decimal value, int y_school_year_id, int cat_building_id, int cat_building_ownership_id, int school_branch_id)
        {
            nb_building building = new nb_building();
            building.value = value;
            building.y_school_year_id = y_school_year_id;
            building.cat_building_id = cat_building_id;
            building.cat_building_ownership_id = cat_building_ownership_id;
            building.school_branch_id = school_branch_id;
            return building;
        }

        #region Properties
    
        /// <summary>
        /// Required decimal that is not part of the key. In the setter the keyword value is the
        /// incoming argument and hides the property of the same name. This line stores the
        /// argument; writing this.value there would call the setter again and recurse. There is no
        /// equality check, so assigning the same amount still raises both notifications.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMember()]
        public decimal value
        {
            get
            {
                return this._value;
            }
            set
            {
                // Notify before the store and again after, so the tracker sees the old value and
                // then the new one.
                this.ReportPropertyChanging("value");
                this._value = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("value");
            }
        }
        private decimal _value;
    
        /// <summary>
        /// One of four key parts, and rows must differ in at least one of them. An equal assignment
        /// is a no-op: with 3 stored, assigning 3 raises nothing, while assigning 4 raises
        /// Changing, stores 4, then raises Changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int y_school_year_id
        {
            get
            {
                return this._y_school_year_id;
            }
            set
            {
                if (this._y_school_year_id != value)
                {
                    this.ReportPropertyChanging("y_school_year_id");
                    this._y_school_year_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("y_school_year_id");
                }
            }
        }
        private int _y_school_year_id;
    
        /// <summary>
        /// Key part; same compare-then-notify rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int cat_building_id
        {
            get
            {
                return this._cat_building_id;
            }
            set
            {
                if (this._cat_building_id != value)
                {
                    this.ReportPropertyChanging("cat_building_id");
                    this._cat_building_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("cat_building_id");
                }
            }
        }
        private int _cat_building_id;
    
        /// <summary>
        /// Key part; same compare-then-notify rule.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int cat_building_ownership_id
        {
            get
            {
                return this._cat_building_ownership_id;
            }
            set
            {
                if (this._cat_building_ownership_id != value)
                {
                    this.ReportPropertyChanging("cat_building_ownership_id");
                    this._cat_building_ownership_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("cat_building_ownership_id");
                }
            }
        }
        private int _cat_building_ownership_id;
    
        /// <summary>
        /// Last key part. The key is complete only when all four parts are set.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMember()]
        public int school_branch_id
        {
            get
            {
                return this._school_branch_id;
            }
            set
            {
                if (this._school_branch_id != value)
                {
                    this.ReportPropertyChanging("school_branch_id");
                    this._school_branch_id = StructuralObject.SetValidValue(value);
                    this.ReportPropertyChanged("school_branch_id");
                }
            }
        }
        private int _school_branch_id;
    
        /// <summary>
        /// Optional id, so null is allowed. The setter always notifies, with no equality check.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> user_has_validated_id
        {
            get
            {
                return _user_has_validated_id;
            }
            set
            {
                this.ReportPropertyChanging("user_has_validated_id");
                this._user_has_validated_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("user_has_validated_id");
            }
        }
        private Nullable<int> _user_has_validated_id;
    
        /// <summary>
        /// Optional id handled the same way. It is independent of user_has_validated_id, and both
        /// may hold the same number.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMember()]
        public Nullable<int> user_has_changed_id
        {
            get
            {
                return _user_has_changed_id;
            }
            set
            {
                this.ReportPropertyChanging("user_has_changed_id");
                this._user_has_changed_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("user_has_changed_id");
            }
        }
        private Nullable<int> _user_has_changed_id;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Reads or writes the related building category through relationship
        /// fk_nb_building_cat_building1, role cat_building. XmlIgnore and SoapIgnore keep the
        /// related object out of XML and SOAP output, while DataMember includes it for DataContract
        /// serialization.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_building_cat_building1", "cat_building")]
        public cat_building cat_building
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_building>("gardaDexModel.fk_nb_building_cat_building1", "cat_building").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_building>("gardaDexModel.fk_nb_building_cat_building1", "cat_building").Value = value;
            }
        }
        /// <summary>
        /// Returns the EntityReference for the same link, used for Load or EntityKey, and hides it
        /// from property grids. The setter hands a non-null value to InitializeRelatedReference so
        /// a deserialized reference joins this entity's RelationshipManager; null is ignored.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<cat_building> cat_buildingReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_building>("gardaDexModel.fk_nb_building_cat_building1", "cat_building");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cat_building>("gardaDexModel.fk_nb_building_cat_building1", "cat_building", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern for the ownership category, through fk_nb_building_cat_building_ownership1.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_building_cat_building_ownership1", "cat_building_ownership")]
        public cat_building_ownership cat_building_ownership
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_building_ownership>("gardaDexModel.fk_nb_building_cat_building_ownership1", "cat_building_ownership").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_building_ownership>("gardaDexModel.fk_nb_building_cat_building_ownership1", "cat_building_ownership").Value = value;
            }
        }
        /// <summary>
        /// Null is ignored here; clear the link by setting cat_building_ownership to null.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<cat_building_ownership> cat_building_ownershipReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<cat_building_ownership>("gardaDexModel.fk_nb_building_cat_building_ownership1", "cat_building_ownership");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<cat_building_ownership>("gardaDexModel.fk_nb_building_cat_building_ownership1", "cat_building_ownership", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern for the branch, through fk_nb_building_school_branch1.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_building_school_branch1", "school_branch")]
        public school_branch school_branch
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_nb_building_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_nb_building_school_branch1", "school_branch").Value = value;
            }
        }
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<school_branch> school_branchReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_nb_building_school_branch1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch>("gardaDexModel.fk_nb_building_school_branch1", "school_branch", value);
                }
            }
        }
    
        /// <summary>
        /// The first of two links to user entities. Both links use the role name user, so only the
        /// relationship name, here fk_nb_building_user1, keeps them apart. A change to either
        /// string must match the model.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_building_user1", "user")]
        public user user
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_building_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_building_user1", "user").Value = value;
            }
        }
        /// <summary>
        /// Reference for the fk_nb_building_user1 link. A null assignment leaves the current
        /// reference untouched.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<user> userReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_building_user1", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_building_user1", "user", value);
                }
            }
        }
    
        /// <summary>
        /// The second user link, through fk_nb_building_user2. It is the same target type with the
        /// same role name, tracked separately from user.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_building_user2", "user")]
        public user user1
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_building_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_building_user2", "user").Value = value;
            }
        }
        /// <summary>
        /// Reference for the fk_nb_building_user2 link. Null is ignored; setting user1 to null is
        /// what removes the related user.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<user> user1Reference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<user>("gardaDexModel.fk_nb_building_user2", "user");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<user>("gardaDexModel.fk_nb_building_user2", "user", value);
                }
            }
        }
    
        /// <summary>
        /// Same pattern for the school year, through fk_nb_building_y_school_year1.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [DataMember()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_building_y_school_year1", "y_school_year")]
        public y_school_year y_school_year
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_building_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_building_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// Reference for the school year link, with the same null-skipping setter.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMember()]
        public EntityReference<y_school_year> y_school_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_nb_building_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_nb_building_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion

    }
}
