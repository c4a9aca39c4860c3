using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EmisUser;
using EmisUser.CoreModules;
using GardaDexDatabaseFramework;
using Xunit;

namespace EMIS.Tests.User
{
    /// <summary>A GardaDex database made from the schema (seeded level-1 'admin'), plus a level-5 user 'analyste'.</summary>
    public class UserDatabase : SchemaDatabase
    {
        /// <summary>
        /// Name of the database the parameterless constructor builds, and the item ChooseDatabase
        /// picks in the connection form's list.
        /// </summary>
        public const string Name = "emis_test_user";

        /// <summary>The database's name on the server.</summary>
        public readonly string DatabaseName;

        public UserDatabase() : this(Name)
        {
            // Level-5 user with a stored MD5 hash and a set lastlogin. Unlike the first-login
            // test's '' and NULL, the toolbar login in
            // DisconnectsFromTheMenuAndTheToolbarThenConnectsAgain expects no CreatePassword step
            // for it.
            Sql("INSERT INTO user (id, username, firstname, lastname, password, lastlogin, banned, user_rights_id, is_online) " +
                "VALUES (2, 'analyste', 'Ana', 'Lyste', MD5('analyse'), NOW(), 0, 5, 0)");
        }

        /// <summary>Another GardaDex database made from the schema (seeded level-1 'admin' only), for other tests of EmisUser.</summary>
        protected UserDatabase(string name) : base(name)
        {
            // Must be set before the next call, which connects to this database by name.
            DatabaseName = name;
            ReadTheTestRunsConfigAfterTheModelLoads();
        }

        /// <summary>
        /// Mono's EF4 looks for ASP.NET the first time it loads a model (AspProxy): System.Web then puts its own
        /// configuration system in ConfigurationManager. In a program it still reads the exe's config; in the test domain
        /// (no entry assembly) it no longer reads the test run's config, and the protected-configuration provider of
        /// tests/EMIS.Tests/App.config is lost. The model is loaded once here, then the client configuration
        /// system is put back (System.Web swaps it only once).
        /// </summary>
        void ReadTheTestRunsConfigAfterTheModelLoads()
        {
            var db = new DatabaseFramework
            {
                Db_Host = TestDb.Host, Db_Port = (uint)TestDb.Port, Db_Username = TestDb.User, Db_Password = TestDb.Password, Db_Database = DatabaseName
            };
            // The model is loaded only to trigger the configuration swap, so the context and
            // connection are released at once.
            Assert.True(db.GenerateMySqlConnectionString());
            Assert.True(db.GenerateEntityConnection());
            db.Context.Dispose();
            db.GardaDexConnection.Dispose();

            // Private static members are looked up by name. If either is absent nothing is
            // replaced, and the assertion below still fails.
            FieldInfo system = typeof(ConfigurationManager).GetField("configSystem", BindingFlags.NonPublic | BindingFlags.Static);
            Type client = typeof(ConfigurationManager).Assembly.GetType("System.Configuration.ClientConfigurationSystem");
            // The client system is rebuilt only when another one has taken its place. true lets
            // Activator use the non-public constructor.
            if (system != null && client != null && system.GetValue(null).GetType() != client)
                system.SetValue(null, Activator.CreateInstance(client, true));
            // The provider must come from the assembly of that name, which shows the test run's
            // config providers are read again.
            Assert.Equal("DataProtectionConfigurationProvider",
                ProtectedConfiguration.Providers["DataProtectionConfigurationProvider"].GetType().Assembly.GetName().Name);
        }

        public void Sql(string sql)
        {
            new Devart.Data.MySql.MySqlCommand(sql, Db.CONN).ExecuteNonQuery();
        }

