using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EMIS.Tests.User;
using EmisUser;
using EmisUser.CoreModules;
using EmisUser.DataEntry.AggregatedData;
using EmisUser.EducationModule;
using EmisUser.SchoolModules;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace EMIS.Tests.UserSchools
{
    /// <summary>
    /// A GardaDex database made from the schema with two divisions (Administratif: regions Nord and Sud with their
    /// provinces; Scolaire: two inspections), sectors, branch types, finance sources and categories, two programmes,
    /// two custom fields of the school table, 'admin' (level 1) and 'directeur' (level 4, school Alpha), and the
    /// schools Alpha (Nord/Lac) and Beta (Sud/Côte) with a branch each.
    /// </summary>
    public class SchoolsDatabase : UserDatabase
    {
        /// <summary>
        /// Hides the base Name, so the fixture builds this database and Start logs in to the same
        /// one.
        /// </summary>
        public new const string Name = "emis_test_userschools";

        public SchoolsDatabase() : base(Name)
        {
            Sql("INSERT INTO geo_division (id, name, is_main) VALUES (1, 'Administratif', 1), (2, 'Scolaire', 0)");
            Sql("INSERT INTO geo_unit_type (id, name, rank, geo_division_id) VALUES (1, 'Région', 1, 1), (2, 'Province', 2, 1), (3, 'Inspection', 1, 2)");
            // Lineage lists the ids from the root down and depth counts from 0. For example, Lac
            // sits under Nord, so its lineage is '/1/3/' with depth 1. The Scolaire units are
            // roots of their own division.
            Sql("INSERT INTO geo_unit (id, name, geo_unit_type_id, geo_unit_id_parent, lineage, depth) VALUES " +
                "(1, 'Nord', 1, NULL, '/1/', 0), (2, 'Sud', 1, NULL, '/2/', 0), (3, 'Lac', 2, 1, '/1/3/', 1), (4, 'Montagne', 2, 1, '/1/4/', 1), " +
                "(5, 'Côte', 2, 2, '/2/5/', 1), (6, 'Inspection Est', 3, NULL, '/6/', 0), (7, 'Inspection Ouest', 3, NULL, '/7/', 0)");
            Sql("INSERT INTO school_sector (id, Name) VALUES (1, 'Public'), (2, 'Privé')");
            Sql("INSERT INTO school_branch_type (id, name) VALUES (1, 'Principal'), (2, 'Annexe')");
            Sql("INSERT INTO f_source (id, name) VALUES (1, 'État'), (2, 'Parents')");
            Sql("INSERT INTO f_nature (id, name) VALUES (1, 'Dépenses')");
            Sql("INSERT INTO f_category_type (id, name, f_nature_id) VALUES (1, 'Fonctionnement', 1)");
            Sql("INSERT INTO f_category (id, name, f_category_type_id) VALUES (1, 'Fournitures', 1), (2, 'Entretien', 1)");
            Sql("INSERT INTO es_education_system (id, name) VALUES (1, 'National')");
            Sql("INSERT INTO es_level (id, name, es_education_system_id) VALUES (1, 'Primaire', 1)");
            Sql("INSERT INTO es_level_cycle (id, name, age_admin, duration, rank, es_level_id) VALUES (1, 'Cycle primaire', 6, 6, 1, 1)");
            Sql("INSERT INTO es_prog_orientation (id, name, es_level_cycle_id) VALUES (1, 'Général', 1)");
            Sql("INSERT INTO es_field_study (id, name, es_prog_orientation_id) VALUES (1, 'Enseignement général', 1)");
            Sql("INSERT INTO es_educ_programme (id, name, duration, es_level_cycle_id, es_prog_orientation_id, es_field_study_id, y_school_year_open) VALUES " +
                "(1, 'Primaire général', 6, 1, 1, 1, 1), (2, 'Primaire bilingue', 6, 1, 1, 1, 1)");
            Sql("INSERT INTO es_grade (id, name, es_educ_programme_id, rank) VALUES (1, 'CP1', 1, 1), (2, 'CP1', 2, 1)");
            // The columns must exist before they are registered below. The school card finds their
            // controls by Tag equal to the column name: a NumericUpDown for the INT, a TextBox for
            // the VARCHAR and a CheckBox for the Boolean.
            Sql("ALTER TABLE school ADD nb_latrines INT(10) UNSIGNED NULL, ADD statut_foncier VARCHAR(45) NULL, ADD cantine BOOLEAN NULL");
            Sql("INSERT INTO table_additional_fields VALUES ('school', 'nb_latrines', 'INT(10) UNSIGNED', 'Nombre de latrines'), " +
                "('school', 'statut_foncier', 'VARCHAR(45)', 'Statut foncier'), ('school', 'cantine', 'Boolean', 'Cantine')");
            // MD5('secret') must match the default password in Start.
            Sql("UPDATE user SET password = MD5('secret'), lastlogin = NOW() WHERE id = 1");
            // Rights id 4 is the level-4 user. The only school it may see is granted in Reset.
            Sql("INSERT INTO user (id, username, firstname, lastname, password, lastlogin, banned, user_rights_id, is_online) VALUES " +
                "(2, 'directeur', 'Dir', 'Ecteur', MD5('dir'), NOW(), 0, 4, 0)");
            // Fills the schools right away, so the first test's constructor call to Reset finds
            // rows to delete.
            Reset();
        }

        /// <summary>The schools every test starts from.</summary>
        public void Reset()
        {
            // Branches are reinserted with fixed ids 1 and 2 right after deleting only school.
            // This relies on the rows hanging off a school going with it: branches, locations,
            // access rows, classes, programmes and finance operations. Otherwise the inserts below
            // would collide.
            Sql("DELETE FROM school");
            // Staff do not hang off a school, and the branch-deletion test inserts staff id 1 and
            // expects it to survive.
            Sql("DELETE FROM i_staff");
            // A login in an earlier test can leave a user flagged online. Every test starts with
            // nobody online.
            Sql("UPDATE user SET is_online = 0");
            // Both schools open in year 1. Closing actions write that same year id as the close
            // year.
            Sql("INSERT INTO school (id, name, id_national, school_sector_id, y_school_year_open) VALUES (1, 'Alpha', 'EC-A', 1, 1), (2, 'Beta', 'EC-B', 1, 1)");
            Sql("INSERT INTO school_branch (id, name, id_national, school_id, y_school_year_open) VALUES (1, 'Alpha centre', 'EB-A', 1, 1), (2, 'Beta centre', 'EB-B', 2, 1)");
            // Each branch gets one unit in each division: Alpha centre is in Lac and Inspection
            // Est, Beta centre in Côte and Inspection Ouest. The unit filter and the "a unit in
            // each division" rule depend on this.
            Sql("INSERT INTO school_location (geo_division_id, geo_unit_id, school_branch_id) VALUES (1, 3, 1), (2, 6, 1), (1, 5, 2), (2, 7, 2)");
            // The level-4 user sees Alpha only. The My School test expects the directory to list
            // nothing else.
            Sql("INSERT INTO user_access_school (user_id, school_id) VALUES (2, 1)");
        }
    }

    /// <summary>
    /// The school directory, the new school form, the school and branch cards and the finance entry, through the forms as
    /// MainForm opens them: the program starts, its ConnectionForm logs a user in, then the Schools menu, the toolbars
    /// and the cards' buttons are used as a user would; modal dialogs are answered by the gui.
    /// </summary>
    public class SchoolsTests : IClassFixture<SchoolsDatabase>, IDisposable
    {
        readonly SchoolsDatabase database;
        readonly ProgramFolder folder;
        readonly UserGui gui = new UserGui();
        MainForm main;

        public SchoolsTests(SchoolsDatabase database)
        {
            this.database = database;
            // The fixture is shared by all tests and most of them write to it, so each test starts
            // again from the same schools.
            database.Reset();
            folder = new ProgramFolder("emis_test_userschools_");
        }

        public void Dispose()
        {
            gui.Dispose();
            // Forms owned by another thread are skipped, because disposing them here would be a
            // cross-thread call. The test thread's forms go before main.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                f.Dispose();
            if (main != null)
                main.Dispose();
            // oedb is static and would keep the connection open into the next test.
            if (MainForm.oedb != null && MainForm.oedb.GardaDexConnection != null)
                MainForm.oedb.GardaDexConnection.Dispose();
            // Disposed last, after every form that might still use the program folder is gone.
            folder.Dispose();
        }

        static string Text(string key)
        {
            // Messages and labels are compared with the localized text, so the assertions hold in
            // any UI language.
            return MainForm.locRM.GetString(key);
        }

        /// <summary>
        /// Controls are reached by their field names. Renaming a control in the designer breaks
        /// these lookups.
        /// </summary>
        static T Field<T>(object owner, string name)
        {
            return UserGui.Field<T>(owner, name);
        }

        static void Press(object owner, string button)
        {
            Field<ToolStripItem>(owner, button).PerformClick();
        }

        /// <summary>Starts the program and logs the user in through its ConnectionForm.</summary>
        void Start(string user = "admin", string password = "secret")
        {
            // The answer is queued before MainForm exists, because the ConnectionForm comes up
            // while the program starts.
            gui.OnLogin(SchoolsDatabase.Name, user, password);
            main = new MainForm();
            main.Show();
            // Fails if the login dialog never appeared or was left unanswered.
            gui.AssertAllAnswered();
            Assert.Equal(user, UserRightsManager.CurrentUser.username);
        }

        List<T> Opened<T>() where T : DockContent
        {
            // Closed cards stay in the dock panel's contents until removed. They are filtered out
            // so Single() counts only live ones.
            return Field<DockPanel>(main, "dockPanel1").Contents.OfType<T>().Where(c => !c.IsDisposed).ToList();
        }

        /// <summary>Schools > School directory.</summary>
        SchoolsPicker SchoolDirectory()
        {
            Press(main, "tsmiSchoolDirectory");
            // Each press may open another directory, so the newest one is taken.
            return Opened<SchoolsPicker>().Last();
        }

        static string[] Names(ObjectListView list, string aspect = "name")
        {
            // Convert.ToString turns a null property value into an empty string. A missing
            // property name throws.
            return list.Objects.Cast<object>().Select(o => Convert.ToString(o.GetType().GetProperty(aspect).GetValue(o, null))).ToArray();
        }

        static void Select(ObjectListView list, Func<object, bool> which)
        {
            // Replaces the current selection rather than adding to it.
            list.SelectObjects(list.Objects.Cast<object>().Where(which).ToList());
        }

        /// <summary>Opens the school's card from the directory.</summary>
        SchoolManager Card(string school)
        {
            SchoolsPicker directory = SchoolDirectory();
            Select(Field<ObjectListView>(directory, "olvSchools"), o => ((school)o).name == school);
            Press(directory, "tsbOpen");
            return Opened<SchoolManager>().Last();
        }

        /// <summary>Opens the branch's card from its school card.</summary>
        SchoolBranchManager BranchCard(SchoolManager card, string branch)
        {
            // The list holds one entry per branch, even though each branch has a location in both
            // divisions.
            Select(Field<ObjectListView>(card, "olvSchoolBranches"), o => ((school_location)o).school_branch.name == branch);
            Press(card, "tsbSchoolBranch");
            return Opened<SchoolBranchManager>().Last();
        }

        /// <summary>Answers GeoUnitPicker: the division, then the unit chosen at each level of it, then Select.</summary>
        static void PickUnit(GeoUnitPicker picker, string division, params string[] units)
        {
            ComboBox divisions = Field<ComboBox>(picker, "cboGeoDivisions");
            // The division is set first. Units are then chosen top level down, one name per level
            // of that division: Administratif takes a region then a province, Scolaire just an
            // inspection.
            divisions.SelectedItem = divisions.Items.Cast<geo_division>().Single(d => d.name == division);
            var combos = Field<System.Collections.ArrayList>(picker, "_comboBoxes");
            for (int i = 0; i < units.Length; i++)
            {
                ComboBox combo = (ComboBox)combos[i];
                combo.SelectedItem = combo.Items.Cast<geo_unit>().Single(u => u.name == units[i]);
            }
            // Closes the picker with the last unit chosen.
            Field<Button>(picker, "btnSelect").PerformClick();
        }

        [Fact]
        public void TheDirectoryFindsASchoolByUnitAndByNameAndOpensItsCard()
        {
            Start();
            SchoolsPicker directory = SchoolDirectory();
            var list = Field<ObjectListView>(directory, "olvSchools");
            Assert.Equal(new[] { "Alpha", "Beta" }, Names(list));
            // Column 2 is the sector and column 3 the status.
            Assert.Equal("Public", list.Items[0].SubItems[2].Text);
            Assert.Equal(Text("ouvert"), list.Items[0].SubItems[3].Text);

            gui.On<GeoUnitPicker>(p => PickUnit(p, "Administratif", "Nord", "Lac"));
            Press(directory, "tsbFilterUnit");
            gui.AssertAllAnswered();
            Assert.Equal(new[] { "Alpha" }, Names(list));
            // The label shows the unit followed by its type name in brackets.
            Assert.Equal("Lac (Province)", Field<ToolStripLabel>(directory, "tslUnit").Text);

            // a name that no school of the unit has: nothing, and the search says so
            Field<TextBox>(directory, "tbName").Text = "bet";
            // Searching "bet" inside Lac finds nothing, because Beta is in Côte. An empty search
            // shows one message.
            gui.OnMessage(DialogResult.OK);
            Field<Button>(directory, "btnSearch").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains(Text("RechercheInfructueuse"), gui.Messages.Single());
            Assert.Empty(Names(list));

            // Dropping the unit filter keeps the name text. "bet" then finds "Beta", so the match
            // ignores case and is not whole-word.
            Press(directory, "tsbAllUnits");
            Assert.Equal(new[] { "Beta" }, Names(list));
            Select(list, o => true);
            Press(directory, "tsbOpen");
            // Single() holds because the directory is not a SchoolManager.
            SchoolManager card = Opened<SchoolManager>().Single();
            Assert.Equal("Beta", card.Text);
            Assert.Equal("EC-B", Field<TextBox>(card, "tbSchoolId").Text);
            Assert.Equal(new[] { "Beta centre" }, Field<ObjectListView>(card, "olvSchoolBranches").Objects.Cast<school_location>().Select(l => l.school_branch.name));
        }

        [Fact]
        public void ExportDataHandsTheSelectedSchoolsToTheExportModule()
        {
            Start();
            // Opening the export shows one message before its directory, answered here.
            gui.OnMessage(DialogResult.OK);
            Press(main, "tsmiExportData");
            gui.AssertAllAnswered();
            SchoolsPicker directory = Opened<SchoolsPicker>().Single();

            gui.OnMessage(DialogResult.OK);
            Press(directory, "tsbExport");
            gui.AssertAllAnswered();
            // Exporting with no school selected is refused with a message.
            Assert.Contains(Text("_atLeastOneSchool"), gui.Messages.Last());

            string count = null;
            gui.On<ExportModule>(export =>
            {
                count = Field<Label>(export, "lblNbSchools").Text;
                Field<Button>(export, "btnCancel").PerformClick();
            });
            Select(Field<ObjectListView>(directory, "olvSchools"), o => true);
            Press(directory, "tsbExport");
            gui.AssertAllAnswered();
            // The export module is handed both selected schools, so its label reads "2 " followed
            // by the count text.
            Assert.Equal("2 " + Text("CountSchoolExport"), count);
        }

        [Fact]
        public void ANewSchoolIsSavedWithItsSectorThenItsCardOpens()
        {
            Start();
            Press(main, "tsmiNewSchool");
            SchoolCreateNew form = Opened<SchoolCreateNew>().Single();
            // The new school form opens floating, not docked.
            Assert.Equal(DockState.Float, DockStateOf(form));
            Field<TextBox>(form, "textBoxId").Text = "EC-G";
            Field<TextBox>(form, "tbName").Text = "Gamma";
            Field<TextBox>(form, "tbDirectorName").Text = "M. Sarr";
            Field<TextBox>(form, "tbAddress").Text = "1 rue du Port";
            Field<TextBox>(form, "tbPhone").Text = "33 800 00 01";
            Field<TextBox>(form, "tbEmail").Text = "gamma@ecole.sn";
            ComboBox sectors = Field<ComboBox>(form, "cboSchoolSector");
            sectors.SelectedItem = sectors.Items.Cast<school_sector>().Single(s => s.Name == "Privé");
            Field<Button>(form, "btnSave").PerformClick();

            Assert.True(form.IsDisposed);
            // CONCAT_WS skips NULLs, so every column listed here must be set or the expected
            // string shifts. Sector 2 is Privé. Year 1 and multi_sites 0 are filled in by the form
            // itself.
            Assert.Equal("Gamma|M. Sarr|1 rue du Port|33 800 00 01|gamma@ecole.sn|2|1|0",
                database.Value("SELECT CONCAT_WS('|', name, director_name, address, tel, email, school_sector_id, y_school_year_open, multi_sites) FROM school WHERE id_national = 'EC-G'"));
            SchoolManager card = Opened<SchoolManager>().Single();
            Assert.Equal("Gamma", card.Text);
            Assert.Equal("Privé", ((school_sector)Field<ComboBox>(card, "cboSchoolSector").SelectedItem).Name);
            Assert.Equal(Text("StatusOpen"), Field<Label>(card, "lblStatus").Text);
            Assert.True(Field<ToolStripItem>(card, "tsbAddSchoolBranch").Available);
        }

        static DockState DockStateOf(DockContent content)
        {
            // Reads DockContent's private _state field, so it depends on that field's name in the
            // docking library.
            return (DockState)typeof(DockContent).GetField("_state", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(content);
        }

        [Fact]
        public void ADuplicateOrEmptyNationalIdIsRefusedOnANewSchoolAndOnTheSchoolCard()
        {
            Start();
            Press(main, "tsmiNewSchool");
            SchoolCreateNew form = Opened<SchoolCreateNew>().Single();
            Field<TextBox>(form, "tbName").Text = "Gamma";
            // Two answers for two saves. The first has an empty national id, the second a
            // duplicate one. Both must give the NationalIDExists message.
            gui.OnMessage(DialogResult.OK).OnMessage(DialogResult.OK);
            Field<Button>(form, "btnSave").PerformClick();
            Field<TextBox>(form, "textBoxId").Text = "EC-A";
            Field<Button>(form, "btnSave").PerformClick();
            gui.AssertAllAnswered();
            Assert.All(gui.Messages, m => Assert.Contains(Text("NationalIDExists"), m));
            Assert.False(form.IsDisposed);
            // Neither refused save inserted a row.
            Assert.Equal("2", database.Value("SELECT COUNT(*) FROM school"));

            SchoolManager card = Card("Beta");
            Press(card, "tsbEditSchool");
            Field<TextBox>(card, "tbSchoolId").Text = "EC-A";
            Field<TextBox>(card, "tbSchoolName").Text = "Beta bis";
            gui.OnMessage(DialogResult.OK);
            Press(card, "tsbSave");
            gui.AssertAllAnswered();
            // The card uses a different message key from the new school form for the same rule.
            Assert.Contains(Text("duplicateNationalId"), gui.Messages.Last());
            // The name edited with the duplicate id is not saved either: a refused save writes
            // nothing.
            Assert.Equal("EC-B|Beta", database.Value("SELECT CONCAT_WS('|', id_national, name) FROM school WHERE id = 2"));
        }

        [Fact]
        public void TheSchoolCardIsEditedAndSavedWithItsCustomFields()
        {
            Start();
            SchoolManager card = Card("Alpha");
            Panel extra = Field<Panel>(card, "pnlAdditionalInformation");
            // The custom-field controls exist before editing but stay disabled until Edit is
            // pressed.
            NumericUpDown latrines = extra.Controls.OfType<NumericUpDown>().Single(c => (string)c.Tag == "nb_latrines");
            TextBox land = extra.Controls.OfType<TextBox>().Single(c => (string)c.Tag == "statut_foncier");
            CheckBox canteen = extra.Controls.OfType<CheckBox>().Single(c => (string)c.Tag == "cantine");
            Assert.True(Field<TextBox>(card, "tbSchoolName").ReadOnly);
            Assert.False(latrines.Enabled);

            Press(card, "tsbEditSchool");
            Assert.True(Field<ToolStripItem>(card, "tsbSave").Enabled);
            Field<TextBox>(card, "tbSchoolName").Text = "Alpha nouvelle";
            Field<TextBox>(card, "tbAddress").Text = "2 avenue Centrale";
            Field<TextBox>(card, "tbDirectorName").Text = "Mme Ba";
            Field<TextBox>(card, "tbFax").Text = "33 800 00 09";
            ComboBox sectors = Field<ComboBox>(card, "cboSchoolSector");
            sectors.SelectedItem = sectors.Items.Cast<school_sector>().Single(s => s.Name == "Privé");
            Assert.True(latrines.Enabled);
            latrines.Controls.OfType<TextBox>().Single().Text = "4"; // typed, not committed: the toolbar takes no focus
            land.Text = "Titre foncier";
            canteen.Checked = true;
            Press(card, "tsbSave");

            // The Boolean column is stored as 1.
            Assert.Equal("Alpha nouvelle|2 avenue Centrale|Mme Ba|33 800 00 09|2|4|Titre foncier|1",
                database.Value("SELECT CONCAT_WS('|', name, address, director_name, fax, school_sector_id, nb_latrines, statut_foncier, cantine) FROM school WHERE id = 1"));
            Assert.Equal("Alpha nouvelle", card.Text);
            Assert.True(Field<TextBox>(card, "tbSchoolName").ReadOnly);
            Assert.False(Field<ToolStripItem>(card, "tsbSave").Enabled);
            Assert.False(latrines.Enabled);

            // a card opened afterwards reads the custom fields back
            card.Close();
            Panel reopened = Field<Panel>(Card("Alpha nouvelle"), "pnlAdditionalInformation");
            // NumericUpDown.Value is a decimal, hence 4m.
            Assert.Equal(4m, reopened.Controls.OfType<NumericUpDown>().Single().Value);
            Assert.Equal("Titre foncier", reopened.Controls.OfType<TextBox>().Single().Text);
            Assert.True(reopened.Controls.OfType<CheckBox>().Single().Checked);
        }

        [Fact]
        public void TwoSchoolCardsAndTwoBranchCardsOpenEachSaveTheirOwnSectorAndType()
        {
            // Each school and branch gets a different sector and type: Alpha and its branch 1,
            // Beta and its branch 2. A card saving another card's selection would show up as a
            // changed id.
            database.Sql("UPDATE school SET school_sector_id = id");
            database.Sql("UPDATE school_branch SET school_branch_type_id = id");
            Start();
            SchoolManager alpha = Card("Alpha"), beta = Card("Beta");
            SchoolBranchManager alphaCentre = BranchCard(alpha, "Alpha centre");
            BranchCard(beta, "Beta centre");

            Press(alpha, "tsbEditSchool");
            Field<TextBox>(alpha, "tbPhone").Text = "33 833 33 33";
            Press(alpha, "tsbSave");
            Press(alphaCentre, "tsbEditSchoolBranch");
            Field<TextBox>(alphaCentre, "tbPhone").Text = "33 844 44 44";
            Press(alphaCentre, "tsbSaveSchoolBranch");
            // Beta's tel is NULL and skipped by CONCAT_WS, so its entry reads "2:2".
            Assert.Equal("1:1:33 833 33 33,2:2", database.Value("SELECT GROUP_CONCAT(CONCAT_WS(':', id, school_sector_id, tel) ORDER BY id) FROM school"));
            Assert.Equal("1:1:33 844 44 44,2:2", database.Value("SELECT GROUP_CONCAT(CONCAT_WS(':', id, school_branch_type_id, tel) ORDER BY id) FROM school_branch"));
        }

        [Fact]
        public void ClosingASchoolClosesItsBranchesAndReopeningReopensTheSchoolOnly()
        {
            Start();
            SchoolManager card = Card("Alpha");
            Assert.Equal(Text("StatusOpen"), Field<Label>(card, "lblStatus").Text);

            Press(card, "tbOpenCloseSchool");
            // Closing writes the current year id, 1, as the close year of the school and of its
            // branch.
            Assert.Equal("1|1", database.Value("SELECT CONCAT_WS('|', s.y_school_year_close, b.y_school_year_close) FROM school s JOIN school_branch b ON b.school_id = s.id WHERE s.id = 1"));
            // Year 1 is the school year the finance screen shows as 2026-2027. The status label
            // gives its first calendar year.
            Assert.Equal(Text("StatusClose") + " 2026", Field<Label>(card, "lblStatus").Text);
            Assert.Equal(Text("ferme"), Field<ObjectListView>(card, "olvSchoolBranches").Items[0].SubItems[2].Text);

            // closed, in the directory and on a card opened again
            card.Close();
            // Items[0] is Alpha, the first school in the directory.
            Assert.Equal(Text("ferme"), Field<ObjectListView>(SchoolDirectory(), "olvSchools").Items[0].SubItems[3].Text);
            card = Card("Alpha");
            Assert.Equal(Text("StatusClose") + " 2026", Field<Label>(card, "lblStatus").Text);

            Press(card, "tbOpenCloseSchool");
            Assert.Equal(Text("StatusOpen"), Field<Label>(card, "lblStatus").Text);
            // Reopening clears only the school's close year. The branch stays closed.
            Assert.Null(database.Value("SELECT y_school_year_close FROM school WHERE id = 1"));
            Assert.Equal("1", database.Value("SELECT y_school_year_close FROM school_branch WHERE id = 1"));
        }

        [Fact]
        public void ANewBranchNeedsAUniqueIdAndAUnitInEachDivisionThenIsListedOnTheSchoolCard()
        {
            Start();
            SchoolManager card = Card("Beta");
            // Dialogs are answered in the order they appear. First comes the form. Then the
            // duplicate-id message, the Administratif picker, the "every division" message and the
            // Scolaire picker.
            gui.On<SchoolBranchCreateNew>(form =>
            {
                Assert.Equal("Beta", Field<TextBox>(form, "tbSchoolName").Text);
                Field<TextBox>(form, "textBoxId").Text = "EB-A";
                Field<TextBox>(form, "tbNomBranch").Text = "Beta annexe";
                Field<TextBox>(form, "tbAddress").Text = "Route de la Côte";
                ComboBox types = Field<ComboBox>(form, "cboSchoolbranchType");
                types.SelectedItem = types.Items.Cast<wrapper_school_branch_type>().Single(t => t.ToString() == "Annexe");
                Field<Button>(form, "btnSave").PerformClick();               // national id of Alpha's branch
                Field<TextBox>(form, "textBoxId").Text = "EB-C";
                Field<Button>(form, "btnGeoUnit").PerformClick();            // the Administratif unit only
                Field<Button>(form, "btnSave").PerformClick();
                Field<Button>(form, "btnGeoUnit").PerformClick();
                // The second column of the attached units holds the unit name.
                Assert.Equal(new[] { "Côte", "Inspection Ouest" }, ((ObjectListView)Field<ObjectListView>(form, "olvAttachedGeoUnits")).Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));
                Field<Button>(form, "btnSave").PerformClick();
            }).OnMessage(DialogResult.OK)
              .On<GeoUnitPicker>(p => PickUnit(p, "Administratif", "Sud", "Côte"))
              .OnMessage(DialogResult.OK)
              .On<GeoUnitPicker>(p => PickUnit(p, "Scolaire", "Inspection Ouest"));
            Press(card, "tsbAddSchoolBranch");
            gui.AssertAllAnswered();

            Assert.Contains(Text("NationalIDExists"), gui.Messages[0]);
            Assert.Contains(Text("AllGeoUnit"), gui.Messages[1]);
            Assert.Equal("Beta annexe|Route de la Côte|2|2|1", database.Value(
                "SELECT CONCAT_WS('|', name, address, school_id, school_branch_type_id, y_school_year_open) FROM school_branch WHERE id_national = 'EB-C'"));
            // Units 5 and 7 are Côte and Inspection Ouest, one per division.
            Assert.Equal("5,7", database.Value("SELECT GROUP_CONCAT(l.geo_unit_id ORDER BY l.geo_unit_id) FROM school_location l JOIN school_branch b ON b.id = l.school_branch_id WHERE b.id_national = 'EB-C'"));
            Assert.Equal(new[] { "Beta annexe", "Beta centre" },
                Field<ObjectListView>(card, "olvSchoolBranches").Objects.Cast<school_location>().Select(l => l.school_branch.name).OrderBy(n => n));
        }

        [Fact]
        public void TheBranchCardIsOpenedEditedAndSaved()
        {
            Start();
            SchoolManager card = Card("Alpha");
            SchoolBranchManager branch = BranchCard(card, "Alpha centre");
            Assert.Equal("Alpha centre", branch.Text);
            Assert.Equal("EB-A", Field<TextBox>(branch, "tbSiteId").Text);
            Assert.False(Field<TextBox>(branch, "tbAddress").Enabled);
            // The rows come back in no fixed order, hence the sort before comparing.
            Assert.Equal(new[] { "Inspection Est", "Lac" }, Field<ObjectListView>(branch, "olvAttachedGeoUnits").Items.Cast<ListViewItem>().Select(i => i.Text).OrderBy(n => n));

            Press(branch, "tsbEditSchoolBranch");
            Field<TextBox>(branch, "tbName").Text = "Alpha principal";
            Field<TextBox>(branch, "tbSiteId").Text = "EB-A1";
            Field<TextBox>(branch, "tbAddress").Text = "Place du marché";
            Field<TextBox>(branch, "tbPhone").Text = "33 811 11 11";
            ComboBox types = Field<ComboBox>(branch, "cboSchoolBranchType");
            types.SelectedItem = types.Items.Cast<school_branch_type>().Single(t => t.name == "Principal");
            Press(branch, "tsbSaveSchoolBranch");

            Assert.Equal("Alpha principal|EB-A1|Place du marché|33 811 11 11|1", database.Value(
                "SELECT CONCAT_WS('|', name, id_national, address, tel, school_branch_type_id) FROM school_branch WHERE id = 1"));
            Assert.False(Field<TextBox>(branch, "tbAddress").Enabled);
            // Saving the branch card also refreshes the branch list on its school card.
            Assert.Equal("Alpha principal", Field<ObjectListView>(card, "olvSchoolBranches").Items[0].Text);

            // another branch's national id is refused
            Press(branch, "tsbEditSchoolBranch");
            Field<TextBox>(branch, "tbSiteId").Text = "EB-B";
            gui.OnMessage(DialogResult.OK);
            Press(branch, "tsbSaveSchoolBranch");
            gui.AssertAllAnswered();
            Assert.Contains(Text("duplicateNationalId"), gui.Messages.Single());
            // The refused id leaves the last saved value in place.
            Assert.Equal("EB-A1", database.Value("SELECT id_national FROM school_branch WHERE id = 1"));
        }

        [Fact]
        public void TheBranchsGeographicAttachmentIsChangedInItsDivision()
        {
            Start();
            SchoolBranchManager branch = BranchCard(Card("Alpha"), "Alpha centre");
            Assert.False(Field<Button>(branch, "btnChangeGeoUnit").Enabled);
            Press(branch, "tsbEditSchoolBranch");
            Assert.True(Field<Button>(branch, "btnChangeGeoUnit").Enabled);

            gui.On<GeoUnitPicker>(p => PickUnit(p, "Administratif", "Nord", "Montagne"));
            Field<Button>(branch, "btnChangeGeoUnit").PerformClick();
            gui.AssertAllAnswered();
            // Only the Administratif location changes, from Lac to Montagne (unit 4). The Scolaire
            // location, Inspection Est (unit 6), is kept.
            Assert.Equal("1:4,2:6", database.Value("SELECT GROUP_CONCAT(CONCAT(geo_division_id, ':', geo_unit_id) ORDER BY geo_division_id) FROM school_location WHERE school_branch_id = 1"));
        }

        [Fact]
        public void TheGpsPositionIsPickedCheckedAndSavedWithTheBranch()
        {
            Start();
            SchoolBranchManager branch = BranchCard(Card("Alpha"), "Alpha centre");
            Press(branch, "tsbEditSchoolBranch");
            Assert.True(Field<Button>(branch, "btnGPS").Enabled);

            gui.On<GpsPicker>(gps =>
            {
                Field<TextBox>(gps, "tbLongitude").Text = "abc";
                // Numbers are written with the current culture's decimal separator, so the test
                // holds in any locale.
                Field<TextBox>(gps, "tbLatitude").Text = 14.5.ToString();
                Field<Button>(gps, "btnOk").PerformClick();
                Field<TextBox>(gps, "tbLongitude").Text = (-17.25).ToString();
                // Latitude 95 is beyond 90 and is refused with its own message. The third attempt
                // keeps the longitude from this one.
                Field<TextBox>(gps, "tbLatitude").Text = "95";
                Field<Button>(gps, "btnOk").PerformClick();
                Field<TextBox>(gps, "tbLatitude").Text = 14.75.ToString();
                Field<Button>(gps, "btnOk").PerformClick();
            }).OnMessage(DialogResult.OK).OnMessage(DialogResult.OK);
            Field<Button>(branch, "btnGPS").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains(Text("ParsingLatitudeLongitude"), gui.Messages[0]);
            Assert.Contains(Text("LatitudeErr"), gui.Messages[1]);
            Assert.Equal((-17.25).ToString(), Field<TextBox>(branch, "tbLongitute").Text);
            Assert.Equal(14.75.ToString(), Field<TextBox>(branch, "tbLatitude").Text);

            Press(branch, "tsbSaveSchoolBranch");
            // The database stores the values with a dot, whatever the UI culture.
            Assert.Equal("-17.25|14.75", database.Value("SELECT CONCAT_WS('|', longitude, latitude) FROM school_branch WHERE id = 1"));
        }

        [Fact]
        public void SuspendingABranchClosesItAndSuspendingItAgainReopensIt()
        {
            Start();
            SchoolManager card = Card("Alpha");
            var branches = Field<ObjectListView>(card, "olvSchoolBranches");
            Select(branches, o => true);
            Press(card, "tsbSuspendSchoolBranch");
            // Suspending writes the current year as the branch's close year and leaves the school
            // open.
            Assert.Equal("1", database.Value("SELECT y_school_year_close FROM school_branch WHERE id = 1"));
            Assert.Equal(Text("ferme"), branches.Items[0].SubItems[2].Text);
            Assert.Null(database.Value("SELECT y_school_year_close FROM school WHERE id = 1"));

            // The selection is set again before each press rather than relying on what the last
            // refresh kept.
            Select(branches, o => true);
            Press(card, "tsbSuspendSchoolBranch");
            Assert.Null(database.Value("SELECT y_school_year_close FROM school_branch WHERE id = 1"));
            Assert.Equal(Text("ouvert"), branches.Items[0].SubItems[2].Text);
        }

        [Fact]
        public void DeletingABranchAsksFirstThenRemovesItWithItsClassesAndRegisters()
        {
            // A class, a staff member and a curriculum row tied to branch 1. Deleting the branch
            // must remove the class and the curriculum row but not the person.
            database.Sql("INSERT INTO i_class (id, name, y_school_year_id, school_branch_id) VALUES (1, 'CP1 A', 1, 1)");
            database.Sql("INSERT INTO i_staff (id, national_id, first_name, last_name, date_of_birth, current_address, gender_id) VALUES (1, 'P1', 'Awa', 'Ndiaye', '1980-01-01', 'Lac', 2)");
            database.Sql("INSERT INTO i_staff_curriculum (y_school_year_id, i_staff_id, school_branch_id) VALUES (1, 1, 1)");
            Start();
            SchoolManager card = Card("Alpha");
            var branches = Field<ObjectListView>(card, "olvSchoolBranches");

            Select(branches, o => true);
            // Answering No leaves the branch untouched.
            gui.OnMessage(DialogResult.No);
            Press(card, "tsbDeleteSchoolBranch");
            gui.AssertAllAnswered();
            Assert.Equal("1", database.Value("SELECT COUNT(*) FROM school_branch WHERE id = 1"));

            Select(branches, o => true);
            gui.OnMessage(DialogResult.Yes);
            Press(card, "tsbDeleteSchoolBranch");
            gui.AssertAllAnswered();
            Assert.Equal("0|0|0|0", database.Value("SELECT CONCAT_WS('|', (SELECT COUNT(*) FROM school_branch WHERE id = 1), " +
                "(SELECT COUNT(*) FROM school_location WHERE school_branch_id = 1), (SELECT COUNT(*) FROM i_class), (SELECT COUNT(*) FROM i_staff_curriculum))"));
            Assert.Equal("1", database.Value("SELECT COUNT(*) FROM i_staff"));
            Assert.Empty(branches.Objects.Cast<object>());
        }

        [Fact]
        public void EducationProgrammesAreAddedToABranchOpenedClosedAndRemoved()
        {
            Start();
            SchoolBranchManager branch = BranchCard(Card("Alpha"), "Alpha centre");
            var programmes = Field<ObjectListView>(branch, "olvSchoolBranchesEducProgrammes");

            gui.On<EducationProgramPicker>(picker =>
            {
                ListBox systems = Field<ListBox>(Field<SystemPicker>(picker, "_systemEduc_Form"), "_items");
                // Choosing the education system fills the programme list. Both programmes belong
                // to it.
                systems.SelectedIndex = 0;                                     // the system's programmes are listed
                Assert.Equal(2, Field<ObjectListView>(picker, "olvEducationProgram").Items.Count);
                Field<ToolStripItem>(picker, "toolStripSelect").PerformClick();   // all of them
                Field<ToolStripItem>(picker, "toolStripSubmit").PerformClick();
            });
            Press(branch, "btnAddEducProg");
            gui.AssertAllAnswered();
            // Each added programme opens in the current year, 1.
            Assert.Equal("1:1,2:1", database.Value("SELECT GROUP_CONCAT(CONCAT(es_educ_programme_id, ':', y_school_year_open) ORDER BY es_educ_programme_id) FROM school_branch_educ_prog WHERE school_branch_id = 1"));
            Assert.Equal(new[] { "Primaire bilingue", "Primaire général" }, programmes.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text).OrderBy(n => n));

            Select(programmes, o => ((school_branch_educ_prog)o).es_educ_programme_id == 1);
            Press(branch, "btnOpenClose");
            // Open/close toggles the programme's close year between the current year and NULL.
            Assert.Equal("1", database.Value("SELECT y_school_year_close FROM school_branch_educ_prog WHERE school_branch_id = 1 AND es_educ_programme_id = 1"));
            Select(programmes, o => ((school_branch_educ_prog)o).es_educ_programme_id == 1);
            Press(branch, "btnOpenClose");
            Assert.Null(database.Value("SELECT y_school_year_close FROM school_branch_educ_prog WHERE school_branch_id = 1 AND es_educ_programme_id = 1"));

            Select(programmes, o => ((school_branch_educ_prog)o).es_educ_programme_id == 2);
            gui.OnMessage(DialogResult.Yes);
            Press(branch, "btnDelEducProg");
            gui.AssertAllAnswered();
            // Only programme 1 remains for the branch.
            Assert.Equal("1", database.Value("SELECT GROUP_CONCAT(es_educ_programme_id) FROM school_branch_educ_prog WHERE school_branch_id = 1"));
        }

        [Fact]
        public void FinanceOperationsOfTheBranchAreAddedEditedAndDeletedForTheCurrentYear()
        {
            // An operation of the other branch in the same year. It must not be listed here, and
            // it must survive the deletions below.
            database.Sql("INSERT INTO f_operation (description, amount, f_source_id, f_category_id, y_school_year_id, school_branch_id) VALUES ('Autre site', 99, 1, 1, 1, 2)");
            Start();
            SchoolBranchManager branch = BranchCard(Card("Alpha"), "Alpha centre");
            Field<Button>(branch, "btnFinance").PerformClick();
            Finance finance = Opened<Finance>().Single();
            var operations = Field<ObjectListView>(finance, "olvOperations");
            Assert.Empty(operations.Objects.Cast<object>());
            Assert.Contains("2026-2027", Field<ToolStripLabel>(finance, "tslYear").Text);

            ComboBox sources = Field<ComboBox>(finance, "cboSource"), categories = Field<ComboBox>(finance, "cboCategory");
            Press(finance, "tsbNew");
            sources.SelectedItem = sources.Items.Cast<f_source>().Single(s => s.name == "Parents");
            categories.SelectedItem = categories.Items.Cast<f_category>().Single(c => c.name == "Fournitures");
            Field<TextBox>(finance, "tbAmount").Text = "beaucoup";
            Field<TextBox>(finance, "tbDescription").Text = "Cahiers";
            gui.OnMessage(DialogResult.OK);
            // A non-numeric amount is refused and nothing is inserted. The count stays at the
            // other branch's single row.
            Press(finance, "tsbSave");                 // not an amount
            gui.AssertAllAnswered();
            Assert.Contains(Text("positivedecimal"), gui.Messages.Single());
            Assert.Equal("1", database.Value("SELECT COUNT(*) FROM f_operation"));
            Field<TextBox>(finance, "tbAmount").Text = 1500.5.ToString();
            Press(finance, "tsbSave");
            Press(finance, "tsbNew");
            sources.SelectedItem = sources.Items.Cast<f_source>().Single(s => s.name == "État");
            categories.SelectedItem = categories.Items.Cast<f_category>().Single(c => c.name == "Entretien");
            Field<TextBox>(finance, "tbAmount").Text = "300";
            Field<TextBox>(finance, "tbDescription").Text = "Peinture";
            Press(finance, "tsbSave");
            // GROUP_CONCAT's default comma would clash with nothing here, but ';' keeps each
            // operation visibly apart. 1500.5 comes back with a dot.
            Assert.Equal("Cahiers:2:1:1500.5;Peinture:1:2:300", database.Value("SELECT GROUP_CONCAT(CONCAT_WS(':', description, f_source_id, f_category_id, amount) " +
                "ORDER BY description SEPARATOR ';') FROM f_operation WHERE school_branch_id = 1 AND y_school_year_id = 1"));
            Assert.Equal(new[] { "Cahiers", "Peinture" }, Names(operations, "description").OrderBy(n => n));

            // edit the selected operation
            Select(operations, o => ((f_operation)o).description == "Peinture");
            // Selecting an operation loads it into the editor, so the save below updates it rather
            // than adding a new one.
            Assert.Equal("300", Field<TextBox>(finance, "tbAmount").Text);
            Assert.Equal("Entretien", ((f_category)categories.SelectedItem).name);
            Field<TextBox>(finance, "tbAmount").Text = "350";
            Press(finance, "tsbSave");
            Assert.Equal("350", database.Value("SELECT amount FROM f_operation WHERE description = 'Peinture'"));

            Select(operations, o => ((f_operation)o).description == "Cahiers");
            gui.OnMessage(DialogResult.Yes);
            Press(finance, "tsbDelete");
            gui.AssertAllAnswered();
            // The deletion asks for confirmation first.
            Assert.Contains(Text("WantDeleteOperat"), gui.Messages.Last());
            Assert.Equal("Autre site,Peinture", database.Value("SELECT GROUP_CONCAT(description ORDER BY description) FROM f_operation"));
            Assert.Equal(new[] { "Peinture" }, Names(operations, "description"));
        }

        [Fact]
        public void MySchoolOpensTheCardsOfALevel4UserWhoEditsThemButDoesNotManageBranches()
        {
            Start("directeur", "dir");
            // A level-4 user gets their school's card opened at login.
            SchoolManager card = Opened<SchoolManager>().Single();   // opened at login
            Assert.Equal("Alpha", card.Text);
            card.Close();
            Press(main, "tsbMySchool");
            card = Opened<SchoolManager>().Single();
            Assert.Equal("Alpha", card.Text);
            // A level-4 user cannot open or close the school or add, suspend or delete branches.
            // These buttons are hidden, not just disabled.
            foreach (string b in new[] { "tbOpenCloseSchool", "tsbAddSchoolBranch", "tsbSuspendSchoolBranch", "tsbDeleteSchoolBranch" })
                Assert.False(Field<ToolStripItem>(card, b).Available, b);

            Press(card, "tsbEditSchool");
            // In edit mode such a user still cannot change the id, name or sector, but other
            // fields are saved.
            Assert.True(Field<TextBox>(card, "tbSchoolId").ReadOnly);
            Assert.True(Field<TextBox>(card, "tbSchoolName").ReadOnly);
            Assert.False(Field<ComboBox>(card, "cboSchoolSector").Enabled);
            Field<TextBox>(card, "tbPhone").Text = "33 822 22 22";
            Press(card, "tsbSave");
            Assert.Equal("33 822 22 22", database.Value("SELECT tel FROM school WHERE id = 1"));

            // The directory lists only the schools granted to the user.
            Assert.Equal(new[] { "Alpha" }, Names(Field<ObjectListView>(SchoolDirectory(), "olvSchools")));
        }
    }
}
