using System.Data.EntityClient;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;

namespace EmisBuilder
{
    public class gardadexEntitiesNew : ObjectContext
    {
        #region Constructors

        /// <summary>
        /// Initializes a new gardadexEntitiesNew object using the connection string found in the 'gardadexEntitiesNew' section of the application configuration file.
        /// </summary>
        public gardadexEntitiesNew()
            : base("name=gardadexEntitiesNew", "gardadexEntitiesNew")
        {
        }

        /// <summary>
        /// Initialize a new gardadexEntitiesNew object.
        /// </summary>
        public gardadexEntitiesNew(string connectionString)
            : base(connectionString, "gardadexEntitiesNew")
        {
        }

        /// <summary>
        /// Initialize a new gardadexEntitiesNew object.
        /// </summary>
        public gardadexEntitiesNew(EntityConnection connection)
            : base(connection, "gardadexEntitiesNew")
        {
        }

        #endregion

        #region ObjectSet Properties
    
        public ObjectQuery<Cat_building> Cat_building_set
        {
            get
            {
                if ((this._Cat_building_set == null))
                {
                    this._Cat_building_set = base.CreateQuery<Cat_building>("[Cat_building_set]");
                }
                return this._Cat_building_set;
            }
        }
        private ObjectQuery<Cat_building> _Cat_building_set;
    
        public ObjectQuery<Cat_building_ownership> Cat_building_ownership_set
        {
            get
            {
                if ((this._Cat_building_ownership_set == null))
                {
                    this._Cat_building_ownership_set = base.CreateQuery<Cat_building_ownership>("[Cat_building_ownership_set]");
                }
                return this._Cat_building_ownership_set;
            }
        }
        private ObjectQuery<Cat_building_ownership> _Cat_building_ownership_set;
    
        public ObjectQuery<Cat_equipment> Cat_equipment_set
        {
            get
            {
                if ((this._Cat_equipment_set == null))
                {
                    this._Cat_equipment_set = base.CreateQuery<Cat_equipment>("[Cat_equipment_set]");
                }
                return this._Cat_equipment_set;
            }
        }
        private ObjectQuery<Cat_equipment> _Cat_equipment_set;
    
        public ObjectQuery<Cat_equipment_status> Cat_equipment_status_set
        {
            get
            {
                if ((this._Cat_equipment_status_set == null))
                {
                    this._Cat_equipment_status_set = base.CreateQuery<Cat_equipment_status>("[Cat_equipment_status_set]");
                }
                return this._Cat_equipment_status_set;
            }
        }
        private ObjectQuery<Cat_equipment_status> _Cat_equipment_status_set;
    
        public ObjectQuery<Cat_room> Cat_room_set
        {
            get
            {
                if ((this._Cat_room_set == null))
                {
                    this._Cat_room_set = base.CreateQuery<Cat_room>("[Cat_room_set]");
                }
                return this._Cat_room_set;
            }
        }
        private ObjectQuery<Cat_room> _Cat_room_set;
    
        public ObjectQuery<Cat_staff> Cat_staff_set
        {
            get
            {
                if ((this._Cat_staff_set == null))
                {
                    this._Cat_staff_set = base.CreateQuery<Cat_staff>("[Cat_staff_set]");
                }
                return this._Cat_staff_set;
            }
        }
        private ObjectQuery<Cat_staff> _Cat_staff_set;
    
        public ObjectQuery<Cat_student> Cat_student_set
        {
            get
            {
                if ((this._Cat_student_set == null))
                {
                    this._Cat_student_set = base.CreateQuery<Cat_student>("[Cat_student_set]");
                }
                return this._Cat_student_set;
            }
        }
        private ObjectQuery<Cat_student> _Cat_student_set;
    
        public ObjectQuery<Cat_teacher> Cat_teacher_set
        {
            get
            {
                if ((this._Cat_teacher_set == null))
                {
                    this._Cat_teacher_set = base.CreateQuery<Cat_teacher>("[Cat_teacher_set]");
                }
                return this._Cat_teacher_set;
            }
        }
        private ObjectQuery<Cat_teacher> _Cat_teacher_set;
    
        public ObjectQuery<Cat_wall> Cat_wall_set
        {
            get
            {
                if ((this._Cat_wall_set == null))
                {
                    this._Cat_wall_set = base.CreateQuery<Cat_wall>("[Cat_wall_set]");
                }
                return this._Cat_wall_set;
            }
        }
        private ObjectQuery<Cat_wall> _Cat_wall_set;
    
        public ObjectQuery<Cat_wall_state> Cat_wall_state_set
        {
            get
            {
                if ((this._Cat_wall_state_set == null))
                {
                    this._Cat_wall_state_set = base.CreateQuery<Cat_wall_state>("[Cat_wall_state_set]");
                }
                return this._Cat_wall_state_set;
            }
        }
        private ObjectQuery<Cat_wall_state> _Cat_wall_state_set;
    
