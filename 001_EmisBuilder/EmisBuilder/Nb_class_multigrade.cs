/*
 * Maps one row of class and seat counts, identified by grade, school year, school branch and
 * educational programme, as an Entity Framework ObjectContext entity that WCF data contracts can
 * also carry. The four key values and the two nullable counts live in private fields. Each of them
 * is written through a property setter that notifies the change tracker before and after the
 * write. Links to the grade, the branch programme, the year and two users have no fields: each
 * navigation property and its matching Reference property read and write the same
 * RelationshipManager entry, chosen by a relationship name and a role name.
 */
using Shared;
using System;
using System.ComponentModel;
using System.Data.Objects.DataClasses;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmisBuilder
{
    /// <summary>
    /// IsReference=true makes the data contract serializer keep object identity, so an entity
    /// reached twice through navigation properties is written once and a cycle back to this row
    /// does not recurse. EdmEntityType binds the class to the named conceptual entity type, and
    /// that name must match the model for queries to materialize it.
    /// </summary>
    [Serializable, DataContract(IsReference=true), EdmEntityType(NamespaceName="gardadexModel", Name="Nb_class_multigrade")]
    public class Nb_class_multigrade : EntityObject
    {
        /// <summary>
        /// The setter stores whatever it receives, so null and 0 stay distinct values for both
        /// counts.
        /// </summary>
        private long? _nb_of_classes;
        private long? _nb_of_seats;
        /// <summary>
        /// These four fields together form the composite entity key. A directly constructed
        /// instance holds 0 in each until it is set.
        /// </summary>
        private long _es_grade_id;
        private long _y_school_year_id;
        private long _school_branch_educ_prog_school_branch_id;
        private long _school_branch_educ_prog_es_educ_programme_id;

        /// <summary>
        /// Fills every key part through the property setters in an object initializer, which runs
        /// right after construction while the object is still detached, so the key-change check
        /// below is not hit. The counts stay null. For example, CreateNb_class_multigrade(3, 12, 7,
        /// 2) gives es_grade_id 3, y_school_year_id 12, branch 7, programme 2 and nb_of_classes
        /// null. The result is saved only once it is added to a context.
        /// </summary>
        public static Nb_class_multigrade CreateNb_class_multigrade(long es_grade_id, long y_school_year_id, long school_branch_educ_prog_school_branch_id, long school_branch_educ_prog_es_educ_programme_id)
        {
            return new Nb_class_multigrade() 
            { 
                es_grade_id=es_grade_id, 
                y_school_year_id=y_school_year_id, 
                school_branch_educ_prog_school_branch_id=school_branch_educ_prog_school_branch_id, 
                school_branch_educ_prog_es_educ_programme_id=school_branch_educ_prog_es_educ_programme_id 
            };
        }

        [EdmScalarProperty, DataMember]
        public long? nb_of_classes
        {
            get
            {
                return this._nb_of_classes;
            }
            set
            {
                // Changing must come before the field write and Changed after it. This lets the
                // tracker capture the original value and mark the property modified; entities of
                // this kind are not snapshot-compared, so skipping either call leaves the edit
                // unseen.
                this.ReportPropertyChanging("nb_of_classes");
                // For long? SetValidValue hands the value back as given, so null, zero and
                // negatives are all stored.
                this._nb_of_classes = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nb_of_classes");
            }
        }

        [DataMember, EdmScalarProperty]
        public long? nb_of_seats
        {
            get
            {
                return this._nb_of_seats;
            }
            set
            {
                this.ReportPropertyChanging("nb_of_seats");
                this._nb_of_seats = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("nb_of_seats");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long es_grade_id
        {
            get
            {
                return this._es_grade_id;
            }
            set
            {
                // On an entity that is attached with a permanent key, reporting a change to a key
                // property throws InvalidOperationException. Key parts can therefore be changed
                // only while the entity is detached or still in the Added state.
                this.ReportPropertyChanging("es_grade_id");
                this._es_grade_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("es_grade_id");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long y_school_year_id
        {
            get
            {
                return this._y_school_year_id;
            }
            set
            {
                this.ReportPropertyChanging("y_school_year_id");
                this._y_school_year_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("y_school_year_id");
            }
        }

        [DataMember, EdmScalarProperty(EntityKeyProperty=true, IsNullable=false)]
        public long school_branch_educ_prog_school_branch_id
        {
            get
            {
                return this._school_branch_educ_prog_school_branch_id;
            }
            set
            {
                this.ReportPropertyChanging("school_branch_educ_prog_school_branch_id");
                this._school_branch_educ_prog_school_branch_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("school_branch_educ_prog_school_branch_id");
            }
        }

        [EdmScalarProperty(EntityKeyProperty=true, IsNullable=false), DataMember]
        public long school_branch_educ_prog_es_educ_programme_id
        {
            get
            {
                return this._school_branch_educ_prog_es_educ_programme_id;
            }
            set
            {
                this.ReportPropertyChanging("school_branch_educ_prog_es_educ_programme_id");
                this._school_branch_educ_prog_es_educ_programme_id = StructuralObject.SetValidValue(value);
                this.ReportPropertyChanged("school_branch_educ_prog_es_educ_programme_id");
            }
        }

        /// <summary>
        /// XmlIgnore and SoapIgnore keep the grade out of XML and SOAP output, while DataMember
        /// still includes it for data contract serialization. Reading returns the entity the
        /// reference currently holds, or null if none is set or loaded. Writing replaces that end
        /// of the relationship, and the context records the change when this row is tracked.
        /// </summary>
        [XmlIgnore, SoapIgnore, DataMember, EdmRelationshipNavigationProperty("gardadexModel", "fk_nb_class_multigrade_es_grade1", "es_grade")]
        public Es_grade es_grade
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_class_multigrade_es_grade1", "es_grade").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_class_multigrade_es_grade1", "es_grade").Value = value;
            }
        }

        /// <summary>
        /// Exposes the same relationship as es_grade, but as the EntityReference itself, whose
        /// EntityKey and Load work even when the grade object is not in memory. The setter adopts a
        /// reference built elsewhere, as data contract deserialization does. It skips null, so
        /// assigning null leaves the current link untouched.
        /// </summary>
        [DataMember, Browsable(false)]
        public EntityReference<Es_grade> es_gradeReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Es_grade>("gardadexModel.fk_nb_class_multigrade_es_grade1", "es_grade");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Es_grade>("gardadexModel.fk_nb_class_multigrade_es_grade1", "es_grade", value);
                }
            }
        }

        /// <summary>
        /// The relationship and role strings must match the model exactly, or RelationshipManager
        /// fails at run time when the property is first used.
        /// </summary>
        [XmlIgnore, SoapIgnore, DataMember, EdmRelationshipNavigationProperty("gardadexModel", "fk_nb_class_multigrade_school_branch_educ_prog1", "school_branch_educ_prog")]
        public School_branch_educ_prog school_branch_educ_prog
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "school_branch_educ_prog").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "school_branch_educ_prog").Value = value;
            }
        }

        [DataMember, Browsable(false)]
        public EntityReference<School_branch_educ_prog> school_branch_educ_progReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "school_branch_educ_prog");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<School_branch_educ_prog>("gardadexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "school_branch_educ_prog", value);
                }
            }
        }

        /// <summary>
        /// Both user links use the role name user and are told apart only by the relationship names
        /// ending in user1 and user2. A copied block must therefore change the relationship string
        /// as well as the property name. The class has no scalar user id, so these properties are
        /// the only way to reach either user.
        /// </summary>
        [DataMember, SoapIgnore, EdmRelationshipNavigationProperty("gardadexModel", "fk_nb_class_multigrade_user1", "user"), XmlIgnore]
        public User user_has_validated
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_multigrade_user1", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_multigrade_user1", "user").Value = value;
            }
        }

        [DataMember, Browsable(false)]
        public EntityReference<User> user_has_validatedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_multigrade_user1", "user");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_class_multigrade_user1", "user", value);
                }
            }
        }

        [XmlIgnore, DataMember, EdmRelationshipNavigationProperty("gardadexModel", "fk_nb_class_multigrade_user2", "user"), SoapIgnore]
        public User user_has_changed
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_multigrade_user2", "user").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_multigrade_user2", "user").Value = value;
            }
        }

        [DataMember, Browsable(false)]
        public EntityReference<User> user_has_changedReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<User>("gardadexModel.fk_nb_class_multigrade_user2", "user");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<User>("gardadexModel.fk_nb_class_multigrade_user2", "user", value);
                }
            }
        }

        /// <summary>
        /// Setting this navigation and setting y_school_year_id are separate writes in this class,
        /// and neither setter updates the other.
        /// </summary>
        [DataMember, EdmRelationshipNavigationProperty("gardadexModel", "fk_nb_class_multigrade_y_school_year1", "y_school_year"), SoapIgnore, XmlIgnore]
        public Y_school_year y_school_year
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_class_multigrade_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_class_multigrade_y_school_year1", "y_school_year").Value = value;
            }
        }

        [Browsable(false), DataMember]
        public EntityReference<Y_school_year> y_school_yearReference
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedReference<Y_school_year>("gardadexModel.fk_nb_class_multigrade_y_school_year1", "y_school_year");
            }
            set
            {
                if (value != null)
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedReference<Y_school_year>("gardadexModel.fk_nb_class_multigrade_y_school_year1", "y_school_year", value);
                }
            }
        }
    }
}
