/*
 * Maps one Es_subject row to a change-tracked Entity Framework object holding a key, a required
 * name and two collections: its Es_grade_subject links and its Nb_textbook rows. Scalar setters
 * notify the change tracker around each write. Both collections live in the RelationshipManager,
 * addressed by association and role name. The class is marked for binary, DataContract and XML
 * serialization, with the navigation properties left out of XML. IsReference keeps shared or
 * cyclic references intact under DataContract.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Es_subject")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Es_subject : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Es_subject object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        public static Es_subject CreateEs_subject(long id, string name)
        {
            // For example, CreateEs_subject(7, "Maths") yields an object with id 7, that name and
            // two empty collections, not yet attached to any context.
            Es_subject es_subject = new Es_subject();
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
        public long id
        {
            get
            {
                return this._id;
            }
            set
            {
                this.ReportPropertyChanging("id");
                // Changing the key raises the usual notifications. On an attached, non-Added
                // entity, the tracker throws instead of accepting the new value.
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
                // Rejects null with ConstraintException; no length or content check happens here.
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
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_subject_has_es_grade_es_subject1", "es_grade_subject")]
        public EntityCollection<Es_grade_subject> es_grade_subjects
        {
            get
            {
                // Holds the Es_grade_subject rows bound through
                // fk_es_subject_has_es_grade_es_subject1. Adding an item records a relationship
                // between it and this subject.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_grade_subject>("gardadexModel.fk_es_subject_has_es_grade_es_subject1", "es_grade_subject");
            }
            set
            {
                // Null is ignored, so this property can't be used to clear the relation.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_grade_subject>("gardadexModel.fk_es_subject_has_es_grade_es_subject1", "es_grade_subject", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_es_subject1", "nb_textbook")]
        public EntityCollection<Nb_textbook> nb_textbooks
        {
            get
            {
                // Holds the textbooks linked through fk_nb_textbook_es_subject1. The getter never
                // returns null, because the RelationshipManager creates the collection on demand.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_es_subject1", "nb_textbook");
            }
            set
            {
                // As with the other collection, a null assignment does nothing.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_es_subject1", "nb_textbook", value);
                }
            }
        }

        #endregion
    }
}