        public ObjectQuery<Es_diploma> Es_diploma_set
        {
            get
            {
                if ((this._Es_diploma_set == null))
                {
                    this._Es_diploma_set = base.CreateQuery<Es_diploma>("[Es_diploma_set]");
                }
                return this._Es_diploma_set;
            }
        }
        private ObjectQuery<Es_diploma> _Es_diploma_set;
    
        public ObjectQuery<Es_education_system> Es_education_system_set
        {
            get
            {
                if ((this._Es_education_system_set == null))
                {
                    this._Es_education_system_set = base.CreateQuery<Es_education_system>("[Es_education_system_set]");
                }
                return this._Es_education_system_set;
            }
        }
        private ObjectQuery<Es_education_system> _Es_education_system_set;
    
        public ObjectQuery<Es_educ_programme> Es_educ_programme_set
        {
            get
            {
                if ((this._Es_educ_programme_set == null))
                {
                    this._Es_educ_programme_set = base.CreateQuery<Es_educ_programme>("[Es_educ_programme_set]");
                }
                return this._Es_educ_programme_set;
            }
        }
        private ObjectQuery<Es_educ_programme> _Es_educ_programme_set;
    
        public ObjectQuery<Es_field_study> Es_field_study_set
        {
            get
            {
                if ((this._Es_field_study_set == null))
                {
                    this._Es_field_study_set = base.CreateQuery<Es_field_study>("[Es_field_study_set]");
                }
                return this._Es_field_study_set;
            }
        }
        private ObjectQuery<Es_field_study> _Es_field_study_set;
    
        public ObjectQuery<Es_grade> Es_grade_set
        {
            get
            {
                if ((this._Es_grade_set == null))
                {
                    this._Es_grade_set = base.CreateQuery<Es_grade>("[Es_grade_set]");
                }
                return this._Es_grade_set;
            }
        }
        private ObjectQuery<Es_grade> _Es_grade_set;
    
        public ObjectQuery<Es_grade_subject> Es_grade_subject_set
        {
            get
            {
                if ((this._Es_grade_subject_set == null))
                {
                    this._Es_grade_subject_set = base.CreateQuery<Es_grade_subject>("[Es_grade_subject_set]");
                }
                return this._Es_grade_subject_set;
            }
        }
        private ObjectQuery<Es_grade_subject> _Es_grade_subject_set;
    
        public ObjectQuery<Es_level> Es_level_set
        {
            get
            {
                if ((this._Es_level_set == null))
                {
                    this._Es_level_set = base.CreateQuery<Es_level>("[Es_level_set]");
                }
                return this._Es_level_set;
            }
        }
        private ObjectQuery<Es_level> _Es_level_set;
    
        public ObjectQuery<Es_level_cycle> Es_level_cycle_set
        {
            get
            {
                if ((this._Es_level_cycle_set == null))
                {
                    this._Es_level_cycle_set = base.CreateQuery<Es_level_cycle>("[Es_level_cycle_set]");
                }
                return this._Es_level_cycle_set;
            }
        }
        private ObjectQuery<Es_level_cycle> _Es_level_cycle_set;
    
        public ObjectQuery<Es_prog_orientation> Es_prog_orientation_set
        {
            get
            {
                if ((this._Es_prog_orientation_set == null))
                {
                    this._Es_prog_orientation_set = base.CreateQuery<Es_prog_orientation>("[Es_prog_orientation_set]");
                }
                return this._Es_prog_orientation_set;
            }
        }
        private ObjectQuery<Es_prog_orientation> _Es_prog_orientation_set;
    
        public ObjectQuery<Es_subject> Es_subject_set
        {
            get
            {
                if ((this._Es_subject_set == null))
                {
                    this._Es_subject_set = base.CreateQuery<Es_subject>("[Es_subject_set]");
                }
                return this._Es_subject_set;
            }
        }
        private ObjectQuery<Es_subject> _Es_subject_set;
    
        public ObjectQuery<F_category> F_category_set
        {
            get
            {
                if ((this._F_category_set == null))
                {
                    this._F_category_set = base.CreateQuery<F_category>("[F_category_set]");
                }
                return this._F_category_set;
            }
        }
        private ObjectQuery<F_category> _F_category_set;
    
        public ObjectQuery<F_category_type> F_category_type_set
        {
            get
            {
                if ((this._F_category_type_set == null))
                {
                    this._F_category_type_set = base.CreateQuery<F_category_type>("[F_category_type_set]");
                }
                return this._F_category_type_set;
            }
        }
        private ObjectQuery<F_category_type> _F_category_type_set;
    
        public ObjectQuery<F_nature> F_nature_set
        {
            get
            {
                if ((this._F_nature_set == null))
                {
                    this._F_nature_set = base.CreateQuery<F_nature>("[F_nature_set]");
                }
                return this._F_nature_set;
            }
        }
        private ObjectQuery<F_nature> _F_nature_set;
    
        public ObjectQuery<F_operation> F_operation_set
        {
            get
            {
                if ((this._F_operation_set == null))
                {
                    this._F_operation_set = base.CreateQuery<F_operation>("[F_operation_set]");
                }
                return this._F_operation_set;
            }
        }
        private ObjectQuery<F_operation> _F_operation_set;
    
