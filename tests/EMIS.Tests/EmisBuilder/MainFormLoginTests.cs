using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.MySql;
using EmisBuilder;
using Xunit;

namespace EMIS.Tests.Builder
{
    /// <summary>A GardaDex database made from the schema, with a two-level administrative structure.</summary>
    public class BuilderDatabase : SchemaDatabase
    {
        public const string Name = "emis_test_builder";
        /// <summary>
        /// NewName is dropped before and after the test that creates it, so no earlier run can
        /// leave it behind.
        /// </summary>
        public const string NewName = "emis_test_builder_new";

        public BuilderDatabase() : base(Name)
        {
            Sql("INSERT INTO geo_division (id, name, is_main) VALUES (1, 'Administratif', 1)");
            Sql("INSERT INTO geo_unit_type (id, name, rank, geo_division_id) VALUES (1, 'Région', 1, 1), (2, 'Commune', 2, 1)");
            // Two levels: Région A (/1/, depth 1) is the parent of Commune A (/1/2/, depth 2).
            Sql("INSERT INTO geo_unit (id, name, geo_unit_type_id, geo_unit_id_parent, lineage, depth) VALUES " +
                "(1, 'Région A', 1, NULL, '/1/', 1), (2, 'Commune A', 2, 1, '/1/2/', 2)");
        }

        public void Sql(string sql)
        {
            new MySqlCommand(sql, Db.CONN).ExecuteNonQuery();
        }
    }

    /// <summary>EmisBuilder's start: MainForm opens, shows Login, and the jobs of the connection menu.</summary>
    public class MainFormLoginTests : IClassFixture<BuilderDatabase>, IDisposable
    {
        readonly BuilderDatabase database;

        public MainFormLoginTests(BuilderDatabase database)
        {
            this.database = database;
            // xUnit makes a new instance for each test, so every test starts and ends with
            // MainForm's statics cleared.
            Reset();
        }

        public void Dispose()
        {
            Reset();
        }

        /// <summary>What a new process starts with: MainForm's statics hold no connection.</summary>
        static void Reset()
        {
            // These statics outlive each MainForm, so a connection left by one test would
            // otherwise be seen by the next.
            if (MainForm.context != null) MainForm.context.Dispose();
            MainForm.context = null;
            if (MainForm.gardaDexConnection != null) MainForm.gardaDexConnection.Dispose();
            MainForm.gardaDexConnection = null;
            if (MainForm.a != null && MainForm.a.CONN != null) MainForm.a.CONN.Close();
        }

        static ToolStripMenuItem Menu(MainForm main, string name)
        {
            return Gui.Field<ToolStripMenuItem>(main, name);
        }

        /// <summary>Types the server's address and the user into Login and presses "Se connecter".</summary>
        static void LogIn(Login login, string password = null)
        {
            Gui.Field<TextBox>(login, "tbHost").Text = TestDb.Host;
            Gui.Field<TextBox>(login, "tbPort").Text = TestDb.Port.ToString();
            Gui.Field<TextBox>(login, "tbUser").Text = TestDb.User;
            Gui.Field<TextBox>(login, "tbPassword").Text = password ?? TestDb.Password;
            // The handler is called directly. It runs inside Login's modal loop, from the Gui
            // step.
            Gui.Handler(login, "btnConnect_Click");
        }

        /// <summary>Logs in, picks the database in the list and presses OK.</summary>
        static void OpenDatabase(Login login, string name)
        {
            LogIn(login);
            // The list is filled by btnConnect_Click, so the database can only be picked after
            // LogIn.
            Gui.Field<ComboBox>(login, "cboDatabases").SelectedItem = name;
            Gui.Handler(login, "btnOk_Click");
        }

        void AssertConnected(MainForm main, string name)
        {
            Assert.NotNull(MainForm.context);
            Assert.Equal(MainForm.locRM.GetString("Disconnect"), Menu(main, "connectionToolStripMenuItem").Text);
            Assert.True(Menu(main, "systèmeToolStripMenuItem").Enabled);
            Assert.True(Menu(main, "personnalisationToolStripMenuItem").Enabled);
            Assert.True(Menu(main, "languesToolStripMenuItem").Enabled);
            Assert.Equal(name, MainForm.b.getCurrentDatabase());
            // The test inserts no genders, so these three rows come with the schema.
            Assert.Equal(3, MainForm.context.Gender_set.Count());
            Assert.Equal(3, MainForm.PE.SEXES.Count);
        }

