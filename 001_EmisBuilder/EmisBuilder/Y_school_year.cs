/*
 * Maps one school-year row of the gardadexModel conceptual model onto an Entity Framework
 * EntityObject, so an ObjectContext can materialize, track and save it. The static factory fills
 * the six non-nullable scalars through their own property setters. Each setter wraps the write in
 * ReportPropertyChanging and ReportPropertyChanged, so the change tracker and any property-changed
 * listeners see it. The navigation properties hold no state of their own: each getter asks the
 * entity's RelationshipManager for the collection of one named relationship, and each setter hands
 * a non-null collection back to that manager. Several child types are linked twice through
 * separate relationships, such as schools_open and schools_close, so those pairs are told apart
 * only by relationship name, not by child type.
 */
namespace EmisBuilder
{
    using System;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// The attribute names must match the entity type in the model metadata, or the context cannot
    /// map rows to this class. IsReference=true makes DataContract serialization write each object
    /// once and refer to it afterwards. That matters here because every child collection can lead
    /// back to this year, forming cycles.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardadexModel", Name="Y_school_year")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public class Y_school_year : EntityObject
    {
        /// <summary>
        /// Builds a detached entity with every required scalar set; no context tracks it until it
        /// is added to one, and all navigation collections start empty. Because each value goes
        /// through its setter, a null name throws at the name assignment and the half-filled object
        /// is never returned. For example, CreateY_school_year(5, null, start, end, 1, 1) fails
        /// after id is set to 5.
        /// </summary>
        public static Y_school_year CreateY_school_year(long id, string name, global::System.DateTime date_start, global::System.DateTime date_end, sbyte is_current, sbyte is_available)
        {
            Y_school_year y_school_year = new Y_school_year();
            y_school_year.id = id;
            y_school_year.name = name;
            y_school_year.date_start = date_start;
            y_school_year.date_end = date_end;
            y_school_year.is_current = is_current;
            y_school_year.is_available = is_available;
            return y_school_year;
        }

        #region Primitive Properties
    
        /// <summary>
        /// EntityKeyProperty=true makes id the whole entity key, so a context resolves two rows
        /// with the same id to one tracked object.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=true, IsNullable=false)]
        [DataMemberAttribute()]
        public long id
        {
            get
            {
                return _id;
            }
            set
            {
                // Must run before the field changes so the tracker can record the original value.
                // For a key property on an entity the context already tracks, the tracker raises
                // an exception here rather than allow the key to change.
                ReportPropertyChanging("id");
                // For a non-nullable value type SetValidValue passes the value through unchanged,
                // so only the surrounding change reports affect behaviour.
                _id = StructuralObject.SetValidValue(value);
                // Runs only after the store, so the tracker marks the property modified and
                // listeners read the new value.
                ReportPropertyChanged("id");
            }
        }
        /// <summary>
        /// Holds 0 until the factory, a setter or materialization assigns it.
        /// </summary>
        private long _id;
    
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public string name
        {
            get
            {
                return _name;
            }
            set
            {
                // Fires before validation, so a rejected null below still raises this changing
                // notice without a matching changed notice.
                ReportPropertyChanging("name");
                // The false argument declares the value non-nullable: null throws a
                // ConstraintException and _name keeps its old value, while an empty string is
                // accepted.
                _name = StructuralObject.SetValidValue(value, false);
                ReportPropertyChanged("name");
            }
        }
        private string _name;
    
        /// <summary>
        /// No range is enforced, and the setter never compares this value with date_end, so a start
        /// after the end is stored as given.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date_start
        {
            get
            {
                return _date_start;
            }
            set
            {
                ReportPropertyChanging("date_start");
                _date_start = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_start");
            }
        }
        private global::System.DateTime _date_start;
    
        /// <summary>
        /// Stored independently of date_start; any ordering between the two is left to callers or
        /// the database.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public global::System.DateTime date_end
        {
            get
            {
                return _date_end;
            }
            set
            {
                ReportPropertyChanging("date_end");
                _date_end = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("date_end");
            }
        }
        private global::System.DateTime _date_end;
    
        /// <summary>
        /// A signed byte rather than bool, so any value from -128 to 127 is accepted and nothing
        /// limits it to 0 or 1.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public sbyte is_current
        {
            get
            {
                return _is_current;
            }
            set
            {
                ReportPropertyChanging("is_current");
                _is_current = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_current");
            }
        }
        private sbyte _is_current;
    
        /// <summary>
        /// Same storage rules as is_current: any sbyte value passes SetValidValue unchanged.
        /// </summary>
        [EdmScalarPropertyAttribute(IsNullable=false)]
        [DataMemberAttribute()]
        public sbyte is_available
        {
            get
            {
                return _is_available;
            }
            set
            {
                ReportPropertyChanging("is_available");
                _is_available = StructuralObject.SetValidValue(value);
                ReportPropertyChanged("is_available");
            }
        }
        private sbyte _is_available;

        #endregion

        #region Navigation Properties
    
        /// <summary>
        /// XmlIgnore and SoapIgnore keep the XML and SOAP serializers from walking this collection,
        /// while DataMember still includes it in DataContract serialization. Every navigation
        /// property below repeats this attribute set.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_educ_programme_y_school_year1", "es_educ_programme")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Es_educ_programme> es_educ_programmes_open
        {
            get
            {
                // Returns the manager's collection for this relationship and role. Its contents
                // are whatever has been loaded or attached, and calling Load on it fetches the
                // children from the store.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_educ_programme>("gardadexModel.fk_es_educ_programme_y_school_year1", "es_educ_programme");
            }
            set
            {
                // Assigning null is silently ignored, leaving the current collection in place;
                // only a non-null collection is passed to InitializeRelatedCollection.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_educ_programme>("gardadexModel.fk_es_educ_programme_y_school_year1", "es_educ_programme", value);
                }
            }
        }
    
