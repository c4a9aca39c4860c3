/*
 * Represents a school sector as an Entity Framework entity, keyed by an Int64 id and required to
 * carry a Name. It reaches the School rows that refer to it through the relationship manager
 * inherited from EntityObject. Its setters run the same hook, changing notice, validated store,
 * changed notice, hook sequence as the other entities.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="School_sector")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class School_sector : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new School_sector object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static School_sector CreateSchool_sector(global::System.Int64 id, global::System.String name)
        {
            // Sets the key and the required Name on a detached object. The property is capitalised
            // here, unlike the lower-case name on School_branch_type, and a null name throws
            // through the setter's validation.
            School_sector school_sector = new School_sector();
            school_sector.id = id;
            school_sector.Name = name;
            return school_sector;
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
                // id is the sole key, so a tracking context rejects a change to it once the object
                // is attached.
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
        public global::System.String Name
        {
            get
            {
                return _Name;
            }
            set
            {
                OnNameChanging(value);
                ReportPropertyChanging("Name");
                // The false argument forbids null, so SetValidValue throws a ConstraintException
                // rather than storing a missing name.
                _Name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("Name");
                OnNameChanged();
            }
        }
        private global::System.String _Name;
        partial void OnNameChanging(global::System.String value);
        partial void OnNameChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_school_sector1", "school")]
        public EntityCollection<School> schools
        {
            get
            {
                // Returns the live collection of schools linked through fk_school_school_sector1.
                // Changing it changes relationships in the context.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedCollection<School>("gardadexModel.fk_school_school_sector1", "school");
            }
            set
            {
                // A null assignment is ignored. A non-null collection is installed through
                // InitializeRelatedCollection, the path used when the object is deserialized.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedCollection<School>("gardadexModel.fk_school_school_sector1", "school", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
