namespace GardaDexDatabaseFramework
{
    using System;
    using System.Data.EntityClient;
    using System.Data.Objects;
    using System.Data.Objects.DataClasses;
    using System.Runtime.Serialization;
    using System.Xml.Serialization;
    
    /// <summary>
    /// Context for the model container named "gardaDexEntities". Every constructor passes that name
    /// as the default container, which lets the bare entity set names used by CreateObjectSet and
    /// AddObject resolve without a container prefix. The context tracks every entity it loads or
    /// adds until it is disposed. An ObjectContext is not thread-safe, so one instance should serve
    /// one unit of work on one thread.
    /// </summary>
    public class gardaDexEntities : ObjectContext
    {
        /// <summary>
        /// Each set field starts null and is filled on the first read of its property. After that
        /// the same ObjectSet is reused for the life of the context. Adding another entity set
        /// needs three things that agree: a field, a property, and the exact set name string passed
        /// to CreateObjectSet and AddObject.
        /// </summary>
        private ObjectSet<cat_building> _cat_building;
        private ObjectSet<cat_building_ownership> _cat_building_ownership;
        private ObjectSet<cat_equipment> _cat_equipment;
        private ObjectSet<cat_equipment_status> _cat_equipment_status;
        private ObjectSet<cat_room> _cat_room;
        private ObjectSet<cat_staff> _cat_staff;
        private ObjectSet<cat_student> _cat_student;
        private ObjectSet<cat_teacher> _cat_teacher;
        private ObjectSet<cat_wall> _cat_wall;
        private ObjectSet<cat_wall_state> _cat_wall_state;
        private ObjectSet<es_diploma> _es_diploma;
        private ObjectSet<es_educ_programme> _es_educ_programme;
        private ObjectSet<es_education_system> _es_education_system;
        private ObjectSet<es_field_study> _es_field_study;
        private ObjectSet<es_grade> _es_grade;
        private ObjectSet<es_grade_subject> _es_grade_subject;
        private ObjectSet<es_level> _es_level;
        private ObjectSet<es_level_cycle> _es_level_cycle;
        private ObjectSet<es_prog_orientation> _es_prog_orientation;
        private ObjectSet<es_subject> _es_subject;
        private ObjectSet<f_category> _f_category;
        private ObjectSet<f_category_type> _f_category_type;
        private ObjectSet<f_nature> _f_nature;
        private ObjectSet<f_operation> _f_operation;
        private ObjectSet<f_source> _f_source;
        /// <summary>
        /// The set is named "genders" but holds the singular type gender. Code that builds set
        /// names from type names must not assume they match here.
        /// </summary>
        private ObjectSet<gender> _genders;
        private ObjectSet<geo_demography> _geo_demography;
        private ObjectSet<geo_division> _geo_division;
        private ObjectSet<geo_unit> _geo_unit;
        private ObjectSet<geo_unit_type> _geo_unit_type;
        private ObjectSet<i_class> _i_class;
        private ObjectSet<i_staff> _i_staff;
        private ObjectSet<i_staff_curriculum> _i_staff_curriculum;
        private ObjectSet<i_student> _i_student;
        private ObjectSet<i_student_curriculum> _i_student_curriculum;
        private ObjectSet<i_teacher> _i_teacher;
        private ObjectSet<i_teacher_curriculum> _i_teacher_curriculum;
        private ObjectSet<i_teaches> _i_teaches;
        private ObjectSet<nb_building> _nb_building;
        private ObjectSet<nb_class> _nb_class;
        private ObjectSet<nb_class_multigrade> _nb_class_multigrade;
        private ObjectSet<nb_equipment> _nb_equipment;
        private ObjectSet<nb_rooms> _nb_rooms;
        private ObjectSet<nb_staff> _nb_staff;
        private ObjectSet<nb_student> _nb_student;
        private ObjectSet<nb_students_double_shift> _nb_students_double_shift;
        private ObjectSet<nb_teacher> _nb_teacher;
        private ObjectSet<nb_textbook> _nb_textbook;
        private ObjectSet<gardadex_config> _gardadex_config;
        /// <summary>
        /// The set is named "professions" but holds the singular type profession.
        /// </summary>
        private ObjectSet<profession> _professions;
        /// <summary>
        /// The set is named "schools" but holds the singular type school.
        /// </summary>
        private ObjectSet<school> _schools;
        private ObjectSet<school_branch> _school_branch;
        private ObjectSet<school_branch_educ_prog> _school_branch_educ_prog;
        private ObjectSet<school_branch_type> _school_branch_type;
        private ObjectSet<school_location> _school_location;
        private ObjectSet<school_sector> _school_sector;
        private ObjectSet<table_additional_fields> _table_additional_fields;
        /// <summary>
        /// The set is named "users" but holds the singular type user.
        /// </summary>
        private ObjectSet<user> _users;
        private ObjectSet<user_message_content> _user_message_content;
        private ObjectSet<user_message_reference> _user_message_reference;
        private ObjectSet<user_rights> _user_rights;
        private ObjectSet<y_civil_year> _y_civil_year;
        private ObjectSet<y_school_year> _y_school_year;