        public ObjectQuery<F_source> F_source_set
        {
            get
            {
                if ((this._F_source_set == null))
                {
                    this._F_source_set = base.CreateQuery<F_source>("[F_source_set]");
                }
                return this._F_source_set;
            }
        }
        private ObjectQuery<F_source> _F_source_set;
    
        public ObjectQuery<Gender> Gender_set
        {
            get
            {
                if ((this._Gender_set == null))
                {
                    this._Gender_set = base.CreateQuery<Gender>("[Gender_set]");
                }
                return this._Gender_set;
            }
        }
        private ObjectQuery<Gender> _Gender_set;
    
        public ObjectQuery<Geo_demography> Geo_demography_set
        {
            get
            {
                if ((this._Geo_demography_set == null))
                {
                    this._Geo_demography_set = base.CreateQuery<Geo_demography>("[Geo_demography_set]");
                }
                return this._Geo_demography_set;
            }
        }
        private ObjectQuery<Geo_demography> _Geo_demography_set;
    
        public ObjectQuery<Geo_division> Geo_division_set
        {
            get
            {
                if ((this._Geo_division_set == null))
                {
                    this._Geo_division_set = base.CreateQuery<Geo_division>("[Geo_division_set]");
                }
                return this._Geo_division_set;
            }
        }
        private ObjectQuery<Geo_division> _Geo_division_set;
    
        public ObjectQuery<Geo_unit> Geo_unit_set
        {
            get
            {
                if ((this._Geo_unit_set == null))
                {
                    this._Geo_unit_set = base.CreateQuery<Geo_unit>("[Geo_unit_set]");
                }
                return this._Geo_unit_set;
            }
        }
        private ObjectQuery<Geo_unit> _Geo_unit_set;
    
        public ObjectQuery<Geo_unit_type> Geo_unit_type_set
        {
            get
            {
                if ((this._Geo_unit_type_set == null))
                {
                    this._Geo_unit_type_set = base.CreateQuery<Geo_unit_type>("[Geo_unit_type_set]");
                }
                return this._Geo_unit_type_set;
            }
        }
        private ObjectQuery<Geo_unit_type> _Geo_unit_type_set;
    
        public ObjectQuery<I_class> I_class_set
        {
            get
            {
                if ((this._I_class_set == null))
                {
                    this._I_class_set = base.CreateQuery<I_class>("[I_class_set]");
                }
                return this._I_class_set;
            }
        }
        private ObjectQuery<I_class> _I_class_set;
    
        public ObjectQuery<I_staff> I_staff_set
        {
            get
            {
                if ((this._I_staff_set == null))
                {
                    this._I_staff_set = base.CreateQuery<I_staff>("[I_staff_set]");
                }
                return this._I_staff_set;
            }
        }
        private ObjectQuery<I_staff> _I_staff_set;
    
        public ObjectQuery<I_staff_curriculum> I_staff_curriculum_set
        {
            get
            {
                if ((this._I_staff_curriculum_set == null))
                {
                    this._I_staff_curriculum_set = base.CreateQuery<I_staff_curriculum>("[I_staff_curriculum_set]");
                }
                return this._I_staff_curriculum_set;
            }
        }
        private ObjectQuery<I_staff_curriculum> _I_staff_curriculum_set;
    
        public ObjectQuery<I_student> I_student_set
        {
            get
            {
                if ((this._I_student_set == null))
                {
                    this._I_student_set = base.CreateQuery<I_student>("[I_student_set]");
                }
                return this._I_student_set;
            }
        }
        private ObjectQuery<I_student> _I_student_set;
    
        public ObjectQuery<I_student_curriculum> I_student_curriculum_set
        {
            get
            {
                if ((this._I_student_curriculum_set == null))
                {
                    this._I_student_curriculum_set = base.CreateQuery<I_student_curriculum>("[I_student_curriculum_set]");
                }
                return this._I_student_curriculum_set;
            }
        }
        private ObjectQuery<I_student_curriculum> _I_student_curriculum_set;
    
        public ObjectQuery<I_teacher> I_teacher_set
        {
            get
            {
                if ((this._I_teacher_set == null))
                {
                    this._I_teacher_set = base.CreateQuery<I_teacher>("[I_teacher_set]");
                }
                return this._I_teacher_set;
            }
        }
        private ObjectQuery<I_teacher> _I_teacher_set;
    
        public ObjectQuery<I_teacher_curriculum> I_teacher_curriculum_set
        {
            get
            {
                if ((this._I_teacher_curriculum_set == null))
                {
                    this._I_teacher_curriculum_set = base.CreateQuery<I_teacher_curriculum>("[I_teacher_curriculum_set]");
                }
                return this._I_teacher_curriculum_set;
            }
        }
        private ObjectQuery<I_teacher_curriculum> _I_teacher_curriculum_set;
    
        public ObjectQuery<I_teaches> I_teaches_set
        {
            get
            {
                if ((this._I_teaches_set == null))
                {
                    this._I_teaches_set = base.CreateQuery<I_teaches>("[I_teaches_set]");
                }
                return this._I_teaches_set;
            }
        }
        private ObjectQuery<I_teaches> _I_teaches_set;
    
