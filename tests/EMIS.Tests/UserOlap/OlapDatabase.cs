using System.Linq;
using EMIS.Tests.User;

namespace EMIS.Tests.UserOlap
{
    /// <summary>
    /// A GardaDex database for the OLAP form: schools Alpha (Public, branch type Principal, in the unit Nord) and Bêta
    /// (Privé, Annexe, in Sud); programmes Primaire (grades CP rank 1, CE1 rank 2, level Primaire) and Collège (6e, level
    /// Secondaire); years 2026-2027 and 2025-2026; two items of every category; and the aggregated rows (nb_*) of both
    /// schools in both years that the olap_* views pivot, with the total of both sexes (gender 3) as data entry stores it.
    /// 'admin' logs in with 'secret'.
    /// </summary>
    public class OlapDatabase : UserDatabase
    {
        public const string DbName = "emis_test_userolap";

        /// <summary>
        /// Some values are fractional, for example 1.5 teachers and 1.5 staff. A quote inside a
        /// value is doubled, as in 'Hors d''usage'.
        /// </summary>
        const string Seed = @"
INSERT INTO y_school_year (id, name, date_start, date_end, is_current, is_available) VALUES (2, '2025-2026', '2025-09-01', '2026-08-31', 0, 1);
INSERT INTO geo_division (id, name, is_main) VALUES (1, 'Administratif', 1);
INSERT INTO geo_unit_type (id, name, contains_demographic, rank, geo_division_id) VALUES (1, 'Pays', 0, 1, 1), (2, 'Région', 0, 2, 1);
INSERT INTO geo_unit (id, name, id_national, geo_unit_type_id, geo_unit_id_parent, lineage, depth) VALUES (1, 'Garda', 'P1', 1, NULL, '/1/', 0), (2, 'Nord', 'R1', 2, 1, '/1/2/', 1), (3, 'Sud', 'R2', 2, 1, '/1/3/', 1);
INSERT INTO school_sector (id, Name) VALUES (1, 'Public'), (2, 'Privé');
INSERT INTO school_branch_type (id, name) VALUES (1, 'Principal'), (2, 'Annexe');
INSERT INTO school (id, name, id_national, school_sector_id, y_school_year_open) VALUES (1, 'École Alpha', 'E1', 1, 1), (2, 'École Bêta', 'E2', 2, 1);
INSERT INTO school_branch (id, name, school_id, school_branch_type_id, y_school_year_open) VALUES (1, 'Alpha', 1, 1, 1), (2, 'Bêta', 2, 2, 1);
INSERT INTO school_location (geo_division_id, geo_unit_id, school_branch_id) VALUES (1, 2, 1), (1, 3, 2);
INSERT INTO es_education_system (id, name) VALUES (1, 'Formel');
INSERT INTO es_level (id, name, es_education_system_id) VALUES (1, 'Primaire', 1), (2, 'Secondaire', 1);
INSERT INTO es_level_cycle (id, name, age_admin, duration, rank, es_level_id) VALUES (1, 'Cycle primaire', 6, 6, 1, 1), (2, 'Premier cycle', 12, 4, 1, 2);
INSERT INTO es_prog_orientation (id, name, es_level_cycle_id) VALUES (1, 'Général primaire', 1), (2, 'Général secondaire', 2);
INSERT INTO es_field_study (id, name, es_prog_orientation_id) VALUES (1, 'Tronc commun primaire', 1), (2, 'Tronc commun secondaire', 2);
INSERT INTO es_educ_programme (id, name, duration, es_level_cycle_id, es_prog_orientation_id, es_field_study_id, y_school_year_open) VALUES (1, 'Primaire', 6, 1, 1, 1, 1), (2, 'Collège', 4, 2, 2, 2, 1);
INSERT INTO es_grade (id, name, es_educ_programme_id, rank) VALUES (1, 'CP', 1, 1), (2, 'CE1', 1, 2), (3, '6e', 2, 1);
INSERT INTO school_branch_educ_prog (school_branch_id, es_educ_programme_id, y_school_year_open) VALUES (1, 1, 1), (2, 1, 1), (2, 2, 1);
INSERT INTO es_subject (id, name) VALUES (1, 'Mathématiques'), (2, 'Français');
INSERT INTO cat_student (id, name) VALUES (1, 'Nouveaux'), (2, 'Redoublants');
INSERT INTO cat_teacher (id, name) VALUES (1, 'Titulaires'), (2, 'Contractuels');
INSERT INTO cat_staff (id, name) VALUES (1, 'Administratifs'), (2, 'Agents');
INSERT INTO cat_building (id, name) VALUES (1, 'En dur'), (2, 'Semi-dur');
INSERT INTO cat_building_ownership (id, name) VALUES (1, 'État'), (2, 'Communauté');
INSERT INTO cat_room (id, name) VALUES (1, 'Salle de classe'), (2, 'Bureau');
INSERT INTO cat_wall (id, name) VALUES (1, 'Briques'), (2, 'Bois');
INSERT INTO cat_wall_state (id, name) VALUES (1, 'Bon'), (2, 'Mauvais');
INSERT INTO cat_equipment (id, name) VALUES (1, 'Tables-bancs'), (2, 'Tableaux');
INSERT INTO cat_equipment_status (id, name) VALUES (1, 'Bon état'), (2, 'Hors d''usage');
INSERT INTO nb_student (value, y_school_year_id, cat_student_id, es_grade_id, gender_id, age, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id) VALUES (10, 1, 1, 1, 1, 6, 1, 1), (5, 1, 2, 2, 1, 8, 1, 1), (7, 1, 1, 1, 2, 6, 1, 1), (9, 2, 1, 1, 1, 6, 1, 1), (20, 1, 1, 1, 1, 7, 2, 1), (8, 1, 2, 3, 2, 12, 2, 2), (4, 2, 2, 3, 1, 12, 2, 2);
INSERT INTO nb_students_double_shift (value, y_school_year_id, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id, gender_id, es_grade_id, cat_student_id) VALUES (4, 1, 1, 1, 1, 1, 1), (3, 2, 1, 1, 1, 1, 2), (6, 1, 2, 2, 1, 3, 1), (2, 1, 2, 1, 2, 1, 2);
INSERT INTO nb_teacher (value, y_school_year_id, cat_teacher_id, gender_id, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id) VALUES (3, 1, 1, 1, 1, 1), (2, 1, 2, 2, 1, 1), (1, 2, 1, 1, 1, 1), (4, 1, 1, 1, 2, 2), (1.5, 1, 2, 1, 2, 1);
INSERT INTO nb_staff (value, y_school_year_id, cat_staff_id, gender_id, school_branch_id) VALUES (2, 1, 1, 1, 1), (1, 2, 2, 2, 1), (3, 1, 1, 1, 2), (1.5, 1, 2, 1, 2);
INSERT INTO nb_building (value, y_school_year_id, cat_building_id, cat_building_ownership_id, school_branch_id) VALUES (2, 1, 1, 1, 1), (1, 2, 2, 1, 1), (1, 1, 1, 2, 2), (3, 1, 2, 2, 2);
INSERT INTO nb_textbook (value, y_school_year_id, es_subject_id, es_grade_id, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id) VALUES (40, 1, 1, 1, 1, 1), (30, 1, 2, 2, 1, 1), (60, 1, 1, 3, 2, 2), (25, 2, 2, 1, 2, 1);
INSERT INTO nb_rooms (value, y_school_year_id, cat_room_id, cat_wall_state_id, cat_wall_id, school_branch_id) VALUES (6, 1, 1, 1, 1, 1), (2, 1, 2, 2, 1, 1), (3, 1, 1, 1, 2, 2), (1, 2, 2, 2, 2, 2);
INSERT INTO nb_equipment (value, y_school_year_id, cat_equipment_id, cat_equipment_status_id, school_branch_id) VALUES (50, 1, 1, 1, 1), (5, 1, 2, 2, 1), (20, 1, 1, 2, 2), (35, 2, 2, 1, 2);
INSERT INTO nb_class (nb_of_classes, nb_of_seats, y_school_year_id, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id, es_grade_id) VALUES (2, 80, 1, 1, 1, 1), (1, 40, 1, 1, 1, 2), (3, 120, 1, 2, 1, 1), (2, 90, 2, 2, 2, 3)";

