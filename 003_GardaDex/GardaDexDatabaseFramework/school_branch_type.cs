/*
 * Defines an Entity Framework entity for a school branch type: an integer key, a required name,
 * and a collection of school_branch entities of that type. Scalar setters notify the object
 * context around each write. The collection reads and writes through the RelationshipManager.
 */
using System;
using System.ComponentModel;
using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace GardaDexDatabaseFramework {
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="school_branch_type")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class school_branch_type : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new school_branch_type object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static school_branch_type Createschool_branch_type(global::System.Int32 id, global::System.String name) {
            // Both values go through the setters, so a null name throws and id 0 produces no
            // change report on a new instance.
            school_branch_type school_branch_type = new school_branch_type();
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
        public global::System.Int32 id {
            get {
                return _id;
            }
            set {
                // Writing the key's current value is skipped, so assigning the same id raises no
                // notification.
                if (_id != value) {
                    ReportPropertyChanging("id");
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                }
            }
        }
        private global::System.Int32 _id;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name {
            get {
                return _name;
            }
            set {
                // The false argument forbids null, so null raises a ConstraintException. Equal
                // strings still count as a change.
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [DataMemberAttribute()]
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_branch_school_branch_type1", "school_branch")]
        public EntityCollection<school_branch> school_branch {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school_branch>("gardaDexModel.fk_school_branch_school_branch_type1", "school_branch");
            }
            set {
                // Ignores null and installs any other collection for the school_branch
                // relationship.
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school_branch>("gardaDexModel.fk_school_branch_school_branch_type1", "school_branch", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