        public ObjectQuery<Nb_building> Nb_building_set
        {
            get
            {
                if ((this._Nb_building_set == null))
                {
                    this._Nb_building_set = base.CreateQuery<Nb_building>("[Nb_building_set]");
                }
                return this._Nb_building_set;
            }
        }
        private ObjectQuery<Nb_building> _Nb_building_set;
    
        public ObjectQuery<Nb_class> Nb_class_set
        {
            get
            {
                if ((this._Nb_class_set == null))
                {
                    this._Nb_class_set = base.CreateQuery<Nb_class>("[Nb_class_set]");
                }
                return this._Nb_class_set;
            }
        }
        private ObjectQuery<Nb_class> _Nb_class_set;
    
        public ObjectQuery<Nb_class_multigrade> Nb_class_multigrade_set
        {
            get
            {
                if ((this._Nb_class_multigrade_set == null))
                {
                    this._Nb_class_multigrade_set = base.CreateQuery<Nb_class_multigrade>("[Nb_class_multigrade_set]");
                }
                return this._Nb_class_multigrade_set;
            }
        }
        private ObjectQuery<Nb_class_multigrade> _Nb_class_multigrade_set;
    
        public ObjectQuery<Nb_equipment> Nb_equipment_set
        {
            get
            {
                if ((this._Nb_equipment_set == null))
                {
                    this._Nb_equipment_set = base.CreateQuery<Nb_equipment>("[Nb_equipment_set]");
                }
                return this._Nb_equipment_set;
            }
        }
        private ObjectQuery<Nb_equipment> _Nb_equipment_set;
    
        public ObjectQuery<Nb_rooms> Nb_rooms_set
        {
            get
            {
                if ((this._Nb_rooms_set == null))
                {
                    this._Nb_rooms_set = base.CreateQuery<Nb_rooms>("[Nb_rooms_set]");
                }
                return this._Nb_rooms_set;
            }
        }
        private ObjectQuery<Nb_rooms> _Nb_rooms_set;
    
        public ObjectQuery<Nb_staff> Nb_staff_set
        {
            get
            {
                if ((this._Nb_staff_set == null))
                {
                    this._Nb_staff_set = base.CreateQuery<Nb_staff>("[Nb_staff_set]");
                }
                return this._Nb_staff_set;
            }
        }
        private ObjectQuery<Nb_staff> _Nb_staff_set;
    
        public ObjectQuery<Nb_student> Nb_student_set
        {
            get
            {
                if ((this._Nb_student_set == null))
                {
                    this._Nb_student_set = base.CreateQuery<Nb_student>("[Nb_student_set]");
                }
                return this._Nb_student_set;
            }
        }
        private ObjectQuery<Nb_student> _Nb_student_set;
    
        public ObjectQuery<Nb_students_double_shift> Nb_students_double_shift_set
        {
            get
            {
                if ((this._Nb_students_double_shift_set == null))
                {
                    this._Nb_students_double_shift_set = base.CreateQuery<Nb_students_double_shift>("[Nb_students_double_shift_set]");
                }
                return this._Nb_students_double_shift_set;
            }
        }
        private ObjectQuery<Nb_students_double_shift> _Nb_students_double_shift_set;
    
        public ObjectQuery<Nb_teacher> Nb_teacher_set
        {
            get
            {
                if ((this._Nb_teacher_set == null))
                {
                    this._Nb_teacher_set = base.CreateQuery<Nb_teacher>("[Nb_teacher_set]");
                }
                return this._Nb_teacher_set;
            }
        }
        private ObjectQuery<Nb_teacher> _Nb_teacher_set;
    
        public ObjectQuery<Nb_textbook> Nb_textbook_set
        {
            get
            {
                if ((this._Nb_textbook_set == null))
                {
                    this._Nb_textbook_set = base.CreateQuery<Nb_textbook>("[Nb_textbook_set]");
                }
                return this._Nb_textbook_set;
            }
        }
        private ObjectQuery<Nb_textbook> _Nb_textbook_set;
    
        public ObjectQuery<Gardadex_config> Gardadex_config_set
        {
            get
            {
                if ((this._Gardadex_config_set == null))
                {
                    this._Gardadex_config_set = base.CreateQuery<Gardadex_config>("[Gardadex_config_set]");
                }
                return this._Gardadex_config_set;
            }
        }
        private ObjectQuery<Gardadex_config> _Gardadex_config_set;
    
        public ObjectQuery<Profession> Profession_set
        {
            get
            {
                if ((this._Profession_set == null))
                {
                    this._Profession_set = base.CreateQuery<Profession>("[Profession_set]");
                }
                return this._Profession_set;
            }
        }
        private ObjectQuery<Profession> _Profession_set;
    
        public ObjectQuery<School> School_set
        {
            get
            {
                if ((this._School_set == null))
                {
                    this._School_set = base.CreateQuery<School>("[School_set]");
                }
                return this._School_set;
            }
        }
        private ObjectQuery<School> _School_set;
    