        /// <summary>One value read back, as text (null for NULL).</summary>
        public string Value(string sql)
        {
            // A separate MySql.Data connection per call, closed by the using, so reads do not
            // depend on the connection Sql uses.
            var csb = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder
            {
                Server = TestDb.Host, Port = (uint)TestDb.Port, UserID = TestDb.User, Password = TestDb.Password, Database = DatabaseName
            };
            using (var cx = new MySql.Data.MySqlClient.MySqlConnection(csb.ConnectionString))
            {
                cx.Open();
                object o = new MySql.Data.MySqlClient.MySqlCommand(sql, cx).ExecuteScalar();
                // ExecuteScalar gives null for no row and DBNull for SQL NULL, both mapped to
                // null. The invariant culture keeps numbers and dates the same while tests switch
                // between fr-FR and en-US.
                return o == null || o is DBNull ? null : Convert.ToString(o, CultureInfo.InvariantCulture);
            }
        }
    }

    /// <summary>
    /// EmisUser's start and its connection jobs, through MainForm and ConnectionForm as the program joins them: MainForm's
    /// Load shows ConnectionForm, whose fields, database list and OK button are used as a user would.
    /// Each test runs in a scratch working folder (Language.config) and gets the test run's config file back afterwards,
    /// since ConnectionForm writes the server parameters (protected) into the running program's config.
    /// </summary>
    public class MainFormConnectionTests : IClassFixture<UserDatabase>, IDisposable
    {
        const string AdminPassword = "secret";
        /// <summary>
        /// Expected never to appear in clear in the saved config, because the connectionStrings
        /// section is written protected.
        /// </summary>
        const string ConnectionStringName = "EmisUser.Properties.Settings.gardadexConnectionString";

        readonly UserDatabase database;
        readonly ProgramFolder folder;
        /// <summary>
        /// Every MainForm that Start opens, so Dispose frees them even when a test fails midway.
        /// </summary>
        readonly List<Form> mains = new List<Form>();

        public MainFormConnectionTests(UserDatabase database)
        {
            this.database = database;
            // xUnit builds this class anew for each test while the fixture is shared. This resets
            // what earlier tests changed: the first-login test's '' hash and NULL lastlogin, and
            // is_online left at 1 by logins.
            database.Sql("UPDATE user SET password = MD5('" + AdminPassword + "'), lastlogin = NOW(), is_online = 0 WHERE username = 'admin'");
            database.Sql("UPDATE user SET is_online = 0 WHERE username = 'analyste'");

            // Takes the config bytes, working folder and UI culture before the test changes them.
            folder = new ProgramFolder("emis_test_user_");
        }

        public void Dispose()
        {
            // Only forms of this thread are disposed. ToList comes first because disposing removes
            // forms from OpenForms during the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                f.Dispose();
            // Also covers main forms that are no longer listed in OpenForms.
            foreach (Form f in mains)
                f.Dispose();
            // oedb is static and outlives the test, so its connection is closed here.
            if (MainForm.oedb != null && MainForm.oedb.GardaDexConnection != null)
                MainForm.oedb.GardaDexConnection.Dispose();
            // Last, so the config file and folder are restored after the forms and connection are
            // released.
            folder.Dispose();
        }

        static string ConfigFile
        {
            // The test domain's config file, which ConnectionForm rewrites.
            get { return AppDomain.CurrentDomain.SetupInformation.ConfigurationFile; }
        }

        static string Text(string key)
        {
            // Read in the current UI culture, so expected texts follow the language the test runs
            // in.
            return MainForm.locRM.GetString(key);
        }

        /// <summary>The program's start: MainForm opens and its Load shows the connection form, which the gui answers.</summary>
        MainForm Start()
        {
            // Show raises Load, which shows ConnectionForm modally. UserGui's timer answers inside
            // that modal loop, so Show returns only after the queued connection step has acted.
            var main = new MainForm();
            mains.Add(main);
            main.Show();
            return main;
        }

        static ToolStripMenuItem Menu(MainForm main, string name)
        {
            return UserGui.Field<ToolStripMenuItem>(main, name);
        }

        static ToolStripButton Button(MainForm main, string name)
        {
            return UserGui.Field<ToolStripButton>(main, name);
        }

