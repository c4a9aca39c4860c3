using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using EMIS.Tests.User;
using EmisUser;
using EmisUser.AdminModules;
using EmisUser.CoreModules;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace EMIS.Tests.UserTransfer
{
    /// <summary>
    /// A GardaDex database with two school years (2026-2027 current), three schools in two regions (Alpha and Beta in
    /// District A of Nord, Gamma in Sud), their staff counts for both years, two staff members, and users: admin (level 1,
    /// password admin), alpha and beta (level 4, their school), nord (level 3, region Nord).
    /// </summary>
    public class TransferDatabase : UserDatabase
    {
        public TransferDatabase() : base(UserTransferTest.Master)
        {
            Sql(UserTransferTest.Seed);
        }
    }

    /// <summary>
    /// The program as a user runs it for these jobs: MainForm starts, its ConnectionForm is answered, menus are clicked.
    /// Each test runs in a scratch working folder (Language.config, the export's scratch files, the guides), gets the test
    /// run's config file back and drops the databases it made (restored dumps, DatabaseManager's temporary databases).
    /// </summary>
    public abstract class UserTransferTest : IDisposable
    {
        public const string Master = "emis_test_usertransfer";
        protected const string Copy = "emis_test_usertransfer_copy";
        protected const string Target = "emis_test_usertransfer_target";
        protected const string School = "emis_test_usertransfer_school";

        /// <summary>
        /// Year id 1 and user id 1 (admin) already exist in the base data, so only year 2 is
        /// inserted and admin only gets its password. The staff counts are 1 to 6 so each value
        /// names one row: 1 and 2 are Alpha in year 1, 3 is Alpha in year 2, 4 is Beta in year 1, 5
        /// is Beta in year 2, 6 is Gamma in year 1.
        /// </summary>
        public const string Seed =
            "INSERT INTO y_school_year (id, name, date_start, date_end, is_current, is_available) VALUES (2, '2025-2026', '2025-09-01', '2026-08-31', 0, 1);" +
            "INSERT INTO geo_division (id, name, is_main) VALUES (1, 'Administratif', 1);" +
            "INSERT INTO geo_unit_type (id, name, contains_demographic, `rank`, geo_division_id) VALUES (1, 'Région', 0, 1, 1), (2, 'District', 0, 2, 1);" +
            "INSERT INTO geo_unit (id, name, id_national, geo_unit_type_id, geo_unit_id_parent, lineage, depth) VALUES (1, 'Nord', 'R1', 1, NULL, '/1/', 1), (2, 'District A', 'D1', 2, 1, '/1/2/', 2), (3, 'Sud', 'R2', 1, NULL, '/3/', 1);" +
            "INSERT INTO school_sector (id, Name) VALUES (1, 'Public');" +
            "INSERT INTO school_branch_type (id, name) VALUES (1, 'Principal');" +
            "INSERT INTO school (id, name, id_national, school_sector_id, y_school_year_open) VALUES (1, 'École Alpha', 'ALPHA', 1, 2), (2, 'École Beta', 'BETA', 1, 2), (3, 'École Gamma', 'GAMMA', 1, 2);" +
            "INSERT INTO school_branch (id, name, school_id, school_branch_type_id, y_school_year_open, id_national) VALUES (1, 'Alpha site 1', 1, 1, 2, 'ALPHA-1'), (2, 'Beta site 1', 2, 1, 2, 'BETA-1'), (3, 'Gamma site 1', 3, 1, 2, 'GAMMA-1');" +
            "INSERT INTO school_location (geo_division_id, geo_unit_id, school_branch_id) VALUES (1, 2, 1), (1, 2, 2), (1, 3, 3);" +
            "INSERT INTO cat_staff (id, name) VALUES (1, 'Directeur'), (2, 'Secrétaire');" +
            "INSERT INTO nb_staff (value, y_school_year_id, cat_staff_id, gender_id, school_branch_id) VALUES (1, 1, 1, 1, 1), (2, 1, 2, 2, 1), (3, 2, 1, 1, 1), (4, 1, 1, 2, 2), (5, 2, 2, 1, 2), (6, 1, 1, 1, 3);" +
            "INSERT INTO i_staff (id, national_id, first_name, last_name, date_of_birth, current_address, gender_id) VALUES (1, 'ST-1', 'Anne', 'Martin', '1980-01-02', 'Nord', 2), (2, 'ST-2', 'Paul', 'Durand', '1975-05-06', 'Nord', 1);" +
            "INSERT INTO i_staff_curriculum (y_school_year_id, working_hours, i_staff_id, cat_staff_id, school_branch_id) VALUES (1, 30, 1, 1, 1), (2, 30, 1, 1, 1), (1, 20, 2, 2, 2);" +
            "INSERT INTO user (id, username, firstname, lastname, password, lastlogin, banned, user_rights_id, is_online) VALUES (2, 'alpha', 'Chef', 'Alpha', MD5('alpha'), NOW(), 0, 4, 0), (3, 'beta', 'Chef', 'Beta', MD5('beta'), NOW(), 0, 4, 0), (4, 'nord', 'Resp', 'Nord', MD5('nord'), NOW(), 0, 3, 0);" +
            "INSERT INTO user_access_school (user_id, school_id) VALUES (2, 1), (3, 2);" +
            "INSERT INTO user_access_unit (user_id, geo_unit_id) VALUES (4, 1);" +
            "UPDATE user SET password = MD5('admin'), lastlogin = NOW() WHERE id = 1;";

        protected readonly TransferDatabase database;
        internal readonly UserGui gui = new UserGui();
        internal readonly ProgramFolder folder;
        readonly List<string> databasesBefore;
        readonly List<Form> mains = new List<Form>();

        protected UserTransferTest(TransferDatabase database)
        {
            this.database = database;
            // IClassFixture shares one database among a class's tests, so each test starts with
            // every user marked offline whatever an earlier test left.
            database.Sql("UPDATE user SET is_online = 0");
            folder = new ProgramFolder("emis_test_usertransfer_");
            // Snapshot of the server's databases, compared at the end to find temporary ones left
            // behind.
            databasesBefore = Databases();
        }

        public virtual void Dispose()
        {
            gui.Dispose();
            // Forms with InvokeRequired belong to another thread and cannot be disposed from this
            // one, so they are left alone.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                f.Dispose();
            // A MainForm that is already closed is no longer in Application.OpenForms; the list
            // still reaches it.
            foreach (Form f in mains)
                f.Dispose();
            // oedb is static and outlives the form, so its connection is closed here.
            if (MainForm.oedb != null && MainForm.oedb.GardaDexConnection != null)
                MainForm.oedb.GardaDexConnection.Dispose();
            // Only the scratch databases are dropped; the master belongs to the fixture.
            foreach (string name in new[] { Copy, Target, School })
                database.Sql("DROP DATABASE IF EXISTS `" + name + "`");
            folder.Dispose();
        }

        protected static string Text(string key)
        {
            return MainForm.locRM.GetString(key);
        }

        protected static T Field<T>(object owner, string name)
        {
            return UserGui.Field<T>(owner, name);
        }

        /// <summary>The program's start: MainForm opens and its Load shows the connection form, answered by the gui.</summary>
        protected MainForm Start()
        {
            // Show runs Load, which shows the connection form; the gui answers it from its queue.
            var main = new MainForm();
            mains.Add(main);
            main.Show();
            // Every queued answer must have been used, or the program asked less than expected.
            gui.AssertAllAnswered();
            return main;
        }

        /// <summary>Starts the program and logs in: server fields unlocked and typed, database picked in the list, EMIS user and password, OK.</summary>
        protected MainForm StartAndLogIn(string db, string user, string password)
        {
            gui.OnLogin(db, user, password);
            MainForm main = Start();
            // The login took: the program's current user is the one typed.
            Assert.Equal(user, UserRightsManager.CurrentUser.username);
            return main;
        }

        protected static ToolStripMenuItem Menu(MainForm main, string name)
        {
            return Field<ToolStripMenuItem>(main, name);
        }

        /// <summary>The export window as the school directory opens it, for the schools given by their national ids.</summary>
        protected static ExportModule OpenExport(params string[] idNationals)
        {
            // The filter runs in memory on the loaded list of schools.
            List<school> schools = MainForm.oedb.Context.schools.ToList().Where(s => idNationals.Contains(s.id_national)).ToList();
            var export = new ExportModule(schools);
            export.Show();
            return export;
        }

        /// <summary>Chooses the mode (by its text), presses OK, gives the file and waits for the export thread's message.</summary>
        protected void Export(ExportModule export, string mode, string file, bool oneFilePerSchool = false)
        {
            ComboBox modes = Field<ComboBox>(export, "cboExportMode");
            // Single fails if the mode is not offered, as for a school user without the full
            // database mode.
            modes.SelectedItem = modes.Items.Cast<string>().Single(i => i == mode);
            Field<CheckBox>(export, "cbOneSchoolPerFile").Checked = oneFilePerSchool;
            // Counted before the click, so only a message that arrives afterwards ends the wait.
            // The OK button turning enabled again marks the worker's end.
            int messages = gui.Messages.Count;
            // Answers are queued in the order the program asks: the file dialog first, then the
            // worker's message.
            gui.OnFileDialog(file).OnWorkerMessage(DialogResult.OK);
            Field<Button>(export, "btnOk").PerformClick();
            WaitFor(() => gui.Messages.Count > messages && Field<Button>(export, "btnOk").Enabled);
            gui.AssertAllAnswered();
            Assert.Equal(Text("Successfullyexported"), gui.Messages.Last().Trim());
        }

        /// <summary>Lets the program work (its threads hand back through the message loop) until the condition holds.</summary>
        protected static void WaitFor(Func<bool> condition)
        {
            // Two minutes at most. DoEvents is needed because the export thread hands its results
            // back through the message loop; without it the condition would never turn true.
            DateTime end = DateTime.Now.AddMinutes(2);
            while (!condition())
            {
                Assert.True(DateTime.Now < end, "timed out");
                Application.DoEvents();
                Thread.Sleep(20);
            }
        }

        protected string ExportMode(int index)
        {
            // The program runs in French, so the modes are found by their French text. An index
            // here is not the combo position: a school user's list starts at index 1.
            return new[] { "Base de données complète (structure et données)", "Structure de la base de données", "Données descriptives",
                           "Données des écoles sélectionnées", "Paquet pour école déconnectée" }[index];
        }

        /// <summary>An empty database, to restore a dump into.</summary>
        protected void EmptyDatabase(string name)
        {
            // Recreated empty so a dump from an earlier step leaves nothing behind.
            database.Sql("DROP DATABASE IF EXISTS `" + name + "`; CREATE DATABASE `" + name + "`");
        }

        /// <summary>Runs an SQL file's text (a dump) in a database, as the mysql client would.</summary>
        protected static void Run(string db, string sql)
        {
            // MySqlScript runs a text of many statements, as in a dump.
            using (var cx = Connect(db))
                new MySql.Data.MySqlClient.MySqlScript(cx, sql).Execute();
        }

        /// <summary>The values of a one-column query, as text, joined with commas.</summary>
        protected static string Values(string db, string sql)
        {
            var values = new List<string>();
            using (var cx = Connect(db))
            using (var reader = new MySql.Data.MySqlClient.MySqlCommand(sql, cx).ExecuteReader())
                while (reader.Read())
                    values.Add(reader.IsDBNull(0) ? "NULL" : Convert.ToString(reader.GetValue(0), CultureInfo.InvariantCulture));
            return string.Join(",", values);
        }

        static MySql.Data.MySqlClient.MySqlConnection Connect(string db)
        {
            var csb = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder
            {
                Server = TestDb.Host, Port = (uint)TestDb.Port, UserID = TestDb.User, Password = TestDb.Password, Database = db, AllowUserVariables = true
            };
            var cx = new MySql.Data.MySqlClient.MySqlConnection(csb.ConnectionString);
            cx.Open();
            return cx;
        }

        static List<string> Databases()
        {
            // An empty database name connects without a default database.
            return Values("", "SHOW DATABASES").Split(',').ToList();
        }

        /// <summary>The temporary databases that DatabaseManager made during the test and left on the server.</summary>
        protected IEnumerable<string> LeftTemporaryDatabases()
        {
            // Only the tempdb_ databases that appeared after the constructor's snapshot count.
            return Databases().Except(databasesBefore).Where(d => d.StartsWith("tempdb_", StringComparison.OrdinalIgnoreCase));
        }
    }

    /// <summary>Admin > School years (AdminSchoolYears).</summary>
    public class SchoolYearsTests : UserTransferTest, IClassFixture<TransferDatabase>
    {
        public SchoolYearsTests(TransferDatabase database) : base(database)
        {
            // Shared fixture: drops years that earlier tests added and makes id 1 (2026-2027) the
            // only current year, every year available.
            database.Sql("DELETE FROM y_school_year WHERE id > 2; UPDATE y_school_year SET is_current = (id = 1), is_available = 1");
        }

        AdminSchoolYears Open()
        {
            MainForm main = StartAndLogIn(Master, "admin", "admin");
            Assert.True(Menu(main, "tsmiAdminSchoolYears").Enabled);
            Menu(main, "tsmiAdminSchoolYears").PerformClick();
            return Application.OpenForms.OfType<AdminSchoolYears>().Single();
        }

        static void Select(AdminSchoolYears years, string name)
        {
            foreach (ListViewItem item in Field<ListView>(years, "lvYears").Items)
                item.Selected = item.Text == name;
        }

        static string[] Listed(AdminSchoolYears years)
        {
            // Sub-item 3 shows X for the current year and sub-item 4 for an available one, e.g.
            // "2025-2026||X".
            return Field<ListView>(years, "lvYears").Items.Cast<ListViewItem>().Select(i => i.Text + "|" + i.SubItems[3].Text + "|" + i.SubItems[4].Text).ToArray();
        }

        [Fact]
        public void CreatesEditsAndDeletesSchoolYearsAndChangesTheCurrentOne()
        {
            AdminSchoolYears years = Open();
            Assert.Equal(new[] { "2025-2026||X", "2026-2027|X|X" }, Listed(years));
            Assert.Equal(Text("ChangeCurrentYear"), Field<Button>(years, "btnCurrent").Text);

            Field<Button>(years, "btnNew").PerformClick();
            Field<TextBox>(years, "tbName").Text = "2027-2028";
            Field<DateTimePicker>(years, "dtpStart").Value = new DateTime(2027, 9, 1);
            Field<DateTimePicker>(years, "dtpEnd").Value = new DateTime(2028, 8, 31);
            Field<CheckBox>(years, "cbAvailable").Checked = true;
            Field<Button>(years, "btnSave").PerformClick();
            // "+ 0" turns the bit columns into numbers so CONCAT gives 1 and 0.
            Assert.Equal("2027-09-01 2028-08-31 1 0", Values(Master, "SELECT CONCAT(date_start, ' ', date_end, ' ', is_available + 0, ' ', is_current + 0) FROM y_school_year WHERE name = '2027-2028'"));

            Select(years, "2027-2028");
            Assert.Equal("2027-2028", Field<TextBox>(years, "tbName").Text);
            Field<TextBox>(years, "tbName").Text = "Année 2027-2028";
            Field<Button>(years, "btnSave").PerformClick();
            Assert.Equal(new[] { "2025-2026||X", "2026-2027|X|X", "Année 2027-2028||X" }, Listed(years));

            Select(years, "Année 2027-2028");
            Field<Button>(years, "btnCurrent").PerformClick();
            Assert.Equal("Année 2027-2028", Values(Master, "SELECT name FROM y_school_year WHERE is_current"));
            Assert.Equal("Année 2027-2028", MainForm.CurrentSchoolyear.name);
            Select(years, "Année 2027-2028");
            Assert.False(Field<Button>(years, "btnDelete").Enabled);

            // The current year cannot be deleted, so the current year moves back first.
            Select(years, "2026-2027");
            Field<Button>(years, "btnCurrent").PerformClick();
            Select(years, "Année 2027-2028");
            gui.OnMessage(DialogResult.Yes);
            Field<Button>(years, "btnDelete").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains(Text("DelYear") + " Année 2027-2028", gui.Messages.Single());
            Assert.Equal("2025-2026,2026-2027", Values(Master, "SELECT name FROM y_school_year ORDER BY date_start"));
            Assert.Equal(new[] { "2025-2026||X", "2026-2027|X|X" }, Listed(years));
        }

        [Fact]
        public void AYearThatIsNotAvailableCannotBecomeCurrentAndAYearStaysUnlessItsDeletionIsConfirmed()
        {
            database.Sql("UPDATE y_school_year SET is_available = 0 WHERE id = 2");
            AdminSchoolYears years = Open();

            Select(years, "2025-2026");
            gui.OnMessage(DialogResult.OK);
            Field<Button>(years, "btnCurrent").PerformClick();
            gui.OnMessage(DialogResult.No);
            Field<Button>(years, "btnDelete").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains(Text("YearNotAvailable"), gui.Messages[0]);
            Assert.Equal("2026-2027", Values(Master, "SELECT name FROM y_school_year WHERE is_current"));
            Assert.Equal("2025-2026,2026-2027", Values(Master, "SELECT name FROM y_school_year ORDER BY date_start"));
            // The schools open in year 2; the refused deletion left them untouched.
            Assert.Equal("3", Values(Master, "SELECT COUNT(*) FROM school"));

            Select(years, "2026-2027");
            // With the current year selected, neither changing the current year nor deleting
            // applies.
            Assert.False(Field<Button>(years, "btnCurrent").Enabled);
            Assert.False(Field<Button>(years, "btnDelete").Enabled);
        }
    }

    /// <summary>Database > Tools > Export data: ExportModule with the schools the directory hands it, through DatabaseManager.</summary>
    public class ExportTests : UserTransferTest, IClassFixture<TransferDatabase>
    {
        public ExportTests(TransferDatabase database) : base(database)
        {
        }

        [Fact]
        public void ExportsTheWholeDatabaseAndItsStructure()
        {
            StartAndLogIn(Master, "admin", "admin");
            ExportModule export = OpenExport("ALPHA", "BETA");
            Assert.Equal(5, Field<ComboBox>(export, "cboExportMode").Items.Count);

            string full = Path.Combine(folder.Path, "full.sql"), structure = Path.Combine(folder.Path, "structure.sql");
            Export(export, ExportMode(0), full);
            Export(export, ExportMode(1), structure);

            EmptyDatabase(Copy);
            Run(Copy, File.ReadAllText(full));
            foreach (string table in new[] { "school", "nb_staff", "i_staff_curriculum", "user", "y_school_year", "geo_unit" })
                Assert.Equal(Values(Master, "SELECT COUNT(*) FROM " + table), Values(Copy, "SELECT COUNT(*) FROM " + table));

            Assert.DoesNotContain("INSERT INTO", File.ReadAllText(structure));
            EmptyDatabase(Copy);
            Run(Copy, File.ReadAllText(structure));
            Assert.Equal(Values(Master, "SHOW TABLES"), Values(Copy, "SHOW TABLES"));
            Assert.Equal("0", Values(Copy, "SELECT COUNT(*) FROM school"));
        }

        [Fact]
        public void ExportsTheDataOfTwoSchoolsAndADisconnectedSchoolPackage()
        {
            StartAndLogIn(Master, "admin", "admin");
            ExportModule export = OpenExport("ALPHA", "BETA");

            string schools = Path.Combine(folder.Path, "schools.sql");
            Export(export, ExportMode(3), schools);
            EmptyDatabase(Copy);
            Run(Copy, File.ReadAllText(schools));
            // The school table comes out whole, Gamma included, while the counts are only those of
            // Alpha's and Beta's branches (1 to 5, not Gamma's 6).
            Assert.Equal("ALPHA,BETA,GAMMA", Values(Copy, "SELECT id_national FROM school ORDER BY id"));
            Assert.Equal("1.00,2.00,3.00,4.00,5.00", Values(Copy, "SELECT value FROM nb_staff ORDER BY value"));
            Assert.Equal("ST-1,ST-2", Values(Copy, "SELECT national_id FROM i_staff ORDER BY id"));
            // Admin (id 1) is not exported; the other users are.
            Assert.Equal("alpha,beta,nord", Values(Copy, "SELECT username FROM user ORDER BY id"));

            Export(export, ExportMode(3), Path.Combine(folder.Path, "each.sql"), true);
            // One file per school is named from the given name, the school id and its name.
            Assert.Equal(new[] { "each_1_École Alpha.sql", "each_2_École Beta.sql" },
                Directory.GetFiles(folder.Path, "each_*").Select(Path.GetFileName).OrderBy(f => f));

            string package = Path.Combine(folder.Path, "package.sql");
            Export(export, ExportMode(4), package);
            EmptyDatabase(Copy);
            Run(Copy, File.ReadAllText(package));
            Assert.Equal("ALPHA,BETA", Values(Copy, "SELECT id_national FROM school ORDER BY id"));
            Assert.Equal("1.00,2.00,3.00,4.00,5.00", Values(Copy, "SELECT value FROM nb_staff ORDER BY value"));
            Assert.Equal("2026-2027", Values(Copy, "SELECT name FROM y_school_year WHERE is_current"));
            Assert.Equal("alpha,beta,nord", Values(Copy, "SELECT username FROM user ORDER BY id"));

            // a package a school: only the users of that school and of the units above it
            Export(export, ExportMode(4), Path.Combine(folder.Path, "pack.sql"), true);
            EmptyDatabase(Copy);
            // A package per school is named from the given name followed by the school id.
            Run(Copy, File.ReadAllText(Path.Combine(folder.Path, "pack1.sql")));
            Assert.Equal("ALPHA", Values(Copy, "SELECT id_national FROM school ORDER BY id"));
            // Nord holds District A, which holds Alpha, so the Nord user comes with Alpha; Beta's
            // user does not.
            Assert.Equal("alpha,nord", Values(Copy, "SELECT username FROM user ORDER BY id"));
            // The export leaves no scratch files in the working folder.
            Assert.Empty(Directory.GetFiles(folder.Path, "*.tmp").Concat(Directory.GetFiles(folder.Path, "temp*")));
        }

        [Fact]
        public void ASchoolUserExportsOnlyHisOwnSchoolAndNothingIsExportedWithoutAFile()
        {
            StartAndLogIn(Master, "alpha", "alpha");
            ExportModule export = OpenExport("ALPHA", "BETA");
            // A school user is not offered the full database.
            Assert.Equal(new[] { ExportMode(1), ExportMode(2), ExportMode(3), ExportMode(4) }, Field<ComboBox>(export, "cboExportMode").Items.Cast<string>());

            string mine = Path.Combine(folder.Path, "mine.sql");
            Export(export, ExportMode(3), mine);
            EmptyDatabase(Copy);
            Run(Copy, File.ReadAllText(mine));
            // Only Alpha's counts, of both years: 1, 2 and 3.
            Assert.Equal("1.00,2.00,3.00", Values(Copy, "SELECT value FROM nb_staff ORDER BY value"));
            Assert.Equal("alpha,nord", Values(Copy, "SELECT username FROM user ORDER BY id"));

            // A null file answers the dialog as cancelled.
            gui.OnFileDialog(null).OnMessage(DialogResult.OK);
            Field<Button>(export, "btnOk").PerformClick();
            gui.AssertAllAnswered();
            Assert.Equal(Text("ConnParIncorrect"), gui.Messages.Last().Trim());
            Assert.True(Field<Button>(export, "btnOk").Enabled);
            // Nothing was written for the cancelled export.
            Assert.Equal(new[] { "Language.config", "mine.sql" }, Directory.GetFiles(folder.Path).Select(Path.GetFileName).OrderBy(f => f));
        }
    }

    /// <summary>Admin > Import school file: ImportModule and DatabaseManager.importSchool, into another database than the export's.</summary>
    public class ImportTests : UserTransferTest, IClassFixture<TransferDatabase>
    {
        readonly string file;

        public ImportTests(TransferDatabase database) : base(database)
        {
            // the other database knows the structures and Gamma, not the schools of the file
            EmptyDatabase(Target);
            Run(Target, File.ReadAllText(TestDb.SchemaFile));
            Run(Target, Seed);
            Run(Target, "DELETE FROM school WHERE id IN (1, 2); DELETE FROM i_staff; DELETE FROM user WHERE id IN (2, 3)");
            file = Path.Combine(folder.Path, "schools.sql");
        }

        ImportModule OpenImport()
        {
            MainForm main = StartAndLogIn(Target, "admin", "admin");
            Menu(main, "tsmiImportSchoolFile").PerformClick();
            // The import module docks in the main window's panel instead of opening as its own
            // form.
            return Field<DockPanel>(main, "dockPanel1").Contents.OfType<ImportModule>().Single();
        }

        /// <summary>The file of Alpha and Beta, exported from the master by ExportModule.</summary>
        void ExportFromMaster()
        {
            MainForm master = StartAndLogIn(Master, "admin", "admin");
            Export(OpenExport("ALPHA", "BETA"), ExportMode(3), file);
            // The static connection outlives the master's window and is closed before the target's
            // login opens another.
            master.Dispose();
            MainForm.oedb.GardaDexConnection.Dispose();
        }

        void Import(ImportModule import)
        {
            gui.OnFileDialog(file);
            Field<Button>(import, "btnBrowse").PerformClick();
            Assert.Equal(file, Field<Label>(import, "lblFile").Text);
            Assert.True(Field<Button>(import, "btnOk").Enabled);
            gui.OnMessage(DialogResult.OK);
            Field<Button>(import, "btnOk").PerformClick();
            gui.AssertAllAnswered();
        }

        [Fact]
        public void ImportsASchoolFileIntoAnotherDatabaseForTheChosenYear()
        {
            ExportFromMaster();
            ImportModule import = OpenImport();
            CheckedListBox years = Field<CheckedListBox>(import, "clbYears");
            Assert.Equal(new[] { "2025-2026", "2026-2027" }, years.Items.Cast<y_school_year>().Select(y => y.name));
            // The current year is checked by default.
            Assert.Equal(new[] { "2026-2027" }, years.CheckedItems.Cast<y_school_year>().Select(y => y.name));
            Assert.Equal(Text("selectfile"), Field<Label>(import, "lblFile").Text);
            Assert.False(Field<Button>(import, "btnOk").Enabled);

            Import(import);
            Assert.Equal(Text("SuccessfullyImported"), gui.Messages.Last().Trim());
            Assert.Equal("ALPHA,BETA,GAMMA", Values(Target, "SELECT id_national FROM school ORDER BY id_national"));
            // Only the checked year 2026-2027 (id 1) is imported: Alpha's 1 and 2 and Beta's 4
            // join Gamma's 6 already there, while 3 and 5 belong to 2025-2026 and stay out.
            Assert.Equal("ALPHA-1:1.00,ALPHA-1:2.00,BETA-1:4.00,GAMMA-1:6.00",
                Values(Target, "SELECT CONCAT(b.id_national, ':', n.value) FROM nb_staff n JOIN school_branch b ON b.id = n.school_branch_id ORDER BY n.value"));
            // Curriculum rows of the chosen year only; Martin's 2025-2026 row stays out.
            Assert.Equal("ST-1:ALPHA-1:30,ST-2:BETA-1:20",
                Values(Target, "SELECT CONCAT(s.national_id, ':', b.id_national, ':', c.working_hours) FROM i_staff_curriculum c JOIN i_staff s ON s.id = c.i_staff_id " +
                               "JOIN school_branch b ON b.id = c.school_branch_id ORDER BY s.national_id"));
            // Alpha and beta come from the file; admin and nord were already there.
            Assert.Equal("admin,alpha,beta,nord", Values(Target, "SELECT username FROM user ORDER BY username"));
            Assert.Empty(LeftTemporaryDatabases());
        }

        [Fact]
        public void AFileThatFailsHalfwayLeavesTheDatabaseAsItWas()
        {
            ExportFromMaster();
            // the file's finance table is missing: the import stops after it has written schools and counts
            File.AppendAllText(file, "\nDROP TABLE `f_operation`;\n");
            // Schools and counts before the import, to compare after the failure.
            string before = Values(Target, "SELECT CONCAT(id, ':', id_national) FROM school ORDER BY id") + "/" + Values(Target, "SELECT value FROM nb_staff ORDER BY value");
            ImportModule import = OpenImport();

            Import(import);
            Assert.Equal(Text("ErrorImportRestore"), gui.Messages.Last().Trim());
            Assert.Equal(before, Values(Target, "SELECT CONCAT(id, ':', id_national) FROM school ORDER BY id") + "/" + Values(Target, "SELECT value FROM nb_staff ORDER BY value"));
            Assert.Empty(LeftTemporaryDatabases());
        }
    }

    /// <summary>Database > Tools > Import disconnected school files, before connecting; then the restarted program logs in to the new database.</summary>
    public class DisconnectedSchoolTests : UserTransferTest, IClassFixture<TransferDatabase>
    {
        public DisconnectedSchoolTests(TransferDatabase database) : base(database)
        {
        }

        ImportToDisconnectedSchoolModule OpenImport(MainForm main)
        {
            ToolStripMenuItem item = Menu(main, "importDisconnectedSchoolFilesToolStripMenuItem");
            Assert.True(item.Enabled);
            item.PerformClick();
            return Application.OpenForms.OfType<ImportToDisconnectedSchoolModule>().Single();
        }

        static void Fill(ImportToDisconnectedSchoolModule import, string db)
        {
            Field<TextBox>(import, "tbHost").Text = TestDb.Host;
            Field<TextBox>(import, "tbPort").Text = TestDb.Port.ToString();
            Field<TextBox>(import, "tbUsername").Text = TestDb.User;
            Field<TextBox>(import, "tbPassword").Text = TestDb.Password;
            Field<TextBox>(import, "tbDatabase").Text = db;
        }

        [Fact]
        public void SetsUpADisconnectedSchoolFromItsPackageAndLogsInToIt()
        {
            MainForm master = StartAndLogIn(Master, "admin", "admin");
            string package = Path.Combine(folder.Path, "alpha.sql");
            Export(OpenExport("ALPHA"), ExportMode(4), package);
            master.Dispose();
            MainForm.oedb.GardaDexConnection.Dispose();

            // The connection form is closed without connecting; the disconnected-school import
            // works without a database.
            gui.OnConnection(form => Field<Button>(form, "btnClose").PerformClick());
            MainForm main = Start();
            ImportToDisconnectedSchoolModule import = OpenImport(main);
            Assert.False(Field<Button>(import, "btnOk").Enabled);
            Fill(import, School);
            gui.OnFileDialog(package);
            Field<Button>(import, "btnBrowse").PerformClick();
            gui.OnMessage(DialogResult.OK);
            Field<Button>(import, "btnOk").PerformClick();
            gui.AssertAllAnswered();
            Assert.Equal(Text("SuccessImportRestart"), gui.Messages.Last().Trim());
            // After success the import window is closed.
            Assert.True(import.IsDisposed || !import.Visible);
            Assert.Equal("ALPHA", Values(School, "SELECT id_national FROM school"));

            // restarted, the program logs in to the school's database as the school's user
            main.Dispose();
            MainForm school = StartAndLogIn(School, "alpha", "alpha");
            Assert.Equal("alpha / Utilisateur", Field<ToolStripStatusLabel>(school, "tssl_UserInfo").Text.Trim());
            Assert.Equal(new[] { "ALPHA" }, UserRightsManager.SchoolsOfCurrentUser.Select(s => s.id_national));
            Assert.Equal("2026-2027", MainForm.CurrentSchoolyear.name);
        }

        [Fact]
        public void AnExistingDatabaseIsNotOverwritten()
        {
            string package = Path.Combine(folder.Path, "package.sql");
            // Imported into the master, this would drop its school table; a count of 3 afterwards
            // shows it did not run.
            File.WriteAllText(package, "DROP TABLE IF EXISTS `school`;");
            gui.OnConnection(form => Field<Button>(form, "btnClose").PerformClick());
            ImportToDisconnectedSchoolModule import = OpenImport(Start());
            Fill(import, Master);
            gui.OnFileDialog(package);
            Field<Button>(import, "btnBrowse").PerformClick();
            gui.OnMessage(DialogResult.OK);
            Field<Button>(import, "btnOk").PerformClick();
            gui.AssertAllAnswered();
            // The import refuses a database that already exists and says so.
            Assert.StartsWith(Text("connParamIncorrect"), gui.Messages.Single().Trim());
            Assert.Contains("exists", gui.Messages.Single());
            // The window stays open so the parameters can be changed.
            Assert.True(import.Visible);
            Assert.Equal("3", Values(Master, "SELECT COUNT(*) FROM school"));
        }
    }

    /// <summary>Help > About and Help > User guide.</summary>
    public class HelpTests : UserTransferTest, IClassFixture<TransferDatabase>
    {
        public HelpTests(TransferDatabase database) : base(database)
        {
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            gui.OnConnection(form => Field<Button>(form, "btnClose").PerformClick());
            MainForm main = Start();
            Menu(main, "tsmiAbout").PerformClick();
            AboutOE about = Application.OpenForms.OfType<AboutOE>().Single();
            Assert.Equal("EMIS Utilisateur", Field<Label>(about, "lblTitle").Text);
            Assert.Equal("Version " + Application.ProductVersion, Field<Label>(about, "lblVersion").Text);
            Field<Button>(about, "btnOk").PerformClick();
            Assert.True(about.IsDisposed || !about.Visible);
        }

        [Fact]
        public void TheUserGuideOpensTheGuideOfTheLanguageWithTheDesktopsProgram()
        {
            // the desktop's opener, as the program finds it on the PATH, notes what it is asked to open
            string bin = Path.Combine(folder.Path, "bin"), opened = Path.Combine(folder.Path, "opened.txt");
            Directory.CreateDirectory(bin);
            // Stands for the desktop opener and notes its working folder and argument, one line
            // per call.
            File.WriteAllText(Path.Combine(bin, "xdg-open"), "#!/bin/sh\necho \"$PWD|$1\" >> '" + opened + "'\n");
            // A script without the execute bit would not be run from PATH.
            System.Diagnostics.Process.Start("chmod", "+x " + Path.Combine(bin, "xdg-open")).WaitForExit();
            string path = Environment.GetEnvironmentVariable("PATH");
            // Put first so this opener is found before the real one; the finally puts PATH back
            // for later tests.
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                // The guides are copied into the working folder, where the program opens them by
                // file name alone.
                foreach (string guide in new[] { "UsersGuide_en.pdf", "UsersGuide_mn.pdf" })
                    File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, guide), Path.Combine(folder.Path, guide));

                gui.OnConnection(form => Field<Button>(form, "btnClose").PerformClick());
                Menu(Start(), "tsmiGuide").PerformClick();
                WaitFor(() => File.Exists(opened));

                // The next start reads Language.config again, now set to mn-MN; under fr-FR the
                // English guide opened.
                File.WriteAllText("Language.config", File.ReadAllText("Language.config").Replace("fr-FR</CurrentLanguage>", "mn-MN</CurrentLanguage>"));
                gui.OnConnection(form => Field<Button>(form, "btnClose").PerformClick());
                Menu(Start(), "tsmiGuide").PerformClick();
                WaitFor(() => File.ReadAllLines(opened).Length == 2);
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
            }
            Assert.Equal(new[] { folder.Path + "|UsersGuide_en.pdf", folder.Path + "|UsersGuide_mn.pdf" }, File.ReadAllLines(opened));
            foreach (string guide in new[] { "UsersGuide_en.pdf", "UsersGuide_mn.pdf" })
                Assert.StartsWith("%PDF-", File.ReadAllText(guide));
        }
    }
}