        public ObjectQuery<School_branch> School_branch_set
        {
            get
            {
                if ((this._School_branch_set == null))
                {
                    this._School_branch_set = base.CreateQuery<School_branch>("[School_branch_set]");
                }
                return this._School_branch_set;
            }
        }
        private ObjectQuery<School_branch> _School_branch_set;
    
        public ObjectQuery<School_branch_educ_prog> School_branch_educ_prog_set
        {
            get
            {
                if ((this._School_branch_educ_prog_set == null))
                {
                    this._School_branch_educ_prog_set = base.CreateQuery<School_branch_educ_prog>("[School_branch_educ_prog_set]");
                }
                return this._School_branch_educ_prog_set;
            }
        }
        private ObjectQuery<School_branch_educ_prog> _School_branch_educ_prog_set;
    
        public ObjectQuery<School_branch_type> School_branch_type_set
        {
            get
            {
                if ((this._School_branch_type_set == null))
                {
                    this._School_branch_type_set = base.CreateQuery<School_branch_type>("[School_branch_type_set]");
                }
                return this._School_branch_type_set;
            }
        }
        private ObjectQuery<School_branch_type> _School_branch_type_set;
    
        public ObjectQuery<School_location> School_location_set
        {
            get
            {
                if ((this._School_location_set == null))
                {
                    this._School_location_set = base.CreateQuery<School_location>("[School_location_set]");
                }
                return this._School_location_set;
            }
        }
        private ObjectQuery<School_location> _School_location_set;
    
        public ObjectQuery<School_sector> School_sector_set
        {
            get
            {
                if ((this._School_sector_set == null))
                {
                    this._School_sector_set = base.CreateQuery<School_sector>("[School_sector_set]");
                }
                return this._School_sector_set;
            }
        }
        private ObjectQuery<School_sector> _School_sector_set;
    
        public ObjectQuery<User> User_set
        {
            get
            {
                if ((this._User_set == null))
                {
                    this._User_set = base.CreateQuery<User>("[User_set]");
                }
                return this._User_set;
            }
        }
        private ObjectQuery<User> _User_set;
    
        public ObjectQuery<User_message_content> User_message_content_set
        {
            get
            {
                if ((this._User_message_content_set == null))
                {
                    this._User_message_content_set = base.CreateQuery<User_message_content>("[User_message_content_set]");
                }
                return this._User_message_content_set;
            }
        }
        private ObjectQuery<User_message_content> _User_message_content_set;
    
        public ObjectQuery<User_message_reference> User_message_reference_set
        {
            get
            {
                if ((this._User_message_reference_set == null))
                {
                    this._User_message_reference_set = base.CreateQuery<User_message_reference>("[User_message_reference_set]");
                }
                return this._User_message_reference_set;
            }
        }
        private ObjectQuery<User_message_reference> _User_message_reference_set;
    
        public ObjectQuery<User_rights> User_rights_set
        {
            get
            {
                if ((this._User_rights_set == null))
                {
                    this._User_rights_set = base.CreateQuery<User_rights>("[User_rights_set]");
                }
                return this._User_rights_set;
            }
        }
        private ObjectQuery<User_rights> _User_rights_set;
    
        public ObjectQuery<Y_civil_year> Y_civil_year_set
        {
            get
            {
                if ((this._Y_civil_year_set == null))
                {
                    this._Y_civil_year_set = base.CreateQuery<Y_civil_year>("[Y_civil_year_set]");
                }
                return this._Y_civil_year_set;
            }
        }
        private ObjectQuery<Y_civil_year> _Y_civil_year_set;
    
        public ObjectQuery<Y_school_year> Y_school_year_set
        {
            get
            {
                if ((this._Y_school_year_set == null))
                {
                    this._Y_school_year_set = base.CreateQuery<Y_school_year>("[Y_school_year_set]");
                }
                return this._Y_school_year_set;
            }
        }
        private ObjectQuery<Y_school_year> _Y_school_year_set;

        #endregion
        #region AddTo Methods
    
        /// <summary>
        /// Method for adding a new object to the Cat_building_set EntitySet.
        /// </summary>
        public void AddToCat_building_set(Cat_building cat_building)
        {
            base.AddObject("Cat_building_set", cat_building);
        }
    
        /// <summary>
        /// Method for adding a new object to the Cat_building_ownership_set EntitySet.
        /// </summary>
        public void AddToCat_building_ownership_set(Cat_building_ownership cat_building_ownership)
        {
            base.AddObject("Cat_building_ownership_set", cat_building_ownership);
        }
    
        /// <summary>
        /// Method for adding a new object to the Cat_equipment_set EntitySet.
        /// </summary>
        public void AddToCat_equipment_set(Cat_equipment cat_equipment)
        {
            base.AddObject("Cat_equipment_set", cat_equipment);
        }
    
        /// <summary>
        /// Method for adding a new object to the Cat_equipment_status_set EntitySet.
        /// </summary>
        public void AddToCat_equipment_status_set(Cat_equipment_status cat_equipment_status)
        {
            base.AddObject("Cat_equipment_status_set", cat_equipment_status);
        }
    
