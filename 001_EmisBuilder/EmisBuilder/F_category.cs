/*
 * Maps one F_category row to a change-tracked Entity Framework object that belongs to a single
 * F_category_type and owns many F_operation rows. Scalar writes notify the change tracker before
 * and after the field changes. The parent type is reachable both as the entity and as an
 * EntityReference wrapper for loading. Its association, fk_f_category_f_category_type1, is the
 * same one F_category_type.f_categories uses, so the two navigation properties are opposite ends
 * of one link.
 */
namespace EmisBuilder
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="F_category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class F_category : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new F_category object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static F_category CreateF_category(long id, string name)
        {
            // Sets only id and name. f_category_type stays null until assigned, so a category
            // built here has no type yet.
            F_category f_category = new F_category();
            f_category.id = id;
            f_category.name = name;
            return f_category;
        }

        #endregion
        #region Primitive Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long id
        {
            get
            {
                return this._id;
            }
            set
            {
                this.ReportPropertyChanging("id");
                // As the key, id can change freely while the object is detached or Added; the
                // tracker refuses a change once the object is tracked in any other state.
                this._id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("id");
            }
        }
        private long _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return this._name;
            }
            set
            {
                this.ReportPropertyChanging("name");
                // A null name makes SetValidValue throw ConstraintException, and the field keeps
                // its old value.
                this._name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("name");
            }
        }
        private string _name;

        #endregion


        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_category_f_category_type1", "f_category_type")]
        public F_category_type f_category_type
        {
            get
            {
                // Null means either that no type is linked or that the linked type is not yet
                // loaded; f_category_typeReference.IsLoaded tells which.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_category_type>("gardadexModel.fk_f_category_f_category_type1", "f_category_type").Value;
            }
            // Because both ends share one association, setting a type also places this category in
            // that type's f_categories collection. Assigning null unlinks it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_category_type>("gardadexModel.fk_f_category_f_category_type1", "f_category_type").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<F_category_type> f_category_typeReference
        {
            get
            {
                // Returns the same EntityReference the getter above unwraps. Use it for Load(), or
                // to read EntityKey without loading the type.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_category_type>("gardadexModel.fk_f_category_f_category_type1", "f_category_type");
            }
            set
            {
                // A null wrapper is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<F_category_type>("gardadexModel.fk_f_category_f_category_type1", "f_category_type", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_school_branch_f_category1", "f_operation")]
        public EntityCollection<F_operation> f_operations
        {
            get
            {
                // Lists the operations under this category through fk_f_school_branch_f_category1,
                // the same association F_operation.f_category reads from the other side.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<F_operation>("gardadexModel.fk_f_school_branch_f_category1", "f_operation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<F_operation>("gardadexModel.fk_f_school_branch_f_category1", "f_operation", value);
                }
            }
        }

        #endregion
    }
}
