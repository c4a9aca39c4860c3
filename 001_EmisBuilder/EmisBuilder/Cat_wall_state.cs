/*
 * Maps one Entity Framework entity with a long key and a required name. It also exposes the
 * collection of Nb_rooms rows that point to it through the fk_nb_rooms_cat_wall_state1
 * association. Scalar setters report the change before and after storing, so the context's change
 * tracker sees every write. The navigation property reads its collection from the relationship
 * manager rather than keeping a field of its own. The factory builds a detached object through
 * these same setters.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Cat_wall_state")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Cat_wall_state : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Cat_wall_state object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Cat_wall_state CreateCat_wall_state(long id, string name)
        {
            // Values go through the property setters rather than the fields, so a null name throws
            // here, before the object is returned.
            Cat_wall_state cat_wall_state = new Cat_wall_state();
            cat_wall_state.id = id;
            cat_wall_state.name = name;
            return cat_wall_state;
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
                // The Changing call comes first so the tracker can record the old value; without
                // the pair, a context would not mark the property modified and saving would skip
                // it.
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
                // The false argument marks name as non-nullable, matching IsNullable=false above:
                // a null throws instead of being stored, while an empty string passes.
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
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_cat_wall_state1", "nb_rooms")]
        public EntityCollection<Nb_rooms> nb_rooms
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_cat_wall_state1", "nb_rooms");
            }
            set
            {
                // A null assignment is ignored, leaving the collection the relationship manager
                // already holds.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_cat_wall_state1", "nb_rooms", value);
                }
            }
        }

        #endregion
    }
}