        [Fact]
        public void OpensInFrenchThenLoginOpensTheExistingDatabase()
        {
            using (var gui = new Gui())
            {
                Login login = null;
                bool menusEnabledAtLogin = true;
                gui.OnLogin(l =>
                {
                    login = l;
                    // Login is owned by MainForm, and its menus are expected to stay disabled
                    // until a database is opened.
                    menusEnabledAtLogin = Menu((MainForm)l.Owner, "systèmeToolStripMenuItem").Enabled;
                    OpenDatabase(l, BuilderDatabase.Name);
                });
                // The constructor shows Login modally, so its step must be queued before this
                // line.
                using (var main = new MainForm())
                {
                    gui.AssertAllAnswered();
                    Assert.False(menusEnabledAtLogin);
                    Assert.Equal(new[] { "&Fichier", "&Système", "&Personnalisation", "&Langues" },
                        new[] { "fichierToolStripMenuItem", "systèmeToolStripMenuItem", "personnalisationToolStripMenuItem", "languesToolStripMenuItem" }
                            .Select(m => Menu(main, m).Text));
                    // -1 marks a successful open.
                    Assert.Equal(-1, login.result);
                    AssertConnected(main, BuilderDatabase.Name);

                    var structure = MainForm.admStructure;
                    Assert.Equal("Administratif", structure.GeoDivisions.Single().name);
                    Assert.Equal(new[] { "Région", "Commune" }, structure.GeoUnitTypes.OrderBy(t => t.rank).Select(t => t.name));
                    // FilledGeoUnites is looked up by its parent unit.
                    var region = structure.FilledGeoUnites.Single(f => f.ParentGeoUnit.name == "Région A");
                    Assert.Equal("Commune A", region.DirectChildrenGeoUnits.Single().name);
                    // With only two levels, the final children are the direct children.
                    Assert.Equal("Commune A", region.FinalChildrenGeoUnits.Single().name);
                    Assert.Contains("name", MainForm.PE.CHAMPS_ETAB.Cast<global::Shared.Champs>().Select(c => c.name));
                }
            }
        }

        [Fact]
        public void CreatesANewDatabaseFromTheSchemaAndOpensIt()
        {
            database.Sql("DROP DATABASE IF EXISTS " + BuilderDatabase.NewName);
            try
            {
                using (var gui = new Gui())
                {
                    Login login = null;
                    int resultForExisting = 0;
                    gui.OnLogin(l =>
                    {
                        login = l;
                        LogIn(l);
                        Gui.Field<RadioButton>(l, "rbNew").Checked = true;
                        // The existing name is tried first. It must be refused with
                        // DatabaseExistsCode and the one message box queued below. The new name
                        // then creates the database without any message.
                        Gui.Field<TextBox>(l, "tbNewDatabase").Text = BuilderDatabase.Name;
                        Gui.Handler(l, "btnOk_Click");
                        resultForExisting = l.result;
                        Gui.Field<TextBox>(l, "tbNewDatabase").Text = BuilderDatabase.NewName;
                        Gui.Handler(l, "btnOk_Click");
                    }).OnMessage(DialogResult.OK);
                    using (var main = new MainForm())
                    {
                        gui.AssertAllAnswered();
                        Assert.Equal(Login.DatabaseExistsCode, resultForExisting);
                        Assert.Contains(MainForm.locRM.GetString("DataBaseExist"), gui.Messages.Single());
                        Assert.Equal(-1, login.result);
                        AssertConnected(main, BuilderDatabase.NewName);
                        Assert.Contains("table_additional_fields", MainForm.b.ShowTables().Cast<string>());
                        Assert.Equal(1, MainForm.context.Y_school_year_set.Single().is_current);
                        // A database made from the schema holds no administrative units.
                        Assert.Empty(MainForm.admStructure.GeoUnits);
                    }
                }
            }
            finally
            {
                // MainForm's connections are closed first, so none still uses the new database
                // when it is dropped.
                Reset();
                database.Sql("DROP DATABASE IF EXISTS " + BuilderDatabase.NewName);
            }
        }

