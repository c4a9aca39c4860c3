/*
 * Maps one row of the gardaDexModel f_operation entity for the Entity Framework ObjectContext: an
 * amount with a description, tied to a school year and a school branch by required ids and to a
 * source and a category by nullable ids. Every scalar setter follows one sequence: it runs the
 * partial Changing hook, calls ReportPropertyChanging so the change tracker can record the old
 * value, stores the value through StructuralObject.SetValidValue, calls ReportPropertyChanged,
 * then runs the Changed hook. Next to the id properties, navigation properties fetch the related
 * f_category, f_source, school_branch and y_school_year objects from the entity's
 * RelationshipManager by association name and role.
 */
namespace GardaDexDatabaseFramework
{
    using System;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="f_operation")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class f_operation : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new f_operation object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="description">Initial value of the description property.</param>
        /// <param name="amount">Initial value of the amount property.</param>
        /// <param name="y_school_year_id">Initial value of the y_school_year_id property.</param>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        public static f_operation Createf_operation(int id, string description, double amount, int y_school_year_id, int school_branch_id)
        {
            // Only the five non-nullable properties are set here; f_source_id and f_category_id
            // stay null and no navigation reference is filled in. For example,
            // Createf_operation(5, "Fee", 120.0, 3, 2) yields an operation with id 5 and amount
            // 120.0 that has no source or category. Each assignment goes through the property
            // setter, so hooks and change notifications fire, and a null description is rejected
            // by the description setter.
            f_operation f_operation = new f_operation();
            f_operation.id = id;
            f_operation.description = description;
            f_operation.amount = amount;
            f_operation.y_school_year_id = y_school_year_id;
            f_operation.school_branch_id = school_branch_id;
            return f_operation;
        }
        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// Entity key property. Its setter only acts when the value differs from the stored one, so
        /// assigning 7 over 7 raises no notification and no hook, while 7 to 8 runs the full
        /// sequence.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public int id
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
        /// <summary>
        /// Backing field for the key; as an int it holds 0 until the factory or the setter assigns
        /// it.
        /// </summary>
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();
        /// <summary>
        /// Backing field and hooks for f_source_id, declared here but used by the property further
        /// down; null means no source is set.
        /// </summary>
        private global::System.Nullable<int> _f_source_id;
        partial void Onf_source_idChanging(global::System.Nullable<int> value);
        partial void Onf_source_idChanged();
        /// <summary>
        /// Backing field and hooks for f_category_id; null means no category is set.
        /// </summary>
        private global::System.Nullable<int> _f_category_id;
        partial void Onf_category_idChanging(global::System.Nullable<int> value);
        partial void Onf_category_idChanged();
    
        /// <summary>
        /// Unlike the key, this setter has no equality check, so writing the same text again still
        /// reports a change to the tracker.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string description
        {
            get
            {
                return _description;
            }
            set
            {
                OndescriptionChanging(value);
                ReportPropertyChanging("description");
                // Passing false declares the value non-nullable, so SetValidValue throws on null
                // instead of storing it.
                _description = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("description");
                OndescriptionChanged();
            }
        }
        private string _description;
        partial void OndescriptionChanging(string value);
        partial void OndescriptionChanged();
    
        /// <summary>
        /// Stored as a double and, like description, reported on every assignment, whether or not
        /// the value changed.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public double amount
        {
            get
            {
                return _amount;
            }
            set
            {
                OnamountChanging(value);
                ReportPropertyChanging("amount");
                _amount = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("amount");
                OnamountChanged();
            }
        }
        private double _amount;
        partial void OnamountChanging(double value);
        partial void OnamountChanged();
    
        /// <summary>
        /// Nullable id of the related f_source; null is stored as is, and each assignment is
        /// reported even when it repeats the current value.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> f_source_id
        {
            get
            {
                return _f_source_id;
            }
            set
            {
                Onf_source_idChanging(value);
                ReportPropertyChanging("f_source_id");
                _f_source_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_source_id");
                Onf_source_idChanged();
            }
        }
    
        /// <summary>
        /// Nullable id of the related f_category, with the same unconditional notify pattern as
        /// f_source_id.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.Nullable<int> f_category_id
        {
            get
            {
                return _f_category_id;
            }
            set
            {
                Onf_category_idChanging(value);
                ReportPropertyChanging("f_category_id");
                _f_category_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_category_id");
                Onf_category_idChanged();
            }
        }
    
        /// <summary>
        /// Required year id; being a non-nullable int, it reads 0 if neither the factory nor a
        /// setter has assigned it.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int y_school_year_id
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
        private int _y_school_year_id;
        partial void Ony_school_year_idChanging(int value);
        partial void Ony_school_year_idChanged();
    
        /// <summary>
        /// Required branch id, set by the factory alongside y_school_year_id and reported on every
        /// assignment.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public int school_branch_id
        {
            get
            {
                return _school_branch_id;
            }
            set
            {
                Onschool_branch_idChanging(value);
                ReportPropertyChanging("school_branch_id");
                _school_branch_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("school_branch_id");
                Onschool_branch_idChanged();
            }
        }
        private int _school_branch_id;
        partial void Onschool_branch_idChanging(int value);
        partial void Onschool_branch_idChanged();
    
        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep XML and SOAP serializers from following this link, while
        /// DataMember keeps it in DataContract serialization.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_f_school_branch_f_category1", "f_category")]
        public f_category f_category
        {
            get
            {
                // Value is null when no related f_category is loaded or attached; assigning
                // through the setter changes the relationship held by the RelationshipManager.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_category>("gardaDexModel.fk_f_school_branch_f_category1", "f_category").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_category>("gardaDexModel.fk_f_school_branch_f_category1", "f_category").Value = value;
            }
        }
        /// <summary>
        /// Exposes the EntityReference itself, for loading or inspecting the relationship, and is
        /// hidden from property browsers.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<f_category> f_categoryReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_category>("gardaDexModel.fk_f_school_branch_f_category1", "f_category");
            }
            set
            {
                // A null assignment is skipped, so setting this property to null leaves the
                // current reference in place rather than clearing it.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<f_category>("gardaDexModel.fk_f_school_branch_f_category1", "f_category", value);
                }
            }
        }
    
        /// <summary>
        /// f_source exposes the other end of this association as an f_operation collection, so the
        /// two objects point at each other; IsReference=true on both classes lets DataContract
        /// serialization write that cycle once instead of recursing.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_f_school_branch_f_source1", "f_source")]
        public f_source f_source
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_source>("gardaDexModel.fk_f_school_branch_f_source1", "f_source").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_source>("gardaDexModel.fk_f_school_branch_f_source1", "f_source").Value = value;
            }
        }
        /// <summary>
        /// Reference form of f_source; as with f_categoryReference, null is ignored by the setter.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<f_source> f_sourceReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_source>("gardaDexModel.fk_f_school_branch_f_source1", "f_source");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<f_source>("gardaDexModel.fk_f_school_branch_f_source1", "f_source", value);
                }
            }
        }
    
        /// <summary>
        /// The association name and role strings must match the gardaDexModel association for the
        /// RelationshipManager lookup to succeed.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_f_school_branch_school_branch1", "school_branch")]
        public school_branch school_branch
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_f_school_branch_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_f_school_branch_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// Reference form of school_branch; a null assignment does nothing.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<school_branch> school_branchReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<school_branch>("gardaDexModel.fk_f_school_branch_school_branch1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<school_branch>("gardaDexModel.fk_f_school_branch_school_branch1", "school_branch", value);
                }
            }
        }
    
        /// <summary>
        /// Navigation to the school year, reached through association
        /// fk_f_school_branch_y_school_year1 with role y_school_year.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_f_school_branch_y_school_year1", "y_school_year")]
        public y_school_year y_school_year
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_f_school_branch_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_f_school_branch_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// Reference form of y_school_year; null is skipped in the setter.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<y_school_year> y_school_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<y_school_year>("gardaDexModel.fk_f_school_branch_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<y_school_year>("gardaDexModel.fk_f_school_branch_y_school_year1", "y_school_year", value);
                }
            }
        }

        #endregion
    }
}
