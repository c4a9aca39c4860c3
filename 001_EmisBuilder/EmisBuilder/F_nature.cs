/*
 * Maps one F_nature row to a change-tracked Entity Framework object at the top of the F_nature,
 * F_category_type, F_category and F_operation chain. It holds a key, a required name and the
 * collection of F_category_type rows that point to it through fk_f_category_type_f_nature1. Scalar
 * setters report each change to the tracker around the write.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="F_nature")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class F_nature : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new F_nature object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static F_nature CreateF_nature(long id, string name)
        {
            // For example, CreateF_nature(1, "Local") returns a detached nature with id 1 and an
            // empty f_category_types collection.
            F_nature f_nature = new F_nature();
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
        public long id
        {
            get
            {
                return this._id;
            }
            set
            {
                this.ReportPropertyChanging("id");
                // The key accepts any long, but the tracker refuses a new key on an attached
                // entity unless that entity is in the Added state.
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
                // Null is rejected with ConstraintException.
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
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_category_type_f_nature1", "f_category_type")]
        public EntityCollection<F_category_type> f_category_types
        {
            get
            {
                // Lists the types under this nature. Adding one here makes that type's f_nature
                // point to this object, since both ends share the association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<F_category_type>("gardadexModel.fk_f_category_type_f_nature1", "f_category_type");
            }
            set
            {
                // A null assignment is ignored rather than clearing the types.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<F_category_type>("gardadexModel.fk_f_category_type_f_nature1", "f_category_type", value);
                }
            }
        }

        #endregion
    }
}
