/*
 * Maps a diploma entity with a long key and a required Name, and links it to other entities only
 * through the context's relationship manager: one Es_educ_programme reference and three
 * collections. Two of those collections hold I_student rows and differ only in the association
 * they read: fk_i_student_es_diploma1 for i_student_father and fk_i_student_es_diploma2 for
 * i_student_mother. Scalar setters bracket every store with change reports so the tracker sees
 * writes. Navigation properties keep no fields of their own.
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
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Es_diploma")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Es_diploma : EntityObject
    {
        #region Factory Method
        
        /// <summary>
        /// Create a new Es_diploma object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="Name">Initial value of the Name property.</param>
        public static Es_diploma CreateEs_diploma(long id, string Name)
        {
            // Assigns through the setters, so a null Name throws a constraint error before the
            // object is returned, and the change reports fire on a detached object.
            Es_diploma es_diploma = new Es_diploma();
            es_diploma.id = id;
            es_diploma.Name = Name;
            return es_diploma;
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
                // The key value passes through unchanged; the two reports around it let a tracking
                // context record the old and new key.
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
        public string Name
        {
            get
            {
                return this._Name;
            }
            set
            {
                this.ReportPropertyChanging("Name");
                // With false, a null Name is rejected rather than stored, in line with
                // IsNullable=false on the attribute; empty text is accepted.
                this._Name = StructuralObject.SetValidValue(value, false);
                this.ReportPropertyChanged("Name");
            }
        }
        private string _Name;

        #endregion


        #region Navigation Properties
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_diploma_es_educ_programme1", "es_educ_programme")]
        public Es_educ_programme es_educ_programme
        {
            get
            {
                // Value is null when no programme is related or the reference has not been loaded
                // into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_educ_programme>("gardadexModel.fk_es_diploma_es_educ_programme1", "es_educ_programme").Value;
            }
            // Assigning Value re-points the association; assigning null removes the link to the
            // programme.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_educ_programme>("gardadexModel.fk_es_diploma_es_educ_programme1", "es_educ_programme").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Es_educ_programme> es_educ_programmeReference
        {
            get
            {
                // Returns the same EntityReference that es_educ_programme reads, so a Load on it
                // or a change to its Value is seen through that property too.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_educ_programme>("gardadexModel.fk_es_diploma_es_educ_programme1", "es_educ_programme");
            }
            set
            {
                // Null is ignored; a non-null reference is handed to the manager to initialise
                // this end of the association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_educ_programme>("gardadexModel.fk_es_diploma_es_educ_programme1", "es_educ_programme", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_es_diploma1", "i_student_curriculum")]
        public EntityCollection<I_student_curriculum> i_student_curriculum
        {
            get
            {
                // Each read fetches the collection from the relationship manager by association
                // and role name; the strings must match the model exactly or the call fails at
                // runtime.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_es_diploma1", "i_student_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_es_diploma1", "i_student_curriculum", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_es_diploma1", "i_student")]
        public EntityCollection<I_student> i_student_father
        {
            get
            {
                // Reads the first I_student association; i_student_mother below uses the same role
                // name on the second one, so the two collections are kept apart only by the
                // association string.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student>("gardadexModel.fk_i_student_es_diploma1", "i_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student>("gardadexModel.fk_i_student_es_diploma1", "i_student", value);
                }
            }
        }
        
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnore]
        [SoapIgnore]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_es_diploma2", "i_student")]
        public EntityCollection<I_student> i_student_mother
        {
            get
            {
                // A student linked here through fk_i_student_es_diploma2 appears in this
                // collection, and not in i_student_father unless it is also linked through the
                // first association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student>("gardadexModel.fk_i_student_es_diploma2", "i_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student>("gardadexModel.fk_i_student_es_diploma2", "i_student", value);
                }
            }
        }

        #endregion
    }
}
