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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="f_category_type")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class f_category_type : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new f_category_type object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="f_nature_id">Initial value of the f_nature_id property.</param>
        public static f_category_type Createf_category_type(global::System.Int32 id, global::System.String name, global::System.Int32 f_nature_id) {
            f_category_type f_category_type = new f_category_type();
            f_category_type.id = id;
            f_category_type.name = name;
            f_category_type.f_nature_id = f_nature_id;
            return f_category_type;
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
        public global::System.Int32 f_nature_id {
            get {
                return _f_nature_id;
            }
            set {
                ReportPropertyChanging("f_nature_id");
                _f_nature_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("f_nature_id");
            }
        }
        private global::System.Int32 _f_nature_id;
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_f_category_f_category_type1", "f_category")]
        [DataMemberAttribute()]
        public EntityCollection<f_category> f_category {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<f_category>("gardaDexModel.fk_f_category_f_category_type1", "f_category");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<f_category>("gardaDexModel.fk_f_category_f_category_type1", "f_category", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [SoapIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_f_category_type_f_nature1", "f_nature")]
        [DataMemberAttribute()]
        public f_nature f_nature {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_nature>("gardaDexModel.fk_f_category_type_f_nature1", "f_nature").Value;
            }
            set {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_nature>("gardaDexModel.fk_f_category_type_f_nature1", "f_nature").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<f_nature> f_natureReference {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<f_nature>("gardaDexModel.fk_f_category_type_f_nature1", "f_nature");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<f_nature>("gardaDexModel.fk_f_category_type_f_nature1", "f_nature", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