        static T Control<T>(ConnectionForm form, string name)
        {
            return UserGui.Field<T>(form, name);
        }

        /// <summary>Unlocks the server fields, types the server's address and user, drops the database list down and picks the scratch database.</summary>
        static List<string> ChooseDatabase(ConnectionForm form)
        {
            // The server fields start locked, as the first test asserts. This button unlocks them.
            Control<Button>(form, "btnLock").PerformClick();
            Control<TextBox>(form, "tbIp").Text = TestDb.Host;
            Control<TextBox>(form, "tbPort").Text = TestDb.Port.ToString();
            Control<TextBox>(form, "tbUsername").Text = TestDb.User;
            Control<TextBox>(form, "tbPassword").Text = TestDb.Password;
            ComboBox databases = Control<ComboBox>(form, "cboDatabase");
            // The list is filled on drop-down, so it must be raised before the names are read or
            // an item is selected.
            UserGui.Raise(databases, "OnDropDown");
            List<string> names = databases.Items.Cast<string>().ToList();
            databases.SelectedItem = UserDatabase.Name;
            return names;
        }

        /// <summary>Chooses the database, types the EMIS user and password and presses OK.</summary>
        static void LogIn(ConnectionForm form, string user, string password)
        {
            ChooseDatabase(form);
            Control<TextBox>(form, "tbUsernameEMIS").Text = user;
            Control<TextBox>(form, "tbPasswordEMIS").Text = password;
            Control<Button>(form, "btnOk").PerformClick();
        }

        static void Cancel(ConnectionForm form)
        {
            Control<Button>(form, "btnClose").PerformClick();
        }

        /// <summary>The connection form a menu or toolbar click opened (not modal).</summary>
        static ConnectionForm OpenedConnectionForm(MainForm main)
        {
            // Exactly one visible connection form must be open: the one shown at start was closed
            // by OK or Cancel.
            ConnectionForm form = Application.OpenForms.OfType<ConnectionForm>().Single(f => !f.IsDisposed && f.Visible);
            Assert.Same(main, form.Owner);
            return form;
        }

        void AssertConnected(MainForm main, string user, int level)
        {
            // The level name comes from the seeded rights table rather than a literal, so it
            // follows the schema.
            string levelName = database.Value("SELECT levelname FROM user_rights WHERE level = " + level);
            Assert.Equal(user + " / " + levelName, UserGui.Field<ToolStripStatusLabel>(main, "tssl_UserInfo").Text.Trim());
            // Three resource strings concatenated, so this holds in either language.
            Assert.Equal(Text("nowconnected") + Text("asa") + user, UserGui.Field<ToolStripStatusLabel>(main, "toolStripINFO").Text);
            Assert.Equal(user, UserRightsManager.CurrentUser.username);
            Assert.Equal(level, UserRightsManager.UserRightOfCurrentUser.level);
            Assert.True(MainForm.CurrentSchoolyear.is_current);
            // "+ 0" forces a numeric result, so the text is "1" or "0" whatever the column's type.
            Assert.Equal("1", database.Value("SELECT is_online + 0 FROM user WHERE username = '" + user + "'"));
            Assert.False(Menu(main, "tsmiConnect").Enabled);
            Assert.False(Button(main, "tsbConnect").Enabled);
            Assert.True(Menu(main, "tsmiDisconnect").Enabled);
            Assert.True(Button(main, "tsbDisconnect").Enabled);
        }

        static void AssertNothingEnabled(MainForm main)
        {
            // Disconnected means only Connect is enabled. The message argument names the failing
            // item.
            Assert.True(Menu(main, "tsmiConnect").Enabled, "tsmiConnect");
            Assert.True(Button(main, "tsbConnect").Enabled, "tsbConnect");
            foreach (string m in new[] { "tsmiDisconnect", "tsmiSchools", "tsmiPopulation", "tsmiQuery", "tsmiUser", "tsmiAdmin", "tsmiToolsMenu", "tsmiExportData" })
                Assert.False(Menu(main, m).Enabled, m);
            foreach (string b in new[] { "tsbDisconnect", "tsbChangeUser", "tsbMySchool", "tsbSchoolDirectory", "tsbNewSchool", "tsbAdminUnits", "tsbEducSystem", "tsbNewQuery", "tsbOpenQuery", "tsbDescStatistics" })
                Assert.False(Button(main, b).Enabled, b);
        }

