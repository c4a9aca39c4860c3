using System;
using System.Linq;
using EMIS.Tests.User;

namespace EMIS.Tests.UserQueries
{
    /// <summary>
    /// A GardaDex database for the query spreadsheet: division Administratif with Pays Garda and its regions Nord and
    /// Sud; schools Alpha and Bêta (Public, in Nord) and Gamma (Privé, in Sud) with their additional field 'statut';
    /// programmes Primaire (grades CP rank 1, CE1 rank 2) and Collège (6e rank 1); years 2026-2027 (current) and
    /// 2025-2026; and rows in every table a column counts. 'admin' logs in with 'secret'.
    /// </summary>
    public class QueriesDatabase : UserDatabase
    {
        /// <summary>
        /// Passed to the base class and used as the name the tests log in to.
        /// </summary>
        public const string DbName = "emis_test_userqueries";

        /// <summary>
        /// Run splits this on ';', so no value here may contain a semicolon. In geo_unit, lineage
        /// lists the ids from the root down and depth counts the steps: Nord, id 2 under Garda id
        /// 1, is '/1/2/' at depth 1. 'statut' is added to school before the insert that fills it,
        /// and table_additional_fields registers it with the long name Statut.
        /// </summary>
        const string Seed = @"
INSERT INTO y_school_year (id, name, date_start, date_end, is_current, is_available) VALUES (2, '2025-2026', '2025-09-01', '2026-08-31', 0, 1);
INSERT INTO y_civil_year (id) VALUES (2026), (2027);
INSERT INTO geo_division (id, name, is_main) VALUES (1, 'Administratif', 1);
INSERT INTO geo_unit_type (id, name, contains_demographic, rank, geo_division_id) VALUES (1, 'Pays', 0, 1, 1), (2, 'Région', 1, 2, 1);
INSERT INTO geo_unit (id, name, id_national, geo_unit_type_id, geo_unit_id_parent, lineage, depth) VALUES
 (1, 'Garda', 'P1', 1, NULL, '/1/', 0), (2, 'Nord', 'R1', 2, 1, '/1/2/', 1), (3, 'Sud', 'R2', 2, 1, '/1/3/', 1);
INSERT INTO school_sector (id, Name) VALUES (1, 'Public'), (2, 'Privé');
INSERT INTO school_branch_type (id, name) VALUES (1, 'Principal'), (2, 'Annexe');
ALTER TABLE school ADD statut VARCHAR(45) NULL;
INSERT INTO table_additional_fields (table_name, field_name, field_type, long_name) VALUES ('school', 'statut', 'VARCHAR(45)', 'Statut');
INSERT INTO school (id, name, id_national, school_sector_id, y_school_year_open, statut) VALUES
 (1, 'École Alpha', 'E1', 1, 1, 'rural'), (2, 'École Bêta', 'E2', 1, 1, 'urbain'), (3, 'École Gamma', 'E3', 2, 1, 'rural');
INSERT INTO school_branch (id, name, school_id, school_branch_type_id, y_school_year_open, id_national) VALUES
 (1, 'Alpha', 1, 1, 1, 'S1'), (2, 'Bêta', 2, 2, 1, 'S2'), (3, 'Gamma', 3, 1, 1, 'S3');
INSERT INTO school_location (geo_division_id, geo_unit_id, school_branch_id) VALUES (1, 2, 1), (1, 2, 2), (1, 3, 3);
INSERT INTO es_education_system (id, name) VALUES (1, 'Formel');
INSERT INTO es_level (id, name, es_education_system_id) VALUES (1, 'Primaire', 1), (2, 'Secondaire', 1);
INSERT INTO es_level_cycle (id, name, age_admin, duration, rank, es_level_id) VALUES (1, 'Cycle primaire', 6, 6, 1, 1), (2, 'Premier cycle', 12, 4, 1, 2);
INSERT INTO es_prog_orientation (id, name, es_level_cycle_id) VALUES (1, 'Général primaire', 1), (2, 'Général secondaire', 2);
INSERT INTO es_field_study (id, name, es_prog_orientation_id) VALUES (1, 'Tronc commun primaire', 1), (2, 'Tronc commun secondaire', 2);
INSERT INTO es_educ_programme (id, name, duration, es_level_cycle_id, es_prog_orientation_id, es_field_study_id, y_school_year_open) VALUES
 (1, 'Primaire', 6, 1, 1, 1, 1), (2, 'Collège', 4, 2, 2, 2, 1);
INSERT INTO es_grade (id, name, es_educ_programme_id, rank) VALUES (1, 'CP', 1, 1), (2, 'CE1', 1, 2), (3, '6e', 2, 1);
INSERT INTO es_subject (id, name) VALUES (1, 'Mathématiques');
INSERT INTO es_grade_subject (es_subject_id, es_grade_id, required_hours) VALUES (1, 1, 5);
INSERT INTO school_branch_educ_prog (school_branch_id, es_educ_programme_id, y_school_year_open) VALUES (1, 1, 1), (2, 1, 1), (2, 2, 1), (3, 2, 1);
INSERT INTO cat_student (id, name) VALUES (1, 'Nouveaux'), (2, 'Redoublants');
INSERT INTO cat_teacher (id, name) VALUES (1, 'Titulaires'), (2, 'Contractuels');
INSERT INTO cat_staff (id, name) VALUES (1, 'Administratifs'), (2, 'Agents');
INSERT INTO cat_building (id, name) VALUES (1, 'En dur');
INSERT INTO cat_building_ownership (id, name) VALUES (1, 'Public');
INSERT INTO cat_room (id, name) VALUES (1, 'Salle de classe');
INSERT INTO cat_wall (id, name) VALUES (1, 'Briques');
INSERT INTO cat_wall_state (id, name) VALUES (1, 'Bon');
INSERT INTO cat_equipment (id, name) VALUES (1, 'Tables-bancs');
INSERT INTO cat_equipment_status (id, name) VALUES (1, 'Bon état');
INSERT INTO f_nature (id, name) VALUES (1, 'Recettes');
INSERT INTO f_category_type (id, name, f_nature_id) VALUES (1, 'Fonctionnement', 1);
INSERT INTO f_category (id, name, f_category_type_id) VALUES (1, 'Subventions', 1);
INSERT INTO f_source (id, name) VALUES (1, 'État');
INSERT INTO nb_students_double_shift (value, y_school_year_id, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id, gender_id, es_grade_id, cat_student_id) VALUES
 (4, 1, 1, 1, 1, 1, 1), (6, 1, 3, 2, 1, 3, 1);
INSERT INTO nb_teacher (value, y_school_year_id, cat_teacher_id, gender_id, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id) VALUES
 (3, 1, 1, 1, 1, 1), (2, 1, 2, 1, 2, 1), (1.5, 1, 1, 1, 3, 2);
INSERT INTO nb_staff (value, y_school_year_id, cat_staff_id, gender_id, school_branch_id) VALUES (2, 1, 1, 1, 1), (1.5, 1, 2, 1, 2), (4, 1, 1, 1, 3), (1, 2, 1, 1, 1);
INSERT INTO nb_building (value, y_school_year_id, cat_building_id, cat_building_ownership_id, school_branch_id) VALUES (2, 1, 1, 1, 1), (1, 1, 1, 1, 3);
INSERT INTO nb_textbook (value, y_school_year_id, es_subject_id, es_grade_id, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id) VALUES
 (40, 1, 1, 1, 1, 1), (60, 1, 1, 3, 3, 2);
INSERT INTO nb_rooms (value, y_school_year_id, cat_room_id, cat_wall_state_id, cat_wall_id, school_branch_id) VALUES (6, 1, 1, 1, 1, 1), (3, 1, 1, 1, 1, 2);
INSERT INTO nb_equipment (value, y_school_year_id, cat_equipment_id, cat_equipment_status_id, school_branch_id) VALUES (50, 1, 1, 1, 1), (20, 1, 1, 1, 2), (35, 1, 1, 1, 3);
INSERT INTO nb_class (nb_of_classes, nb_of_seats, y_school_year_id, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id, es_grade_id) VALUES
 (2, 80, 1, 1, 1, 1), (1, 40, 1, 1, 1, 2), (3, 120, 1, 2, 1, 1), (2, 90, 1, 3, 2, 3);
INSERT INTO f_operation (id, description, amount, f_source_id, f_category_id, y_school_year_id, school_branch_id) VALUES
 (1, 'Subvention', 1500.5, 1, 1, 1, 1), (2, 'Subvention', 800, 1, 1, 1, 3);
INSERT INTO i_student (id, national_id, first_name, last_name, date_of_birth, gender_id, geo_unit_current) VALUES
 (1, 'N1', 'Ali', 'A', '2019-05-01', 1, 2), (2, 'N2', 'Bio', 'B', '2018-03-01', 1, 3), (3, 'N3', 'Cia', 'C', '2019-01-01', 2, 2);
INSERT INTO i_student_curriculum (i_student_id, y_school_year_id, es_grade_id, school_branch_id, cat_student_id) VALUES (1, 1, 1, 1, 1), (2, 1, 2, 1, 1), (3, 1, 1, 2, 1);
INSERT INTO i_teacher (id, national_id, first_name, last_name, date_of_birth, gender_id) VALUES
 (1, 'T1', 'Dan', 'D', '1980-01-01', 1), (2, 'T2', 'Eli', 'E', '1990-01-01', 1), (3, 'T3', 'Fay', 'F', '1985-01-01', 2);
INSERT INTO i_teacher_curriculum (i_teacher_id, y_school_year_id, cat_teacher_id, school_branch_id) VALUES (1, 1, 1, 1), (2, 1, 1, 3), (3, 1, 2, 1);
INSERT INTO i_class (id, name, y_school_year_id, school_branch_id) VALUES (1, 'CP A', 1, 1);
INSERT INTO i_teaches (number_teaching_hours, i_teacher_curriculum_i_teacher_id, i_teacher_curriculum_y_school_year_id, i_teacher_curriculum_school_branch_id, i_class_id, es_grade_subject_es_subject_id, es_grade_subject_es_grade_id) VALUES
 (5, 1, 1, 1, 1, 1, 1);
INSERT INTO i_staff (id, national_id, first_name, last_name, date_of_birth, current_address, gender_id) VALUES
 (1, 'A1', 'Gus', 'G', '1975-01-01', 'Nord', 1), (2, 'A2', 'Hal', 'H', '1995-01-01', 'Sud', 1);
INSERT INTO i_staff_curriculum (y_school_year_id, working_hours, i_staff_id, cat_staff_id, school_branch_id) VALUES (1, 40, 1, 1, 2), (1, 20, 2, 2, 3);
INSERT INTO geo_demography (age, value, geo_unit_id, gender_id, y_civil_year_id) VALUES (6, 100, 2, 1, 2026), (7, 90, 2, 1, 2026), (6, 80, 3, 1, 2026), (10, 50, 3, 1, 2026), (6, 120, 2, 1, 2027), (7, 85, 3, 1, 2027)";