        /// <summary>
        /// Method for adding a new object to the Cat_room_set EntitySet.
        /// </summary>
        public void AddToCat_room_set(Cat_room cat_room)
        {
            base.AddObject("Cat_room_set", cat_room);
        }
    
        /// <summary>
        /// Method for adding a new object to the Cat_staff_set EntitySet.
        /// </summary>
        public void AddToCat_staff_set(Cat_staff cat_staff)
        {
            base.AddObject("Cat_staff_set", cat_staff);
        }
    
        /// <summary>
        /// Method for adding a new object to the Cat_student_set EntitySet.
        /// </summary>
        public void AddToCat_student_set(Cat_student cat_student)
        {
            base.AddObject("Cat_student_set", cat_student);
        }
    
        /// <summary>
        /// Method for adding a new object to the Cat_teacher_set EntitySet.
        /// </summary>
        public void AddToCat_teacher_set(Cat_teacher cat_teacher)
        {
            base.AddObject("Cat_teacher_set", cat_teacher);
        }
    
        /// <summary>
        /// Method for adding a new object to the Cat_wall_set EntitySet.
        /// </summary>
        public void AddToCat_wall_set(Cat_wall cat_wall)
        {
            base.AddObject("Cat_wall_set", cat_wall);
        }
    
        /// <summary>
        /// Method for adding a new object to the Cat_wall_state_set EntitySet.
        /// </summary>
        public void AddToCat_wall_state_set(Cat_wall_state cat_wall_state)
        {
            base.AddObject("Cat_wall_state_set", cat_wall_state);
        }
    
        /// <summary>
        /// Method for adding a new object to the Es_diploma_set EntitySet.
        /// </summary>
        public void AddToEs_diploma_set(Es_diploma es_diploma)
        {
            base.AddObject("Es_diploma_set", es_diploma);
        }
    
        /// <summary>
        /// Method for adding a new object to the Es_education_system_set EntitySet.
        /// </summary>
        public void AddToEs_education_system_set(Es_education_system es_education_system)
        {
            base.AddObject("Es_education_system_set", es_education_system);
        }
    
        /// <summary>
        /// Method for adding a new object to the Es_educ_programme_set EntitySet.
        /// </summary>
        public void AddToEs_educ_programme_set(Es_educ_programme es_educ_programme)
        {
            base.AddObject("Es_educ_programme_set", es_educ_programme);
        }
    
        /// <summary>
        /// Method for adding a new object to the Es_field_study_set EntitySet.
        /// </summary>
        public void AddToEs_field_study_set(Es_field_study es_field_study)
        {
            base.AddObject("Es_field_study_set", es_field_study);
        }
    
        /// <summary>
        /// Method for adding a new object to the Es_grade_set EntitySet.
        /// </summary>
        public void AddToEs_grade_set(Es_grade es_grade)
        {
            base.AddObject("Es_grade_set", es_grade);
        }
    
        /// <summary>
        /// Method for adding a new object to the Es_grade_subject_set EntitySet.
        /// </summary>
        public void AddToEs_grade_subject_set(Es_grade_subject es_grade_subject)
        {
            base.AddObject("Es_grade_subject_set", es_grade_subject);
        }
    
        /// <summary>
        /// Method for adding a new object to the Es_level_set EntitySet.
        /// </summary>
        public void AddToEs_level_set(Es_level es_level)
        {
            base.AddObject("Es_level_set", es_level);
        }
    
        /// <summary>
        /// Method for adding a new object to the Es_level_cycle_set EntitySet.
        /// </summary>
        public void AddToEs_level_cycle_set(Es_level_cycle es_level_cycle)
        {
            base.AddObject("Es_level_cycle_set", es_level_cycle);
        }
    
        /// <summary>
        /// Method for adding a new object to the Es_prog_orientation_set EntitySet.
        /// </summary>
        public void AddToEs_prog_orientation_set(Es_prog_orientation es_prog_orientation)
        {
            base.AddObject("Es_prog_orientation_set", es_prog_orientation);
        }
    
        /// <summary>
        /// Method for adding a new object to the Es_subject_set EntitySet.
        /// </summary>
        public void AddToEs_subject_set(Es_subject es_subject)
        {
            base.AddObject("Es_subject_set", es_subject);
        }
    
        /// <summary>
        /// Method for adding a new object to the F_category_set EntitySet.
        /// </summary>
        public void AddToF_category_set(F_category f_category)
        {
            base.AddObject("F_category_set", f_category);
        }
    
        /// <summary>
        /// Method for adding a new object to the F_category_type_set EntitySet.
        /// </summary>
        public void AddToF_category_type_set(F_category_type f_category_type)
        {
            base.AddObject("F_category_type_set", f_category_type);
        }
    
        /// <summary>
        /// Method for adding a new object to the F_nature_set EntitySet.
        /// </summary>
        public void AddToF_nature_set(F_nature f_nature)
        {
            base.AddObject("F_nature_set", f_nature);
        }
    
