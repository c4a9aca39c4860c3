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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="f_category")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class f_category : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new f_category object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="f_category_type_id">Initial value of the f_category_type_id property.</param>
        public static f_category Createf_category(global::System.Int32 id, global::System.String name, global::System.Int32 f_category_type_id) {
            f_category f_category = new f_category();
            f_category.id = id;
            f_category.name = name;
            f_category.f_category_type_id = f_category_type_id;
            return f_category;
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
                ReportPropertyChanging("name");
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private global::System.String _name;
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 f_category_type_id {
            get {
                return _f_category_type_id;
            }
            set {
                ReportPropertyChanging("f_category_type_id");
                _f_category_type_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_category_type_id");
            }
        }
        private global::System.Int32 _f_category_type_id;
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_f_category_f_category_type1", "f_category_type")]
        [DataMemberAttribute()]
        public f_category_type f_category_type {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_category_type>("gardaDexModel.fk_f_category_f_category_type1", "f_category_type").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_category_type>("gardaDexModel.fk_f_category_f_category_type1", "f_category_type").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<f_category_type> f_category_typeReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_category_type>("gardaDexModel.fk_f_category_f_category_type1", "f_category_type");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<f_category_type>("gardaDexModel.fk_f_category_f_category_type1", "f_category_type", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_f_school_branch_f_category1", "f_operation")]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<f_operation> f_operation {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<f_operation>("gardaDexModel.fk_f_school_branch_f_category1", "f_operation");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<f_operation>("gardaDexModel.fk_f_school_branch_f_category1", "f_operation", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