        /// <summary>
        /// Pupils (nb_student): 2026-2027, boys: Alpha 10 new CP age 6 + 5 repeating CE1 age 8, Bêta 20 CP age 7 + 8 6e age 12,
        /// Gamma 30 6e age 13; 7 girls in Alpha; 2025-2026: Alpha 9, Gamma 25. Reset before each test.
        /// </summary>
        public const string Pupils = @"
DELETE FROM nb_student;
INSERT INTO nb_student (value, y_school_year_id, cat_student_id, es_grade_id, gender_id, age, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id) VALUES
 (10, 1, 1, 1, 1, 6, 1, 1), (5, 1, 2, 2, 1, 8, 1, 1), (7, 1, 1, 1, 2, 6, 1, 1), (20, 1, 1, 1, 1, 7, 2, 1), (8, 1, 1, 3, 1, 12, 2, 2),
 (30, 1, 1, 3, 1, 13, 3, 2), (9, 2, 1, 1, 1, 6, 1, 1), (25, 2, 1, 3, 1, 12, 3, 2)";

        /// <summary>
        /// Seeds once per fixture; Reset then restores the rows each test starts from.
        /// </summary>
        public QueriesDatabase() : base(DbName)
        {
            // Seed must run before Reset, because the pupil rows refer to the branches,
            // programmes, grades and categories it inserts.
            Run(Seed);
            Reset();
        }

