/*
 * Builds a seeded school database, then drives the program's WinForms screens from login to saved
 * rows to check the student, teacher and staff registers. RegistersDatabase is an xUnit class
 * fixture shared by every test of RegistersTests. Its constructor lays down the reference data
 * once, and Reset, which each test's constructor calls, rewrites the individual tables so each
 * test starts from the same three former-year students and four classes. Each test calls Start to
 * log in, walks menus and buttons with Press and Select, and registers answers on the gui before
 * the click that raises a dialog. It then checks both the controls and the rows read back with
 * SQL; Dispose closes the forms, the static connection and the program folder.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EMIS.Tests.User;
using EmisUser;
using EmisUser.AdminModules;
using EmisUser.CoreModules;
using EmisUser.DataEntry.IndividualData;
using EmisUser.SchoolModules;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace EMIS.Tests.UserRegisters
{
    /// <summary>
    /// A GardaDex database made from the schema with a school and its branch (region Dakar/Pikine), a programme of three
    /// grades (CP, CE1, CE2) with two subjects, the categories, professions and diplomas, last year 2025-2026, custom
    /// fields on i_student (religion) and i_staff (nb_enfants), and last year's students: S-001 (CP, promoted) and
    /// S-002 (CP, not promoted) in class 'CP 2025', S-003 (CE1, promoted) in 'CE1 2025'. This year has the classes
    /// 'CP A' and 'CP B'.
    /// </summary>
    public class RegistersDatabase : UserDatabase
    {
        public new const string Name = "emis_test_userregisters";

        /// <summary>
        /// Runs once for the whole test class, because xUnit builds a single fixture instance per
        /// IClassFixture. Rows go in parent-first: division before unit types, unit types before
        /// units, level before cycle, and so on, so every foreign key already has its target.
        /// </summary>
        public RegistersDatabase() : base(Name)
        {
            Sql("INSERT INTO geo_division (id, name, is_main) VALUES (1, 'Administratif', 1)");
            Sql("INSERT INTO geo_unit_type (id, name, rank, geo_division_id) VALUES (1, 'Région', 1, 1), (2, 'Département', 2, 1)");
            // Each lineage is the parent's lineage followed by the unit's own id, and depth counts
            // the levels below a region. For example, unit 3 under unit 1 gets '/1/3/' and depth
            // 1.
            Sql("INSERT INTO geo_unit (id, name, geo_unit_type_id, geo_unit_id_parent, lineage, depth) VALUES " +
                "(1, 'Dakar', 1, NULL, '/1/', 0), (2, 'Thiès', 1, NULL, '/2/', 0), (3, 'Pikine', 2, 1, '/1/3/', 1), (4, 'Mbour', 2, 2, '/2/4/', 1)");
            Sql("INSERT INTO school_sector (id, Name) VALUES (1, 'Public')");
            Sql("INSERT INTO es_education_system (id, name) VALUES (1, 'National')");
            Sql("INSERT INTO es_level (id, name, es_education_system_id) VALUES (1, 'Primaire', 1)");
            Sql("INSERT INTO es_level_cycle (id, name, age_admin, duration, rank, es_level_id) VALUES (1, 'Cycle primaire', 6, 3, 1, 1)");
            Sql("INSERT INTO es_prog_orientation (id, name, es_level_cycle_id) VALUES (1, 'Général', 1)");
            Sql("INSERT INTO es_field_study (id, name, es_prog_orientation_id) VALUES (1, 'Enseignement général', 1)");
            Sql("INSERT INTO es_educ_programme (id, name, duration, es_level_cycle_id, es_prog_orientation_id, es_field_study_id, y_school_year_open) " +
                "VALUES (1, 'Primaire général', 3, 1, 1, 1, 1)");
            // Rank orders the grades within the programme. The re-registration test relies on it:
            // a promoted CP student (rank 1) moves to CE1 (rank 2), and a promoted CE1 student
            // moves to CE2 (rank 3).
            Sql("INSERT INTO es_grade (id, name, es_educ_programme_id, rank) VALUES (1, 'CP', 1, 1), (2, 'CE1', 1, 2), (3, 'CE2', 1, 3)");
            Sql("INSERT INTO es_subject (id, name) VALUES (1, 'Français'), (2, 'Mathématiques')");
            // Required hours per grade and subject. The teacher test later enters the same CP
            // hours (8 for subject 1, 6 for subject 2) when assigning subjects.
            Sql("INSERT INTO es_grade_subject (es_subject_id, es_grade_id, required_hours) VALUES (1, 1, 8), (2, 1, 6), (1, 2, 8), (2, 2, 6), (1, 3, 7), (2, 3, 6)");
            Sql("INSERT INTO es_diploma (id, Name, es_educ_programme_id) VALUES (1, 'Aucun', 1), (2, 'CFEE', 1)");
            Sql("INSERT INTO profession (id, name) VALUES (1, 'Agriculteur'), (2, 'Commerçant')");
            Sql("INSERT INTO cat_student (id, name) VALUES (1, 'Nouveau'), (2, 'Transféré'), (3, 'Redoublant')");
            // One category has no cycle and the other is tied to cycle 1. The teacher assignment
            // test expects both to be offered for a programme of cycle 1.
            Sql("INSERT INTO cat_teacher (id, name, es_level_cycle_id) VALUES (1, 'Titulaire', NULL), (2, 'Contractuel', 1)");
            Sql("INSERT INTO cat_staff (id, name) VALUES (1, 'Secrétaire'), (2, 'Gardien')");
            // Only year id 2 is inserted, marked not current. The classes and enrolments of year
            // id 1 serve as this year throughout the tests.
            Sql("INSERT INTO y_school_year (id, name, date_start, date_end, is_current, is_available) VALUES (2, '2025-2026', '2025-09-01', '2026-08-31', 0, 1)");
            Sql("INSERT INTO school (id, name, id_national, school_sector_id, y_school_year_open) VALUES (1, 'École Liberté', 'EC-1', 1, 1)");
            Sql("INSERT INTO school_branch (id, name, id_national, school_id, y_school_year_open) VALUES (1, 'Liberté centre', 'EB-1', 1, 1)");
            // Places branch 1 in unit 3, a department under unit 1.
            Sql("INSERT INTO school_location (geo_division_id, geo_unit_id, school_branch_id) VALUES (1, 3, 1)");
            Sql("INSERT INTO school_branch_educ_prog (school_branch_id, es_educ_programme_id, y_school_year_open) VALUES (1, 1, 2)");
            // The two ALTER TABLE statements and the following INSERT work as a pair. Each added
            // column is listed in table_additional_fields with its type and label, and the tests
            // then find a control for it in the profile's panel by the column name in its Tag.
            Sql("ALTER TABLE i_student ADD religion VARCHAR(45) NULL");
            Sql("ALTER TABLE i_staff ADD nb_enfants INT NULL");
            // The doubled apostrophe escapes a quote inside the SQL string literal.
            Sql("INSERT INTO table_additional_fields VALUES ('i_student', 'religion', 'VARCHAR(45)', 'Religion'), ('i_staff', 'nb_enfants', 'INT(11)', 'Nombre d''enfants')");
            // Sets user 1's stored password to the MD5 hash of 'secret', the password Start types
            // in at the ConnectionForm.
            Sql("UPDATE user SET password = MD5('secret'), lastlogin = NOW() WHERE id = 1");
            // Runs Reset once at construction, so the fixture holds the same registers that each
            // test later gets from its own Reset.
            Reset();
        }

        /// <summary>The registers every test starts from.</summary>
        public void Reset()
        {
            // Clears the three individual tables first, then the classes, before inserting fresh
            // rows with fixed ids. Later inserts reuse ids such as 1, so leftover rows from an
            // earlier test would collide.
            Sql("DELETE FROM i_student");
            Sql("DELETE FROM i_teacher");
            Sql("DELETE FROM i_staff");
            Sql("DELETE FROM i_class");
            // Removes any branch other than branch 1, such as the second branch the
            // re-registration test inserts.
            Sql("DELETE FROM school_branch WHERE id > 1");
            // Clears the online flag on every user, so each test's login starts with no user
            // marked online.
            Sql("UPDATE user SET is_online = 0");
            // Classes 1 and 2 belong to this year (year id 1), and classes 3 and 4 to last year
            // (year id 2). The later tests' expectations, such as 'CP A' being class 1, depend on
            // these fixed ids.
            Sql("INSERT INTO i_class (id, name, y_school_year_id, school_branch_id) VALUES (1, 'CP A', 1, 1), (2, 'CP B', 1, 1), (3, 'CP 2025', 2, 1), (4, 'CE1 2025', 2, 1)");
            Sql("INSERT INTO i_student (id, national_id, first_name, last_name, date_of_birth, gender_id) VALUES " +
                "(1, 'S-001', 'Awa', 'Diop', '2018-03-02', 2), (2, 'S-002', 'Moussa', 'Fall', '2018-06-10', 1), (3, 'S-003', 'Fatou', 'Sow', '2017-01-20', 2)");
            // Last year's enrolments. S-001 is in grade 1 and promoted, S-002 is in grade 1 and
            // not promoted, and S-003 is in grade 2 and promoted, all in branch 1 with category 1.
            Sql("INSERT INTO i_student_curriculum (i_student_id, y_school_year_id, es_grade_id, school_branch_id, cat_student_id, is_promoted) VALUES " +
                "(1, 2, 1, 1, 1, 1), (2, 2, 1, 1, 1, 0), (3, 2, 2, 1, 1, 1)");
            // Inserted without a column list, so the values follow the table's column order. The
            // first value is the student id and the last is the class: S-001 and S-002 go to class
            // 3 and S-003 to class 4.
            Sql("INSERT INTO i_student_curriculum_school_class VALUES (1, 2, 1, 1, 3), (2, 2, 1, 1, 3), (3, 2, 2, 1, 4)");
        }

        /// <summary>A student of this year, enrolled in CP and put in class 'CP A', with a custom field value.</summary>
        public void EnrolledThisYear(string id, string first, string last)
        {
            // No id is given, so the database assigns one. The next two statements look that id up
            // again by national_id. The religion value is what the profile-editing test reads back
            // from the custom field.
            Sql("INSERT INTO i_student (national_id, first_name, last_name, date_of_birth, gender_id, religion) VALUES ('" + id + "', '" + first + "', '" + last + "', '2019-04-05', 1, 'Islam')");
            // Enrols the new student for year 1 in grade 1, branch 1 and category 1, not promoted.
            Sql("INSERT INTO i_student_curriculum (i_student_id, y_school_year_id, es_grade_id, school_branch_id, cat_student_id, is_promoted) " +
                "SELECT id, 1, 1, 1, 1, 0 FROM i_student WHERE national_id = '" + id + "'");
            // The last value puts the student in class 1, 'CP A', which the register tests expect
            // to see in the class column.
            Sql("INSERT INTO i_student_curriculum_school_class SELECT id, 1, 1, 1, 1 FROM i_student WHERE national_id = '" + id + "'");
        }
    }

    /// <summary>
    /// The individual registers of students, teachers and non-teaching staff, through the forms as the program opens
    /// them: the program starts and logs 'admin' in through its ConnectionForm, the school directory opens the school
    /// card, the card opens the branch card, whose buttons open the registers; Admin > Manage individual registers opens
    /// the administration of the three registers. Modal dialogs and message boxes are answered by the gui.
    /// </summary>
    public class RegistersTests : IClassFixture<RegistersDatabase>, IDisposable
    {
        /// <summary>
        /// The fixture shared by all tests of this class. Its data is reset by this class's
        /// constructor before every test.
        /// </summary>
        readonly RegistersDatabase database;
        readonly ProgramFolder folder;
        /// <summary>
        /// A new gui helper per test. Its queued answers and recorded messages never carry over
        /// from one test to the next.
        /// </summary>
        readonly UserGui gui = new UserGui();
        /// <summary>
        /// Set by Start. It stays null if a test fails before logging in, which Dispose checks.
        /// </summary>
        MainForm main;

        /// <summary>
        /// xUnit builds a new instance for every test, so Reset runs before each one and every test
        /// sees the same registers.
        /// </summary>
        public RegistersTests(RegistersDatabase database)
        {
            this.database = database;
            database.Reset();
            // Each test gets its own ProgramFolder with this prefix, disposed last in Dispose.
            folder = new ProgramFolder("emis_test_userregisters_");
        }

        /// <summary>
        /// Teardown order: the gui first, then the forms still open, then the main form, then the
        /// database connection, and the program folder last.
        /// </summary>
        public void Dispose()
        {
            gui.Dispose();
            // ToList copies the open forms first, because disposing a form removes it from
            // Application.OpenForms, which would break enumeration of the live collection. Forms
            // whose InvokeRequired is true belong to another thread and are skipped.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                f.Dispose();
            if (main != null)
                main.Dispose();
            // MainForm.oedb is static, so its connection would outlive this test unless it is
            // disposed here.
            if (MainForm.oedb != null && MainForm.oedb.GardaDexConnection != null)
                MainForm.oedb.GardaDexConnection.Dispose();
            folder.Dispose();
        }

        /// <summary>
        /// Reads a string from the program's localized resources. Assertions compare against the
        /// same text the forms display, whatever the resource culture.
        /// </summary>
        static string Text(string key)
        {
            return MainForm.locRM.GetString(key);
        }

        static T Field<T>(object owner, string name)
        {
            return UserGui.Field<T>(owner, name);
        }

        /// <summary>
        /// The named private member is either a toolbar or menu item, or a Button; any other type
        /// fails the cast. PerformClick runs the click handler on the spot, so answers for any
        /// dialog it opens must be queued on the gui beforehand.
        /// </summary>
        static void Press(object owner, string item)
        {
            object control = Field<object>(owner, item);
            if (control is ToolStripItem) ((ToolStripItem)control).PerformClick();
            else ((Button)control).PerformClick();
        }

        /// <summary>Starts the program and logs 'admin' in through its ConnectionForm.</summary>
        void Start()
        {
            // The login answer is registered before MainForm is created and shown, because showing
            // it brings up the ConnectionForm that consumes the answer. AssertAllAnswered then
            // confirms the dialog appeared.
            gui.OnLogin(RegistersDatabase.Name, "admin", "secret");
            main = new MainForm();
            main.Show();
            gui.AssertAllAnswered();
            Assert.Equal("admin", UserRightsManager.CurrentUser.username);
        }

        List<T> Opened<T>() where T : DockContent
        {
            // Only contents docked in the main form's DockPanel are considered. Disposed ones are
            // filtered out because the panel can still list them after they close.
            return Field<DockPanel>(main, "dockPanel1").Contents.OfType<T>().Where(c => !c.IsDisposed).ToList();
        }

        /// <summary>The last form of type T the program showed and has not closed (profiles and enrolments are plain forms).</summary>
        static T Shown<T>() where T : Form
        {
            // Last throws if no open form of that type exists, which makes a test fail as soon as
            // an expected profile or enrolment form was not shown.
            return Application.OpenForms.OfType<T>().Last(f => !f.IsDisposed);
        }

        static void Select(ObjectListView list, Func<object, bool> which)
        {
            // Replaces the list's selection with the model objects that match. The predicate o =>
            // true selects every row.
            list.SelectObjects(list.Objects.Cast<object>().Where(which).ToList());
        }

        /// <summary>Schools > School directory, the school's card, the branch's card with its programme selected, then one of its register buttons.</summary>
        T Register<T>(string button) where T : DockContent
        {
            // Works because the database holds one school, one branch and one programme: each
            // selection of all rows selects exactly that one. Each step takes the newest open
            // form, because a test can walk this path more than once and leave earlier cards open.
            Press(main, "tsmiSchoolDirectory");
            SchoolsPicker directory = Opened<SchoolsPicker>().Last();
            Select(Field<ObjectListView>(directory, "olvSchools"), o => true);
            Press(directory, "tsbOpen");
            SchoolManager card = Opened<SchoolManager>().Last();
            Select(Field<ObjectListView>(card, "olvSchoolBranches"), o => true);
            Press(card, "tsbSchoolBranch");
            SchoolBranchManager branch = Opened<SchoolBranchManager>().Last();
            Select(Field<ObjectListView>(branch, "olvSchoolBranchesEducProgrammes"), o => true);
            Press(branch, button);
            return Opened<T>().Last();
        }

        static void Mouse(object form, string handler, ObjectListView list, MouseButtons button, int row = 0)
        {
            // Uses the bounds of the given row to place the synthetic click.
            var bounds = list.Items[row].Bounds;
            try
            {
                // Invokes the private mouse handler by reflection. A left click is sent with a
                // click count of 2 (a double-click); other buttons use a count of 1. The point
                // lies 10 pixels into the row, at its vertical middle; for a row at Y 20 with
                // height 17, the point's Y is 20 + 17 / 2 = 28.
                form.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { list, new MouseEventArgs(button, button == MouseButtons.Left ? 2 : 1, bounds.X + 10, bounds.Y + bounds.Height / 2, 0) });
            }
            catch (TargetInvocationException e)
            {
                // Rethrows the handler's own exception instead of the reflection wrapper, so a
                // failing test reports what the form threw.
                throw e.InnerException;
            }
        }

        /// <summary>Answers GeoUnitPicker: the division, then the unit chosen at each level of it, then Select.</summary>
        static void PickUnit(GeoUnitPicker picker, params string[] units)
        {
            // The division is chosen first. The per-level combo boxes are read only after that
            // choice has been made.
            ComboBox divisions = Field<ComboBox>(picker, "cboGeoDivisions");
            divisions.SelectedItem = divisions.Items.Cast<geo_division>().Single(d => d.name == "Administratif");
            var combos = Field<System.Collections.ArrayList>(picker, "_comboBoxes");
            for (int i = 0; i < units.Length; i++)
            {
                ComboBox combo = (ComboBox)combos[i];
                // Picks the unit of each level in turn: the first name in the region combo, the
                // second in the department combo. Single fails the test if a name is missing or
                // appears twice.
                combo.SelectedItem = combo.Items.Cast<geo_unit>().Single(u => u.name == units[i]);
            }
            Field<Button>(picker, "btnSelect").PerformClick();
        }

        static void Choose<T>(ComboBox combo, Func<T, bool> which)
        {
            // Selects the first item of type T that matches. First throws if none does.
            combo.SelectedItem = combo.Items.Cast<T>().First(which);
        }

        static Control Custom(Control panel, string column)
        {
            // Finds the custom field's control by the column name stored in its Tag. Single
            // requires exactly one such control in the panel.
            return panel.Controls.Cast<Control>().Single(c => (string)c.Tag == column);
        }

        static string[] Column(ObjectListView list, int column)
        {
            // Returns the text of one sub-item column for every displayed row, in display order,
            // with column 0 as the first column.
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).ToArray();
        }

        [Fact]
        public void ANewStudentIsRegisteredWithItsCustomFieldThenEnrolledInAGradeAndAClass()
        {
            Start();
            SchoolBranchStudentsManager students = Register<SchoolBranchStudentsManager>("btnIStudents");
            // The register's branch label starts with a space, and the expected text keeps it.
            Assert.Equal(" Liberté centre", Field<Label>(students, "lblSchoolBranch0").Text);
            Assert.Equal("(National) - Primaire général", Field<Label>(students, "lblProgrammeName").Text);
            // Empty at first: the register shows this year, and the seeded students are enrolled
            // only in last year.
            Assert.Empty(Field<ObjectListView>(students, "olvStudents").Objects.Cast<object>());

            gui.OnMessage(DialogResult.Yes);
            Press(students, "tsbCreateNewStudent");
            gui.AssertAllAnswered();
            Assert.Contains(Text("AddNewStudent"), gui.Messages.Single());
            StudentProfile profile = Shown<StudentProfile>();
            // The profile stays locked until a national id has been checked.
            Assert.False(Field<GroupBox>(profile, "gbGeneralInformation").Enabled);
            Assert.False(Field<ToolStripItem>(profile, "tsbSave").Enabled);

            Field<TextBox>(profile, "tbNationalID").Text = "S-010";
            // Checking an id that is not in the database shows it as available and unlocks the
            // general information.
            Press(profile, "btnCheckExistence");
            Assert.Equal("S-010 " + Text("IsValidatedToAdd"), Field<Label>(profile, "lblIDAvailable").Text);
            Assert.True(Field<GroupBox>(profile, "gbGeneralInformation").Enabled);
            Field<TextBox>(profile, "tbFirstName").Text = "Khady";
            Field<TextBox>(profile, "tbLastName").Text = "Ndiaye";
            Field<TextBox>(profile, "tbFatherName").Text = "Ibrahima";
            Field<DateTimePicker>(profile, "dtpBirthDate").Value = new DateTime(2019, 5, 4);
            Choose<gender>(Field<ComboBox>(profile, "cboGender"), g => g.id == 2);
            Choose<profession>(Field<ComboBox>(profile, "cboMotherProfession"), p => p.name == "Commerçant");
            Choose<es_diploma>(Field<ComboBox>(profile, "cboFatherDiploma"), d => d.Name == "CFEE");
            // Switches to the third tab, which holds the panel with the custom field's control,
            // before writing into it.
            Field<TabControl>(profile, "tabControl_GeneralInformation").SelectedIndex = 2;
            Custom(Field<Panel>(profile, "panel_added_info"), "religion").Text = "Christianisme";
            Press(profile, "tsbSave");

            // CONCAT_WS joins the saved values with '|'. Gender 2, mother's profession 2
            // ('Commerçant') and father's diploma 2 ('CFEE') are the ids of the chosen items.
            Assert.Equal("Khady|Ndiaye|Ibrahima|2019-05-04|2|2|2|Christianisme",
                database.Value("SELECT CONCAT_WS('|', first_name, last_name, father_name, date_of_birth, gender_id, mother_profession_id, father_higher_diploma_id, religion) FROM i_student WHERE national_id = 'S-010'"));
            // After saving, the profile locks again, the id becomes read-only and the
            // new-enrolment button is enabled.
            Assert.False(Field<GroupBox>(profile, "gbGeneralInformation").Enabled);
            Assert.True(Field<TextBox>(profile, "tbNationalID").ReadOnly);
            Assert.True(Field<Button>(profile, "btnNewCurriculum").Enabled);

            Field<TabControl>(profile, "tabControl_GeneralInformation").SelectedIndex = 0;
            Press(profile, "btnNewCurriculum");
            StudentCurriculum enrolment = Shown<StudentCurriculum>();
            Assert.Equal("Khady", Field<Label>(enrolment, "lblFirstName").Text);
            Assert.Equal("2026-2027", Field<Label>(enrolment, "lblSchoolYear").Text);
            // All three grades of the programme are offered, in rank order.
            Assert.Equal(new[] { "CP", "CE1", "CE2" }, Field<ComboBox>(enrolment, "cboGrade").Items.Cast<es_grade>().Select(g => g.name));
            Choose<es_grade>(Field<ComboBox>(enrolment, "cboGrade"), g => g.name == "CE1");
            Choose<cat_student>(Field<ComboBox>(enrolment, "cboStudentCategory"), c => c.name == "Redoublant");
            Field<CheckBox>(enrolment, "cbScolarship").Checked = true;
            // Filled in from inside the picker's handler, because the modal picker is closed again
            // before the assertions run.
            string[] offered = null;
            gui.On<ClassPicker>(picker =>
            {
                CheckedListBox classes = Field<CheckedListBox>(picker, "clbClasses");
                offered = classes.Items.Cast<i_class>().Select(c => c.name).ToArray();
                classes.SetItemChecked(1, true);
                Field<Button>(picker, "btnOk").PerformClick();
            }).OnMessage(DialogResult.OK);
            Press(enrolment, "buttonSave");
            gui.AssertAllAnswered();

            Assert.Equal(new[] { "CP A", "CP B" }, offered);
            Assert.Contains(Text("RecordUpdated"), gui.Messages.Last());
            Assert.True(enrolment.IsDisposed);
            // Expected values: grade 2 (CE1), category 3 (Redoublant), scholarship 1, the current
            // year's first and last days as beginning and ending dates, and user 1 (admin) as the
            // one who made the change.
            Assert.Equal("2|3|1|2026-09-01|2027-08-31|1",
                database.Value("SELECT CONCAT_WS('|', c.es_grade_id, c.cat_student_id, c.has_scholarship, c.beginning_date, c.ending_date, c.user_has_changed_id) " +
                               "FROM i_student_curriculum c JOIN i_student s ON s.id = c.i_student_id WHERE s.national_id = 'S-010' AND c.y_school_year_id = 1"));
            Assert.Equal("CP B", database.Value("SELECT k.name FROM i_student_curriculum_school_class x JOIN i_class k ON k.id = x.i_class_id " +
                                                "JOIN i_student s ON s.id = x.i_student_curriculum_i_student_id WHERE s.national_id = 'S-010'"));
            // The profile's enrolment list now shows one row, named after the current year.
            Assert.Equal(new[] { "2026-2027" }, Column(Field<ObjectListView>(profile, "olvCurriculum"), 0));

            profile.Close();
            ObjectListView list = Field<ObjectListView>(students, "olvStudents");
            // After the profile closes, the register lists the new student. Column 0 holds the
            // class, column 1 the id, and column 8 the scholarship as the localized word for yes.
            Assert.Equal(new[] { "CP B" }, Column(list, 0));
            Assert.Equal(new[] { "S-010" }, Column(list, 1));
            Assert.Equal(Text("yes"), list.Items[0].SubItems[8].Text);
            // The totals count one student and one female, since the student was saved with gender
            // 2.
            Assert.Equal(Text("Total") + ": 1", Field<Label>(students, "lblTotal").Text);
            Assert.Equal(Text("Females") + ": 1", Field<Label>(students, "lblFemale").Text);
        }

        [Fact]
        public void AStudentsProfileAndCustomFieldIsEditedFromTheRegister()
        {
            // Enrolled before Start, so the register lists S-020 as soon as it opens.
            database.EnrolledThisYear("S-020", "Modou", "Kane");
            Start();
            SchoolBranchStudentsManager students = Register<SchoolBranchStudentsManager>("btnIStudents");
            Select(Field<ObjectListView>(students, "olvStudents"), o => true);
            // Viewing opens the profile read-only, with saving disabled until Edit is pressed.
            Press(students, "tsbViewStudent");
            StudentProfile profile = Shown<StudentProfile>();
            Panel custom = Field<Panel>(profile, "panel_added_info");
            Assert.Equal("Modou", Field<TextBox>(profile, "tbFirstName").Text);
            Assert.Equal("Islam", Custom(custom, "religion").Text);
            Assert.False(Field<GroupBox>(profile, "gbGeneralInformation").Enabled);
            Assert.False(Field<ToolStripItem>(profile, "tsbSave").Enabled);

            // the parents' professions and diplomas were never entered: the profile is saved without them
            Press(profile, "tsbEdit");
            Assert.True(Field<GroupBox>(profile, "gbGeneralInformation").Enabled);
            Field<TextBox>(profile, "tbLastName").Text = "Kane-Diallo";
            Field<TextBox>(profile, "tbPhoneNumber").Text = "77 000 00 01";
            // The herders checkbox sits on the second tab, and the custom field on the third.
            Field<TabControl>(profile, "tabControl_GeneralInformation").SelectedIndex = 1;
            Field<CheckBox>(profile, "cbHerders").Checked = true;
            Field<TabControl>(profile, "tabControl_GeneralInformation").SelectedIndex = 2;
            Custom(custom, "religion").Text = "Autre";
            Press(profile, "tsbSave");

            // COUNT skips NULL, and without GROUP BY the whole filtered set forms one row. The 0
            // at the end therefore shows that the father's profession stayed NULL while the edited
            // fields were saved.
            Assert.Equal("Modou|Kane-Diallo|77 000 00 01|1|Autre|0",
                database.Value("SELECT CONCAT_WS('|', first_name, last_name, phone_number, herders, religion, COUNT(father_profession_id)) FROM i_student WHERE national_id = 'S-020'"));
            Assert.False(Field<GroupBox>(profile, "gbGeneralInformation").Enabled);
            profile.Close();
            // The register's column 3 holds the last name, refreshed once the profile is closed.
            Assert.Equal(new[] { "Kane-Diallo" }, Column(Field<ObjectListView>(students, "olvStudents"), 3));
        }

        [Fact]
        public void AStudentIsMovedToAnotherClassOfTheYearFromTheRegistersMenu()
        {
            database.EnrolledThisYear("S-020", "Modou", "Kane");
            Start();
            SchoolBranchStudentsManager students = Register<SchoolBranchStudentsManager>("btnIStudents");
            ObjectListView list = Field<ObjectListView>(students, "olvStudents");
            // S-020 is the only student of this year, in 'CP A'.
            Assert.Equal(new[] { "CP A" }, Column(list, 0));

            // Sends a right click on row 0 to the register's private handler, which prepares the
            // context menu for that student.
            Mouse(students, "olvStudents_MouseClick", list, MouseButtons.Right);
            ContextMenuStrip menu = Field<ContextMenuStrip>(students, "contextMenuStrip2");
            ToolStripMenuItem move = Field<ToolStripMenuItem>(students, "déplacerVersLaClasseToolStripMenuItem");
            Assert.True(move.Enabled);
            // only the other classes of the year: last year's classes are no destination
            Assert.Equal(new[] { "CP B" }, move.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            // Clicks the only destination the submenu offers.
            move.DropDownItems[0].PerformClick();
            // Closes the context menu the right click prepared.
            menu.Close();

            // The class link of S-020 now points to 'CP B', and the register's class column shows
            // the same after the move.
            Assert.Equal("CP B", database.Value("SELECT k.name FROM i_student_curriculum_school_class x JOIN i_class k ON k.id = x.i_class_id " +
                                                "JOIN i_student s ON s.id = x.i_student_curriculum_i_student_id WHERE s.national_id = 'S-020'"));
            Assert.Equal(new[] { "CP B" }, Column(list, 0));
        }

        [Fact]
        public void LastYearsStudentsAreReRegisteredPromotedOrRepeatingInGeneratedClassesOfTheirBranch()
        {
            // another branch of the school has already re-registered its students this year
            database.Sql("INSERT INTO school_branch (id, name, id_national, school_id, y_school_year_open) VALUES (2, 'Liberté annexe', 'EB-2', 1, 1)");
            database.Sql("INSERT INTO i_class (id, name, y_school_year_id, school_branch_id) VALUES (9, 'AutoGenerate Class 2026 rank 0', 1, 2)");
            Start();
            SchoolBranchStudentsManager students = Register<SchoolBranchStudentsManager>("btnIStudents");
            // The auto re-registration button is available on this register.
            Assert.True(Field<ToolStripItem>(students, "tsbAutoRegister").Available);
            Press(students, "tsbAutoRegister");
            StudentAutoRegister auto = Opened<StudentAutoRegister>().Single();
            // The form names last year and this year before it runs.
            Assert.Equal("2025-2026", Field<Label>(auto, "lbPreviousYear").Text);
            Assert.Equal("2026-2027", Field<Label>(auto, "lblCurrentYear").Text);

            gui.OnMessage(DialogResult.Yes).OnMessage(DialogResult.OK);
            Press(auto, "btnOK");
            gui.AssertAllAnswered();
            Assert.Contains(Text("CreateRegisterSuccess"), gui.Messages.Last());
            Assert.True(auto.IsDisposed);

            // promoted: the next grade as 'Nouveau' (1); not promoted: the same grade as 'Redoublant' (3)
            Assert.Equal("S-001:CE1:1:AutoGenerate Class 2026 rank 0:1,S-002:CP:3:AutoGenerate Class 2026 rank 0:1,S-003:CE2:1:AutoGenerate Class 2026 rank 1:1",
                database.Value("SELECT GROUP_CONCAT(CONCAT_WS(':', s.national_id, g.name, c.cat_student_id, k.name, k.school_branch_id) ORDER BY s.national_id) " +
                               "FROM i_student_curriculum c JOIN i_student s ON s.id = c.i_student_id JOIN es_grade g ON g.id = c.es_grade_id " +
                               "JOIN i_student_curriculum_school_class x ON x.i_student_curriculum_i_student_id = c.i_student_id AND x.i_student_curriculum_y_school_year_id = c.y_school_year_id " +
                               "JOIN i_class k ON k.id = x.i_class_id WHERE c.y_school_year_id = 1 AND c.beginning_date = '2026-09-01'"));
            // Two generated classes now belong to branch 1 (ranks 0 and 1), next to the one
            // inserted for branch 2.
            Assert.Equal("1,1,2", database.Value("SELECT GROUP_CONCAT(school_branch_id ORDER BY school_branch_id) FROM i_class WHERE name LIKE 'AutoGenerate%' AND y_school_year_id = 1"));
            // the register shows them once the year is chosen again
            ComboBox years = Field<ComboBox>(students, "cboSchoolYear");
            // Choosing a year in the combo reloads the register. The class names are sorted
            // because the row order is not part of the check.
            years.SelectedItem = years.Items.Cast<y_school_year>().Single(y => y.id == 2);
            Assert.Equal(new[] { "CE1 2025", "CP 2025", "CP 2025" }, Column(Field<ObjectListView>(students, "olvStudents"), 0).OrderBy(n => n));
            years.SelectedItem = years.Items.Cast<y_school_year>().Single(y => y.id == 1);
            Assert.Equal(new[] { "AutoGenerate Class 2026 rank 0", "AutoGenerate Class 2026 rank 0", "AutoGenerate Class 2026 rank 1" },
                Column(Field<ObjectListView>(students, "olvStudents"), 0).OrderBy(n => n));
        }

        [Fact]
        public void ATeacherIsRegisteredThenAssignedSubjectsGradesAndHours()
        {
            Start();
            SchoolBranchTeacherManager teachers = Register<SchoolBranchTeacherManager>("btnITeachers");
            // The teacher register's school label also starts with a space.
            Assert.Equal(" École Liberté", Field<Label>(teachers, "label_School0").Text);
            gui.OnMessage(DialogResult.Yes);
            Press(teachers, "tsbCreateNewTeacher");
            gui.AssertAllAnswered();
            TeacherProfile profile = Shown<TeacherProfile>();
            // Each of these buttons shows an image.
            Assert.All(new[] { "btnAddLivingGeoUnit", "btnClearBirthGeoUnit", "btnNewCurriculum", "btnEditCurriculum" }, b => Assert.NotNull(Field<Button>(profile, b).Image));
            Field<TextBox>(profile, "tbNationalID").Text = "T-001";
            // The teacher form's check button has a different name from the student form's, but it
            // unlocks the general information the same way.
            Press(profile, "btnCheckValidity");
            Assert.True(Field<GroupBox>(profile, "gbGeneralInformation").Enabled);
            Field<TextBox>(profile, "tbFirstName").Text = "Ousmane";
            Field<TextBox>(profile, "tbLastName").Text = "Ba";
            Field<TextBox>(profile, "tbCurrentAddress").Text = "12 rue Blanchot";
            Field<DateTimePicker>(profile, "dtpBirthDate").Value = new DateTime(1985, 2, 3);
            Field<DateTimePicker>(profile, "dtpDateFirstAppointment").Value = new DateTime(2010, 10, 1);
            gui.On<GeoUnitPicker>(p => PickUnit(p, "Dakar", "Pikine")).On<GeoUnitPicker>(p => PickUnit(p, "Thiès", "Mbour"));
            Press(profile, "btnAddBirthGeoUnit");
            Press(profile, "btnAddLivingGeoUnit");
            gui.AssertAllAnswered();
            // The text box shows only the name of the lowest unit chosen.
            Assert.Equal("Pikine", Field<TextBox>(profile, "tbBirthGeoUnit").Text);
            Press(profile, "tsbSave");
            // The gender is saved as 1 although none was chosen. Units 3 and 4 come from the two
            // picker answers.
            Assert.Equal("Ousmane|Ba|12 rue Blanchot|1985-02-03|2010-10-01|1|3|4",
                database.Value("SELECT CONCAT_WS('|', first_name, last_name, address_current, date_of_birth, date_first_appointment, gender_id, geo_unit_birth, geo_unit_current) FROM i_teacher WHERE national_id = 'T-001'"));

            Press(profile, "btnNewCurriculum");
            TeacherCurriculum assignment = Shown<TeacherCurriculum>();
            Assert.Equal("Ousmane", Field<Label>(assignment, "lblFirstName").Text);
            Assert.Equal("Primaire général", Field<Label>(assignment, "lblEducationProgram").Text);
            // Both categories are offered: one has no cycle and the other has the programme's
            // cycle. The names are sorted because the order is not part of the check.
            Assert.Equal(new[] { "Contractuel", "Titulaire" }, Field<ComboBox>(assignment, "cboTeacherCategory").Items.Cast<cat_teacher>().Select(c => c.name).OrderBy(n => n));
            Assert.False(Field<GroupBox>(assignment, "gbSubjects").Enabled);
            Choose<cat_teacher>(Field<ComboBox>(assignment, "cboTeacherCategory"), c => c.name == "Titulaire");
            Field<NumericUpDown>(assignment, "nudWorkingHours").Value = 24;
            Field<NumericUpDown>(assignment, "nudSalary").Value = 250000;
            gui.OnMessage(DialogResult.OK);
            Press(assignment, "btnSaveCurriculum");
            gui.AssertAllAnswered();
            Assert.True(Field<GroupBox>(assignment, "gbSubjects").Enabled);

            Field<TabControl>(assignment, "tabControl").SelectedIndex = 1;
            // Adds two subjects to grade CP with the hours of their grade and subject rows, each
            // through the add-then-save sequence.
            foreach (var subject in new[] { Tuple.Create("Mathématiques", 6), Tuple.Create("Français", 8) })
            {
                Press(assignment, "btnAddSubject");
                Assert.True(Field<GroupBox>(assignment, "gbAddSubject").Enabled);
                Choose<es_grade>(Field<ComboBox>(assignment, "cboGrade"), g => g.name == "CP");
                ComboBox subjects = Field<ComboBox>(assignment, "cboSubjects");
                // The subject combo holds wrappers, matched here by their display text.
                subjects.SelectedItem = subjects.Items.Cast<Es_grade_subject_wrapper>().Single(w => w.ToString() == subject.Item1);
                Field<NumericUpDown>(assignment, "nudTeachingHours").Value = subject.Item2;
                Choose<i_class>(Field<ComboBox>(assignment, "cboClass"), c => c.name == "CP A");
                Press(assignment, "btnSaveSubject");
                // The add-subject group locks again after each save.
                Assert.False(Field<GroupBox>(assignment, "gbAddSubject").Enabled);
            }
            Assert.Equal(new[] { "Français", "Mathématiques" }, Column(Field<ObjectListView>(assignment, "olvSubjects"), 1).OrderBy(n => n));

            // saving the assignment again (a new salary) updates it
            Field<TabControl>(assignment, "tabControl").SelectedIndex = 0;
            // A second save of the assignment with a new salary.
            Field<NumericUpDown>(assignment, "nudSalary").Value = 260000;
            gui.OnMessage(DialogResult.OK);
            Press(assignment, "btnSaveCurriculum");
            gui.AssertAllAnswered();
            Press(assignment, "btnCancel");
            Assert.True(assignment.IsDisposed);

            // COUNT(*) is 1, so the second save updated the existing assignment row instead of
            // adding one. The row keeps 24 required hours and the new salary.
            Assert.Equal("1|24|260000|1", database.Value("SELECT CONCAT_WS('|', c.cat_teacher_id, c.required_hours, c.salary, COUNT(*)) FROM i_teacher_curriculum c " +
                                                         "JOIN i_teacher t ON t.id = c.i_teacher_id WHERE t.national_id = 'T-001' AND c.y_school_year_id = 1 AND c.school_branch_id = 1"));
            // Ordered by hours: 6 hours go with subject 2 and 8 hours with subject 1, both in
            // class 1 and grade 1.
            Assert.Equal("1:1:6:2,1:1:8:1", database.Value("SELECT GROUP_CONCAT(CONCAT_WS(':', i_class_id, es_grade_subject_es_grade_id, number_teaching_hours, es_grade_subject_es_subject_id) ORDER BY number_teaching_hours) FROM i_teaches"));
            // one row per assignment, programme and branch however many subjects
            ObjectListView assignments = Field<ObjectListView>(profile, "olvCurriculum");
            // Two subjects still give one row in the profile's list: column 4 holds the programme
            // and column 6 the salary.
            Assert.Equal(new[] { "Primaire général" }, Column(assignments, 4));
            Assert.Equal(new[] { "260000" }, Column(assignments, 6));

            profile.Close();
            ObjectListView list = Field<ObjectListView>(teachers, "olvTeachers");
            Assert.Equal(new[] { "T-001" }, Column(list, 1));
            // The register's class column shows the class taken from the subjects taught.
            Assert.Equal(new[] { "CP A" }, Column(list, 0));
            Assert.Equal(Text("Males") + ": 1", Field<Label>(teachers, "lblMale").Text);
        }

        [Fact]
        public void ATeachersAssignmentIsEditedFromTheRegister()
        {
            database.Sql("INSERT INTO i_teacher (id, national_id, first_name, last_name, gender_id) VALUES (1, 'T-002', 'Aminata', 'Faye', 2)");
            database.Sql("INSERT INTO i_teacher_curriculum (i_teacher_id, y_school_year_id, school_branch_id, cat_teacher_id, required_hours, salary) VALUES (1, 1, 1, 2, 20, 180000)");
            // Inserted without a column list, so the values follow the table's column order. The
            // form shows this row as subject 'Français'.
            database.Sql("INSERT INTO i_teaches VALUES (5, 1, 1, 1, 2, 1, 1)");
            Start();
            SchoolBranchTeacherManager teachers = Register<SchoolBranchTeacherManager>("btnITeachers");
            Select(Field<ObjectListView>(teachers, "olvTeachers"), o => true);
            Press(teachers, "tsbViewCurriculum");
            TeacherCurriculum assignment = Shown<TeacherCurriculum>();
            // The assignment form loads the stored category, hours and salary.
            Assert.Equal("Contractuel", ((cat_teacher)Field<ComboBox>(assignment, "cboTeacherCategory").SelectedItem).name);
            Assert.Equal(20m, Field<NumericUpDown>(assignment, "nudWorkingHours").Value);
            Assert.Equal(180000m, Field<NumericUpDown>(assignment, "nudSalary").Value);
            Assert.Equal(new[] { "Français" }, Column(Field<ObjectListView>(assignment, "olvSubjects"), 1));

            Field<NumericUpDown>(assignment, "nudWorkingHours").Value = 22;
            gui.OnMessage(DialogResult.OK);
            // Saves the new working hours before the subject changes, with OK answering the
            // confirmation.
            Press(assignment, "btnSaveCurriculum");
            gui.AssertAllAnswered();
            Field<TabControl>(assignment, "tabControl").SelectedIndex = 1;
            Press(assignment, "btnAddSubject");
            Choose<es_grade>(Field<ComboBox>(assignment, "cboGrade"), g => g.name == "CP");
            ComboBox subjects = Field<ComboBox>(assignment, "cboSubjects");
            subjects.SelectedItem = subjects.Items.Cast<Es_grade_subject_wrapper>().Single(w => w.ToString() == "Mathématiques");
            Field<NumericUpDown>(assignment, "nudTeachingHours").Value = 4;
            Choose<i_class>(Field<ComboBox>(assignment, "cboClass"), c => c.name == "CP B");
            Press(assignment, "btnSaveSubject");
            ObjectListView taught = Field<ObjectListView>(assignment, "olvSubjects");
            // Finds the row to remove through the model's grade-subject and subject names.
            Select(taught, o => ((i_teaches)o).es_grade_subject.es_subject.name == "Français");
            Press(assignment, "btnDeleteSubject");
            Assert.Equal(new[] { "Mathématiques" }, Column(taught, 1));
            Press(assignment, "btnCancel");

            // Only the required hours changed (20 to 22); the salary is kept.
            Assert.Equal("22|180000", database.Value("SELECT CONCAT_WS('|', required_hours, salary) FROM i_teacher_curriculum WHERE i_teacher_id = 1"));
            // Only the added row remains: class 2, 4 hours, subject 2. The deletion and the
            // addition were both written to the table.
            Assert.Equal("2:4:2", database.Value("SELECT GROUP_CONCAT(CONCAT_WS(':', i_class_id, number_teaching_hours, es_grade_subject_es_subject_id)) FROM i_teaches"));
            // The register's class column follows the remaining subject's class.
            Assert.Equal(new[] { "CP B" }, Column(Field<ObjectListView>(teachers, "olvTeachers"), 0));
        }

        [Fact]
        public void ANonTeachingStaffMemberIsRegisteredWithACustomFieldThenAssigned()
        {
            Start();
            SchoolBranchStaffManager staff = Register<SchoolBranchStaffManager>("btnIStaffs");
            Assert.Equal(" Liberté centre", Field<Label>(staff, "lblSchoolBranch0").Text);
            gui.OnMessage(DialogResult.Yes);
            Press(staff, "tsbCreateNewStaff");
            gui.AssertAllAnswered();
            // Staff profiles are of type StaffProfil, and their address box is tbCurrentAdress.
            StaffProfil profile = Shown<StaffProfil>();
            Field<TextBox>(profile, "tbNationalID").Text = "P-001";
            Press(profile, "btnCheckValidity");
            Field<TextBox>(profile, "tbFirstName").Text = "Mariama";
            Field<TextBox>(profile, "tbLastName").Text = "Sy";
            Field<TextBox>(profile, "tbCurrentAdress").Text = "Cité Keur Gorgui";
            Field<DateTimePicker>(profile, "dtpBirthDate").Value = new DateTime(1990, 7, 8);
            Choose<gender>(Field<ComboBox>(profile, "cboGender"), g => g.id == 2);
            // The staff form keeps its custom fields on the second tab, so that tab is selected
            // before the numeric control is set.
            Field<TabControl>(profile, "tabControl_StaffInformation").SelectedIndex = 1;
            ((NumericUpDown)Custom(Field<Panel>(profile, "pnlAddedInfo"), "nb_enfants")).Value = 3;
            Field<TabControl>(profile, "tabControl_StaffInformation").SelectedIndex = 0;
            // One picker answer, for the current place.
            gui.On<GeoUnitPicker>(p => PickUnit(p, "Dakar", "Pikine"));
            Press(profile, "btnAddCurrentPlace");
            gui.AssertAllAnswered();
            // Once a place is set, the add button is disabled and the remove button enabled.
            Assert.False(Field<Button>(profile, "btnAddCurrentPlace").Enabled);
            Assert.True(Field<Button>(profile, "btnRemoveCurrentPlace").Enabled);
            Press(profile, "tsbSave");
            // The current place is unit 3, and the custom nb_enfants column holds 3.
            Assert.Equal("Mariama|Sy|Cité Keur Gorgui|1990-07-08|2|3|3",
                database.Value("SELECT CONCAT_WS('|', first_name, last_name, current_address, date_of_birth, gender_id, geo_unit_current, nb_enfants) FROM i_staff WHERE national_id = 'P-001'"));

            Press(profile, "btnNewCurriculum");
            StaffCurriculum assignment = Shown<StaffCurriculum>();
            // This label has no leading space, unlike the register labels.
            Assert.Equal("Liberté centre", Field<Label>(assignment, "lblSchoolBranch").Text);
            Choose<cat_staff>(Field<ComboBox>(assignment, "cboStaffCategory"), c => c.name == "Gardien");
            Field<NumericUpDown>(assignment, "nudWorkingHours").Value = 40;
            Field<NumericUpDown>(assignment, "nudRequiredHours").Value = 35;
            Field<NumericUpDown>(assignment, "nudSalary").Value = 120000;
            gui.OnMessage(DialogResult.OK);
            Press(assignment, "btnSave");
            gui.AssertAllAnswered();
            // The assignment form closes itself after a successful save.
            Assert.True(assignment.IsDisposed);
            // Category 2, working and required hours, salary, and user 1 as the one who made the
            // change.
            Assert.Equal("2|40|35|120000|1", database.Value("SELECT CONCAT_WS('|', c.cat_staff_id, c.working_hours, c.required_hours, c.salary, c.user_has_changed_id) " +
                                                           "FROM i_staff_curriculum c JOIN i_staff s ON s.id = c.i_staff_id WHERE s.national_id = 'P-001' AND c.y_school_year_id = 1 AND c.school_branch_id = 1"));
            // The profile's list shows the category in column 2.
            Assert.Equal(new[] { "Gardien" }, Column(Field<ObjectListView>(profile, "olvCurriculum"), 2));

            profile.Close();
            ObjectListView list = Field<ObjectListView>(staff, "olvStaff");
            Assert.Equal(new[] { "P-001" }, Column(list, 0));
            Assert.Equal(Text("Females") + ": 1", Field<Label>(staff, "lblFemale").Text);
        }

        [Fact]
        public void TheAdministrationListsPagesOpensCreatesAndDeletesIndividualsAndPurgesOrphans()
        {
            // Two students with no enrolment at all. The purge later removes S-099, while S-098 is
            // deleted by hand first.
            database.Sql("INSERT INTO i_student (national_id, first_name, last_name, date_of_birth, gender_id) VALUES ('S-098', 'Ami', 'Seul', '2015-02-02', 2), ('S-099', 'Orphelin', 'Abdou', '2015-01-01', 1)");
            Start();
            Press(main, "tsmiManageIndividualRegisters");
            AdminIndividualRegisters admin = Opened<AdminIndividualRegisters>().Single();
            ToolStripComboBox registers = Field<ToolStripComboBox>(admin, "cbox_select");
            // The administration offers the three registers by their localized names.
            Assert.Equal(new[] { "Élèves", "Personnel enseignant", "Personnel non enseignant" }, registers.Items.Cast<string>());
            Assert.True(Field<ToolStripItem>(admin, "tsb_DeleteOrphans").Available);
            registers.SelectedIndex = 0;
            Press(admin, "tsb_display");
            ObjectListView list = Field<ObjectListView>(admin, "olvIndividuals");
            // The five students are listed sorted by last name.
            Assert.Equal(new[] { "Abdou", "Diop", "Fall", "Seul", "Sow" }, list.Objects.Cast<i_student>().Select(s => s.last_name));
            Assert.Equal("5", Field<Label>(admin, "lbl_count").Text);
            // Presses the two paging buttons. All five rows still show, so the list fits on one
            // page.
            Press(admin, "toolStripButton2");
            Press(admin, "toolStripButton1");
            Assert.Equal(5, list.Objects.Cast<object>().Count());

            string opened = null;
            // Records the id and whether the new-enrolment button is visible, then closes the
            // modal profile so the double-click handler can return.
            gui.On<StudentProfile>(p =>
            {
                opened = Field<TextBox>(p, "tbNationalID").Text + " " + Field<Button>(p, "btnNewCurriculum").Visible;
                p.Close();
            });
            // Row 1 is S-001, the second student by last name; row 0 is S-099.
            Mouse(admin, "olvIndividuals_MouseDoubleClick", list, MouseButtons.Left, 1);
            gui.AssertAllAnswered();
            // A profile opened from the administration hides the new-enrolment button.
            Assert.Equal("S-001 False", opened);

            gui.On<StudentProfile>(p =>
            {
                Field<TextBox>(p, "tbNationalID").Text = "S-300";
                Field<Button>(p, "btnCheckExistence").PerformClick();
                Field<TextBox>(p, "tbFirstName").Text = "Nouveau";
                Field<TextBox>(p, "tbLastName").Text = "Arrivé";
                Field<ToolStripItem>(p, "tsbSave").PerformClick();
                p.Close();
            });
            Press(admin, "tsb_new");
            gui.AssertAllAnswered();
            Assert.Equal("6", Field<Label>(admin, "lbl_count").Text);
            Assert.Contains("Arrivé", list.Objects.Cast<i_student>().Select(s => s.last_name));

            // Selects S-098 for deletion; the Yes answer confirms it.
            Select(list, o => ((i_student)o).national_id == "S-098");
            gui.OnMessage(DialogResult.Yes);
            Press(admin, "tsb_delete");
            gui.AssertAllAnswered();
            // The lookup returns null because no row is left for that id.
            Assert.Null(database.Value("SELECT id FROM i_student WHERE national_id = 'S-098'"));
            Assert.DoesNotContain("Seul", list.Objects.Cast<i_student>().Select(s => s.last_name));

            // the purge counts and deletes the students without any enrolment (S-099, S-300), not the enrolled ones
            gui.OnMessage(DialogResult.Yes).OnMessage(DialogResult.OK);
            // The Yes answer confirms the count shown, and OK dismisses the result message.
            Press(admin, "tsb_DeleteOrphans");
            gui.AssertAllAnswered();
            // The second-to-last message holds the count of 2 students without enrolment.
            Assert.Contains(Text("ConfirmDeleteIndividual") + " 2 " + Text("NumberOfDeletedIndividual"), gui.Messages[gui.Messages.Count - 2]);
            // Only the three enrolled students remain, both in the table and in the list.
            Assert.Equal("S-001,S-002,S-003", database.Value("SELECT GROUP_CONCAT(national_id ORDER BY national_id) FROM i_student"));
            Assert.Equal(new[] { "Diop", "Fall", "Sow" }, list.Objects.Cast<i_student>().Select(s => s.last_name));

            // the teaching staff register lists the teachers
            database.Sql("INSERT INTO i_teacher (national_id, first_name, last_name, gender_id) VALUES ('T-009', 'Aminata', 'Faye', 2)");
            // Switching the selector to the teaching staff and displaying again reloads the list
            // with teachers.
            registers.SelectedIndex = 1;
            Press(admin, "tsb_display");
            Assert.Equal(new[] { "T-009" }, list.Objects.Cast<i_teacher>().Select(t => t.national_id));
        }

        [Fact]
        public void AnIdAlreadyRegisteredIsRetrievedOrClearedAndTheOtherTabsWaitForTheCheck()
        {
            // An existing teacher and staff member whose ids the later checks reuse.
            database.Sql("INSERT INTO i_teacher (national_id, first_name, last_name, gender_id) VALUES ('T-002', 'Aminata', 'Faye', 2)");
            database.Sql("INSERT INTO i_staff (national_id, first_name, last_name, date_of_birth, current_address, gender_id) VALUES ('P-002', 'Cheikh', 'Gueye', '1980-01-01', 'Thiaroye', 1)");
            Start();
            SchoolBranchStudentsManager students = Register<SchoolBranchStudentsManager>("btnIStudents");
            gui.OnMessage(DialogResult.Yes);
            Press(students, "tsbCreateNewStudent");
            StudentProfile student = Shown<StudentProfile>();
            // before the id is checked, the other tabs do not open
            gui.OnMessage(DialogResult.OK);
            // Selecting another tab before the id is checked shows a message, answered with OK,
            // and leaves the first tab selected.
            Field<TabControl>(student, "tabControl_GeneralInformation").SelectedIndex = 1;
            gui.AssertAllAnswered();
            Assert.Contains(Text("UnableLoadTab"), gui.Messages.Last());
            Assert.Equal(0, Field<TabControl>(student, "tabControl_GeneralInformation").SelectedIndex);

            // an id already used: No clears it, Yes loads that student and its enrolments
            Field<TextBox>(student, "tbNationalID").Text = "S-002";
            // Two answers for the two checks that follow: No to the first offer to load the
            // existing student, Yes to the second.
            gui.OnMessage(DialogResult.No).OnMessage(DialogResult.Yes);
            Press(student, "btnCheckExistence");
            // Answering No clears the id box.
            Assert.Equal("", Field<TextBox>(student, "tbNationalID").Text);
            Field<TextBox>(student, "tbNationalID").Text = "S-002";
            Press(student, "btnCheckExistence");
            gui.AssertAllAnswered();
            Assert.Contains(Text("IDStudentExistInDB"), gui.Messages.Last());
            Assert.Equal("Moussa", Field<TextBox>(student, "tbFirstName").Text);
            // Yes loads the existing student with last year's enrolment.
            Assert.Equal(new[] { "2025-2026" }, Column(Field<ObjectListView>(student, "olvCurriculum"), 0));
            Field<TextBox>(student, "tbFirstName").Text = "Moussa Ndiaga";
            Press(student, "tsbSave");
            // The save updated the existing student: there is still exactly one row for S-002, now
            // with the edited first name.
            Assert.Equal("1", database.Value("SELECT COUNT(*) FROM i_student WHERE national_id = 'S-002'"));
            Assert.Equal("Moussa Ndiaga", database.Value("SELECT first_name FROM i_student WHERE national_id = 'S-002'"));
            student.Close();

            SchoolBranchTeacherManager teachers = Register<SchoolBranchTeacherManager>("btnITeachers");
            // Yes confirms creating a teacher. No declines loading the existing teacher, which
            // clears the id and keeps the profile locked.
            gui.OnMessage(DialogResult.Yes).OnMessage(DialogResult.No);
            Press(teachers, "tsbCreateNewTeacher");
            TeacherProfile teacher = Shown<TeacherProfile>();
            Field<TextBox>(teacher, "tbNationalID").Text = "T-002";
            Press(teacher, "btnCheckValidity");
            gui.AssertAllAnswered();
            Assert.Contains(Text("IDTeacherExistInDB"), gui.Messages.Last());
            Assert.Equal("", Field<TextBox>(teacher, "tbNationalID").Text);
            Assert.False(Field<GroupBox>(teacher, "gbGeneralInformation").Enabled);
            teacher.Close();

            SchoolBranchStaffManager staff = Register<SchoolBranchStaffManager>("btnIStaffs");
            // Yes confirms creating a staff member, and the second Yes loads the existing one.
            gui.OnMessage(DialogResult.Yes).OnMessage(DialogResult.Yes);
            Press(staff, "tsbCreateNewStaff");
            StaffProfil member = Shown<StaffProfil>();
            Field<TextBox>(member, "tbNationalID").Text = "P-002";
            Press(member, "btnCheckValidity");
            gui.AssertAllAnswered();
            Assert.Contains(Text("IDStaffExistInDB"), gui.Messages.Last());
            Assert.Equal("Gueye", Field<TextBox>(member, "tbLastName").Text);
            // Loading the existing member added no staff row.
            Assert.Equal("1", database.Value("SELECT COUNT(*) FROM i_staff"));
        }

        [Fact]
        public void ProfilesAreNotSavedWithoutTheNamesAndPlacesTheyRequire()
        {
            Start();
            SchoolBranchStudentsManager students = Register<SchoolBranchStudentsManager>("btnIStudents");
            gui.OnMessage(DialogResult.Yes);
            Press(students, "tsbCreateNewStudent");
            StudentProfile student = Shown<StudentProfile>();
            Field<TextBox>(student, "tbNationalID").Text = "S-030";
            Press(student, "btnCheckExistence");
            Field<TextBox>(student, "tbLastName").Text = "Sans prénom";
            // OK dismisses the refusal that a missing first name causes.
            gui.OnMessage(DialogResult.OK);
            Press(student, "tsbSave");
            gui.AssertAllAnswered();
            Assert.Contains(Text("FillStudentFirstName"), gui.Messages.Last());
            // The refused profile was not saved, so enrolment stays unavailable.
            Assert.False(Field<Button>(student, "btnNewCurriculum").Enabled);
            student.Close();

            SchoolBranchTeacherManager teachers = Register<SchoolBranchTeacherManager>("btnITeachers");
            gui.OnMessage(DialogResult.Yes);
            Press(teachers, "tsbCreateNewTeacher");
            TeacherProfile teacher = Shown<TeacherProfile>();
            Field<TextBox>(teacher, "tbNationalID").Text = "T-030";
            Press(teacher, "btnCheckValidity");
            Field<TextBox>(teacher, "tbFirstName").Text = "Sans";
            Field<TextBox>(teacher, "tbLastName").Text = "Lieux";
            Field<TextBox>(teacher, "tbCurrentAddress").Text = "Rue 1";
            // Names and address are given but no birth or living place, and the save is refused
            // with the FillTeacher message.
            gui.OnMessage(DialogResult.OK);
            Press(teacher, "tsbSave");
            gui.AssertAllAnswered();
            Assert.Contains(Text("FillTeacher"), gui.Messages.Last());
            teacher.Close();

            SchoolBranchStaffManager staff = Register<SchoolBranchStaffManager>("btnIStaffs");
            gui.OnMessage(DialogResult.Yes);
            Press(staff, "tsbCreateNewStaff");
            StaffProfil member = Shown<StaffProfil>();
            Field<TextBox>(member, "tbNationalID").Text = "P-030";
            Press(member, "btnCheckValidity");
            Field<TextBox>(member, "tbFirstName").Text = "Sans";
            Field<TextBox>(member, "tbLastName").Text = "Résidence";
            // The staff profile has no current place, which the refusal message names.
            gui.OnMessage(DialogResult.OK);
            Press(member, "tsbSave");
            gui.AssertAllAnswered();
            Assert.Contains(Text("FillLivingPlace"), gui.Messages.Last());

            // None of the three refused profiles reached the database.
            Assert.Equal("0|0|0", database.Value("SELECT CONCAT_WS('|', (SELECT COUNT(*) FROM i_student WHERE national_id = 'S-030'), " +
                                                 "(SELECT COUNT(*) FROM i_teacher), (SELECT COUNT(*) FROM i_staff))"));
        }

        [Fact]
        public void ASecondEnrolmentAssignmentOrSubjectOfTheSameYearBranchAndClassIsRefused()
        {
            database.EnrolledThisYear("S-020", "Modou", "Kane");
            database.Sql("INSERT INTO i_teacher (id, national_id, first_name, last_name, gender_id) VALUES (1, 'T-002', 'Aminata', 'Faye', 2)");
            database.Sql("INSERT INTO i_teacher_curriculum (i_teacher_id, y_school_year_id, school_branch_id, cat_teacher_id, required_hours, salary) VALUES (1, 1, 1, 2, 20, 180000)");
            // The existing subject row that the later add in 'CP A' duplicates.
            database.Sql("INSERT INTO i_teaches VALUES (5, 1, 1, 1, 1, 1, 1)");
            database.Sql("INSERT INTO i_staff (id, national_id, first_name, last_name, date_of_birth, current_address, gender_id, geo_unit_current) VALUES (1, 'P-002', 'Cheikh', 'Gueye', '1980-01-01', 'Thiaroye', 1, 3)");
            // The staff member's one assignment to branch 1 for this year.
            database.Sql("INSERT INTO i_staff_curriculum (i_staff_id, y_school_year_id, school_branch_id, cat_staff_id, working_hours, salary) VALUES (1, 1, 1, 1, 40, 100000)");
            Start();

            // another grade of the same programme, year and branch
            SchoolBranchStudentsManager students = Register<SchoolBranchStudentsManager>("btnIStudents");
            Select(Field<ObjectListView>(students, "olvStudents"), o => true);
            Press(students, "tsbViewStudent");
            StudentProfile student = Shown<StudentProfile>();
            Press(student, "btnNewCurriculum");
            StudentCurriculum enrolment = Shown<StudentCurriculum>();
            // CE2 is a different grade of the same programme, year and branch. The save is refused
            // as a duplicate, the form closes, and the student keeps one enrolment.
            Choose<es_grade>(Field<ComboBox>(enrolment, "cboGrade"), g => g.name == "CE2");
            gui.OnMessage(DialogResult.OK);
            Press(enrolment, "buttonSave");
            gui.AssertAllAnswered();
            Assert.Contains(Text("DuplicateRecord"), gui.Messages.Last());
            Assert.True(enrolment.IsDisposed);
            Assert.Equal("1", database.Value("SELECT COUNT(*) FROM i_student_curriculum c JOIN i_student s ON s.id = c.i_student_id WHERE s.national_id = 'S-020'"));
            student.Close();

            // the same subject in the same class
            SchoolBranchTeacherManager teachers = Register<SchoolBranchTeacherManager>("btnITeachers");
            Select(Field<ObjectListView>(teachers, "olvTeachers"), o => true);
            Press(teachers, "tsbViewCurriculum");
            TeacherCurriculum assignment = Shown<TeacherCurriculum>();
            gui.OnMessage(DialogResult.OK);
            // Saves the loaded assignment first, which unlocks the subject group as in the teacher
            // registration test.
            Press(assignment, "btnSaveCurriculum");
            Field<TabControl>(assignment, "tabControl").SelectedIndex = 1;
            Press(assignment, "btnAddSubject");
            Choose<es_grade>(Field<ComboBox>(assignment, "cboGrade"), g => g.name == "CP");
            ComboBox subjects = Field<ComboBox>(assignment, "cboSubjects");
            subjects.SelectedItem = subjects.Items.Cast<Es_grade_subject_wrapper>().Single(w => w.ToString() == "Français");
            Choose<i_class>(Field<ComboBox>(assignment, "cboClass"), c => c.name == "CP A");
            gui.OnMessage(DialogResult.OK);
            Press(assignment, "btnSaveSubject");
            gui.AssertAllAnswered();
            Assert.Contains(Text("SubjectAlreadyExists"), gui.Messages.Last());
            // The refused subject leaves a single row in the table.
            Assert.Equal("1", database.Value("SELECT COUNT(*) FROM i_teaches"));
            assignment.Close();

            // a second assignment of the staff member to the branch for the year
            SchoolBranchStaffManager staff = Register<SchoolBranchStaffManager>("btnIStaffs");
            Select(Field<ObjectListView>(staff, "olvStaff"), o => true);
            Press(staff, "tsbViewStaff");
            StaffProfil member = Shown<StaffProfil>();
            Press(member, "tsbEdit");
            Press(member, "tsbSave");
            // Saving the profile without a first appointment date leaves that column NULL.
            Assert.Null(database.Value("SELECT date_of_first_appointment FROM i_staff WHERE id = 1"));
            Press(member, "btnNewCurriculum");
            StaffCurriculum second = Shown<StaffCurriculum>();
            gui.OnMessage(DialogResult.OK);
            Press(second, "btnSave");
            gui.AssertAllAnswered();
            Assert.Contains(Text("DuplicateRecord"), gui.Messages.Last());
            // The refused second assignment leaves one row with the original salary.
            Assert.Equal("1|100000", database.Value("SELECT CONCAT_WS('|', COUNT(*), MAX(salary)) FROM i_staff_curriculum"));
        }

        [Fact]
        public void ClassesNeedANameKeepTheirStudentsAndTheClassPickerNeedsAClass()
        {
            database.EnrolledThisYear("S-020", "Modou", "Kane");
            Start();
            SchoolBranchStudentsManager students = Register<SchoolBranchStudentsManager>("btnIStudents");
            string[] before = null, after = null;
            gui.On<ClassManager>(manager =>
            {
                ListBox classes = Field<ListBox>(manager, "lbClasses");
                before = classes.Items.Cast<i_class>().Select(c => c.name).ToArray();
                Field<Button>(manager, "btnAdd").PerformClick();                     // no name: refused
                Field<TextBox>(manager, "tbName").Text = "CP C";
                Field<Button>(manager, "btnAdd").PerformClick();
                classes.SelectedItem = classes.Items.Cast<i_class>().Single(c => c.name == "CP A");
                Field<Button>(manager, "btnDelete").PerformClick();                  // it has a student: kept
                classes.SelectedItem = classes.Items.Cast<i_class>().Single(c => c.name == "CP B");
                Field<Button>(manager, "btnDelete").PerformClick();                  // empty: deleted after confirmation
                after = classes.Items.Cast<i_class>().Select(c => c.name).ToArray();
                Field<Button>(manager, "btnClose").PerformClick();
            }).OnMessage(DialogResult.OK).OnMessage(DialogResult.OK).OnMessage(DialogResult.Yes);
            Press(students, "btn_manage_class");
            gui.AssertAllAnswered();
            Assert.Equal(new[] { "CP A", "CP B" }, before);
            Assert.Equal(new[] { "CP A", "CP C" }, after);
            Assert.Contains(Text("Class_AtLeastOne"), gui.Messages[0]);
            Assert.Contains(Text("_delClassImpossible"), gui.Messages[1]);
            // Ordered by year descending and then by name: last year's two classes, then this
            // year's 'CP A' and 'CP C'. 'CP B' is gone.
            Assert.Equal("CE1 2025,CP 2025,CP A,CP C", database.Value("SELECT GROUP_CONCAT(name ORDER BY y_school_year_id DESC, name) FROM i_class"));
            // The new class belongs to branch 1 and the current year.
            Assert.Equal("1|1", database.Value("SELECT CONCAT_WS('|', school_branch_id, y_school_year_id) FROM i_class WHERE name = 'CP C'"));

            // the enrolment's class: nothing checked is refused, then the checked classes replace the former one
            Select(Field<ObjectListView>(students, "olvStudents"), o => true);
            Press(students, "tsbViewCurriculum");
            StudentCurriculum enrolment = Shown<StudentCurriculum>();
            // When an existing enrolment is edited, its grade cannot be changed.
            Assert.False(Field<ComboBox>(enrolment, "cboGrade").Enabled);
            Field<NumericUpDown>(enrolment, "nudAttendanceHours").Value = 640;
            // The enrolment's class starts as 'CP A'. Unchecking it and pressing OK is refused
            // with a message. After 'CP B' was deleted, index 1 is 'CP C', which then replaces the
            // former class.
            gui.On<ClassPicker>(picker =>
            {
                CheckedListBox classes = Field<CheckedListBox>(picker, "clbClasses");
                Assert.Equal(new[] { "CP A" }, classes.CheckedItems.Cast<i_class>().Select(c => c.name));
                classes.SetItemChecked(0, false);
                Field<Button>(picker, "btnOk").PerformClick();
                classes.SetItemChecked(1, true);
                Field<Button>(picker, "btnOk").PerformClick();
            }).OnMessage(DialogResult.OK).OnMessage(DialogResult.OK);
            Press(enrolment, "buttonSave");
            gui.AssertAllAnswered();
            // The refusal is the second-to-last message; the last one follows the successful save.
            Assert.Contains(Text("selectGrade"), gui.Messages[gui.Messages.Count - 2]);
            // The saved enrolment has class 'CP C' and 640 attendance hours.
            Assert.Equal("CP C|640", database.Value("SELECT CONCAT_WS('|', k.name, c.attendance_hours) FROM i_student_curriculum c " +
                                                    "JOIN i_student_curriculum_school_class x ON x.i_student_curriculum_i_student_id = c.i_student_id " +
                                                    "JOIN i_class k ON k.id = x.i_class_id JOIN i_student s ON s.id = c.i_student_id WHERE s.national_id = 'S-020'"));
        }
    }
}
