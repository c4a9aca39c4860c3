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
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="es_subject")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class es_subject : EntityObject {
        #region Factory Method
        
        /// <summary>
        /// Create a new es_subject object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static es_subject Createes_subject(global::System.Int32 id, global::System.String name) {
            es_subject es_subject = new es_subject();
            es_subject.id = id;
            es_subject.name = name;
            return es_subject;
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
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_subject_has_es_grade_es_subject1", "es_grade_subject")]
        [SoapIgnore()]
        [DataMemberAttribute()]
        public EntityCollection<es_grade_subject> es_grade_subject {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_grade_subject>("gardaDexModel.fk_es_subject_has_es_grade_es_subject1", "es_grade_subject");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_grade_subject>("gardaDexModel.fk_es_subject_has_es_grade_es_subject1", "es_grade_subject", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [SoapIgnore()]
        [XmlIgnore()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_es_subject1", "nb_textbook")]
        [DataMemberAttribute()]
        public EntityCollection<nb_textbook> nb_textbook {
            get {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_es_subject1", "nb_textbook");
            }
            set {
                if ((value != null)) {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_es_subject1", "nb_textbook", value);
                }
            }
        }
        #endregion

    }
    
    #endregion

}
