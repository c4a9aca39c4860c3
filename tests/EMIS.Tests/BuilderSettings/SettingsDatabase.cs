using System.Collections.Generic;
using Devart.Data.MySql;

namespace EMIS.Tests.BuilderSettings
{
    /// <summary>A GardaDex database made from the schema, emptied of what these tests write before each of them.</summary>
    public class SettingsDatabase : SchemaDatabase
    {
        public const string Name = "emis_test_buildersettings";

        public SettingsDatabase() : base(Name)
        {
        }

        public void Sql(string sql)
        {
            new MySqlCommand(sql, Db.CONN).ExecuteNonQuery();
        }

        /// <summary>The first column of the query's rows.</summary>
        public string[] Column(string sql)
        {
            var values = new List<string>();
            MySqlDataReader reader = new MySqlCommand(sql, Db.CONN).ExecuteReader();
            while (reader.Read()) values.Add(reader.GetString(0));
            // The reader is closed before the next command, since a MySQL connection serves one
            // open reader at a time.
            reader.Close();
            return values.ToArray();
        }

        /// <summary>No education system, nomenclature or custom field; the schema's genders and configuration.</summary>
        public void Clear()
        {
            // Custom columns are dropped first, while table_additional_fields still lists them.
            // Each row yields "`table` DROP COLUMN `field`" for ALTER TABLE.
            foreach (string field in Column("SELECT concat('`', table_name, '` DROP COLUMN `', field_name, '`') FROM table_additional_fields"))
                Sql("ALTER TABLE " + field);
            foreach (string table in new[] { "table_additional_fields", "es_education_system", "es_subject", "cat_room", "cat_wall",
                "cat_wall_state", "cat_building", "cat_building_ownership", "cat_equipment_status", "cat_equipment", "f_nature",
                "f_source", "cat_student", "cat_teacher", "cat_staff", "school_sector", "school_branch_type", "profession" })
                Sql("DELETE FROM " + table);
            // ELT picks by position: id 1 gets 'Masculin', 2 gets 'Féminin', 3 gets 'Total', and
            // any other id gets NULL.
            Sql("UPDATE gender SET name = ELT(id, 'Masculin', 'Féminin', 'Total')");
            Sql("UPDATE gardadex_config SET is_i_student_enable = 1, is_i_staff_enable = 1, is_i_teacher_enable = 1, " +
                "is_nb_textbook_enable = 1, is_nb_staff_enable = 1, is_nb_rooms_enable = 1, is_nb_building_enable = 1, " +
                "is_nb_equipement_enable = 1, is_nb_students_double_shift_enable = 1, is_nb_student_enable = 1, " +
                "is_finance_enable = 1, is_nb_class_enable = 1, is_nb_teacher_enable = 1");
        }

        /// <summary>
        /// System 1 "Système" › level "Primaire" › cycle "Cycle 1" (6 years from 6) › orientation and field "Général" ›
        /// programme "Programme" (opened in the current year) with grades CP1, CP2, CE1, diploma CEPE and subject Français
        /// (10 hours) in CP1.
        /// </summary>
        public void System()
        {
            // Ids are fixed, so the rows below and the tests can refer to them.
            Sql("INSERT INTO es_education_system (id, name) VALUES (1, 'Système')");
            Sql("INSERT INTO es_level (id, name, es_education_system_id) VALUES (1, 'Primaire', 1)");
            Sql("INSERT INTO es_level_cycle (id, name, age_admin, duration, rank, es_level_id) VALUES (1, 'Cycle 1', 6, 6, 1, 1)");
            Sql("INSERT INTO es_prog_orientation (id, name, es_level_cycle_id) VALUES (1, 'Général', 1)");
            Sql("INSERT INTO es_field_study (id, name, es_prog_orientation_id) VALUES (1, 'Général', 1)");
            Sql("INSERT INTO es_educ_programme (id, name, duration, es_level_cycle_id, es_prog_orientation_id, es_field_study_id, " +
                "y_school_year_open) VALUES (1, 'Programme', 6, 1, 1, 1, 1)");
            // Ranks follow CP1, CP2, CE1, which the edit test reorders.
            Sql("INSERT INTO es_grade (id, name, es_educ_programme_id, rank) VALUES (1, 'CP1', 1, 1), (2, 'CP2', 1, 2), (3, 'CE1', 1, 3)");
            Sql("INSERT INTO es_diploma (id, Name, es_educ_programme_id) VALUES (1, 'CEPE', 1)");
            Sql("INSERT INTO es_subject (id, name) VALUES (1, 'Français')");
            // Only CP1 has a subject, so deleting CP1 leaves es_grade_subject empty.
            Sql("INSERT INTO es_grade_subject (es_subject_id, es_grade_id, required_hours) VALUES (1, 1, 10)");
        }
    }
}