        /// <summary>
        /// Second, separate relationship to the same Es_educ_programme type, chosen by the suffix 2
        /// in the relationship name. Swapping the strings with the property above would route
        /// children through the wrong foreign key.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_es_educ_programme_y_school_year2", "es_educ_programme")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Es_educ_programme> es_educ_programmes_close
        {
            get
            {
                // Returns a different collection from es_educ_programmes_open even though the
                // element type is the same.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Es_educ_programme>("gardadexModel.fk_es_educ_programme_y_school_year2", "es_educ_programme");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Es_educ_programme>("gardadexModel.fk_es_educ_programme_y_school_year2", "es_educ_programme", value);
                }
            }
        }
    
        /// <summary>
        /// The relationship string, not the property name, decides which association is used; it
        /// must match the model exactly.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_f_school_branch_y_school_year1", "f_operation")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<F_operation> f_operations
        {
            get
            {
                // Holds F_operation children related through this one association only.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<F_operation>("gardadexModel.fk_f_school_branch_y_school_year1", "f_operation");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<F_operation>("gardadexModel.fk_f_school_branch_y_school_year1", "f_operation", value);
                }
            }
        }
    
        /// <summary>
        /// Exposes the I_class children of this year through the relationship named here.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_class_y_school_year2", "i_class")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<I_class> i_classes
        {
            get
            {
                // Same lookup pattern: the manager keys the collection by relationship name plus
                // target role.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_class>("gardadexModel.fk_school_class_y_school_year2", "i_class");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_class>("gardadexModel.fk_school_class_y_school_year2", "i_class", value);
                }
            }
        }
    
        /// <summary>
        /// Singular property name but a collection; each element is an I_staff_curriculum linked to
        /// this year.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_staff_curriculum_y_school_year1", "i_staff_curriculum")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<I_staff_curriculum> i_staff_curriculum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_y_school_year1", "i_staff_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_staff_curriculum>("gardadexModel.fk_i_staff_curriculum_y_school_year1", "i_staff_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of I_student_curriculum children, reached through its own relationship.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_student_curriculum_y_school_year1", "i_student_curriculum")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<I_student_curriculum> i_student_curriculum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_y_school_year1", "i_student_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_student_curriculum>("gardadexModel.fk_i_student_curriculum_y_school_year1", "i_student_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of I_teacher_curriculum children, handled like the other curriculum
        /// collections.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_i_teacher_curriculum_y_school_year1", "i_teacher_curriculum")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<I_teacher_curriculum> i_teacher_curriculum
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<I_teacher_curriculum>("gardadexModel.fk_i_teacher_curriculum_y_school_year1", "i_teacher_curriculum");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<I_teacher_curriculum>("gardadexModel.fk_i_teacher_curriculum_y_school_year1", "i_teacher_curriculum", value);
                }
            }
        }
    
        /// <summary>
        /// The nb_ collections that follow each use a distinct relationship with suffix 1 and
        /// differ only in element type and names.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_building_y_school_year1", "nb_building")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Nb_building> nb_buildings
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_y_school_year1", "nb_building");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_building>("gardadexModel.fk_nb_building_y_school_year1", "nb_building", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of Nb_class children for this year.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_y_school_year1", "nb_class")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Nb_class> nb_classes
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_class>("gardadexModel.fk_nb_class_y_school_year1", "nb_class");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_class>("gardadexModel.fk_nb_class_y_school_year1", "nb_class", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of Nb_class_multigrade children, separate from nb_classes because it uses its
        /// own relationship.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_class_multigrade_y_school_year1", "nb_class_multigrade")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Nb_class_multigrade> nb_classes_multigrade
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_class_multigrade>("gardadexModel.fk_nb_class_multigrade_y_school_year1", "nb_class_multigrade");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_class_multigrade>("gardadexModel.fk_nb_class_multigrade_y_school_year1", "nb_class_multigrade", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of Nb_equipment children for this year.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_equipment_y_school_year1", "nb_equipment")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Nb_equipment> nb_equipments
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_y_school_year1", "nb_equipment");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_equipment>("gardadexModel.fk_nb_equipment_y_school_year1", "nb_equipment", value);
                }
            }
        }
    
        /// <summary>
        /// Property and entity share the name nb_rooms; the relationship string still determines
        /// the mapping.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_rooms_y_school_year1", "nb_rooms")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Nb_rooms> nb_rooms
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_y_school_year1", "nb_rooms");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_rooms>("gardadexModel.fk_nb_rooms_y_school_year1", "nb_rooms", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of Nb_staff children for this year.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_staff_y_school_year1", "nb_staff")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Nb_staff> nb_staffs
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_y_school_year1", "nb_staff");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_staff>("gardadexModel.fk_nb_staff_y_school_year1", "nb_staff", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of Nb_student children for this year.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_student_y_school_year1", "nb_student")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Nb_student> nb_students
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_y_school_year1", "nb_student");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_student>("gardadexModel.fk_nb_student_y_school_year1", "nb_student", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of Nb_students_double_shift children, separate from nb_students.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_students_double_shift_y_school_year1", "nb_students_double_shift")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Nb_students_double_shift> nb_students_double_shift
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_y_school_year1", "nb_students_double_shift");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_students_double_shift>("gardadexModel.fk_nb_students_double_shift_y_school_year1", "nb_students_double_shift", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of Nb_teacher children for this year.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_teacher_y_school_year1", "nb_teacher")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Nb_teacher> nb_teachers
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_y_school_year1", "nb_teacher");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_teacher>("gardadexModel.fk_nb_teacher_y_school_year1", "nb_teacher", value);
                }
            }
        }
    
        /// <summary>
        /// Collection of Nb_textbook children for this year.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_nb_textbook_y_school_year1", "nb_textbook")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<Nb_textbook> nb_textbooks
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_y_school_year1", "nb_textbook");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<Nb_textbook>("gardadexModel.fk_nb_textbook_y_school_year1", "nb_textbook", value);
                }
            }
        }
    
        /// <summary>
        /// First of two School relationships; suffix 1 selects this collection.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_y_school_year1", "school")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<School> schools_open
        {
            get
            {
                // A School can sit in this collection and in schools_close at once, since each
                // uses its own foreign key.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School>("gardadexModel.fk_school_y_school_year1", "school");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School>("gardadexModel.fk_school_y_school_year1", "school", value);
                }
            }
        }
    
        /// <summary>
        /// Second School relationship, selected by suffix 2; keep its string distinct from the one
        /// above.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_y_school_year2", "school")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<School> schools_close
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School>("gardadexModel.fk_school_y_school_year2", "school");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School>("gardadexModel.fk_school_y_school_year2", "school", value);
                }
            }
        }
    
        /// <summary>
        /// School_branch is linked twice as well; suffix 1 gives this collection.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_y_school_year1", "school_branch")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<School_branch> school_branches_open
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School_branch>("gardadexModel.fk_school_branch_y_school_year1", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School_branch>("gardadexModel.fk_school_branch_y_school_year1", "school_branch", value);
                }
            }
        }
    
        /// <summary>
        /// Suffix 2 selects the second School_branch relationship.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_y_school_year2", "school_branch")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<School_branch> school_branches_close
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School_branch>("gardadexModel.fk_school_branch_y_school_year2", "school_branch");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School_branch>("gardadexModel.fk_school_branch_y_school_year2", "school_branch", value);
                }
            }
        }
    
        /// <summary>
        /// First of the two School_branch_educ_prog relationships, selected by suffix 1.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_educ_prog_y_school_year1", "school_branch_educ_prog")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<School_branch_educ_prog> school_branch_educ_progs_open
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School_branch_educ_prog>("gardadexModel.fk_school_branch_educ_prog_y_school_year1", "school_branch_educ_prog");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School_branch_educ_prog>("gardadexModel.fk_school_branch_educ_prog_y_school_year1", "school_branch_educ_prog", value);
                }
            }
        }
    
        /// <summary>
        /// Second School_branch_educ_prog relationship, selected by suffix 2.
        /// </summary>
        [EdmRelationshipNavigationPropertyAttribute("gardadexModel", "fk_school_branch_educ_prog_y_school_year2", "school_branch_educ_prog")]
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        public EntityCollection<School_branch_educ_prog> school_branch_educ_progs_close
        {
            get
            {
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<School_branch_educ_prog>("gardadexModel.fk_school_branch_educ_prog_y_school_year2", "school_branch_educ_prog");
            }
            set
            {
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<School_branch_educ_prog>("gardadexModel.fk_school_branch_educ_prog_y_school_year2", "school_branch_educ_prog", value);
                }
            }
        }

        #endregion

    }
}