        [Fact]
        public void AWrongPasswordIsRefusedWithItsMessage()
        {
            using (var gui = new Gui())
            {
                Login login = null;
                gui.OnLogin(l =>
                {
                    login = l;
                    LogIn(l, "wrong password");
                    // The refusal message appears during LogIn and is answered by the queued
                    // OnMessage step before Cancel is pressed.
                    Gui.Field<Button>(l, "btnCancel").PerformClick();
                }).OnMessage(DialogResult.OK);
                using (var main = new MainForm())
                {
                    gui.AssertAllAnswered();
                    // 1045 is MySQL's access-denied error code.
                    Assert.Equal(1045, login.result);
                    Assert.Contains(MainForm.locRM.GetString("ErrLogin"), gui.Messages.Single());
                    Assert.Null(MainForm.context);
                    Assert.False(Menu(main, "systèmeToolStripMenuItem").Enabled);
                    Assert.Equal("&Connexion", Menu(main, "connectionToolStripMenuItem").Text);
                }
            }
        }

        [Fact]
        public void DisconnectsAndConnectsAgain()
        {
            using (var gui = new Gui())
            {
                gui.OnLogin(l => OpenDatabase(l, BuilderDatabase.Name));
                using (var main = new MainForm())
                {
                    // The step is queued before the click, because PerformClick blocks inside the
                    // confirmation box's modal loop until the box is answered.
                    gui.OnMessage(DialogResult.Yes);
                    Menu(main, "connectionToolStripMenuItem").PerformClick();
                    Assert.Contains(MainForm.locRM.GetString("Disconnect2"), gui.Messages.Single());
                    Assert.Null(MainForm.context);
                    Assert.False(MainForm.a.isConnected());
                    Assert.Equal(MainForm.locRM.GetString("connect"), Menu(main, "connectionToolStripMenuItem").Text);
                    Assert.False(Menu(main, "systèmeToolStripMenuItem").Enabled);

                    // Disconnected, the same menu item opens Login again.
                    gui.OnLogin(l => OpenDatabase(l, BuilderDatabase.Name));
                    Menu(main, "connectionToolStripMenuItem").PerformClick();
                    gui.AssertAllAnswered();
                    AssertConnected(main, BuilderDatabase.Name);
                    // Both units of the fixture are loaded again.
                    Assert.Equal(2, MainForm.admStructure.GeoUnits.Count);
                }
            }
        }

        [Fact]
        public void ChoosingALanguageWritesLanguageConfig()
        {
            string config = Gui.LanguageConfig;
            using (var gui = new Gui())
            {
                gui.OnLogin(l => OpenDatabase(l, BuilderDatabase.Name));
                using (var main = new MainForm())
                {
                    // Language.config is shared by the whole machine, so its bytes are restored
                    // afterwards for the tests that expect French.
                    byte[] original = File.ReadAllBytes(config);
                    try
                    {
                        Assert.True(Menu(main, "languesToolStripMenuItem").Enabled);
                        Assert.Contains("<Langue>fr-FR</Langue>", File.ReadAllText(config));
                        gui.OnMessage(DialogResult.OK);
                        Menu(main, "languesToolStripMenuItem").DropDownItems.Cast<ToolStripItem>()
                            .Single(i => i.Text == "English").PerformClick();
                        gui.AssertAllAnswered();
                        Assert.Contains(MainForm.locRM.GetString("restartApp"), gui.Messages.Single());
                        Assert.Contains("<Langue>en-US</Langue>", File.ReadAllText(config));
                    }
                    finally
                    {
                        File.WriteAllBytes(config, original);
                    }
                }
            }
        }

        [Fact]
        public void QuitsAfterConfirmation()
        {
            using (var gui = new Gui())
            {
                gui.OnLogin(l => OpenDatabase(l, BuilderDatabase.Name));
                // No using here: confirming Exit disposes the form, which the last assertion
                // checks.
                var main = new MainForm();
                Assert.NotNull(MainForm.context);
                gui.OnMessage(DialogResult.Yes);
                Menu(main, "ExitToolStripMenuItem").PerformClick();
                gui.AssertAllAnswered();
                Assert.Contains(MainForm.locRM.GetString("fermerGardaDex"), gui.Messages.Single());
                Assert.True(main.IsDisposed);
            }
        }
    }
}