        /// <summary>Menu items whose state depends on the level (MainForm.isConnectedAs), as the level enables them.</summary>
        static readonly string[] ByLevel = { "tsmiNewSchool", "tsmiPopulation", "tsmiPopolationEntry", "tsmiAdminSchoolYears", "tsmiAdminUsers", "tsmiExportData", "tsmiImportSchoolFile" };

        static bool[] LevelStates(MainForm main)
        {
            return ByLevel.Select(m => Menu(main, m).Enabled).ToArray();
        }

        [Fact]
        public void OpensWithItsFrenchMenusAndToolbarsThenTheConnectionForm()
        {
            using (var gui = new UserGui())
            {
                Form owner = null;
                bool serverFieldsLocked = false, okEnabled = true, stillOpen = false;
                // Steps are a queue answered in order. This one runs inside Start, before it
                // returns.
                gui.OnConnection(form =>
                {
                    owner = form.Owner;
                    serverFieldsLocked = !Control<TextBox>(form, "tbIp").Enabled && !Control<TextBox>(form, "tbPassword").Enabled;
                    okEnabled = Control<Button>(form, "btnOk").Enabled;
                    // Enter in the EMIS password box before a database is chosen does nothing (OK is not enabled yet)
                    TextBox password = Control<TextBox>(form, "tbPasswordEMIS");
                    // OnKeyDown is protected, so a Return key press is sent through reflection.
                    typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic)
                        .Invoke(password, new object[] { new KeyEventArgs(Keys.Return) });
                    // Read before Cancel closes the form.
                    stillOpen = form.Visible;
                    Cancel(form);
                });
                MainForm main = Start();
                gui.AssertAllAnswered();

                Assert.Same(main, owner);
                Assert.True(main.Enabled);
                Assert.True(serverFieldsLocked);
                Assert.False(okEnabled);
                Assert.True(stillOpen);
                Assert.Equal("EMIS User", main.Text);
                // "&" marks mnemonics and is removed before comparing.
                Assert.Equal(new[] { "Base de données", "Écoles", "Population", "Requêtes", "Utilisateur", "Administration", "Outils", "Langue", "Aide" },
                    UserGui.Field<MenuStrip>(main, "msStandard").Items.Cast<ToolStripItem>().Select(i => i.Text.Replace("&", "")));
                Assert.Equal(new[] { "Connexion", "Écoles", "Requêtes", "Outils" },
                    new[] { "tsConnection", "tsSchool", "tsCalculator", "tsTools" }.Select(t => UserGui.Field<ToolStrip>(main, t))
                        .Where(t => t.Visible && t.Items.Count > 0).Select(t => t.Text));
                Assert.Equal("Se connecter", Button(main, "tsbConnect").Text);
                Assert.Equal(new[] { "Français", "English" }, Menu(main, "tsmiLanguage").DropDownItems.Cast<ToolStripMenuItem>().Select(i => i.Text));
                Assert.True(Menu(main, "tsmiLanguage").DropDownItems.Cast<ToolStripMenuItem>().First().Checked);
                // The default Language.config that ProgramFolder copies leads to fr-FR.
                Assert.Equal("fr-FR", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.Equal("Non connecté", UserGui.Field<ToolStripStatusLabel>(main, "tssl_UserInfo").Text);
                AssertNothingEnabled(main);
            }
        }

