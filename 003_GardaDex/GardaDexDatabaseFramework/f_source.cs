/*
 * Maps the gardaDexModel f_source entity for the Entity Framework ObjectContext: a named item with
 * an int key that f_operation rows can point to. Its scalar setters use the same hook, report,
 * store, report, hook sequence as f_operation, and its one navigation property returns every
 * f_operation linked through the association fk_f_school_branch_f_source1.
 */
namespace GardaDexDatabaseFramework
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="f_source")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class f_source : EntityObject
    {
        #region Factory Method
        /// <summary>
        /// Create a new f_source object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static f_source Createf_source(int id, string name)
        {
            // Sets both required properties through their setters, so a null name is rejected and
            // hooks fire; the f_operation collection starts empty.
            f_source f_source = new f_source();
            f_source.id = id;
            f_source.name = name;
            return f_source;
        }
        #endregion
        #region Primitive Properties
    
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
                // Equal values are skipped, so reassigning the current key raises no notification.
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
        private int _id;
        partial void OnidChanging(int value);
        partial void OnidChanged();
    
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // False marks name as non-nullable, so SetValidValue throws on null.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        private string _name;
        partial void OnnameChanging(string value);
        partial void OnnameChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// Returns the live EntityCollection for the f_source side of the association; adding or
        /// removing f_operation objects here changes their relationship, and because f_operation
        /// points back here, IsReference=true keeps serialization from looping.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_f_school_branch_f_source1", "f_operation")]
        public EntityCollection<f_operation> f_operation
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<f_operation>("gardaDexModel.fk_f_school_branch_f_source1", "f_operation");
            }
            set
            {
                // Null is ignored so the existing collection stays attached.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<f_operation>("gardaDexModel.fk_f_school_branch_f_source1", "f_operation", value);
                }
            }
        }

        #endregion
    }
}
