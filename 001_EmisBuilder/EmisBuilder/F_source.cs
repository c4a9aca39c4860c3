/*
 * Entity Framework entity for a named source, keyed by a long id, with a collection of related
 * F_operation entities. Each scalar setter wraps its field write between ReportPropertyChanging
 * and ReportPropertyChanged, so the ObjectContext's change tracker records the new value. The
 * collection is not stored in a field; it is resolved through the RelationshipManager by
 * association and role name. Finance lists these objects sorted by name and adds new ones to
 * F_source_set.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="F_source")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class F_source : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new F_source object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static F_source CreateF_source(long id, string name)
        {
            // Only the two required scalars are set. The f_operations collection is left
            // untouched, so a new source starts with no related operations.
            F_source f_source = new F_source();
            f_source.id = id;
            f_source.name = name;
            return f_source;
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
                // For a long, SetValidValue returns the value as given. No range check is made, so
                // 0 or a negative id is stored unchanged.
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
                // The false argument declares name non-nullable, matching IsNullable=false above.
                // Assigning null therefore throws a ConstraintException instead of storing it.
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
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_school_branch_f_source1", "f_operation")]
        public EntityCollection<F_operation> f_operations
        {
            get
            {
                // Returns the live EntityCollection for the association
                // "gardadexModel.fk_f_school_branch_f_source1", seen from the "f_operation" end.
                // Finance calls Load() on collections of this kind before reading them.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<F_operation>("gardadexModel.fk_f_school_branch_f_source1", "f_operation");
            }
            set
            {
                // A null assignment is ignored and the existing collection stays in place. A
                // non-null collection is attached through InitializeRelatedCollection under the
                // same association and role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<F_operation>("gardadexModel.fk_f_school_branch_f_source1", "f_operation", value);
                }
            }
        }

        #endregion
    }
}