        [Fact]
        public void FirstLoginAsksForANewPasswordStoresItsHashAndEnablesTheMenusOfLevel1()
        {
            // An empty hash and NULL lastlogin make this a first login. The constructor restores
            // both for the next test.
            database.Sql("UPDATE user SET password = '', lastlogin = NULL WHERE username = 'admin'");
            using (var gui = new UserGui())
            {
                List<string> databases = null;
                gui.OnConnection(form =>
                {
                    databases = ChooseDatabase(form);
                    Control<TextBox>(form, "tbUsernameEMIS").Text = "admin";
                    // No EMIS password is typed. CreatePassword is the next queued step, so it
                    // must come after the connection step.
                    Control<Button>(form, "btnOk").PerformClick();
                }).OnCreatePassword("Nouveau-1");
                MainForm main = Start();
                gui.AssertAllAnswered();

                Assert.Contains(UserDatabase.Name, databases);
                // The hash is compared with the server's own MD5, so the hex format matches
                // exactly.
                Assert.Equal(database.Value("SELECT MD5('Nouveau-1')"), database.Value("SELECT password FROM user WHERE username = 'admin'"));
                Assert.NotNull(database.Value("SELECT lastlogin FROM user WHERE username = 'admin'"));
                AssertConnected(main, "admin", 1);
                Assert.Equal(Enumerable.Repeat(true, ByLevel.Length), LevelStates(main));
                foreach (string m in new[] { "tsmiSchools", "tsmiSchoolDirectory", "tsmiQuery", "tsmiNewQuery", "tsmiUser", "tsmiAdmin", "tsmiToolsMenu", "tsmiToolbars" })
                    Assert.True(Menu(main, m).Enabled, m);
                foreach (string b in new[] { "tsbNewSchool", "tsbSchoolDirectory", "tsbNewQuery", "tsbAdminUnits" })
                    Assert.True(Button(main, b).Enabled, b);
            }
        }

        [Fact]
        public void SavedServerParametersAreProtectedAndPrefilledAtTheNextStart()
        {
            using (var gui = new UserGui())
            {
                gui.OnConnection(form => LogIn(form, "admin", AdminPassword));
                MainForm first = Start();
                gui.AssertAllAnswered();
                AssertConnected(first, "admin", 1);
                // The first instance and the static connection are closed before the second start
                // reads the saved parameters.
                first.Dispose();
                MainForm.oedb.GardaDexConnection.Dispose();

                string saved = File.ReadAllText(ConfigFile);
                // The connectionStrings section is encrypted, so neither its name nor "user id="
                // appears in clear, while the provider factory entry stays readable.
                Assert.Contains("<connectionStrings configProtectionProvider=\"DataProtectionConfigurationProvider\">", saved);
                Assert.DoesNotContain(ConnectionStringName, saved);
                Assert.DoesNotContain("user id=", saved);
                Assert.Contains("MySql.Data.Entity.MySqlEntityProviderFactory", saved);

                string[] prefilled = null;
                gui.OnConnection(form =>
                {
                    prefilled = new[] { "tbIp", "tbPort", "tbUsername", "tbPassword" }.Select(t => Control<TextBox>(form, t).Text).ToArray();
                    Cancel(form);
                });
                // Reading the prefilled values needs the protected-configuration provider that the
                // fixture put back.
                Start();
                gui.AssertAllAnswered();
                Assert.Equal(new[] { TestDb.Host, TestDb.Port.ToString(), TestDb.User, TestDb.Password }, prefilled);
            }
        }

