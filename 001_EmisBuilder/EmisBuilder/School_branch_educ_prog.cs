/*
 * Maps one row that links a school branch to an education programme, as an Entity Framework
 * object-context entity. Its identity is the pair of both ids, and it carries an optional student
 * count. Each scalar setter runs a fixed sequence: a partial hook, a changing notice, a validated
 * store, a changed notice and a second hook, so a context that tracks the object can record both
 * the original and the new value. The navigation properties store nothing themselves. Each one
 * asks the relationship manager inherited from EntityObject for the reference or collection named
 * by its association, so a single-valued property and its Reference companion share one end. The
 * two school-year links go to the same target type through two different associations, and only
 * the association names keep them apart.
 */
using System;
using System.ComponentModel;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace EmisBuilder
{
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="School_branch_educ_prog")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class School_branch_educ_prog : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new School_branch_educ_prog object.
        /// </summary>
        /// <param name="school_branch_id">Initial value of the school_branch_id property.</param>
        /// <param name="es_educ_programme_id">Initial value of the es_educ_programme_id property.</param>
        public static School_branch_educ_prog CreateSchool_branch_educ_prog(global::System.Int64 school_branch_id, global::System.Int64 es_educ_programme_id)
        {
            // Builds a detached object and sets only the two non-nullable key values, leaving
            // nb_student null and no related entities attached. Assigning through the properties
            // still runs the setter sequence, but the change notices do nothing until the object
            // is added to a context.
            School_branch_educ_prog school_branch_educ_prog = new School_branch_educ_prog();
            school_branch_educ_prog.school_branch_id = school_branch_id;
            school_branch_educ_prog.es_educ_programme_id = es_educ_programme_id;
            return school_branch_educ_prog;
        }

        #endregion
        #region Primitive Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 school_branch_id
        {
            get
            {
                return _school_branch_id;
            }
            set
            {
                // The Changing hook runs first, while _school_branch_id still holds the old value.
                // ReportPropertyChanging must come before the assignment so a tracking context can
                // capture the original value, and ReportPropertyChanged after it so the property
                // is marked modified. Swapping these steps would record the new value as the
                // original. Because this property is half of the entity key, a tracked entity
                // rejects a changed value, so key values belong in place before the object is
                // attached, as the factory does.
                OnSchool_branch_idChanging(value);
                ReportPropertyChanging("school_branch_id");
                // For a non-nullable Int64, SetValidValue has nothing to reject and returns the
                // value unchanged.
                _school_branch_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("school_branch_id");
                OnSchool_branch_idChanged();
            }
        }
        /// <summary>
        /// First half of the composite key. With es_educ_programme_id it forms the entity's
        /// identity: branch 5 with programme 3 gives the key (5, 3), and a second object with (5,
        /// 3) cannot be tracked in the same context beside the first.
        /// </summary>
        private global::System.Int64 _school_branch_id;
        /// <summary>
        /// These are partial hooks. If no declaration of the partial class gives them a body, the
        /// calls in the setter are dropped, including evaluation of the argument.
        /// </summary>
        partial void OnSchool_branch_idChanging(global::System.Int64 value);
        partial void OnSchool_branch_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int64 es_educ_programme_id
        {
            get
            {
                return _es_educ_programme_id;
            }
            set
            {
                // Same sequence as school_branch_id. The hooks are spelled
                // Ones_educ_programme_idChanging and Ones_educ_programme_idChanged, so an
                // implementing declaration must use exactly those names to be called.
                Ones_educ_programme_idChanging(value);
                ReportPropertyChanging("es_educ_programme_id");
                _es_educ_programme_id = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("es_educ_programme_id");
                Ones_educ_programme_idChanged();
            }
        }
        /// <summary>
        /// Second half of the composite key, paired with _school_branch_id as described above.
        /// </summary>
        private global::System.Int64 _es_educ_programme_id;
        partial void Ones_educ_programme_idChanging(global::System.Int64 value);
        partial void Ones_educ_programme_idChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute()]
        [DataMemberAttribute()]
        public Nullable<global::System.Int64> nb_student
        {
            get
            {
                return _nb_student;
            }
            set
            {
                // Unlike the key properties, nb_student is nullable, so null is a valid value that
                // passes through SetValidValue unchanged and means no count is stored.
                Onnb_studentChanging(value);
                ReportPropertyChanging("nb_student");
                _nb_student = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("nb_student");
                Onnb_studentChanged();
            }
        }
        /// <summary>
        /// This count is a column on the row itself and is independent of the nb_students
        /// collection. Nothing in this class keeps the two in agreement.
        /// </summary>
        private Nullable<global::System.Int64> _nb_student;
        partial void Onnb_studentChanging(Nullable<global::System.Int64> value);
        partial void Onnb_studentChanged();

        #endregion

    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_educ_prog_es_educ_programme1", "es_educ_programme")]
        public Es_educ_programme es_educ_programme
        {
            get
            {
                // Returns the Value of the reference end for the programme association. It is null
                // when no programme is related or none has been loaded into the context.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Es_educ_programme>("gardadexModel.fk_school_branch_educ_prog_es_educ_programme1", "es_educ_programme").Value;
            }
            // Writes through the same EntityReference that es_educ_programmeReference exposes, so
            // the two properties always agree. Assigning null removes the link to the programme.
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Es_educ_programme>("gardadexModel.fk_school_branch_educ_prog_es_educ_programme1", "es_educ_programme").Value = value;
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
                // Exposes the EntityReference object itself, through which a caller can load the
                // related programme or inspect its key. es_educ_programme reads this same end
                // through Value.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Es_educ_programme>("gardadexModel.fk_school_branch_educ_prog_es_educ_programme1", "es_educ_programme");
            }
            set
            {
                // A null assignment is ignored. A non-null reference goes to
                // InitializeRelatedReference, which is the path that data-contract deserialization
                // uses, since DataMember includes this property.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedReference<Es_educ_programme>("gardadexModel.fk_school_branch_educ_prog_es_educ_programme1", "es_educ_programme", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_school_branch_educ_prog1", "nb_class")]
        public EntityCollection<Nb_class> nb_classes
        {
            get
            {
                // Returns the live collection for the fk_nb_class association. Adding or removing
                // Nb_class objects through it changes the relationships, not a detached list.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedCollection<Nb_class>("gardadexModel.fk_nb_class_school_branch_educ_prog1", "nb_class");
            }
            set
            {
                // Null is ignored. A non-null collection is installed through
                // InitializeRelatedCollection, the path used when deserialization rebuilds the
                // object.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedCollection<Nb_class>("gardadexModel.fk_nb_class_school_branch_educ_prog1", "nb_class", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_multigrade_school_branch_educ_prog1", "nb_class_multigrade")]
        public EntityCollection<Nb_class_multigrade> nb_classes_multigrade
        {
            get
            {
                // Live collection of Nb_class_multigrade rows linked through their own
                // association. It is separate from nb_classes even though both hold class data for
                // this row.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedCollection<Nb_class_multigrade>("gardadexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "nb_class_multigrade");
            }
            set
            {
                // Same null guard as the other collection setters. Only a non-null collection
                // reaches InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedCollection<Nb_class_multigrade>("gardadexModel.fk_nb_class_multigrade_school_branch_educ_prog1", "nb_class_multigrade", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_school_branch_educ_prog1", "nb_student")]
        public EntityCollection<Nb_student> nb_students
        {
            get
            {
                // Collection of Nb_student entities, which is distinct from the scalar nb_student
                // count column above.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_school_branch_educ_prog1", "nb_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_school_branch_educ_prog1", "nb_student", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_students_double_shift_school_branch_educ_prog1", "nb_students_double_shift")]
        public EntityCollection<Nb_students_double_shift> nb_students_double_shift
        {
            get
            {
                // Collection of Nb_students_double_shift entities. The property name matches the
                // role name instead of being pluralised like its neighbours.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_school_branch_educ_prog1", "nb_students_double_shift");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_school_branch_educ_prog1", "nb_students_double_shift", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_school_branch_educ_prog1", "nb_teacher")]
        public EntityCollection<Nb_teacher> nb_teachers
        {
            get
            {
                // Collection of Nb_teacher entities for this branch and programme pair.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_school_branch_educ_prog1", "nb_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_school_branch_educ_prog1", "nb_teacher", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_school_branch_educ_prog1", "nb_textbook")]
        public EntityCollection<Nb_textbook> nb_textbooks
        {
            get
            {
                // Collection of Nb_textbook entities for this branch and programme pair.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_school_branch_educ_prog1", "nb_textbook");
            }
            set
            {
                // A null collection is ignored, as in every navigation setter here.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_school_branch_educ_prog1", "nb_textbook", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_educ_prog_school_branch1", "school_branch")]
        public School_branch school_branch
        {
            get
            {
                // The related School_branch, read through the
                // fk_school_branch_educ_prog_school_branch1 association. It is null when the
                // branch is not related or not loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<School_branch>("gardadexModel.fk_school_branch_educ_prog_school_branch1", "school_branch").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<School_branch>("gardadexModel.fk_school_branch_educ_prog_school_branch1", "school_branch").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<School_branch> school_branchReference
        {
            get
            {
                // Returns the EntityReference that the school_branch property reads and writes,
                // for explicit loading or key inspection.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<School_branch>("gardadexModel.fk_school_branch_educ_prog_school_branch1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedReference<School_branch>("gardadexModel.fk_school_branch_educ_prog_school_branch1", "school_branch", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_educ_prog_y_school_year1", "y_school_year")]
        public Y_school_year y_school_year_open
        {
            get
            {
                // y_school_year_open and y_school_year_close both point at Y_school_year with the
                // same role name, so only the association name tells the two ends apart: the open
                // year uses the one ending in 1. Copying a line between them without changing that
                // suffix would make both properties share one link.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_educ_prog_y_school_year1", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_educ_prog_y_school_year1", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_year_openReference
        {
            get
            {
                // Reference object for the open-year end. It uses the same association string as
                // y_school_year_open.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_educ_prog_y_school_year1", "y_school_year");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_educ_prog_y_school_year1", "y_school_year", value);
                }
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_educ_prog_y_school_year2", "y_school_year")]
        public Y_school_year y_school_year_close
        {
            get
            {
                // Second Y_school_year end, through the association ending in 2. Setting it leaves
                // y_school_year_open untouched.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_educ_prog_y_school_year2", "y_school_year").Value;
            }
            set
            {
                ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_educ_prog_y_school_year2", "y_school_year").Value = value;
            }
        }
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [BrowsableAttribute(false)]
        [DataMemberAttribute()]
        public EntityReference<Y_school_year> y_school_year_closeReference
        {
            get
            {
                // Reference object for the close-year end. It must use the same association ending
                // in 2 as y_school_year_close.
                return ((IEntityWithRelationships)this).RelationshipManager.
                       GetRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_educ_prog_y_school_year2", "y_school_year");
            }
            set
            {
                // Null is ignored. A non-null reference is installed for the close-year end only.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.
                       InitializeRelatedReference<Y_school_year>("gardadexModel.fk_school_branch_educ_prog_y_school_year2", "y_school_year", value);
                }
            }
        }

        #endregion
    }

    #endregion

}
