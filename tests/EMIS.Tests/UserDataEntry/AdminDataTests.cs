/*
 * These tests drive the running WinForms application as a user would, as the administrator through
 * MainForm's menus and as the director through the school card. Private controls are reached by
 * field name through UserGui.Field and clicked or set directly. Answers to message boxes are
 * queued with gui.OnMessage before the click that raises them, and gui.Messages records the texts
 * shown. Results are read back from the database with Rows. The report tests put the Excel
 * template beside the running executable, raise the save dialog's FileOk event by reflection, and
 * pump the message loop while the report is written on another thread. They then open the produced
 * workbooks with EPPlus.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EMIS.Tests.User;
using EmisUser;
using EmisUser.AdminModules;
using EmisUser.DataEntry.AggregatedData;
using EmisUser.Reports;
using EmisUser.SchoolModules;
using OfficeOpenXml;
using Xunit;

namespace EMIS.Tests.UserDataEntry
{
    /// <summary>
    /// The population entry and the administration of the aggregated data and of the required hours (MainForm's menus,
    /// as the administrator), and the school report (the school card's report button, as the director).
    /// </summary>
    public class AdminDataTests : DataEntrySession
    {
        /// <summary>
        /// Hands the data-entry fixture database to DataEntrySession, which provides LogIn, Rows,
        /// Cells, Type, Press and the gui message stub.
        /// </summary>
        public AdminDataTests(DataEntryDatabase database) : base(database)
        {
        }

        /// <summary>
        /// Clicks a MainForm menu item found by its private field name, which runs the same handler
        /// as a user click.
        /// </summary>
        static void Menu(MainForm main, string item)
        {
            UserGui.Field<ToolStripMenuItem>(main, item).PerformClick();
        }

        static DataGridView Grid(Form form, string name)
        {
            return UserGui.Field<DataGridView>(form, name);
        }

        [Fact]
        public void EntersThePopulationOfAUnitInACivilYearByAgeAndGender()
        {
            MainForm main = LogIn("admin", "admin");
            Menu(main, "tsmiPopolationEntry");
            var form = (DataEntryDemography)Documents(main).ActiveDocument;
            ComboBox years = UserGui.Field<ComboBox>(form, "cboCivilYear"), units = UserGui.Field<ComboBox>(form, "cboUnit");
            // the units whose type holds population figures
            Assert.Equal(new[] { "District A", "District B" }, units.Items.Cast<GardaDexDatabaseFramework.geo_unit>().Select(u => u.name));
            Assert.Equal(new[] { 2026, 2027 }, years.Items.Cast<GardaDexDatabaseFramework.y_civil_year>().Select(y => y.id));
            // Index 1 picks the year 2027 and the second unit. The saved rows below carry
            // geo_unit_id 3 for that unit.
            years.SelectedIndex = 1;
            units.SelectedIndex = 1;
            Assert.Equal(new[] { Text("agegroup"), "Masculin", "Féminin", "Total" }, form.dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal("12", Cells(form.dgv)[3][0]);
            // Row 3 is the age 12 row. Type returns whether the grid accepted the value, and 100 +
            // 90 gives the 190 total.
            Assert.True(Type(form.dgv, 3, 1, "100") && Type(form.dgv, 3, 2, "90") && Type(form.dgv, 3, 3, "190"));

            // Press returns the confirmation text, whose %s holds the name of the saved table.
            Assert.Equal(Text("_saved").Replace("%s", "Données de population"), Press(form, "tsbSave"));
            Assert.Equal(new[] { "12 1 100", "12 2 90", "12 3 190" }, Rows("SELECT age, gender_id, value FROM geo_demography WHERE geo_unit_id = 3 AND y_civil_year_id = 2027"));
            // Changing the unit reloads the grid from the database: the other unit shows 0, and
            // coming back shows the saved numbers.
            units.SelectedIndex = 0;
            Assert.Equal("0", Cells(form.dgv)[3][1]);
            units.SelectedIndex = 1;
            Assert.Equal(new[] { "12", "100", "90", "190" }, Cells(form.dgv)[3]);
        }

        [Fact]
        public void TheAggregatedDataAdminShowsWhichBranchesEnteredATableAndDeletesTheirYear()
        {
            // Branch 1 gets two non-teaching staff rows in year 1 and one in year 2, plus a
            // textbook row, so the delete below can be checked for staying within one year and one
            // table.
            database.Sql("INSERT INTO nb_staff (value, y_school_year_id, cat_staff_id, gender_id, school_branch_id) VALUES (1, 1, 1, 1, 1), (1, 1, 1, 3, 1), (4, 2, 1, 3, 1)");
            database.Sql("INSERT INTO nb_textbook (value, y_school_year_id, es_subject_id, es_grade_id, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id) VALUES (9, 1, 1, 1, 1, 1)");
            MainForm main = LogIn("admin", "admin");
            Menu(main, "gestionDesDonnéesAggrégéesToolStripMenuItem");
            var form = Application.OpenForms.OfType<AdminAggregatedData>().Single();
            ComboBox tables = UserGui.Field<ComboBox>(form, "cboTable");
            DataGridView branches = Grid(form, "dgvBranches");
            // The first table offered is the pupils table, and no branch has pupil rows, so the
            // list starts empty.
            Assert.Equal(Text("_Query_nb_pupil"), tables.Text);
            Assert.Empty(Cells(branches));

            tables.SelectedItem = Text("NonTeachingStaff");
            Assert.Equal(new[] { "1", "Lycée Victor Hugo", "Site principal", "2" }, Cells(branches).Single());
            // The hidden first column carries the branch id, 1, which the visible grid does not
            // show.
            Assert.False(branches.Columns[0].Visible);

            branches.Rows[0].Selected = true;
            // The Yes answer is queued before the click because the confirmation box is modal and
            // would otherwise block the test.
            gui.OnMessage(DialogResult.Yes);
            UserGui.Field<Button>(form, "btnDelete").PerformClick();
            gui.AssertAllAnswered();
            Assert.Equal(Text("WantDeleteOperat"), gui.Messages.Single());
            Assert.Empty(Cells(branches));
            // Only year 1's staff rows are deleted; year 2's row (4) stays, and the textbook row
            // of the same year stays as well.
            Assert.Equal(new[] { "2 4.00" }, Rows("SELECT y_school_year_id, value FROM nb_staff"));
            Assert.Equal(new[] { "9" }, Rows("SELECT value FROM nb_textbook"));
        }

        [Fact]
        public void UpdatesTheRequiredHoursOfEachTeacherFromTheSubjectsHeTeaches()
        {
            MainForm main = LogIn("admin", "admin");
            Menu(main, "tsmiManageRequiredHours");
            var form = Application.OpenForms.OfType<AdminWorkingHours>().Single();
            DataGridView teachers = Grid(form, "dgvTeachers");
            // Durand teaches mathematics in 6e (5 h) and 5e (5 h); Petit teaches French in 6e (6 h)
            Assert.Equal(new[] { new[] { "Durand Anne", "Site principal", "18", "10" }, new[] { "Petit Paul", "Site principal", "", "6" } }, Cells(teachers));

            // Two answers are queued: Yes for the confirmation, then OK for the summary box that
            // reports how many teachers changed.
            gui.OnMessage(DialogResult.Yes).OnMessage(DialogResult.OK);
            UserGui.Field<Button>(form, "btnUpdate").PerformClick();
            gui.AssertAllAnswered();
            Assert.Equal(Text("ConfirmUpdateRequiredHours"), gui.Messages[0]);
            Assert.Equal(Text("UpdateRequiredHoursDone") + "\n" + string.Format(Text("UpdateRequiredHoursTeachersUpdated"), 2), gui.Messages[1]);
            // Both stored values now equal the computed hours, so the grid's third column matches
            // the fourth.
            Assert.Equal(new[] { "1 10", "2 6" }, Rows("SELECT i_teacher_id, required_hours FROM i_teacher_curriculum"));
            Assert.Equal(new[] { "10", "6" }, Cells(teachers).Select(r => r[2]));

            // nothing left to change; refusing the confirmation changes nothing
            gui.OnMessage(DialogResult.Yes).OnMessage(DialogResult.OK);
            UserGui.Field<Button>(form, "btnUpdate").PerformClick();
            gui.AssertAllAnswered();
            // gui.Messages keeps every text since login, so the second run's confirmation is at
            // index 2 and its summary at index 3, here with a count of 0.
            Assert.EndsWith(string.Format(Text("UpdateRequiredHoursTeachersUpdated"), 0), gui.Messages[3]);
            // With every stored value set to 1, a No answer has to leave both rows at 1.
            database.Sql("UPDATE i_teacher_curriculum SET required_hours = 1");
            gui.OnMessage(DialogResult.No);
            UserGui.Field<Button>(form, "btnUpdate").PerformClick();
            gui.AssertAllAnswered();
            Assert.Equal(new[] { "1 1", "2 1" }, Rows("SELECT i_teacher_id, required_hours FROM i_teacher_curriculum"));
        }

        /// <summary>
        /// SchoolReport reads its template beside the program (Application.ExecutablePath): in a test run that is the test
        /// runner, where the template is put for the test's time.
        /// </summary>
        sealed class TemplateBesideTheProgram : IDisposable
        {
            /// <summary>
            /// The path beside the running executable, where SchoolReport looks for the template.
            /// </summary>
            readonly string path = Path.Combine(Path.GetDirectoryName(Application.ExecutablePath), "SchoolReportTemplate.xlsx");
            readonly bool put;

            /// <summary>
            /// With present false the template must already be absent, so the missing-template path
            /// really runs. With true, the test output's copy is placed there only if none is
            /// already there.
            /// </summary>
            public TemplateBesideTheProgram(bool present)
            {
                Assert.False(File.Exists(path) && !present);
                if (present && !File.Exists(path))
                {
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SchoolReportTemplate.xlsx"), path);
                    put = true;
                }
            }

            public void Dispose()
            {
                // Only a file this instance copied is deleted, so a template already beside the
                // executable stays.
                if (put) File.Delete(path);
            }
        }

        /// <summary>The report dialog opened from the director's school card, with a file chosen as the save dialog does.</summary>
        SchoolReportConfig OpenReport(string file)
        {
            // The director's login opens the school card as the active document, and its report
            // button opens the configuration dialog.
            MainForm main = LogIn("directeur", "directeur");
            UserGui.Field<ToolStripButton>((SchoolManager)Documents(main).ActiveDocument, "tsbReport").PerformClick();
            var config = Application.OpenForms.OfType<SchoolReportConfig>().Single();
            // Passing null leaves no file chosen, which the missing-file test relies on.
            if (file != null)
                Choose(config, file);
            return config;
        }

        /// <summary>A file chosen in the report's save dialog: its name, then its FileOk event, as the dialog raises it.</summary>
        static void Choose(SchoolReportConfig config, string file)
        {
            var dialog = UserGui.Field<SaveFileDialog>(config, "saveFileDialog");
            dialog.FileName = file;
            // FileOk is raised through the protected OnFileOk method because the dialog is never
            // shown. The form's handler then reacts as after a real choice, e.g. by filling
            // tbPath.
            typeof(FileDialog).GetMethod("OnFileOk", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(dialog, new object[] { new System.ComponentModel.CancelEventArgs() });
        }

        /// <summary>Generates: the report is written on a worker thread, which then asks whether to open it (answered No).</summary>
        static string[] Generate(SchoolReportConfig config)
        {
            // After the click the report runs on another thread, so the loop keeps the UI thread's
            // messages moving while it waits up to 60 seconds.
            UserGui.Field<Button>(config, "btnOk").PerformClick();
            var texts = new System.Collections.Generic.List<string>();
            DateTime until = DateTime.Now.AddSeconds(60);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                // A message box is recognised by its type name. InvokeRequired picks only a box
                // whose handle belongs to the worker thread, not one raised by the UI thread.
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == "MessageBoxForm" && f.InvokeRequired && f.Visible);
                if (box == null)
                {
                    Thread.Sleep(50);
                    continue;
                }
                // The box is read and clicked on its own thread through Invoke. Its text is
                // collected from the form's private string fields.
                box.Invoke((MethodInvoker)delegate
                {
                    texts.Add(string.Join(" ", box.GetType().GetFields(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                        .Where(x => x.FieldType == typeof(string)).Select(x => (string)x.GetValue(box)).Where(s => s != null)));
                    // a message box of another thread: its buttons' DialogResult is not always set on Mono, "No" is the last one
                    box.Controls.OfType<Button>().Last().PerformClick();
                });
                // Any earlier box, such as a missing-template error, is answered too and kept in
                // the returned texts. Collection stops at the question about opening the report.
                if (texts.Last().Contains(Text("QviewReport")))
                    return texts.ToArray();
            }
            throw new TimeoutException("the report's question never came: " + string.Join(" / ", texts));
        }

        [Fact]
        public void ProducesTheSchoolReportFromItsTemplateOnAWorkerThread()
        {
            // Gender 3 rows act as totals: 20 + 22 = 42 for grade 1, plus 8 pupils in grade 2, so
            // the programme total expected in the report is 42 + 8 = 50.
            database.Sql("INSERT INTO nb_student (value, y_school_year_id, cat_student_id, es_grade_id, gender_id, age, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id) " +
                         "VALUES (20, 1, 1, 1, 1, 12, 1, 1), (22, 1, 1, 1, 2, 12, 1, 1), (42, 1, 1, 1, 3, 12, 1, 1), (8, 1, 2, 2, 3, 13, 1, 1)");
            database.Sql("INSERT INTO nb_teacher (value, y_school_year_id, cat_teacher_id, gender_id, school_branch_educ_prog_school_branch_id, school_branch_educ_prog_es_educ_programme_id) VALUES (3.5, 1, 1, 3, 1, 1)");
            database.Sql("INSERT INTO nb_staff (value, y_school_year_id, cat_staff_id, gender_id, school_branch_id) VALUES (4, 1, 1, 3, 1)");
            database.Sql("INSERT INTO nb_building (value, y_school_year_id, cat_building_id, cat_building_ownership_id, school_branch_id) VALUES (3, 1, 2, 2, 1)");
            database.Sql("INSERT INTO nb_rooms (value, y_school_year_id, cat_room_id, cat_wall_id, cat_wall_state_id, school_branch_id) VALUES (6, 1, 2, 1, 2, 1)");
            database.Sql("INSERT INTO nb_equipment (value, y_school_year_id, cat_equipment_id, cat_equipment_status_id, school_branch_id) VALUES (120, 1, 1, 1, 1)");
            // a pupil whose diploma is neither of his parents'
            database.Sql("INSERT INTO es_diploma (id, Name, es_educ_programme_id) VALUES (1, 'BEPC', 1), (2, 'Licence', 1)");
            database.Sql("INSERT INTO i_student (id, national_id, first_name, last_name, date_of_birth, gender_id, father_higher_diploma_id) VALUES (1, 'E001', 'Awa', 'Diop', '2014-01-02', 2, 2)");
            database.Sql("INSERT INTO i_student_curriculum (i_student_id, y_school_year_id, es_grade_id, school_branch_id, cat_student_id, es_diploma_id) VALUES (1, 1, 1, 1, 1, 1)");
            // Two output files are written: the full report and one with two sections unticked.
            string file = Path.Combine(Environment.CurrentDirectory, "rapport.xlsx"), partial = Path.Combine(Environment.CurrentDirectory, "partiel.xlsx");
            using (new TemplateBesideTheProgram(true))
            {
                SchoolReportConfig config = OpenReport(file);
                Assert.Equal(file, UserGui.Field<TextBox>(config, "tbPath").Text);
                Assert.Contains(Text("QviewReport"), Generate(config).Single());

                // the sections unticked are left out: no pupils' lists, no rooms
                UserGui.Field<ToolStripButton>((SchoolManager)Documents(Application.OpenForms.OfType<MainForm>().Single()).ActiveDocument, "tsbReport").PerformClick();
                // The first configuration dialog is closed by now but may still be listed, so the
                // one not yet disposed is taken.
                config = Application.OpenForms.OfType<SchoolReportConfig>().Single(f => !f.IsDisposed);
                Choose(config, partial);
                UserGui.Field<CheckBox>(config, "cbIndividualStudents").Checked = false;
                UserGui.Field<CheckBox>(config, "cbAggregatedRooms").Checked = false;
                Generate(config);
            }
            using (var package = new ExcelPackage(new FileInfo(partial)))
            {
                // Without the pupils' lists, the SR sheet of each programme is missing, and the
                // sheets are numbered consecutively without gaps.
                Assert.Equal(new[] { "main", "1-Site principal", "2-Secondaire général", "3-Site " + Text("TR"), "4-Secondaire technique", "5-Site " + Text("TR") },
                             package.Workbook.Worksheets.Select(s => s.Name));
                Assert.DoesNotContain(Text("RoomCat") + " Laboratoire", package.Workbook.Worksheets["1-Site principal"].Cells.Select(c => Convert.ToString(c.Value)));
            }

            using (var package = new ExcelPackage(new FileInfo(file)))
            {
                var sheets = package.Workbook.Worksheets;
                Assert.Equal(new[] { "main", "1-Site principal", "2-Secondaire général", "3-Site " + Text("SR"), "4-Site " + Text("TR"),
                                     "5-Secondaire technique", "6-Site " + Text("SR"), "7-Site " + Text("TR") }, sheets.Select(s => s.Name));
                ExcelWorksheet main = sheets["main"], branch = sheets["1-Site principal"], programme = sheets["2-Secondaire général"];
                Assert.Equal("Lycée Victor Hugo", main.Cells["B4"].Value);
                Assert.Equal("Public", main.Cells["B13"].Value);
                // one row per branch programme: students (totals, all categories), teachers, non-teaching staff
                Assert.Equal(new object[] { "Site principal", "Secondaire général", 50d, 3.5d, 4d }, new[] { "A21", "B21", "G21", "H21", "I21" }.Select(c => main.Cells[c].Value));
                Assert.Equal("BR001", branch.Cells["C3"].Value);
                Assert.Equal("District A", branch.Cells["G13"].Value);
                // Invariant culture keeps numbers such as 3.5 out of the user's number format when
                // the cells are compared as text.
                string[] branchTexts = branch.Cells.Select(c => Convert.ToString(c.Value, CultureInfo.InvariantCulture)).ToArray();
                Assert.Contains(Text("RoomCat") + " Laboratoire", branchTexts);
                Assert.Contains("Provisoire", branchTexts);
                Assert.Contains("Tables-bancs", branchTexts);
                Assert.Equal(50d, programme.Cells["D13"].Value);
                // The SR sheet lists the pupil's own diploma, BEPC (id 1), not his father's
                // diploma (id 2).
                Assert.Contains("BEPC", sheets["3-Site " + Text("SR")].Cells.Select(c => Convert.ToString(c.Value)));
            }
        }

        [Fact]
        public void TheReportAsksForAFileAndSaysWhenItsTemplateIsMissing()
        {
            SchoolReportConfig config = OpenReport(null);
            gui.OnMessage(DialogResult.OK);
            // Without a chosen file the OK button only shows FileNameReport and leaves the dialog
            // open.
            UserGui.Field<Button>(config, "btnOk").PerformClick();
            gui.AssertAllAnswered();
            Assert.Equal(Text("FileNameReport"), gui.Messages.Single());
            Assert.True(config.Visible);

            string file = Path.Combine(Environment.CurrentDirectory, "rapport.xlsx");
            Choose(config, file);
            using (new TemplateBesideTheProgram(false))
            {
                // With the template absent, the first box's text names the missing template file.
                // The view question still ends the run, and no report file is written.
                string[] texts = Generate(config);
                Assert.Contains(Text("NoOpenSchoolTemplate"), texts[0]);
                Assert.Contains("SchoolReportTemplate.xlsx", texts[0]);
            }
            Assert.False(File.Exists(file));
        }
    }
}