        #region Constructors
    
        /// <summary>
        /// Initializes a new gardaDexEntities object using the connection string found in the 'gardaDexEntities' section of the application configuration file.
        /// </summary>
        public gardaDexEntities() :
            base("name=gardaDexEntities", "gardaDexEntities")
        {
            // Lazy loading makes navigation properties such as cat_building.nb_building query the
            // database on first access. That needs the context still alive. Once it is disposed,
            // touching a navigation property that was never loaded throws. Walking a collection of
            // entities and reading a navigation property on each issues one query per entity.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new gardaDexEntities object.
        /// </summary>
        public gardaDexEntities(string connectionString) :
            base(connectionString, "gardaDexEntities")
        {
            // The string may be a full entity connection string or the "name=..." form that names
            // a config entry. Either way it has to carry the metadata for this model, or
            // construction fails. Lazy loading is switched on here just as in the parameterless
            // constructor.
            this.ContextOptions.LazyLoadingEnabled = true;
        }
    
        /// <summary>
        /// Initialize a new gardaDexEntities object.
        /// </summary>
        public gardaDexEntities(EntityConnection connection) :
            base(connection, "gardaDexEntities")
        {
            // The caller supplies the connection and keeps ownership of it. Disposing this context
            // does not dispose a connection passed in this way. Lazy loading is switched on here
            // too, so the connection must stay usable for as long as navigation properties may
            // still be read.
            this.ContextOptions.LazyLoadingEnabled = true;
        }

        #endregion


        #region ObjectSet Properties

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<cat_building> cat_building
        {
            // Every set property below follows the same pattern. It creates the ObjectSet once,
            // caches it in its field, and returns the cached instance on later reads.
            get
            {
                // The null check is the only guard. Two threads reading at once could each create
                // a set, which is one more reason not to share the context across threads.
                if ((_cat_building == null))
                {
                    // The string must equal the entity set name in the conceptual model. A
                    // mismatch compiles but fails at run time when the set is created.
                    _cat_building = base.CreateObjectSet<cat_building>("cat_building");
                }
                // The set itself holds no rows. Each enumeration or LINQ query over it runs
                // against the database, and the results merge into the context's tracked entities.
                return _cat_building;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<cat_building_ownership> cat_building_ownership
        {
            get
            {
                if ((_cat_building_ownership == null))
                {
                    _cat_building_ownership = base.CreateObjectSet<cat_building_ownership>("cat_building_ownership");
                }
                return _cat_building_ownership;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<cat_equipment> cat_equipment
        {
            get
            {
                if ((_cat_equipment == null))
                {
                    _cat_equipment = base.CreateObjectSet<cat_equipment>("cat_equipment");
                }
                return _cat_equipment;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<cat_equipment_status> cat_equipment_status
        {
            get
            {
                if ((_cat_equipment_status == null))
                {
                    _cat_equipment_status = base.CreateObjectSet<cat_equipment_status>("cat_equipment_status");
                }
                return _cat_equipment_status;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<cat_room> cat_room
        {
            get
            {
                if ((_cat_room == null))
                {
                    _cat_room = base.CreateObjectSet<cat_room>("cat_room");
                }
                return _cat_room;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<cat_staff> cat_staff
        {
            get
            {
                if ((_cat_staff == null))
                {
                    _cat_staff = base.CreateObjectSet<cat_staff>("cat_staff");
                }
                return _cat_staff;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<cat_student> cat_student
        {
            get
            {
                if ((_cat_student == null))
                {
                    _cat_student = base.CreateObjectSet<cat_student>("cat_student");
                }
                return _cat_student;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<cat_teacher> cat_teacher
        {
            get
            {
                if ((_cat_teacher == null))
                {
                    _cat_teacher = base.CreateObjectSet<cat_teacher>("cat_teacher");
                }
                return _cat_teacher;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<cat_wall> cat_wall
        {
            get
            {
                if ((_cat_wall == null))
                {
                    _cat_wall = base.CreateObjectSet<cat_wall>("cat_wall");
                }
                return _cat_wall;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<cat_wall_state> cat_wall_state
        {
            get
            {
                if ((_cat_wall_state == null))
                {
                    _cat_wall_state = base.CreateObjectSet<cat_wall_state>("cat_wall_state");
                }
                return _cat_wall_state;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<es_diploma> es_diploma
        {
            get
            {
                if ((_es_diploma == null))
                {
                    _es_diploma = base.CreateObjectSet<es_diploma>("es_diploma");
                }
                return _es_diploma;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<es_educ_programme> es_educ_programme
        {
            get
            {
                if ((_es_educ_programme == null))
                {
                    _es_educ_programme = base.CreateObjectSet<es_educ_programme>("es_educ_programme");
                }
                return _es_educ_programme;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<es_education_system> es_education_system
        {
            get
            {
                if ((_es_education_system == null))
                {
                    _es_education_system = base.CreateObjectSet<es_education_system>("es_education_system");
                }
                return _es_education_system;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<es_field_study> es_field_study
        {
            get
            {
                if ((_es_field_study == null))
                {
                    _es_field_study = base.CreateObjectSet<es_field_study>("es_field_study");
                }
                return _es_field_study;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<es_grade> es_grade
        {
            get
            {
                if ((_es_grade == null))
                {
                    _es_grade = base.CreateObjectSet<es_grade>("es_grade");
                }
                return _es_grade;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<es_grade_subject> es_grade_subject
        {
            get
            {
                if ((_es_grade_subject == null))
                {
                    _es_grade_subject = base.CreateObjectSet<es_grade_subject>("es_grade_subject");
                }
                return _es_grade_subject;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<es_level> es_level
        {
            get
            {
                if ((_es_level == null))
                {
                    _es_level = base.CreateObjectSet<es_level>("es_level");
                }
                return _es_level;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<es_level_cycle> es_level_cycle
        {
            get
            {
                if ((_es_level_cycle == null))
                {
                    _es_level_cycle = base.CreateObjectSet<es_level_cycle>("es_level_cycle");
                }
                return _es_level_cycle;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<es_prog_orientation> es_prog_orientation
        {
            get
            {
                if ((_es_prog_orientation == null))
                {
                    _es_prog_orientation = base.CreateObjectSet<es_prog_orientation>("es_prog_orientation");
                }
                return _es_prog_orientation;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<es_subject> es_subject
        {
            get
            {
                if ((_es_subject == null))
                {
                    _es_subject = base.CreateObjectSet<es_subject>("es_subject");
                }
                return _es_subject;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<f_category> f_category
        {
            get
            {
                if ((_f_category == null))
                {
                    _f_category = base.CreateObjectSet<f_category>("f_category");
                }
                return _f_category;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<f_category_type> f_category_type
        {
            get
            {
                if ((_f_category_type == null))
                {
                    _f_category_type = base.CreateObjectSet<f_category_type>("f_category_type");
                }
                return _f_category_type;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<f_nature> f_nature
        {
            get
            {
                if ((_f_nature == null))
                {
                    _f_nature = base.CreateObjectSet<f_nature>("f_nature");
                }
                return _f_nature;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<f_operation> f_operation
        {
            get
            {
                if ((_f_operation == null))
                {
                    _f_operation = base.CreateObjectSet<f_operation>("f_operation");
                }
                return _f_operation;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<f_source> f_source
        {
            get
            {
                if ((_f_source == null))
                {
                    _f_source = base.CreateObjectSet<f_source>("f_source");
                }
                return _f_source;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<gender> genders
        {
            get
            {
                if ((_genders == null))
                {
                    // The string "genders" matches the plural set name, not the type name gender.
                    _genders = base.CreateObjectSet<gender>("genders");
                }
                return _genders;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<geo_demography> geo_demography
        {
            get
            {
                if ((_geo_demography == null))
                {
                    _geo_demography = base.CreateObjectSet<geo_demography>("geo_demography");
                }
                return _geo_demography;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<geo_division> geo_division
        {
            get
            {
                if ((_geo_division == null))
                {
                    _geo_division = base.CreateObjectSet<geo_division>("geo_division");
                }
                return _geo_division;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<geo_unit> geo_unit
        {
            get
            {
                if ((_geo_unit == null))
                {
                    _geo_unit = base.CreateObjectSet<geo_unit>("geo_unit");
                }
                return _geo_unit;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<geo_unit_type> geo_unit_type
        {
            get
            {
                if ((_geo_unit_type == null))
                {
                    _geo_unit_type = base.CreateObjectSet<geo_unit_type>("geo_unit_type");
                }
                return _geo_unit_type;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<i_class> i_class
        {
            get
            {
                if ((_i_class == null))
                {
                    _i_class = base.CreateObjectSet<i_class>("i_class");
                }
                return _i_class;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<i_staff> i_staff
        {
            get
            {
                if ((_i_staff == null))
                {
                    _i_staff = base.CreateObjectSet<i_staff>("i_staff");
                }
                return _i_staff;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<i_staff_curriculum> i_staff_curriculum
        {
            get
            {
                if ((_i_staff_curriculum == null))
                {
                    _i_staff_curriculum = base.CreateObjectSet<i_staff_curriculum>("i_staff_curriculum");
                }
                return _i_staff_curriculum;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<i_student> i_student
        {
            get
            {
                if ((_i_student == null))
                {
                    _i_student = base.CreateObjectSet<i_student>("i_student");
                }
                return _i_student;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<i_student_curriculum> i_student_curriculum
        {
            get
            {
                if ((_i_student_curriculum == null))
                {
                    _i_student_curriculum = base.CreateObjectSet<i_student_curriculum>("i_student_curriculum");
                }
                return _i_student_curriculum;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<i_teacher> i_teacher
        {
            get
            {
                if ((_i_teacher == null))
                {
                    _i_teacher = base.CreateObjectSet<i_teacher>("i_teacher");
                }
                return _i_teacher;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<i_teacher_curriculum> i_teacher_curriculum
        {
            get
            {
                if ((_i_teacher_curriculum == null))
                {
                    _i_teacher_curriculum = base.CreateObjectSet<i_teacher_curriculum>("i_teacher_curriculum");
                }
                return _i_teacher_curriculum;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<i_teaches> i_teaches
        {
            get
            {
                if ((_i_teaches == null))
                {
                    _i_teaches = base.CreateObjectSet<i_teaches>("i_teaches");
                }
                return _i_teaches;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<nb_building> nb_building
        {
            get
            {
                if ((_nb_building == null))
                {
                    _nb_building = base.CreateObjectSet<nb_building>("nb_building");
                }
                return _nb_building;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<nb_class> nb_class
        {
            get
            {
                if ((_nb_class == null))
                {
                    _nb_class = base.CreateObjectSet<nb_class>("nb_class");
                }
                return _nb_class;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<nb_class_multigrade> nb_class_multigrade
        {
            get
            {
                if ((_nb_class_multigrade == null))
                {
                    _nb_class_multigrade = base.CreateObjectSet<nb_class_multigrade>("nb_class_multigrade");
                }
                return _nb_class_multigrade;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<nb_equipment> nb_equipment
        {
            get
            {
                if ((_nb_equipment == null))
                {
                    _nb_equipment = base.CreateObjectSet<nb_equipment>("nb_equipment");
                }
                return _nb_equipment;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<nb_rooms> nb_rooms
        {
            get
            {
                if ((_nb_rooms == null))
                {
                    _nb_rooms = base.CreateObjectSet<nb_rooms>("nb_rooms");
                }
                return _nb_rooms;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<nb_staff> nb_staff
        {
            get
            {
                if ((_nb_staff == null))
                {
                    _nb_staff = base.CreateObjectSet<nb_staff>("nb_staff");
                }
                return _nb_staff;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<nb_student> nb_student
        {
            get
            {
                if ((_nb_student == null))
                {
                    _nb_student = base.CreateObjectSet<nb_student>("nb_student");
                }
                return _nb_student;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<nb_students_double_shift> nb_students_double_shift
        {
            get
            {
                if ((_nb_students_double_shift == null))
                {
                    _nb_students_double_shift = base.CreateObjectSet<nb_students_double_shift>("nb_students_double_shift");
                }
                return _nb_students_double_shift;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<nb_teacher> nb_teacher
        {
            get
            {
                if ((_nb_teacher == null))
                {
                    _nb_teacher = base.CreateObjectSet<nb_teacher>("nb_teacher");
                }
                return _nb_teacher;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<nb_textbook> nb_textbook
        {
            get
            {
                if ((_nb_textbook == null))
                {
                    _nb_textbook = base.CreateObjectSet<nb_textbook>("nb_textbook");
                }
                return _nb_textbook;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<gardadex_config> gardadex_config
        {
            get
            {
                if ((_gardadex_config == null))
                {
                    _gardadex_config = base.CreateObjectSet<gardadex_config>("gardadex_config");
                }
                return _gardadex_config;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<profession> professions
        {
            get
            {
                if ((_professions == null))
                {
                    // The string "professions" matches the plural set name, not the type name
                    // profession.
                    _professions = base.CreateObjectSet<profession>("professions");
                }
                return _professions;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<school> schools
        {
            get
            {
                if ((_schools == null))
                {
                    // The string "schools" matches the plural set name, not the type name school.
                    _schools = base.CreateObjectSet<school>("schools");
                }
                return _schools;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<school_branch> school_branch
        {
            get
            {
                if ((_school_branch == null))
                {
                    _school_branch = base.CreateObjectSet<school_branch>("school_branch");
                }
                return _school_branch;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<school_branch_educ_prog> school_branch_educ_prog
        {
            get
            {
                if ((_school_branch_educ_prog == null))
                {
                    _school_branch_educ_prog = base.CreateObjectSet<school_branch_educ_prog>("school_branch_educ_prog");
                }
                return _school_branch_educ_prog;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<school_branch_type> school_branch_type
        {
            get
            {
                if ((_school_branch_type == null))
                {
                    _school_branch_type = base.CreateObjectSet<school_branch_type>("school_branch_type");
                }
                return _school_branch_type;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<school_location> school_location
        {
            get
            {
                if ((_school_location == null))
                {
                    _school_location = base.CreateObjectSet<school_location>("school_location");
                }
                return _school_location;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<school_sector> school_sector
        {
            get
            {
                if ((_school_sector == null))
                {
                    _school_sector = base.CreateObjectSet<school_sector>("school_sector");
                }
                return _school_sector;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<table_additional_fields> table_additional_fields
        {
            get
            {
                if ((_table_additional_fields == null))
                {
                    _table_additional_fields = base.CreateObjectSet<table_additional_fields>("table_additional_fields");
                }
                return _table_additional_fields;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<user> users
        {
            get
            {
                if ((_users == null))
                {
                    // The string "users" matches the plural set name, not the type name user.
                    _users = base.CreateObjectSet<user>("users");
                }
                return _users;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<user_message_content> user_message_content
        {
            get
            {
                if ((_user_message_content == null))
                {
                    _user_message_content = base.CreateObjectSet<user_message_content>("user_message_content");
                }
                return _user_message_content;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<user_message_reference> user_message_reference
        {
            get
            {
                if ((_user_message_reference == null))
                {
                    _user_message_reference = base.CreateObjectSet<user_message_reference>("user_message_reference");
                }
                return _user_message_reference;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<user_rights> user_rights
        {
            get
            {
                if ((_user_rights == null))
                {
                    _user_rights = base.CreateObjectSet<user_rights>("user_rights");
                }
                return _user_rights;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<y_civil_year> y_civil_year
        {
            get
            {
                if ((_y_civil_year == null))
                {
                    _y_civil_year = base.CreateObjectSet<y_civil_year>("y_civil_year");
                }
                return _y_civil_year;
            }
        }

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        public ObjectSet<y_school_year> y_school_year
        {
            get
            {
                if ((_y_school_year == null))
                {
                    _y_school_year = base.CreateObjectSet<y_school_year>("y_school_year");
                }
                return _y_school_year;
            }
        }

        #endregion

        #region AddTo Methods
    
        /// <summary>
        /// Deprecated Method for adding a new object to the cat_building EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocat_building(cat_building cat_building)
        {
            // AddObject puts the entity in the Added state, and nothing reaches the database until
            // SaveChanges. Detached entities reachable through its navigation properties are added
            // along with it. A null entity throws, and so does an entity already tracked by a
            // different context. The set name string must match the model exactly, as with
            // CreateObjectSet.
            base.AddObject("cat_building", cat_building);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the cat_building_ownership EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocat_building_ownership(cat_building_ownership cat_building_ownership)
        {
            base.AddObject("cat_building_ownership", cat_building_ownership);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the cat_equipment EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocat_equipment(cat_equipment cat_equipment)
        {
            base.AddObject("cat_equipment", cat_equipment);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the cat_equipment_status EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocat_equipment_status(cat_equipment_status cat_equipment_status)
        {
            base.AddObject("cat_equipment_status", cat_equipment_status);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the cat_room EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocat_room(cat_room cat_room)
        {
            base.AddObject("cat_room", cat_room);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the cat_staff EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocat_staff(cat_staff cat_staff)
        {
            base.AddObject("cat_staff", cat_staff);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the cat_student EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocat_student(cat_student cat_student)
        {
            base.AddObject("cat_student", cat_student);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the cat_teacher EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocat_teacher(cat_teacher cat_teacher)
        {
            base.AddObject("cat_teacher", cat_teacher);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the cat_wall EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocat_wall(cat_wall cat_wall)
        {
            base.AddObject("cat_wall", cat_wall);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the cat_wall_state EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTocat_wall_state(cat_wall_state cat_wall_state)
        {
            base.AddObject("cat_wall_state", cat_wall_state);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the es_diploma EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToes_diploma(es_diploma es_diploma)
        {
            base.AddObject("es_diploma", es_diploma);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the es_educ_programme EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToes_educ_programme(es_educ_programme es_educ_programme)
        {
            base.AddObject("es_educ_programme", es_educ_programme);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the es_education_system EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToes_education_system(es_education_system es_education_system)
        {
            base.AddObject("es_education_system", es_education_system);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the es_field_study EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToes_field_study(es_field_study es_field_study)
        {
            base.AddObject("es_field_study", es_field_study);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the es_grade EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToes_grade(es_grade es_grade)
        {
            base.AddObject("es_grade", es_grade);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the es_grade_subject EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToes_grade_subject(es_grade_subject es_grade_subject)
        {
            base.AddObject("es_grade_subject", es_grade_subject);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the es_level EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToes_level(es_level es_level)
        {
            base.AddObject("es_level", es_level);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the es_level_cycle EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToes_level_cycle(es_level_cycle es_level_cycle)
        {
            base.AddObject("es_level_cycle", es_level_cycle);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the es_prog_orientation EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToes_prog_orientation(es_prog_orientation es_prog_orientation)
        {
            base.AddObject("es_prog_orientation", es_prog_orientation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the es_subject EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToes_subject(es_subject es_subject)
        {
            base.AddObject("es_subject", es_subject);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the f_category EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTof_category(f_category f_category)
        {
            base.AddObject("f_category", f_category);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the f_category_type EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTof_category_type(f_category_type f_category_type)
        {
            base.AddObject("f_category_type", f_category_type);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the f_nature EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTof_nature(f_nature f_nature)
        {
            base.AddObject("f_nature", f_nature);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the f_operation EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTof_operation(f_operation f_operation)
        {
            base.AddObject("f_operation", f_operation);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the f_source EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTof_source(f_source f_source)
        {
            base.AddObject("f_source", f_source);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the genders EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTogenders(gender gender)
        {
            // The set name passed is the plural "genders", while the parameter type is the
            // singular gender.
            base.AddObject("genders", gender);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the geo_demography EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTogeo_demography(geo_demography geo_demography)
        {
            base.AddObject("geo_demography", geo_demography);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the geo_division EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTogeo_division(geo_division geo_division)
        {
            base.AddObject("geo_division", geo_division);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the geo_unit EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTogeo_unit(geo_unit geo_unit)
        {
            base.AddObject("geo_unit", geo_unit);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the geo_unit_type EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTogeo_unit_type(geo_unit_type geo_unit_type)
        {
            base.AddObject("geo_unit_type", geo_unit_type);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the i_class EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToi_class(i_class i_class)
        {
            base.AddObject("i_class", i_class);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the i_staff EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToi_staff(i_staff i_staff)
        {
            base.AddObject("i_staff", i_staff);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the i_staff_curriculum EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToi_staff_curriculum(i_staff_curriculum i_staff_curriculum)
        {
            base.AddObject("i_staff_curriculum", i_staff_curriculum);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the i_student EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToi_student(i_student i_student)
        {
            base.AddObject("i_student", i_student);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the i_student_curriculum EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToi_student_curriculum(i_student_curriculum i_student_curriculum)
        {
            base.AddObject("i_student_curriculum", i_student_curriculum);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the i_teacher EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToi_teacher(i_teacher i_teacher)
        {
            base.AddObject("i_teacher", i_teacher);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the i_teacher_curriculum EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToi_teacher_curriculum(i_teacher_curriculum i_teacher_curriculum)
        {
            base.AddObject("i_teacher_curriculum", i_teacher_curriculum);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the i_teaches EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToi_teaches(i_teaches i_teaches)
        {
            base.AddObject("i_teaches", i_teaches);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the nb_building EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTonb_building(nb_building nb_building)
        {
            base.AddObject("nb_building", nb_building);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the nb_class EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTonb_class(nb_class nb_class)
        {
            base.AddObject("nb_class", nb_class);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the nb_class_multigrade EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTonb_class_multigrade(nb_class_multigrade nb_class_multigrade)
        {
            base.AddObject("nb_class_multigrade", nb_class_multigrade);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the nb_equipment EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTonb_equipment(nb_equipment nb_equipment)
        {
            base.AddObject("nb_equipment", nb_equipment);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the nb_rooms EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTonb_rooms(nb_rooms nb_rooms)
        {
            base.AddObject("nb_rooms", nb_rooms);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the nb_staff EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTonb_staff(nb_staff nb_staff)
        {
            base.AddObject("nb_staff", nb_staff);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the nb_student EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTonb_student(nb_student nb_student)
        {
            base.AddObject("nb_student", nb_student);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the nb_students_double_shift EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTonb_students_double_shift(nb_students_double_shift nb_students_double_shift)
        {
            base.AddObject("nb_students_double_shift", nb_students_double_shift);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the nb_teacher EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTonb_teacher(nb_teacher nb_teacher)
        {
            base.AddObject("nb_teacher", nb_teacher);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the nb_textbook EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTonb_textbook(nb_textbook nb_textbook)
        {
            base.AddObject("nb_textbook", nb_textbook);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the gardadex_config EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTogardadex_config(gardadex_config gardadex_config)
        {
            base.AddObject("gardadex_config", gardadex_config);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the professions EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToprofessions(profession profession)
        {
            // The set name passed is the plural "professions", while the parameter type is the
            // singular profession.
            base.AddObject("professions", profession);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the schools EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToschools(school school)
        {
            // The set name passed is the plural "schools", while the parameter type is the
            // singular school.
            base.AddObject("schools", school);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the school_branch EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToschool_branch(school_branch school_branch)
        {
            base.AddObject("school_branch", school_branch);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the school_branch_educ_prog EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToschool_branch_educ_prog(school_branch_educ_prog school_branch_educ_prog)
        {
            base.AddObject("school_branch_educ_prog", school_branch_educ_prog);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the school_branch_type EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToschool_branch_type(school_branch_type school_branch_type)
        {
            base.AddObject("school_branch_type", school_branch_type);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the school_location EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToschool_location(school_location school_location)
        {
            base.AddObject("school_location", school_location);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the school_sector EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToschool_sector(school_sector school_sector)
        {
            base.AddObject("school_sector", school_sector);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the table_additional_fields EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTotable_additional_fields(table_additional_fields table_additional_fields)
        {
            base.AddObject("table_additional_fields", table_additional_fields);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the users EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTousers(user user)
        {
            // The set name passed is the plural "users", while the parameter type is the singular
            // user.
            base.AddObject("users", user);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the user_message_content EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTouser_message_content(user_message_content user_message_content)
        {
            base.AddObject("user_message_content", user_message_content);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the user_message_reference EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTouser_message_reference(user_message_reference user_message_reference)
        {
            base.AddObject("user_message_reference", user_message_reference);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the user_rights EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddTouser_rights(user_rights user_rights)
        {
            base.AddObject("user_rights", user_rights);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the y_civil_year EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToy_civil_year(y_civil_year y_civil_year)
        {
            base.AddObject("y_civil_year", y_civil_year);
        }
    
        /// <summary>
        /// Deprecated Method for adding a new object to the y_school_year EntitySet. Consider using the .Add method of the associated ObjectSet&lt;T&gt; property instead.
        /// </summary>
        public void AddToy_school_year(y_school_year y_school_year)
        {
            base.AddObject("y_school_year", y_school_year);
        }

        #endregion

    }
    
    #region Entities
    
    /// <summary>
    /// No Metadata Documentation available.
    /// </summary>
    [EdmEntityTypeAttribute(NamespaceName="gardaDexModel", Name="cat_building")]
    [Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class cat_building : EntityObject
    {
        #region Factory Method
    
        /// <summary>
        /// Create a new cat_building object.
        /// </summary>
        /// <param name="id">Initial value of the id property.</param>
        public static cat_building Createcat_building(global::System.Int32 id)
        {
            // The factory sets only id, the key and the one non-nullable property; name is left
            // null. The new object is detached until it is added to a context through the
            // cat_building set or AddTocat_building. The id chosen here becomes its entity key
            // once it is tracked.
            cat_building cat_building = new cat_building();
            cat_building.id = id;
            return cat_building;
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
            // id is the entity key, as the EdmScalarProperty attribute marks it with
            // EntityKeyProperty=true.
            get
            {
                return _id;
            }
            set
            {
                // Notifications fire only when the value actually differs. Writing the current id
                // back to a tracked entity is therefore harmless. Writing a different id to a
                // tracked entity throws from ReportPropertyChanging, because the key of an
                // attached entity cannot change.
                if (_id != value)
                {
                    // This partial hook runs before change tracking is told anything, and _id
                    // still holds the old value here. An implementation that throws cancels the
                    // assignment with no tracking side effects. With no implementation the call
                    // does nothing.
                    OnidChanging(value);
                    // ReportPropertyChanging and ReportPropertyChanged must bracket the
                    // assignment. Change tracking records the original value on the first call and
                    // marks the property modified on the second.
                    ReportPropertyChanging("id");
                    // For a non-nullable Int32, SetValidValue returns the value unchanged.
                    _id = StructuralObject.SetValidValue(value);
                    ReportPropertyChanged("id");
                    // This hook runs after tracking has recorded the change, so an implementation
                    // sees the new _id.
                    OnidChanged();
                }
            }
        }
        private global::System.Int32 _id;
        partial void OnidChanging(global::System.Int32 value);
        partial void OnidChanged();

        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [EdmScalarPropertyAttribute(EntityKeyProperty=false, IsNullable=true)]
        [DataMemberAttribute()]
        public global::System.String name
        {
            get
            {
                return _name;
            }
            // Unlike id, this setter has no equality check.
            set
            {
                // Assigning the same string again still raises both notifications. On a tracked
                // entity that marks name as modified, so it is included in the next update.
                OnnameChanging(value);
                ReportPropertyChanging("name");
                // Passing true lets null through, matching IsNullable=true on the property. With
                // false, a null value would be rejected with an exception before the field is
                // assigned.
                _name = StructuralObject.SetValidValue(value, true);
                ReportPropertyChanged("name");
                // This hook runs after the new value is stored and tracking has been notified.
                OnnameChanged();
            }
        }
        private global::System.String _name;
        partial void OnnameChanging(global::System.String value);
        partial void OnnameChanged();

        #endregion
    
        #region Navigation Properties
    
        /// <summary>
        /// No Metadata Documentation available.
        /// </summary>
        [XmlIgnoreAttribute()]
        [SoapIgnoreAttribute()]
        [DataMemberAttribute()]
        [EdmRelationshipNavigationPropertyAttribute("gardaDexModel", "fk_nb_building_cat_building1", "nb_building")]
        public EntityCollection<nb_building> nb_building
        {
            // The collection holds the nb_building rows on the many side of association
            // fk_nb_building_cat_building1. The relationship name is qualified with the model
            // namespace "gardaDexModel", and "nb_building" is the target role. XmlIgnore and
            // SoapIgnore keep this property out of XML and SOAP serialization, while DataMember
            // keeps it in DataContract serialization. IsReference=true on the class lets the
            // back-and-forth references between a building and its nb_building rows serialize
            // without looping.
            get
            {
                // The relationship manager returns the same collection instance for this entity on
                // every read. On a tracked entity whose collection is not loaded yet, enumerating
                // it triggers a query through lazy loading. On a detached entity it holds only
                // what was added to it in memory.
                return ((IEntityWithRelationships)this).RelationshipManager.GetRelatedCollection<nb_building>("gardaDexModel.fk_nb_building_cat_building1", "nb_building");
            }
            // The setter lets DataContract deserialization hand over a collection it has built.
            set
            {
                // A null value is ignored, so the existing collection stays in place instead of
                // being cleared.
                if ((value != null))
                {
                    ((IEntityWithRelationships)this).RelationshipManager.InitializeRelatedCollection<nb_building>("gardaDexModel.fk_nb_building_cat_building1", "nb_building", value);
                }
            }
        }

        #endregion

    }
    
    #endregion
    
}
