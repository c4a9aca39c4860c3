using System;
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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="f_nature")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class f_nature : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new f_nature object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static f_nature Createf_nature(global::System.Int32 id, global::System.String name) {
            f_nature f_nature = new f_nature();
            f_nature.id = id;
            f_nature.name = name;
            return f_nature;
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
        #endregion

    
        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_f_category_type_f_nature1", "f_category_type")]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<f_category_type> f_category_type {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<f_category_type>("gardaDexModel.fk_f_category_type_f_nature1", "f_category_type");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<f_category_type>("gardaDexModel.fk_f_category_type_f_nature1", "f_category_type", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
