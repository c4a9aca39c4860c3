/*
 * Represents a school branch type as an Entity Framework entity, keyed by a single Int64 id and
 * required to carry a name. It reaches the School_branch rows that refer to it through the
 * relationship manager inherited from EntityObject. Its setters use the same order as the other
 * entities: hook, changing notice, validated store, changed notice, hook.
 */
using System;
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="School_branch_type")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class School_branch_type : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new School_branch_type object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static School_branch_type CreateSchool_branch_type(global::System.Int64 id, global::System.String name)
        {
            // Sets both non-nullable values on a detached object. A null name throws at once
            // because the name setter validates it.
            School_branch_type school_branch_type = new School_branch_type();
            school_branch_type.id = id;
            school_branch_type.name = name;
            return school_branch_type;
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
                // id is the whole entity key, so once a context tracks the object, changing it is
                // rejected by the change notices that follow.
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
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // The false argument marks name as not nullable, so SetValidValue throws a
                // ConstraintException for null instead of storing it.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_school_branch_type1", "school_branch")]
        public EntityCollection<School_branch> school_branches
        {
            get
            {
                // Returns the live collection of branches linked through
                // fk_school_branch_school_branch_type1. Adding to it or removing from it changes
                // relationships in the context.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedCollection<School_branch>("gardadexModel.fk_school_branch_school_branch_type1", "school_branch");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is installed through
                // InitializeRelatedCollection, the path used by deserialization.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedCollection<School_branch>("gardadexModel.fk_school_branch_school_branch_type1", "school_branch", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