        [Fact]
        public void AWrongPasswordOrAnUnknownUserIsRefusedWithItsMessage()
        {
            using (var gui = new UserGui())
            {
                bool stillOpen = false;
                gui.OnConnection(form =>
                {
                    // Two refusals in the same form. Each message box is answered by one of the
                    // two OnMessage steps queued after this one, while this action is still
                    // running.
                    LogIn(form, "admin", "wrong");
                    Control<TextBox>(form, "tbUsernameEMIS").Text = "nobody";
                    Control<TextBox>(form, "tbPasswordEMIS").Text = AdminPassword;
                    Control<Button>(form, "btnOk").PerformClick();
                    stillOpen = form.Visible && !form.IsDisposed;
                    Cancel(form);
                }).OnMessage(DialogResult.OK).OnMessage(DialogResult.OK);
                MainForm main = Start();
                gui.AssertAllAnswered();

                Assert.True(stillOpen);
                Assert.Equal(2, gui.Messages.Count);
                Assert.All(gui.Messages, m => Assert.Contains(Text("usernameErr"), m));
                Assert.Equal("Non connecté", UserGui.Field<ToolStripStatusLabel>(main, "tssl_UserInfo").Text);
                AssertNothingEnabled(main);
                // A refused login leaves the user offline and the stored hash untouched.
                Assert.Equal("0", database.Value("SELECT is_online + 0 FROM user WHERE username = 'admin'"));
                Assert.Equal(database.Value("SELECT MD5('" + AdminPassword + "')"), database.Value("SELECT password FROM user WHERE username = 'admin'"));
            }
        }

        [Fact]
        public void DisconnectsFromTheMenuAndTheToolbarThenConnectsAgain()
        {
            using (var gui = new UserGui())
            {
                gui.OnConnection(form => LogIn(form, "admin", AdminPassword));
                MainForm main = Start();
                gui.AssertAllAnswered();
                AssertConnected(main, "admin", 1);

                // Queued before the click, because the confirmation is modal and the click returns
                // only once it is answered.
                gui.OnMessage(DialogResult.Yes);
                Menu(main, "tsmiDisconnect").PerformClick();
                gui.AssertAllAnswered();
                Assert.Contains(Text("Disconnect"), gui.Messages.Last());
                AssertNothingEnabled(main);
                Assert.Equal(Text("noconnecteduser"), UserGui.Field<ToolStripStatusLabel>(main, "tssl_UserInfo").Text);
                Assert.Equal("0", database.Value("SELECT is_online + 0 FROM user WHERE username = 'admin'"));

                // again from the toolbar, as the level-5 user: the menus follow the level
                Button(main, "tsbConnect").PerformClick();
                // This connection form is not modal, so it is filled directly instead of through a
                // queued step.
                LogIn(OpenedConnectionForm(main), "analyste", "analyse");
                AssertConnected(main, "analyste", 5);
                // Level 5 enables only tsmiPopulation among ByLevel.
                Assert.Equal(new[] { false, true, false, false, false, false, false }, LevelStates(main));

                gui.OnMessage(DialogResult.Yes);
                Button(main, "tsbDisconnect").PerformClick();
                gui.AssertAllAnswered();
                AssertNothingEnabled(main);
                Assert.Equal("0", database.Value("SELECT is_online + 0 FROM user WHERE username = 'analyste'"));

                Menu(main, "tsmiConnect").PerformClick();
                LogIn(OpenedConnectionForm(main), "admin", AdminPassword);
                AssertConnected(main, "admin", 1);
                Assert.Equal(Enumerable.Repeat(true, ByLevel.Length), LevelStates(main));
            }
        }

        [Fact]
        public void ChoosingALanguageWritesLanguageConfigAndAsksForARestart()
        {
            using (var gui = new UserGui())
            {
                gui.OnConnection(Cancel);
                MainForm main = Start();
                gui.AssertAllAnswered();

                gui.OnMessage(DialogResult.OK);
                Menu(main, "tsmiLanguage").DropDownItems.Cast<ToolStripItem>().Single(i => i.Text == "English").PerformClick();
                gui.AssertAllAnswered();
                Assert.Contains(Text("restartApp"), gui.Messages.Single());

                using (var ds = new DataSet())
                {
                    // The scratch copy in the working folder, which the program writes.
                    ds.ReadXml(Path.Combine(folder.Path, "Language.config"));
                    // Table 0 holds the current language. Table 1 lists the languages in menu
                    // order.
                    Assert.Equal("en-US", ds.Tables[0].Rows[0]["CurrentLanguage"]);
                    Assert.Equal(new[] { "fr-FR", "en-US" }, ds.Tables[1].Rows.Cast<DataRow>().Select(r => (string)r["code"]));
                }

                // the next start reads it
                gui.OnConnection(Cancel);
                // Same process: the culture the first start set is read again from
                // Language.config. ProgramFolder.Dispose restores it afterwards.
                MainForm next = Start();
                gui.AssertAllAnswered();
                Assert.Equal("en-US", Thread.CurrentThread.CurrentUICulture.Name);
                Assert.True(Menu(next, "tsmiLanguage").DropDownItems.Cast<ToolStripMenuItem>().Single(i => i.Text == "English").Checked);
            }
        }