        /// <summary>
        /// Method for adding a new object to the F_operation_set EntitySet.
        /// </summary>
        public void AddToF_operation_set(F_operation f_operation)
        {
            base.AddObject("F_operation_set", f_operation);
        }
    
        /// <summary>
        /// Method for adding a new object to the F_source_set EntitySet.
        /// </summary>
        public void AddToF_source_set(F_source f_source)
        {
            base.AddObject("F_source_set", f_source);
        }
    
        /// <summary>
        /// Method for adding a new object to the Gender_set EntitySet.
        /// </summary>
        public void AddToGender_set(Gender gender)
        {
            base.AddObject("Gender_set", gender);
        }
    
        /// <summary>
        /// Method for adding a new object to the Geo_demography_set EntitySet.
        /// </summary>
        public void AddToGeo_demography_set(Geo_demography geo_demography)
        {
            base.AddObject("Geo_demography_set", geo_demography);
        }
    
        /// <summary>
        /// Method for adding a new object to the Geo_division_set EntitySet.
        /// </summary>
        public void AddToGeo_division_set(Geo_division geo_division)
        {
            base.AddObject("Geo_division_set", geo_division);
        }
    
        /// <summary>
        /// Method for adding a new object to the Geo_unit_set EntitySet.
        /// </summary>
        public void AddToGeo_unit_set(Geo_unit geo_unit)
        {
            base.AddObject("Geo_unit_set", geo_unit);
        }
    
        /// <summary>
        /// Method for adding a new object to the Geo_unit_type_set EntitySet.
        /// </summary>
        public void AddToGeo_unit_type_set(Geo_unit_type geo_unit_type)
        {
            base.AddObject("Geo_unit_type_set", geo_unit_type);
        }
    
        /// <summary>
        /// Method for adding a new object to the I_class_set EntitySet.
        /// </summary>
        public void AddToI_class_set(I_class i_class)
        {
            base.AddObject("I_class_set", i_class);
        }
    
        /// <summary>
        /// Method for adding a new object to the I_staff_set EntitySet.
        /// </summary>
        public void AddToI_staff_set(I_staff i_staff)
        {
            base.AddObject("I_staff_set", i_staff);
        }
    
        /// <summary>
        /// Method for adding a new object to the I_staff_curriculum_set EntitySet.
        /// </summary>
        public void AddToI_staff_curriculum_set(I_staff_curriculum i_staff_curriculum)
        {
            base.AddObject("I_staff_curriculum_set", i_staff_curriculum);
        }
    
        /// <summary>
        /// Method for adding a new object to the I_student_set EntitySet.
        /// </summary>
        public void AddToI_student_set(I_student i_student)
        {
            base.AddObject("I_student_set", i_student);
        }
    
        /// <summary>
        /// Method for adding a new object to the I_student_curriculum_set EntitySet.
        /// </summary>
        public void AddToI_student_curriculum_set(I_student_curriculum i_student_curriculum)
        {
            base.AddObject("I_student_curriculum_set", i_student_curriculum);
        }
    
        /// <summary>
        /// Method for adding a new object to the I_teacher_set EntitySet.
        /// </summary>
        public void AddToI_teacher_set(I_teacher i_teacher)
        {
            base.AddObject("I_teacher_set", i_teacher);
        }
    
        /// <summary>
        /// Method for adding a new object to the I_teacher_curriculum_set EntitySet.
        /// </summary>
        public void AddToI_teacher_curriculum_set(I_teacher_curriculum i_teacher_curriculum)
        {
            base.AddObject("I_teacher_curriculum_set", i_teacher_curriculum);
        }
    
        /// <summary>
        /// Method for adding a new object to the I_teaches_set EntitySet.
        /// </summary>
        public void AddToI_teaches_set(I_teaches i_teaches)
        {
            base.AddObject("I_teaches_set", i_teaches);
        }
    
        /// <summary>
        /// Method for adding a new object to the Nb_building_set EntitySet.
        /// </summary>
        public void AddToNb_building_set(Nb_building nb_building)
        {
            base.AddObject("Nb_building_set", nb_building);
        }
    
        /// <summary>
        /// Method for adding a new object to the Nb_class_set EntitySet.
        /// </summary>
        public void AddToNb_class_set(Nb_class nb_class)
        {
            base.AddObject("Nb_class_set", nb_class);
        }
    
        /// <summary>
        /// Method for adding a new object to the Nb_class_multigrade_set EntitySet.
        /// </summary>
        public void AddToNb_class_multigrade_set(Nb_class_multigrade nb_class_multigrade)
        {
            base.AddObject("Nb_class_multigrade_set", nb_class_multigrade);
        }
    
        /// <summary>
        /// Method for adding a new object to the Nb_equipment_set EntitySet.
        /// </summary>
        public void AddToNb_equipment_set(Nb_equipment nb_equipment)
        {
            base.AddObject("Nb_equipment_set", nb_equipment);
        }
    