        public OlapDatabase() : base(DbName)
        {
            // The seed is split on ';', so no seeded value may contain one.
            foreach (string sql in Seed.Split(';').Select(s => s.Trim()).Where(s => s.Length > 0))
                Sql(sql);
            // aggregated data entry stores the total of both sexes (gender 3) beside them
            foreach (string table in new[] { "nb_student", "nb_students_double_shift", "nb_teacher", "nb_staff" })
            {
                // A per-connection copy of every seeded row of the table. It runs after the seed,
                // so all of those rows are included.
                Sql("CREATE OR REPLACE TEMPORARY TABLE total SELECT * FROM " + table);
                // Every copied row becomes a row of gender 3.
                Sql("UPDATE total SET gender_id = 3");
                // Rows that differ only by gender fall on the same gender-3 key, and their values
                // are added together. For example, nb_student rows 10 (gender 1) and 7 (gender 2)
                // for year 1, category 1, grade CP, age 6 in Alpha's Primaire give a gender-3 row
                // of 17. Rows with a different category stay separate, such as teachers 3 and 2.
                Sql("INSERT INTO " + table + " SELECT * FROM total ON DUPLICATE KEY UPDATE value = " + table + ".value + total.value");
            }
        }

        /// <summary>The admin's login every test starts from.</summary>
        public void Reset()
        {
            // Only 'admin' is reset: the password goes back to 'secret' and the user back offline.
            // The nb_* rows are never changed back.
            Sql("UPDATE user SET password = MD5('secret'), lastlogin = NOW(), is_online = 0 WHERE username = 'admin'");
        }
    }
}