        [Fact]
        public void ShowsAndHidesEachToolbarFromTheToolsMenuAndTheToolbarAreasContextMenu()
        {
            using (var gui = new UserGui())
            {
                gui.OnConnection(form => LogIn(form, "admin", AdminPassword));
                MainForm main = Start();
                gui.AssertAllAnswered();

                var area = UserGui.Field<ToolStripContainer>(main, "toolStripContainer1").TopToolStripPanel;
                Assert.Same(UserGui.Field<ContextMenuStrip>(main, "cmsToolbars"), area.ContextMenuStrip);
                Assert.True(Menu(main, "tsmiToolbars").Enabled);
                // Each row gives a toolbar, its Tools menu item and its context menu item. Either
                // item toggles the toolbar, and both stay checked in step with it.
                foreach (string[] t in new[]
                {
                    new[] { "tsConnection", "tsmiConnectionToolBar", "tsmiConnectionContextMenuStrip" },
                    new[] { "tsSchool", "tsmiSchoolsToolbar", "tsmiSchoolContextMenuStrip" },
                    new[] { "tsCalculator", "tsmiQueryToolBar", "tsmiQueryContextMenuStrip" },
                    new[] { "tsTools", "tsmiToolsToolBar", "tsmiToolsContextMenuStrip" },
                })
                {
                    ToolStrip toolbar = UserGui.Field<ToolStrip>(main, t[0]);
                    ToolStripMenuItem tools = Menu(main, t[1]), context = Menu(main, t[2]);
                    Assert.True(toolbar.Visible && tools.Checked && context.Checked, t[0]);

                    tools.PerformClick();
                    Assert.False(toolbar.Visible || tools.Checked || context.Checked, t[0]);
                    context.PerformClick();
                    Assert.True(toolbar.Visible && tools.Checked && context.Checked, t[0]);

                    context.PerformClick();
                    Assert.False(toolbar.Visible || tools.Checked || context.Checked, t[0]);
                    tools.PerformClick();
                    Assert.True(toolbar.Visible && tools.Checked && context.Checked, t[0]);
                }
            }
        }

        [Fact]
        public void DoubleClickingTheStatusLabelShowsTheConsoleWithTheStatements()
        {
            using (var gui = new UserGui())
            {
                gui.OnConnection(form => LogIn(form, "admin", AdminPassword));
                MainForm main = Start();
                gui.AssertAllAnswered();

                var label = UserGui.Field<ToolStripStatusLabel>(main, "toolStripINFO");
                var console = UserGui.Field<ConsolePanel>(main, "_consolePanel");
                Assert.False(console.Visible);

                // Raised through OnDoubleClick so the Designer-wired handler runs. Each double
                // click toggles the console.
                UserGui.Raise(label, "OnDoubleClick");
                Assert.True(console.Visible);
                Assert.Same(UserGui.Field<WeifenLuo.WinFormsUI.Docking.DockPanel>(main, "dockPanel1"), console.DockPanel);
                Assert.Contains(Text("nowconnected") + Text("asa") + "admin", UserGui.Field<TextBox>(console, "tbConsole").Text);

                UserGui.Raise(label, "OnDoubleClick");
                Assert.False(console.Visible);
            }
        }
    }
}