        /// <summary>
        /// Method for adding a new object to the Nb_rooms_set EntitySet.
        /// </summary>
        public void AddToNb_rooms_set(Nb_rooms nb_rooms)
        {
            base.AddObject("Nb_rooms_set", nb_rooms);
        }
    
        /// <summary>
        /// Method for adding a new object to the Nb_staff_set EntitySet.
        /// </summary>
        public void AddToNb_staff_set(Nb_staff nb_staff)
        {
            base.AddObject("Nb_staff_set", nb_staff);
        }
    
        /// <summary>
        /// Method for adding a new object to the Nb_student_set EntitySet.
        /// </summary>
        public void AddToNb_student_set(Nb_student nb_student)
        {
            base.AddObject("Nb_student_set", nb_student);
        }
    
        /// <summary>
        /// Method for adding a new object to the Nb_students_double_shift_set EntitySet.
        /// </summary>
        public void AddToNb_students_double_shift_set(Nb_students_double_shift nb_students_double_shift)
        {
            base.AddObject("Nb_students_double_shift_set", nb_students_double_shift);
        }
    
        /// <summary>
        /// Method for adding a new object to the Nb_teacher_set EntitySet.
        /// </summary>
        public void AddToNb_teacher_set(Nb_teacher nb_teacher)
        {
            base.AddObject("Nb_teacher_set", nb_teacher);
        }
    
        /// <summary>
        /// Method for adding a new object to the Nb_textbook_set EntitySet.
        /// </summary>
        public void AddToNb_textbook_set(Nb_textbook nb_textbook)
        {
            base.AddObject("Nb_textbook_set", nb_textbook);
        }
    
        /// <summary>
        /// Method for adding a new object to the Gardadex_config_set EntitySet.
        /// </summary>
        public void AddToGardadex_config_set(Gardadex_config gardadex_config)
        {
            base.AddObject("Gardadex_config_set", gardadex_config);
        }
    
        /// <summary>
        /// Method for adding a new object to the Profession_set EntitySet.
        /// </summary>
        public void AddToProfession_set(Profession profession)
        {
            base.AddObject("Profession_set", profession);
        }
    
        /// <summary>
        /// Method for adding a new object to the School_set EntitySet.
        /// </summary>
        public void AddToSchool_set(School school)
        {
            base.AddObject("School_set", school);
        }
    
        /// <summary>
        /// Method for adding a new object to the School_branch_set EntitySet.
        /// </summary>
        public void AddToSchool_branch_set(School_branch school_branch)
        {
            base.AddObject("School_branch_set", school_branch);
        }
    
        /// <summary>
        /// Method for adding a new object to the School_branch_educ_prog_set EntitySet.
        /// </summary>
        public void AddToSchool_branch_educ_prog_set(School_branch_educ_prog school_branch_educ_prog)
        {
            base.AddObject("School_branch_educ_prog_set", school_branch_educ_prog);
        }
    
        /// <summary>
        /// Method for adding a new object to the School_branch_type_set EntitySet.
        /// </summary>
        public void AddToSchool_branch_type_set(School_branch_type school_branch_type)
        {
            base.AddObject("School_branch_type_set", school_branch_type);
        }
    
        /// <summary>
        /// Method for adding a new object to the School_location_set EntitySet.
        /// </summary>
        public void AddToSchool_location_set(School_location school_location)
        {
            base.AddObject("School_location_set", school_location);
        }
    
        /// <summary>
        /// Method for adding a new object to the School_sector_set EntitySet.
        /// </summary>
        public void AddToSchool_sector_set(School_sector school_sector)
        {
            base.AddObject("School_sector_set", school_sector);
        }
    
        /// <summary>
        /// Method for adding a new object to the User_set EntitySet.
        /// </summary>
        public void AddToUser_set(User user)
        {
            base.AddObject("User_set", user);
        }
    
        /// <summary>
        /// Method for adding a new object to the User_message_content_set EntitySet.
        /// </summary>
        public void AddToUser_message_content_set(User_message_content user_message_content)
        {
            base.AddObject("User_message_content_set", user_message_content);
        }
    
        /// <summary>
        /// Method for adding a new object to the User_message_reference_set EntitySet.
        /// </summary>
        public void AddToUser_message_reference_set(User_message_reference user_message_reference)
        {
            base.AddObject("User_message_reference_set", user_message_reference);
        }
    
        /// <summary>
        /// Method for adding a new object to the User_rights_set EntitySet.
        /// </summary>
        public void AddToUser_rights_set(User_rights user_rights)
        {
            base.AddObject("User_rights_set", user_rights);
        }
    
        /// <summary>
        /// Method for adding a new object to the Y_civil_year_set EntitySet.
        /// </summary>
        public void AddToY_civil_year_set(Y_civil_year y_civil_year)
        {
            base.AddObject("Y_civil_year_set", y_civil_year);
        }
    
        /// <summary>
        /// Method for adding a new object to the Y_school_year_set EntitySet.
        /// </summary>
        public void AddToY_school_year_set(Y_school_year y_school_year)
        {
            base.AddObject("Y_school_year_set", y_school_year);
        }

        #endregion

    }
}
