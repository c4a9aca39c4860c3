/*
 * Maps one F_operation row to a change-tracked Entity Framework object with a description and a
 * double amount, tied to four parents: an F_category, an F_source, a School_branch and a
 * Y_school_year. Each parent is a single-valued relationship exposed twice, as the entity and as
 * its EntityReference, and both read from the RelationshipManager with the same association and
 * role strings. The f_category link uses fk_f_school_branch_f_category1, the association
 * F_category.f_operations reads, so the two are opposite ends of one relationship. Scalar writes
 * are reported to the tracker before and after each field changes.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="F_operation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class F_operation : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new F_operation object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="description">Initial value of the description property.</param>
        /// <param name="amount">Initial value of the amount property.</param>
        public static F_operation CreateF_operation(long id, string description, double amount)
        {
            // Sets only the three required scalars. All four parent references stay empty, so
            // callers link the category, source, branch and school year afterwards.
            F_operation f_operation = new F_operation();
            f_operation.id = id;
            f_operation.description = description;
            f_operation.amount = amount;
            return f_operation;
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
                // This is the key of the operation. After attachment in any state but Added, the
                // tracker rejects a change here.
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
        public string description
        {
            get
            {
                return this._description;
            }
            set
            {
                this.ReportPropertyChanging("description");
                // The description is required: null throws ConstraintException, while an empty
                // string is accepted.
                this._description = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("description");
            }
        }
        private string _description;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public double amount
        {
            get
            {
                return this._amount;
            }
            set
            {
                this.ReportPropertyChanging("amount");
                // SetValidValue on a double returns it unchanged, so a negative or fractional
                // amount such as -12.5 is stored as given. The column is not nullable.
                this._amount = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("amount");
            }
        }
        private double _amount;

        #endregion


        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_school_branch_f_category1", "f_category")]
        public F_category f_category
        {
            get
            {
                // Returns null if no category is linked or it hasn't been loaded yet;
                // f_categoryReference.IsLoaded separates the two cases.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_category>("gardadexModel.fk_f_school_branch_f_category1", "f_category").Value;
            }
            // Assigning a category puts this operation in that category's f_operations collection
            // and takes it out of any previous category's collection. Assigning null unlinks it.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_category>("gardadexModel.fk_f_school_branch_f_category1", "f_category").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<F_category> f_categoryReference
        {
            get
            {
                // Gives Load(), IsLoaded and EntityKey for the category. Reading EntityKey lets a
                // caller get the category key without loading the category.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_category>("gardadexModel.fk_f_school_branch_f_category1", "f_category");
            }
            set
            {
                // Null assignments are ignored; a non-null reference is bound to this operation.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<F_category>("gardadexModel.fk_f_school_branch_f_category1", "f_category", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_school_branch_f_source1", "f_source")]
        public F_source f_source
        {
            get
            {
                // Returns the linked F_source, or null when it is unlinked or not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_source>("gardadexModel.fk_f_school_branch_f_source1", "f_source").Value;
            }
            // Setting null drops the source link. The tracker records this as a relationship
            // change, not a property change.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_source>("gardadexModel.fk_f_school_branch_f_source1", "f_source").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<F_source> f_sourceReference
        {
            get
            {
                // Returns the reference wrapper for the source, used for explicit loading and key
                // access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_source>("gardadexModel.fk_f_school_branch_f_source1", "f_source");
            }
            set
            {
                // A null wrapper is ignored, as for the other references.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<F_source>("gardadexModel.fk_f_school_branch_f_source1", "f_source", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_school_branch_school_branch1", "school_branch")]
        public School_branch school_branch
        {
            get
            {
                // Returns the linked School_branch through fk_f_school_branch_school_branch1, or
                // null when unlinked or unloaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_f_school_branch_school_branch1", "school_branch").Value;
            }
            // Because the reference holds one value, an assignment replaces any earlier branch
            // link for this operation.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_f_school_branch_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School_branch> school_branchReference
        {
            get
            {
                // Returns the wrapper for the branch reference; Browsable(false) hides it from
                // designers.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch>("gardadexModel.fk_f_school_branch_school_branch1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch>("gardadexModel.fk_f_school_branch_school_branch1", "school_branch", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_school_branch_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year
        {
            get
            {
                // Returns the linked Y_school_year or null, with the same ambiguity between
                // unlinked and unloaded as the other references.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_f_school_branch_y_school_year1", "y_school_year").Value;
            }
            // Assigning null removes the school-year link; a new value replaces the old one.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_f_school_branch_y_school_year1", "y_school_year").Value = value;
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
                // Returns the wrapper for the school-year reference, used for Load() and EntityKey
                // access.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_f_school_branch_y_school_year1", "y_school_year");
            }
            set
            {
                // Null is ignored here too, so this property can't be cleared by assigning null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_f_school_branch_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion
    }
}
