using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EMIS.Tests.User;
using EmisUser;
using EmisUser.SchoolModules;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace EMIS.Tests.UserDataEntry
{
    /// <summary>
    /// A GardaDex database with a school whose branch teaches two programmes with grades and subjects, the categories of
    /// students, teachers, staff, buildings, rooms and equipment, two civil years, geographic
    /// units holding population, two teachers teaching subjects, and a level-4 user 'directeur' of the school.
    /// </summary>
    public class DataEntryDatabase : UserDatabase
    {
        public new const string Name = "emis_test_userdataentry";

        public DataEntryDatabase() : base(Name)
        {
            foreach (string statement in Seed.Split(';').Select(s => s.Trim()).Where(s => s.Length > 0))
                Sql(statement);
        }

        const string Seed = @"
INSERT INTO y_school_year (id, name, date_start, date_end, is_current, is_available) VALUES (2, '2025-2026', '2025-09-01', '2026-08-31', 0, 1);
INSERT INTO y_civil_year (id) VALUES (2026), (2027);
INSERT INTO es_education_system (id, name) VALUES (1, 'Système national');
INSERT INTO es_level (id, name, es_education_system_id) VALUES (1, 'Secondaire', 1);
INSERT INTO es_level_cycle (id, name, age_admin, duration, `rank`, es_level_id) VALUES (1, 'Premier cycle', 12, 4, 1, 1);
INSERT INTO es_prog_orientation (id, name, es_level_cycle_id) VALUES (1, 'Général', 1), (2, 'Technique', 1);
INSERT INTO es_field_study (id, name, es_prog_orientation_id) VALUES (1, 'Enseignement général', 1), (2, 'Mécanique', 2);
INSERT INTO es_educ_programme (id, name, duration, es_level_cycle_id, es_prog_orientation_id, es_field_study_id, y_school_year_open) VALUES
  (1, 'Secondaire général', 4, 1, 1, 1, 1), (2, 'Secondaire technique', 3, 1, 2, 2, 1);
INSERT INTO es_grade (id, name, es_educ_programme_id, `rank`) VALUES (1, '6e', 1, 1), (2, '5e', 1, 2), (3, '4e', 1, 3), (4, '3e', 1, 4), (5, 'T1', 2, 1), (6, 'T2', 2, 2), (7, 'T3', 2, 3);
INSERT INTO es_subject (id, name) VALUES (1, 'Mathématiques'), (2, 'Français'), (3, 'Sciences');
INSERT INTO es_grade_subject (es_subject_id, es_grade_id, required_hours) VALUES (1, 1, 5), (2, 1, 6), (3, 1, 3), (1, 2, 5), (2, 2, 5), (1, 5, 4);
INSERT INTO cat_student (id, name) VALUES (1, 'Nouveaux inscrits'), (2, 'Transférés'), (3, 'Redoublants');
INSERT INTO cat_teacher (id, name, es_level_cycle_id) VALUES (1, 'Titulaires', NULL), (2, 'Contractuels', 1);
INSERT INTO cat_staff (id, name, es_level_cycle_id) VALUES (1, 'Administratif', NULL), (2, 'Entretien', 1);
INSERT INTO cat_building (id, name) VALUES (1, 'En dur'), (2, 'Provisoire');
INSERT INTO cat_building_ownership (id, name) VALUES (1, 'Propriété'), (2, 'Location');
INSERT INTO cat_room (id, name, es_level_cycle_id) VALUES (1, 'Salle de classe', NULL), (2, 'Laboratoire', 1);
INSERT INTO cat_wall (id, name) VALUES (1, 'Briques'), (2, 'Bois');
INSERT INTO cat_wall_state (id, name) VALUES (1, 'Bon'), (2, 'Mauvais');
INSERT INTO cat_equipment (id, name, es_level_cycle_id) VALUES (1, 'Tables-bancs', NULL), (2, 'Ordinateurs', 1);
INSERT INTO cat_equipment_status (id, name) VALUES (1, 'Bon état'), (2, 'Hors service');
INSERT INTO geo_division (id, name, is_main) VALUES (1, 'Administratif', 1);
INSERT INTO geo_unit_type (id, name, contains_demographic, `rank`, geo_division_id) VALUES (1, 'Région', 0, 1, 1), (2, 'District', 1, 2, 1);
INSERT INTO geo_unit (id, name, id_national, geo_unit_type_id, geo_unit_id_parent, lineage, depth) VALUES
  (1, 'Région Nord', 'R1', 1, NULL, '1', 0), (2, 'District A', 'D1', 2, 1, '1/2', 1), (3, 'District B', 'D2', 2, 1, '1/3', 1);
INSERT INTO school_sector (id, Name) VALUES (1, 'Public');
INSERT INTO school_branch_type (id, name) VALUES (1, 'Principal');
INSERT INTO school (id, name, id_national, email, school_sector_id, y_school_year_open, director_name, address, tel, fax) VALUES
  (1, 'Lycée Victor Hugo', 'SCH001', 'lycee@exemple.org', 1, 1, 'M. Martin', '1 rue des Écoles', '0102030405', '0102030406');
INSERT INTO school_branch (id, name, school_id, school_branch_type_id, y_school_year_open, address, tel, id_national) VALUES (1, 'Site principal', 1, 1, 1, '1 rue des Écoles', '0102030405', 'BR001');
INSERT INTO school_location (geo_division_id, geo_unit_id, school_branch_id) VALUES (1, 2, 1);
INSERT INTO school_branch_educ_prog (school_branch_id, es_educ_programme_id, y_school_year_open) VALUES (1, 1, 1), (1, 2, 1);
INSERT INTO i_teacher (id, national_id, first_name, last_name, gender_id) VALUES (1, 'T001', 'Anne', 'Durand', 2), (2, 'T002', 'Paul', 'Petit', 1);
INSERT INTO i_teacher_curriculum (required_hours, i_teacher_id, y_school_year_id, cat_teacher_id, school_branch_id) VALUES (18, 1, 1, 1, 1), (NULL, 2, 1, 2, 1);
INSERT INTO i_class (id, name, y_school_year_id, school_branch_id) VALUES (1, '6e A', 1, 1), (2, '5e A', 1, 1);
INSERT INTO i_teaches (number_teaching_hours, i_teacher_curriculum_i_teacher_id, i_teacher_curriculum_y_school_year_id, i_teacher_curriculum_school_branch_id, i_class_id, es_grade_subject_es_subject_id, es_grade_subject_es_grade_id) VALUES
  (5, 1, 1, 1, 1, 1, 1), (5, 1, 1, 1, 2, 1, 2), (6, 2, 1, 1, 1, 2, 1);
INSERT INTO user (id, username, firstname, lastname, password, lastlogin, banned, user_rights_id, is_online) VALUES (2, 'directeur', 'Jean', 'Martin', MD5('directeur'), NOW(), 0, 4, 0);
INSERT INTO user_access_school (user_id, school_id) VALUES (2, 1);
UPDATE user SET password = MD5('admin'), lastlogin = NOW() WHERE username = 'admin'";

        /// <summary>Back to the seed: no aggregated or population figures, the recorded required hours, the years as seeded.</summary>
        public void Reset()
        {
            foreach (string table in new[] { "nb_student", "nb_students_double_shift", "nb_teacher", "nb_class", "nb_class_multigrade", "nb_textbook",
                                             "nb_staff", "nb_building", "nb_rooms", "nb_equipment", "geo_demography", "i_student_curriculum", "i_student", "es_diploma", "i_staff_curriculum", "i_staff" })
                Sql("DELETE FROM " + table);
            Sql("UPDATE i_teacher_curriculum SET required_hours = IF(i_teacher_id = 1, 18, NULL)");
            Sql("UPDATE y_school_year SET is_available = 1");
            Sql("UPDATE user SET is_online = 0");
        }
    }

    /// <summary>
    /// One session of EmisUser as its tests use it: a scratch working folder (Language.config), the test run's config file
    /// given back afterwards (ConnectionForm writes the server parameters into it), the program started and logged in
    /// through its connection form, and the school branch card reached through the school card.
    /// </summary>
    public abstract class DataEntrySession : IClassFixture<DataEntryDatabase>, IDisposable
    {
        protected readonly DataEntryDatabase database;
        private protected readonly UserGui gui = new UserGui();
        readonly List<Form> mains = new List<Form>();
        readonly ProgramFolder folder;

        protected DataEntrySession(DataEntryDatabase database)
        {
            this.database = database;
            database.Reset();
            folder = new ProgramFolder("emis_test_userdataentry_");
        }

        public virtual void Dispose()
        {
            gui.Dispose();
            // a window a worker thread still shows (the school report's questions) is closed, so that its thread ends
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.InvokeRequired).ToList())
                f.BeginInvoke((MethodInvoker)f.Close);
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                f.Dispose();
            foreach (Form f in mains)
                f.Dispose();
            if (MainForm.oedb != null && MainForm.oedb.GardaDexConnection != null)
                MainForm.oedb.GardaDexConnection.Dispose();
            folder.Dispose();
        }

        protected static string Text(string key)
        {
            return MainForm.locRM.GetString(key);
        }

        /// <summary>Starts the program and logs in through the connection form.</summary>
        protected MainForm LogIn(string user, string password)
        {
            gui.OnLogin(DataEntryDatabase.Name, user, password);
            var main = new MainForm();
            mains.Add(main);
            main.Show();
            gui.AssertAllAnswered();
            Assert.Equal(user, EmisUser.CoreModules.UserRightsManager.CurrentUser.username);
            return main;
        }

        protected static DockPanel Documents(MainForm main)
        {
            return UserGui.Field<DockPanel>(main, "dockPanel1");
        }

        /// <summary>
        /// Logs in as the school's director: his school card opens at login; its branch is chosen and opened, as a click
        /// on "Ouvrir l'établissement" does.
        /// </summary>
        protected SchoolBranchManager OpenBranchCard(out MainForm main)
        {
            main = LogIn("directeur", "directeur");
            var school = (SchoolManager)Documents(main).ActiveDocument;
            UserGui.Field<BrightIdeasSoftware.ObjectListView>(school, "olvSchoolBranches").Items[0].Selected = true;
            UserGui.Field<ToolStripButton>(school, "tsbSchoolBranch").PerformClick();
            return (SchoolBranchManager)Documents(main).ActiveDocument;
        }

        /// <summary>A data entry button of the branch card, with the programme of that row chosen first (none when -1).</summary>
        protected T OpenDataEntry<T>(MainForm main, SchoolBranchManager branch, string button, int programme = 0) where T : Form
        {
            var programmes = UserGui.Field<BrightIdeasSoftware.ObjectListView>(branch, "olvSchoolBranchesEducProgrammes");
            foreach (ListViewItem item in programmes.Items)
                item.Selected = item.Index == programme;
            UserGui.Raise(UserGui.Field<Button>(branch, button), "OnClick");
            return Documents(main).ActiveDocument as T;
        }

        /// <summary>Types a value into a cell as a user does, then leaves the cell; false when the grid keeps it (refused).</summary>
        protected static bool Type(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.CurrentCell = grid[column == 0 ? 1 : 0, row];
            return grid.CurrentCell.ColumnIndex != column;
        }

        /// <summary>The grid's values, row by row, as shown.</summary>
        protected static string[][] Cells(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells.Cast<DataGridViewCell>().Select(c => Convert.ToString(c.FormattedValue)).ToArray()).ToArray();
        }

        /// <summary>Presses a toolbar button of a form and answers the message box it shows.</summary>
        protected string Press(Form form, string button, DialogResult answer = DialogResult.OK)
        {
            int before = gui.Messages.Count;
            gui.OnMessage(answer);
            UserGui.Field<ToolStripButton>(form, button).PerformClick();
            gui.AssertAllAnswered();
            return gui.Messages.Skip(before).Single();
        }

        /// <summary>A table's rows as "column=value,..." lines, sorted.</summary>
        protected string[] Rows(string sql)
        {
            var csb = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder
            {
                Server = TestDb.Host, Port = (uint)TestDb.Port, UserID = TestDb.User, Password = TestDb.Password, Database = DataEntryDatabase.Name
            };
            var lines = new List<string>();
            using (var cx = new MySql.Data.MySqlClient.MySqlConnection(csb.ConnectionString))
            {
                cx.Open();
                using (var reader = new MySql.Data.MySqlClient.MySqlCommand(sql, cx).ExecuteReader())
                    while (reader.Read())
                        lines.Add(string.Join(" ", Enumerable.Range(0, reader.FieldCount).Select(i => Convert.ToString(reader[i], System.Globalization.CultureInfo.InvariantCulture))));
            }
            lines.Sort(StringComparer.Ordinal);
            return lines.ToArray();
        }
    }
}
