/*
 * Maps one F_category_type row to a change-tracked Entity Framework object in the middle of a
 * three-level chain, with one F_nature above it and many F_category rows below it. Its
 * f_categories collection shares fk_f_category_f_category_type1 with F_category.f_category_type.
 * Its f_nature reference shares fk_f_category_type_f_nature1 with F_nature.f_category_types. The
 * RelationshipManager therefore keeps both ends of each link in step. Scalar writes report changes
 * to the tracker before and after the field is set.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="F_category_type")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class F_category_type : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new F_category_type object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static F_category_type CreateF_category_type(long id, string name)
        {
            // Builds a detached type with id and name set and no nature. A null name throws
            // ConstraintException, and no object is returned.
            F_category_type f_category_type = new F_category_type();
            f_category_type.id = id;
            f_category_type.name = name;
            return f_category_type;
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
                // Because id is the entity key, it can't be changed once the object is tracked in
                // a state other than Added; the tracker throws on the changing notification.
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
                // SetValidValue with isNullable false turns a null into a ConstraintException.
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
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_category_f_category_type1", "f_category")]
        public EntityCollection<F_category> f_categories
        {
            get
            {
                // Never returns null: the RelationshipManager creates the collection on first read
                // and returns it on later reads.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<F_category>("gardadexModel.fk_f_category_f_category_type1", "f_category");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<F_category>("gardadexModel.fk_f_category_f_category_type1", "f_category", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_category_type_f_nature1", "f_nature")]
        public F_nature f_nature
        {
            get
            {
                // Returns the linked nature, or null if none is linked or it hasn't been loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_nature>("gardadexModel.fk_f_category_type_f_nature1", "f_nature").Value;
            }
            // Assigning a nature puts this type into that nature's f_category_types collection and
            // takes it out of any previous nature's collection. Assigning null removes the link.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_nature>("gardadexModel.fk_f_category_type_f_nature1", "f_nature").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<F_nature> f_natureReference
        {
            get
            {
                // Returns the raw reference, which gives Load(), IsLoaded and EntityKey.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<F_nature>("gardadexModel.fk_f_category_type_f_nature1", "f_nature");
            }
            set
            {
                // A null assignment to the wrapper is ignored.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<F_nature>("gardadexModel.fk_f_category_type_f_nature1", "f_nature", value);
                }
            }
        }

        #endregion
    }
}
