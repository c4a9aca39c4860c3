/*
 * Describes the entity type y_school_year for an Entity Framework object context. The
 * assembly-level EdmRelationship attributes declare associations from it to other entity types,
 * with y_school_year always at the One or ZeroOrOne end and the other type at the Many end. Scalar
 * properties keep values in private fields and report each write to the EntityObject base so the
 * context can track changes, calling partial hooks around the write. Navigation properties hold no
 * fields and fetch collections from the RelationshipManager by association name and role.
 * es_educ_programme, school, school_branch and school_branch_educ_prog each link to a year twice,
 * so each has two collection properties.
 */
using System;
using System.Data.Objects;
using System.Data.Metadata.Edm;
using System.Data.Objects.DataClasses;
using System.Runtime.Serialization;
using System.Xml.Serialization;

[assembly: global::System.Data.Objects.DataClasses.EdmSchemaAttribute("7fe38728-72b0-491d-ab78-f5aafef11f25")]
#region EDM Relationship Metadata

[assembly: EdmRelationship("gardaDexModel", "fk_es_educ_programme_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "es_educ_programme", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.es_educ_programme))]
[assembly: EdmRelationship("gardaDexModel", "fk_es_educ_programme_y_school_year2", "y_school_year", RelationshipMultiplicity.ZeroOrOne, typeof(global::GardaDexDatabaseFramework.y_school_year), "es_educ_programme", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.es_educ_programme))]
[assembly: EdmRelationship("gardaDexModel", "fk_f_school_branch_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "f_operation", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.f_operation))]
[assembly: EdmRelationship("gardaDexModel", "fk_school_class_y_school_year2", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "i_class", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.i_class))]
[assembly: EdmRelationship("gardaDexModel", "fk_i_staff_curriculum_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "i_staff_curriculum", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.i_staff_curriculum))]
[assembly: EdmRelationship("gardaDexModel", "fk_i_student_curriculum_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "i_student_curriculum", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.i_student_curriculum))]
[assembly: EdmRelationship("gardaDexModel", "fk_i_teacher_curriculum_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "i_teacher_curriculum", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.i_teacher_curriculum))]
[assembly: EdmRelationship("gardaDexModel", "fk_nb_building_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "nb_building", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.nb_building))]
[assembly: EdmRelationship("gardaDexModel", "fk_nb_class_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "nb_class", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.nb_class))]
[assembly: EdmRelationship("gardaDexModel", "fk_nb_class_multigrade_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "nb_class_multigrade", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.nb_class_multigrade))]
[assembly: EdmRelationship("gardaDexModel", "fk_nb_equipment_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "nb_equipment", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.nb_equipment))]
[assembly: EdmRelationship("gardaDexModel", "fk_nb_rooms_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "nb_rooms", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.nb_rooms))]
[assembly: EdmRelationship("gardaDexModel", "fk_nb_staff_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "nb_staff", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.nb_staff))]
[assembly: EdmRelationship("gardaDexModel", "fk_nb_student_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "nb_student", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.nb_student))]
[assembly: EdmRelationship("gardaDexModel", "fk_nb_students_double_shift_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "nb_students_double_shift", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.nb_students_double_shift))]
[assembly: EdmRelationship("gardaDexModel", "fk_nb_teacher_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "nb_teacher", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.nb_teacher))]
[assembly: EdmRelationship("gardaDexModel", "fk_nb_textbook_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "nb_textbook", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.nb_textbook))]
[assembly: EdmRelationship("gardaDexModel", "fk_school_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "school", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.school))]
[assembly: EdmRelationship("gardaDexModel", "fk_school_y_school_year2", "y_school_year", RelationshipMultiplicity.ZeroOrOne, typeof(global::GardaDexDatabaseFramework.y_school_year), "school", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.school))]
[assembly: EdmRelationship("gardaDexModel", "fk_school_branch_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "school_branch", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.school_branch))]
[assembly: EdmRelationship("gardaDexModel", "fk_school_branch_y_school_year2", "y_school_year", RelationshipMultiplicity.ZeroOrOne, typeof(global::GardaDexDatabaseFramework.y_school_year), "school_branch", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.school_branch))]
[assembly: EdmRelationship("gardaDexModel", "fk_school_branch_educ_prog_y_school_year1", "y_school_year", RelationshipMultiplicity.One, typeof(global::GardaDexDatabaseFramework.y_school_year), "school_branch_educ_prog", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.school_branch_educ_prog))]
[assembly: EdmRelationship("gardaDexModel", "fk_school_branch_educ_prog_y_school_year2", "y_school_year", RelationshipMultiplicity.ZeroOrOne, typeof(global::GardaDexDatabaseFramework.y_school_year), "school_branch_educ_prog", RelationshipMultiplicity.Many, typeof(global::GardaDexDatabaseFramework.school_branch_educ_prog))]

#endregion

namespace GardaDexDatabaseFramework
{
    #region Entities

    #region y_school_year
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="y_school_year")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class y_school_year : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new y_school_year object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        /// <param name="name">Initial value of the name property.</param>
        /// <param name="date_start">Initial value of the date_start property.</param>
        /// <param name="date_end">Initial value of the date_end property.</param>
        /// <param name="is_current">Initial value of the is_current property.</param>
        /// <param name="is_available">Initial value of the is_available property.</param>
        public static y_school_year Createy_school_year(global::System.Int32 id, global::System.String name, global::System.DateTime date_start, global::System.DateTime date_end, global::System.Boolean is_current, global::System.Boolean is_available)
        {
            // The factory assigns through the public setters, so each value passes SetValidValue
            // and raises change reports, and a null name throws here. No related entities are
            // attached, and the object belongs to no context until a caller adds it.
            y_school_year y_school_year = new y_school_year();
            y_school_year.id = id;
            y_school_year.name = name;
            y_school_year.date_start = date_start;
            y_school_year.date_end = date_end;
            y_school_year.is_current = is_current;
            y_school_year.is_available = is_available;
            return y_school_year;
        }

        #endregion

        #region Primitive Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Int32 id
        {
            get
            {
                return _id;
            }
            set
            {
                // Only the key property has this guard. Assigning the current id is a no-op, with
                // no hooks and no change reports, while every other scalar setter here reports
                // even an unchanged value.
                if (_id != value)
                {
                    // The Changing hook gets the new value while _id still holds the old one; the
                    // Changed hook runs after the new value is stored and reported.
                    OnidChanging(value);
                    // ReportPropertyChanging must come before the assignment so the state manager
                    // can capture the original value. ReportPropertyChanged afterwards marks the
                    // property modified and raises PropertyChanged.
                    ReportPropertyChanging("id");
                    // For a non-nullable value type, SetValidValue returns the value unchanged.
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    OnidChanged();
                }
            }
        }
        /// <summary>
        /// Backing field for the entity key; it is zero until set.
        /// </summary>
        private global::System.Int32 _id;
        /// <summary>
        /// These partial hooks have no body in this part. If no other part of the class implements
        /// them, calls to them do nothing and their arguments are not evaluated.
        /// </summary>
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            set
            {
                // There is no equality guard here, so writing the same name still reports a change
                // and calls both hooks.
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // With isNullable false, SetValidValue throws a ConstraintException for null.
                // _name then keeps its old value and ReportPropertyChanged and OnnameChanged are
                // skipped, although OnnameChanging and ReportPropertyChanging have already run. An
                // empty string is accepted.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
                OnnameChanged();
            }
        }
        /// <summary>
        /// Starts as null; Createy_school_year sets it, so an instance built there has a non-null
        /// name.
        /// </summary>
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date_start
        {
            get
            {
                return _date_start;
            }
            set
            {
                // Any DateTime is accepted, including default(DateTime), and it is stored with
                // whatever Kind it arrived with.
                Ondate_startChanging(value);
                ReportPropertyChanging("date_start");
                _date_start = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_start");
                Ondate_startChanged();
            }
        }
        private global::System.DateTime _date_start;
        partial void Ondate_startChanging(global::System.DateTime value);
        partial void Ondate_startChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date_end
        {
            get
            {
                return _date_end;
            }
            set
            {
                // These setters never compare date_end with date_start, so an end earlier than the
                // start is stored here without complaint.
                Ondate_endChanging(value);
                ReportPropertyChanging("date_end");
                _date_end = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_end");
                Ondate_endChanged();
            }
        }
        private global::System.DateTime _date_end;
        partial void Ondate_endChanging(global::System.DateTime value);
        partial void Ondate_endChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean is_current
        {
            get
            {
                return _is_current;
            }
            set
            {
                // Setting is_current on one instance does nothing to other y_school_year objects;
                // this class enforces no rule that only one year is current.
                Onis_currentChanging(value);
                ReportPropertyChanging("is_current");
                _is_current = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_current");
                Onis_currentChanged();
            }
        }
        private global::System.Boolean _is_current;
        partial void Onis_currentChanging(global::System.Boolean value);
        partial void Onis_currentChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.Boolean is_available
        {
            get
            {
                return _is_available;
            }
            set
            {
                // A false value is stored and reported exactly like true, and nothing in this
                // class filters years by this flag.
                Onis_availableChanging(value);
                ReportPropertyChanging("is_available");
                _is_available = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_available");
                Onis_availableChanged();
            }
        }
        private global::System.Boolean _is_available;
        partial void Onis_availableChanging(global::System.Boolean value);
        partial void Onis_availableChanged();

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_educ_programme_y_school_year1", "es_educ_programme")]
        public EntityCollection<es_educ_programme> es_educ_programme
        {
            // Marked DataMember but also XmlIgnore and SoapIgnore, so DataContract serialization
            // includes the related collection while the XML and SOAP serializers skip it.
            get
            {
                // Each read asks the RelationshipManager for the collection at the
                // es_educ_programme role of gardaDexModel.fk_es_educ_programme_y_school_year1. The
                // manager creates it on first use and returns that same collection afterwards, so
                // no field is needed. The namespace-qualified association name and the role must
                // match the assembly attribute, or the call fails.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_educ_programme>("gardaDexModel.fk_es_educ_programme_y_school_year1", "es_educ_programme");
            }
            set
            {
                // A null value is ignored and leaves the current collection in place. A non-null
                // collection goes to InitializeRelatedCollection for the same association and
                // role, which lets DataContract deserialization supply the collection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_educ_programme>("gardaDexModel.fk_es_educ_programme_y_school_year1", "es_educ_programme", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_es_educ_programme_y_school_year2", "es_educ_programme")]
        public EntityCollection<es_educ_programme> es_educ_programme1
        {
            get
            {
                // Uses the second association, fk_es_educ_programme_y_school_year2, whose year end
                // is ZeroOrOne, so that link may be empty for a programme. In es_educ_programme,
                // by contrast, every programme has exactly one year. Entities in one collection
                // need not be in the other.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<es_educ_programme>("gardaDexModel.fk_es_educ_programme_y_school_year2", "es_educ_programme");
            }
            set
            {
                // Same null rule as the other setters. The association name here must stay the
                // year2 one, or the collection would be bound to the other link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<es_educ_programme>("gardaDexModel.fk_es_educ_programme_y_school_year2", "es_educ_programme", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_f_school_branch_y_school_year1", "f_operation")]
        public EntityCollection<f_operation> f_operation
        {
            get
            {
                // The role and element type are f_operation, but the association used is
                // fk_f_school_branch_y_school_year1, matching the attribute that pairs
                // y_school_year (One) with f_operation (Many). Renaming either the property or the
                // association requires this string to follow.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<f_operation>("gardaDexModel.fk_f_school_branch_y_school_year1", "f_operation");
            }
            set
            {
                // Initializes the f_operation end only when given a non-null collection; assigning
                // null is skipped.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<f_operation>("gardaDexModel.fk_f_school_branch_y_school_year1", "f_operation", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_class_y_school_year2", "i_class")]
        public EntityCollection<i_class> i_class
        {
            get
            {
                // Reads association fk_school_class_y_school_year2 with role i_class. Despite the
                // 2 suffix, this link has a One year end, so each i_class has exactly one year
                // through it.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_class>("gardaDexModel.fk_school_class_y_school_year2", "i_class");
            }
            set
            {
                // Assigning a collection registers it for the i_class role; null leaves the
                // collection returned by the getter unchanged.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_class>("gardaDexModel.fk_school_class_y_school_year2", "i_class", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_staff_curriculum_y_school_year1", "i_staff_curriculum")]
        public EntityCollection<i_staff_curriculum> i_staff_curriculum
        {
            get
            {
                // Whether this collection's contents come from the database on first read depends
                // on the context's loading settings. For a year attached to no context, it holds
                // only what was added in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_staff_curriculum>("gardaDexModel.fk_i_staff_curriculum_y_school_year1", "i_staff_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_staff_curriculum>("gardaDexModel.fk_i_staff_curriculum_y_school_year1", "i_staff_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_student_curriculum_y_school_year1", "i_student_curriculum")]
        public EntityCollection<i_student_curriculum> i_student_curriculum
        {
            get
            {
                // The relationship is recorded once for both ends, so adding an
                // i_student_curriculum here means the i_student_curriculum side of
                // fk_i_student_curriculum_y_school_year1 sees this year as its related end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_y_school_year1", "i_student_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_student_curriculum>("gardaDexModel.fk_i_student_curriculum_y_school_year1", "i_student_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_i_teacher_curriculum_y_school_year1", "i_teacher_curriculum")]
        public EntityCollection<i_teacher_curriculum> i_teacher_curriculum
        {
            get
            {
                // Removing an entity from this collection removes only its link to this year.
                // Because the year end is declared One, that entity must be linked to a year
                // again, or deleted, before changes are saved.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<i_teacher_curriculum>("gardaDexModel.fk_i_teacher_curriculum_y_school_year1", "i_teacher_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<i_teacher_curriculum>("gardaDexModel.fk_i_teacher_curriculum_y_school_year1", "i_teacher_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_building_y_school_year1", "nb_building")]
        public EntityCollection<nb_building> nb_building
        {
            get
            {
                // Collection for fk_nb_building_y_school_year1. Like the other nb_ collections
                // below, each member has exactly one year through its link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_building>("gardaDexModel.fk_nb_building_y_school_year1", "nb_building");
            }
            set
            {
                // Null is skipped; otherwise the collection is registered for the nb_building
                // role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_building>("gardaDexModel.fk_nb_building_y_school_year1", "nb_building", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_y_school_year1", "nb_class")]
        public EntityCollection<nb_class> nb_class
        {
            get
            {
                // nb_class and nb_class_multigrade use separate associations, so a year's classes
                // and multigrade classes are tracked as unrelated collections.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_class>("gardaDexModel.fk_nb_class_y_school_year1", "nb_class");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_class>("gardaDexModel.fk_nb_class_y_school_year1", "nb_class", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_class_multigrade_y_school_year1", "nb_class_multigrade")]
        public EntityCollection<nb_class_multigrade> nb_class_multigrade
        {
            get
            {
                // The generic argument must be nb_class_multigrade, the CLR type declared for the
                // Many end in the attribute, or the typed lookup does not match the association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_class_multigrade>("gardaDexModel.fk_nb_class_multigrade_y_school_year1", "nb_class_multigrade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_class_multigrade>("gardaDexModel.fk_nb_class_multigrade_y_school_year1", "nb_class_multigrade", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_equipment_y_school_year1", "nb_equipment")]
        public EntityCollection<nb_equipment> nb_equipment
        {
            get
            {
                // As with other EntityCollection instances, adding to or removing from this
                // collection while enumerating it fails, so copy it to a list before changing it
                // inside a loop.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_equipment>("gardaDexModel.fk_nb_equipment_y_school_year1", "nb_equipment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_equipment>("gardaDexModel.fk_nb_equipment_y_school_year1", "nb_equipment", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_rooms_y_school_year1", "nb_rooms")]
        public EntityCollection<nb_rooms> nb_rooms
        {
            get
            {
                // Count reflects only the entities currently in memory for this end; it is not a
                // database count unless the collection was loaded.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_rooms>("gardaDexModel.fk_nb_rooms_y_school_year1", "nb_rooms");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_rooms>("gardaDexModel.fk_nb_rooms_y_school_year1", "nb_rooms", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_staff_y_school_year1", "nb_staff")]
        public EntityCollection<nb_staff> nb_staff
        {
            get
            {
                // Load on this collection works only while the year is tracked by a context with a
                // connection. For a year in no context, the collection holds only what was added
                // in code.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_staff>("gardaDexModel.fk_nb_staff_y_school_year1", "nb_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_staff>("gardaDexModel.fk_nb_staff_y_school_year1", "nb_staff", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_student_y_school_year1", "nb_student")]
        public EntityCollection<nb_student> nb_student
        {
            get
            {
                // Navigates fk_nb_student_y_school_year1 only. nb_students_double_shift entities
                // are in a separate collection and are not included here.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_y_school_year1", "nb_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_student>("gardaDexModel.fk_nb_student_y_school_year1", "nb_student", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_students_double_shift_y_school_year1", "nb_students_double_shift")]
        public EntityCollection<nb_students_double_shift> nb_students_double_shift
        {
            get
            {
                // Typed to nb_students_double_shift, whose instances relate to this year through
                // their own association with a One year end.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_y_school_year1", "nb_students_double_shift");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_students_double_shift>("gardaDexModel.fk_nb_students_double_shift_y_school_year1", "nb_students_double_shift", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_teacher_y_school_year1", "nb_teacher")]
        public EntityCollection<nb_teacher> nb_teacher
        {
            get
            {
                // Separate from i_teacher_curriculum: entities here come from
                // fk_nb_teacher_y_school_year1 and share no membership with the curriculum
                // collection.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_teacher>("gardaDexModel.fk_nb_teacher_y_school_year1", "nb_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_teacher>("gardaDexModel.fk_nb_teacher_y_school_year1", "nb_teacher", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_textbook_y_school_year1", "nb_textbook")]
        public EntityCollection<nb_textbook> nb_textbook
        {
            get
            {
                // Each collection property here stands on its own, so reading nb_textbook does not
                // touch or load any of the others.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_y_school_year1", "nb_textbook");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_textbook>("gardaDexModel.fk_nb_textbook_y_school_year1", "nb_textbook", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_y_school_year1", "school")]
        public EntityCollection<school> schools
        {
            get
            {
                // The property is named schools, but the role passed is school, the Many end name
                // in fk_school_y_school_year1. The string must keep the role name, not the
                // property name.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school>("gardaDexModel.fk_school_y_school_year1", "school");
            }
            set
            {
                // Null is ignored; otherwise the collection is set up for the school role of the
                // year1 association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school>("gardaDexModel.fk_school_y_school_year1", "school", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_y_school_year2", "school")]
        public EntityCollection<school> schools1
        {
            get
            {
                // A second link to school through fk_school_y_school_year2, whose year end is
                // ZeroOrOne. A school can lack a year on this link while still having its required
                // year through schools.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school>("gardaDexModel.fk_school_y_school_year2", "school");
            }
            set
            {
                // The same null rule applies; a non-null collection is bound to the year2
                // association for the school role.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school>("gardaDexModel.fk_school_y_school_year2", "school", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_branch_y_school_year1", "school_branch")]
        public EntityCollection<school_branch> school_branch
        {
            get
            {
                // Branches whose required link (One year end) is fk_school_branch_y_school_year1;
                // school_branch1 holds the optional link.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school_branch>("gardaDexModel.fk_school_branch_y_school_year1", "school_branch");
            }
            set
            {
                // Registers a non-null collection for the school_branch role of the year1
                // association.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school_branch>("gardaDexModel.fk_school_branch_y_school_year1", "school_branch", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_branch_y_school_year2", "school_branch")]
        public EntityCollection<school_branch> school_branch1
        {
            get
            {
                // Optional link: fk_school_branch_y_school_year2 declares the year end ZeroOrOne,
                // so a branch may appear here for one year and in school_branch for a different
                // year.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school_branch>("gardaDexModel.fk_school_branch_y_school_year2", "school_branch");
            }
            set
            {
                // Registers a non-null collection under the year2 association; null leaves the
                // current one in place.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school_branch>("gardaDexModel.fk_school_branch_y_school_year2", "school_branch", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_branch_educ_prog_y_school_year1", "school_branch_educ_prog")]
        public EntityCollection<school_branch_educ_prog> school_branch_educ_prog
        {
            get
            {
                // Required link from school_branch_educ_prog to a year, through the
                // fk_school_branch_educ_prog_y_school_year1 association.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school_branch_educ_prog>("gardaDexModel.fk_school_branch_educ_prog_y_school_year1", "school_branch_educ_prog");
            }
            set
            {
                // A null assignment is dropped; otherwise the collection is set up for the
                // school_branch_educ_prog role of the year1 link.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school_branch_educ_prog>("gardaDexModel.fk_school_branch_educ_prog_y_school_year1", "school_branch_educ_prog", value);
                }
            }
        }
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_school_branch_educ_prog_y_school_year2", "school_branch_educ_prog")]
        public EntityCollection<school_branch_educ_prog> school_branch_educ_prog1
        {
            get
            {
                // The ZeroOrOne partner of school_branch_educ_prog. In this class, each collection
                // property ending in 1 wraps the year2 association of its type.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<school_branch_educ_prog>("gardaDexModel.fk_school_branch_educ_prog_y_school_year2", "school_branch_educ_prog");
            }
            set
            {
                // Like every navigation setter here, this one only initializes the collection for
                // its association and role and ignores null.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<school_branch_educ_prog>("gardaDexModel.fk_school_branch_educ_prog_y_school_year2", "school_branch_educ_prog", value);
                }
            }
        }

        #endregion
    }

    #endregion

    #endregion
}