        /// <summary>The pupils, professions, diplomas and the admin's login every test starts from.</summary>
        public void Reset()
        {
            // Pupils begins with a DELETE, so running it again replaces the nb_student rows
            // instead of doubling them.
            Run(Pupils);
            // INSERT IGNORE does nothing when the row is still there and puts it back when a test
            // deleted it, so Reset can run any number of times.
            Sql("INSERT IGNORE INTO profession (id, name) VALUES (1, 'Agriculteur')");
            Sql("INSERT IGNORE INTO es_diploma (id, Name, es_educ_programme_id) VALUES (1, 'CEP', 1)");
            // Sets the password to MD5 of 'secret', the one the tests log in with, and sets
            // is_online to 0 so every test logs in from the same admin row.
            Sql("UPDATE user SET password = MD5('secret'), lastlogin = NOW(), is_online = 0 WHERE username = 'admin'");
        }

        /// <summary>Runs statements separated by ';'.</summary>
        public void Run(string statements)
        {
            // Empty pieces are dropped, so surrounding whitespace or a trailing ';' does not
            // become an empty statement. Every ';' splits, even one inside a quoted value.
            foreach (string sql in statements.Split(';').Select(s => s.Trim()).Where(s => s.Length > 0))
                Sql(sql);
        }
    }
}
