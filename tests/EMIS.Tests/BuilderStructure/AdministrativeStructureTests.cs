using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.MySql;
using EmisBuilder;
using EMIS.Tests.Builder;
using Xunit;

namespace EMIS.Tests.BuilderStructure
{
    /// <summary>A GardaDex database made from the schema, with tables of units and links to import from.</summary>
    public class StructureDatabase : SchemaDatabase
    {
        public const string Name = "emis_test_builderstructure";

        public StructureDatabase() : base(Name)
        {
            // These tables are made once for the fixture, and Clear does not touch them.
            Sql("CREATE TABLE import_unit (level INT, name VARCHAR(50), code VARCHAR(10), zip VARCHAR(10))");
            Sql("INSERT INTO import_unit VALUES (1, 'Nord', 'R1', NULL), (1, 'Sud', 'R2', NULL), (2, 'Var', 'D1', NULL), " +
                "(3, 'Toulon', 'C1', '83000'), (3, 'Hyères', 'C2', '83400')");
            Sql("CREATE TABLE import_link (parent VARCHAR(10), child VARCHAR(10))");
            // D1 goes under R2, and both communes go under D1. 'R9' > 'C2' and 'R1' > 'C1' come
            // after the links that place C2 and C1, and the import test expects both to be listed
            // in its report.
            Sql("INSERT INTO import_link VALUES ('R2', 'D1'), ('D1', 'C1'), ('D1', 'C2'), ('R9', 'C2'), ('R1', 'C1')");
        }

        public void Sql(string sql)
        {
            new MySqlCommand(sql, Db.CONN).ExecuteNonQuery();
        }

        /// <summary>The first column of the query's rows (NULL as "").</summary>
        public string[] Column(string sql)
        {
            var values = new List<string>();
            MySqlDataReader reader = new MySqlCommand(sql, Db.CONN).ExecuteReader();
            while (reader.Read()) values.Add(reader.GetString(0));
            reader.Close();
            return values.ToArray();
        }

        /// <summary>No administrative structure, the schema's one school year (current) and no civil year.</summary>
        public void Clear()
        {
            // Units with a parent go first, so the roots are no longer referenced as parents when
            // they are deleted.
            Sql("DELETE FROM geo_unit WHERE geo_unit_id_parent IS NOT NULL");
            Sql("DELETE FROM geo_unit");
            Sql("DELETE FROM geo_unit_type");
            Sql("DELETE FROM geo_division");
            Sql("DELETE FROM y_civil_year");
            // Only the schema's school year 1 stays, and it is made current again.
            Sql("DELETE FROM y_school_year WHERE id <> 1");
            Sql("UPDATE y_school_year SET is_current = 1 WHERE id = 1");
        }

        /// <summary>Division 1 "Administratif" (main) with the unit types Région, Département, Commune (ids 1-3).</summary>
        public void ThreeTypes()
        {
            Sql("INSERT INTO geo_division (id, name, is_main) VALUES (1, 'Administratif', 1)");
            Sql("INSERT INTO geo_unit_type (id, name, rank, geo_division_id) VALUES " +
                "(1, 'Région', 1, 1), (2, 'Département', 2, 1), (3, 'Commune', 3, 1)");
        }
    }

    /// <summary>
    /// Système › Structure administrative, Système › test, Personnalisation › Année scolaire and the consistency check
    /// of the toolbar, through MainForm as a user opens them.
    /// </summary>
    public class AdministrativeStructureTests : IClassFixture<StructureDatabase>, IDisposable
    {
        /// <summary>
        /// One database serves the whole class. The constructor runs before each test, so each test
        /// starts from Clear.
        /// </summary>
        readonly StructureDatabase database;
        readonly Gui gui = new Gui();
        MainForm main;

        public AdministrativeStructureTests(StructureDatabase database)
        {
            this.database = database;
            database.Clear();
        }

        public void Dispose()
        {
            // Step 1 is shown without blocking and outlives the test unless disposed. A later
            // OpenForms lookup with Single would then find two.
            foreach (Form form in Application.OpenForms.OfType<AdministrativeStruct_step1>().ToList()) form.Dispose();
            if (main != null) main.Dispose();
            gui.Dispose();
            // MainForm keeps its context and connections in static fields. Resetting them lets the
            // next Start begin without a database.
            if (MainForm.context != null) MainForm.context.Dispose();
            MainForm.context = null;
            if (MainForm.gardaDexConnection != null) MainForm.gardaDexConnection.Dispose();
            MainForm.gardaDexConnection = null;
            if (MainForm.a != null && MainForm.a.CONN != null) MainForm.a.CONN.Close();
        }

        /// <summary>
        /// Messages are compared through the resource strings, so the assertions follow the UI
        /// language.
        /// </summary>
        static string Text(string key)
        {
            return MainForm.locRM.GetString(key);
        }

        /// <summary>Starts EmisBuilder and opens the test database in Login.</summary>
        void Start()
        {
            // The login is set up before new MainForm, whose constructor shows Login.
            gui.OnLogin(l =>
            {
                Gui.Field<TextBox>(l, "tbHost").Text = TestDb.Host;
                Gui.Field<TextBox>(l, "tbPort").Text = TestDb.Port.ToString();
                Gui.Field<TextBox>(l, "tbUser").Text = TestDb.User;
                Gui.Field<TextBox>(l, "tbPassword").Text = TestDb.Password;
                Gui.Handler(l, "btnConnect_Click");
                // The list is filled by btnConnect_Click, so the click must come first.
                Gui.Field<ComboBox>(l, "cboDatabases").SelectedItem = StructureDatabase.Name;
                Gui.Handler(l, "btnOk_Click");
            });
            main = new MainForm();
            gui.AssertAllAnswered();
            Assert.NotNull(MainForm.context);
        }

        void Menu(string item)
        {
            Gui.Field<ToolStripMenuItem>(main, item).PerformClick();
        }

        AdministrativeStructures OpenStructure()
        {
            Menu("AdministrativeToolStripMenuItem");
            return Gui.Field<AdministrativeStructures>(main, "AdminStrucMenu");
        }

        /// <summary>The next Diagram gets this text and OK; its caption and initial text are kept.</summary>
        void Type(string text, List<string> seen = null)
        {
            gui.OnDialog<Diagram>(d =>
            {
                // Caption and initial text are recorded as "caption|text", taken before the text
                // is replaced.
                if (seen != null) seen.Add(d.Text + "|" + Gui.Field<TextBox>(d, "tbName").Text);
                Gui.Field<TextBox>(d, "tbName").Text = text;
                Gui.Field<Button>(d, "btnOk").PerformClick();
            });
        }

        static void Fill(AdministrativeStructures form, string name, string idNational, string zipCode)
        {
            Gui.Field<TextBox>(form, "tbUnitName").Text = name;
            Gui.Field<TextBox>(form, "tbIdNational").Text = idNational;
            Gui.Field<TextBox>(form, "tbZipCode").Text = zipCode;
        }

        static void Select(ListBox list, string text)
        {
            // FindStringExact returns -1 when the text is absent, which clears the selection.
            list.SelectedIndex = list.FindStringExact(text);
        }

        static TreeNode Node(AdministrativeStructures form, string name)
        {
            // This matches on the unit in Tag, not on the node text, which also carries the type
            // (e.g. "Lille Centre (Commune)").
            return Nodes(Gui.Field<TreeView>(form, "tvUnits").Nodes).Single(n => ((Geo_unit)n.Tag).name == name);
        }

        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        /// <summary>"name lineage depth" of each unit by name, the ids of the lineage replaced by the units' names.</summary>
        string[] Tree()
        {
            var names = database.Column("SELECT concat(id, '=', name) FROM geo_unit").ToDictionary(n => n.Split('=')[0], n => n.Split('=')[1]);
            return database.Column("SELECT concat(name, ' ', ifnull(lineage, '-'), ' ', ifnull(depth, '-')) FROM geo_unit ORDER BY name")
                .Select(row => string.Join("/", row.Split('/').Select(p => names.ContainsKey(p) ? names[p] : p))).ToArray();
        }

        [Fact]
        public void DivisionsAreAddedAndExactlyOneIsMain()
        {
            Start();
            var form = OpenStructure();
            var seen = new List<string>();
            // Only this Diagram is recorded. The first division added is made main.
            Type("Administratif", seen);
            Gui.Handler(form, "btnAddDivision_Click");
            Type("Scolaire");
            Gui.Handler(form, "btnAddDivision_Click");
            Type("Scolaire");
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnAddDivision_Click");
            // A blank name adds nothing and shows no message.
            Type("   ");
            Gui.Handler(form, "btnAddDivision_Click");
            gui.AssertAllAnswered();
            Assert.Equal(Text("AddDecoupage") + "|", seen.Single());
            Assert.Contains(Text("NameExiste"), gui.Messages.Single());
            Assert.Equal(new[] { "Administratif 1", "Scolaire 0" }, database.Column("SELECT concat(name, ' ', is_main) FROM geo_division ORDER BY id"));

            var divisions = Gui.Field<ListBox>(form, "lbDivisions");
            var main = Gui.Field<Button>(form, "btnMainDivision");
            Select(divisions, "Scolaire");
            Assert.True(main.Enabled);
            // Making Scolaire main clears Administratif, so exactly one division is main. The
            // button is disabled while the selected division is main, and its text names that
            // state.
            Gui.Handler(form, "btnMainDivision_Click");
            Assert.Equal(new[] { "Administratif 0", "Scolaire 1" }, database.Column("SELECT concat(name, ' ', is_main) FROM geo_division ORDER BY id"));
            Assert.False(main.Enabled);
            Assert.Equal(Text("IsMainDivision"), main.Text);
            Select(divisions, "Administratif");
            Assert.Equal(Text("IsSecondaryDivision"), main.Text);
            Assert.Equal(new[] { "Administratif", "Scolaire" }, MainForm.admStructure.GeoDivisions.Select(d => d.name));
        }

        [Fact]
        public void UnitTypesTakeTheNextRankAndADuplicateNameIsRefused()
        {
            database.Sql("INSERT INTO geo_division (id, name, is_main) VALUES (1, 'Administratif', 1), (2, 'Scolaire', 0)");
            // Académie belongs to division 2, yet the same name is refused in division 1, where
            // the new types go.
            database.Sql("INSERT INTO geo_unit_type (name, rank, geo_division_id) VALUES ('Académie', 1, 2)");
            Start();
            var form = OpenStructure();
            foreach (string name in new[] { "Région", "Département", "Commune" })
            {
                Type(name);
                Gui.Handler(form, "btnAddUnitType_Click");
            }
            Type("Académie");
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnAddUnitType_Click");
            gui.AssertAllAnswered();
            Assert.Contains(Text("typeexistyet"), gui.Messages.Single());
            Assert.Equal(new[] { "Région 1", "Département 2", "Commune 3" },
                database.Column("SELECT concat(name, ' ', rank) FROM geo_unit_type WHERE geo_division_id = 1 ORDER BY rank"));
            var types = Gui.Field<ListBox>(form, "lbUnitTypes");
            // Types are listed as "rank. name".
            Assert.Equal(new[] { "1. Région", "2. Département", "3. Commune" }, types.Items.Cast<object>().Select(types.GetItemText));
            Assert.Equal(new[] { "Région", "Département", "Commune" },
                Gui.Field<ComboBox>(form, "cboImportType").Items.Cast<Geo_unit_type>().Select(t => t.name));
            // The count covers the types of all divisions: three here plus Académie.
            Assert.Equal(4, MainForm.admStructure.GeoUnitTypes.Count);
        }

        [Fact]
        public void AThreeLevelTreeKeepsLineageAndDepth()
        {
            database.ThreeTypes();
            Start();
            var form = OpenStructure();
            Fill(form, "Nord", "R1", "");
            Gui.Handler(form, "btnAddRootUnit_Click");
            Fill(form, "Nord Dept", "D1", "");
            Gui.Handler(form, "btnAddChildUnit_Click");
            // Spaces around the name are trimmed. After the third level the new unit is selected,
            // and add-child is disabled because Commune is the last type.
            Fill(form, " Lille ", "C1", "59000");
            Gui.Handler(form, "btnAddChildUnit_Click");
            Assert.Equal("Lille", ((Geo_unit)Gui.Field<TreeView>(form, "tvUnits").SelectedNode.Tag).name);
            Assert.False(Gui.Field<Button>(form, "btnAddChildUnit").Enabled);

            // D1 is already Nord Dept's national id, so this is refused, and the message names the
            // clashing unit.
            Fill(form, "Autre", "D1", "");
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnAddRootUnit_Click");
            // An empty name is refused. Neither refusal adds a unit.
            Fill(form, "", "R5", "");
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnAddRootUnit_Click");
            gui.AssertAllAnswered();
            Assert.Contains(Text("unitInPart"), gui.Messages[0]);
            Assert.Contains("D1 (Nord Dept)", gui.Messages[0]);
            Assert.Contains(Text("FillNewName"), gui.Messages[1]);

            // Depth counts the units in the lineage, so /Nord/Nord Dept/Lille/ is 3.
            Assert.Equal(new[] { "Lille /Nord/Nord Dept/Lille/ 3", "Nord /Nord/ 1", "Nord Dept /Nord/Nord Dept/ 2" }, Tree());
            Assert.Equal(new[] { "Lille C1 59000 Commune" }, database.Column(
                "SELECT concat(u.name, ' ', id_national, ' ', zip_code, ' ', t.name) FROM geo_unit u JOIN geo_unit_type t ON t.id = geo_unit_type_id WHERE u.name = 'Lille'"));
            var nord = MainForm.admStructure.FilledGeoUnites.Single(f => f.ParentGeoUnit.name == "Nord");
            Assert.Equal("Nord Dept", nord.DirectChildrenGeoUnits.Single().name);
            Assert.Equal("Lille", nord.FinalChildrenGeoUnits.Single().name);

            // Lille is already selected, and setting SelectedNode to the same node raises no
            // selection event. Going through Nord makes the next selection a change, so Lille's
            // fields are loaded.
            Gui.Field<TreeView>(form, "tvUnits").SelectedNode = Node(form, "Nord");
            Gui.Field<TreeView>(form, "tvUnits").SelectedNode = Node(form, "Lille");
            Assert.Equal("59000", Gui.Field<TextBox>(form, "tbZipCode").Text);
            Fill(form, "Lille Centre", "C1", "59800");
            Gui.Handler(form, "btnSaveUnit_Click");
            Assert.Equal(new[] { "Lille Centre 59800" }, database.Column("SELECT concat(name, ' ', zip_code) FROM geo_unit WHERE id_national = 'C1'"));
            // Node text is "name (type)".
            Assert.Equal("Lille Centre (Commune)", Node(form, "Lille Centre").Text);
            Assert.Equal(Text("ADMDone"), Gui.Field<Label>(form, "lblStatus").Text);
        }

        [Fact]
        public void UnitsAndLinksAreImportedFromQueries()
        {
            database.ThreeTypes();
            // R1 already exists, so the first import adds only Sud and reports R1.
            database.Sql("INSERT INTO geo_unit (id, name, id_national, geo_unit_type_id, lineage, depth) VALUES (1, 'Nord', 'R1', 1, '/1/', 1)");
            Start();
            var form = OpenStructure();
            var type = Gui.Field<ComboBox>(form, "cboImportType");
            var query = Gui.Field<TextBox>(form, "tbUnitsQuery");
            var zipCode = Gui.Field<CheckBox>(form, "cbZipCode");
            // Each tuple holds the cboImportType index, whether zip codes are read, and the query.
            var imports = new[]
            {
                Tuple.Create(0, false, "SELECT name, code FROM import_unit WHERE level = 1"),
                Tuple.Create(1, false, "SELECT name, code FROM import_unit WHERE level = 2"),
                Tuple.Create(2, true, "SELECT name, code FROM import_unit WHERE level = 3"), // no zip code column
                Tuple.Create(2, true, "SELECT name, code, zip FROM import_unit WHERE level = 3"),
                Tuple.Create(0, false, "SELECT name, code FROM no_such_table"),
            };
            foreach (var import in imports)
            {
                type.SelectedIndex = import.Item1;
                zipCode.Checked = import.Item2;
                query.Text = import.Item3;
                gui.OnMessage(DialogResult.OK);
                Gui.Handler(form, "btnImportUnits_Click");
            }
            Gui.Field<TextBox>(form, "tbLinksQuery").Text = "SELECT parent, child FROM import_link";
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnImportLinks_Click");
            gui.AssertAllAnswered();

            // The messages come in order: Sud, Var, the missing zip column, Toulon and Hyères, the
            // missing table, then the links.
            Assert.Contains(Text("ImportSucc") + " (1)\n" + Text("unitInPart") + "\n" + Text("IDUNIT") + " : R1", gui.Messages[0]);
            Assert.Contains(Text("ImportSucc") + " (1)", gui.Messages[1]);
            Assert.Contains(Text("ErrImport"), gui.Messages[2]);
            Assert.Contains(Text("ImportSucc") + " (2)", gui.Messages[3]);
            Assert.Contains(Text("ErrImport"), gui.Messages[4]);
            Assert.Contains("no_such_table", gui.Messages[4]);
            Assert.Contains(Text("ImportSucc") + " (3)", gui.Messages[5]);
            // Three links are applied, and the two others are listed.
            Assert.Contains("R9 > C2", gui.Messages[5]);
            Assert.Contains("R1 > C1", gui.Messages[5]);
            // Nord stays a root without children, and the rest hang under Sud.
            Assert.Equal(new[] { "Hyères /Sud/Var/Hyères/ 3", "Nord /Nord/ 1", "Sud /Sud/ 1", "Toulon /Sud/Var/Toulon/ 3", "Var /Sud/Var/ 2" }, Tree());
            Assert.Equal(new[] { "83000" }, database.Column("SELECT zip_code FROM geo_unit WHERE name = 'Toulon'"));
            Assert.Equal(5, MainForm.admStructure.GeoUnits.Count);
            Assert.Equal(new[] { "Nord", "Sud" }, Gui.Field<TreeView>(form, "tvUnits").Nodes.Cast<TreeNode>().Select(n => ((Geo_unit)n.Tag).name));
            Assert.Equal(2, MainForm.admStructure.FilledGeoUnites.Single(f => f.ParentGeoUnit.name == "Sud").FinalChildrenGeoUnits.Count);
        }

        [Fact]
        public void DeletingIsRefusedWhileInUse()
        {
            database.ThreeTypes();
            database.Sql("INSERT INTO geo_unit (id, name, geo_unit_type_id, lineage, depth) VALUES (1, 'Nord', 1, '/1/', 1)");
            Start();
            var form = OpenStructure();
            // The selected division still has unit types, and Région is used by Nord, so both
            // deletions are refused.
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnDeleteDivision_Click");
            Select(Gui.Field<ListBox>(form, "lbUnitTypes"), "1. Région");
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnDeleteUnitType_Click");
            gui.AssertAllAnswered();
            Assert.Contains(Text("DeleteGeoDivision"), gui.Messages[0]);
            Assert.Contains(Text("DeleteTypeUnit"), gui.Messages[1]);
            Assert.Equal(new[] { "1" }, database.Column("SELECT count(*) FROM geo_division"));
            Assert.Equal(new[] { "3" }, database.Column("SELECT count(*) FROM geo_unit_type"));
        }

        [Fact]
        public void RenamingAndDeletingWhatIsFree()
        {
            database.ThreeTypes();
            database.Sql("INSERT INTO geo_division (id, name, is_main) VALUES (2, 'Scolaire', 0), (3, 'Vide', 0)");
            database.Sql("INSERT INTO geo_unit_type (id, name, rank, geo_division_id) VALUES (4, 'Académie', 1, 2), (5, 'Bassin', 2, 2), (6, 'Zone', 3, 2)");
            database.Sql("INSERT INTO geo_unit (id, name, geo_unit_type_id, geo_unit_id_parent, lineage, depth) VALUES " +
                "(1, 'Nord', 1, NULL, '/1/', 1), (2, 'Nord Dept', 2, 1, '/1/2/', 2), (3, 'Lille', 3, 2, '/1/2/3/', 3)");
            Start();
            var form = OpenStructure();
            var divisions = Gui.Field<ListBox>(form, "lbDivisions");
            var seen = new List<string>();

            Select(divisions, "Scolaire");
            Type("Sanitaire", seen);
            Gui.Handler(form, "btnRenameDivision_Click");
            Select(Gui.Field<ListBox>(form, "lbUnitTypes"), "1. Académie");
            // Zone already exists in this division, so the rename is refused.
            Type("Zone", seen);
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnRenameUnitType_Click");
            Select(Gui.Field<ListBox>(form, "lbUnitTypes"), "2. Bassin");
            gui.OnMessage(DialogResult.Yes);
            // Deleting Bassin (rank 2) moves Zone from rank 3 to rank 2.
            Gui.Handler(form, "btnDeleteUnitType_Click");
            Select(divisions, "Vide");
            // No keeps Vide, and Yes then deletes it. Messages 2 and 3 are these two
            // confirmations.
            gui.OnMessage(DialogResult.No);
            Gui.Handler(form, "btnDeleteDivision_Click");
            gui.OnMessage(DialogResult.Yes);
            Gui.Handler(form, "btnDeleteDivision_Click");
            // Going back to Administratif makes the tree show its units.
            Select(divisions, "Administratif");
            Gui.Field<TreeView>(form, "tvUnits").SelectedNode = Node(form, "Nord Dept");
            gui.OnMessage(DialogResult.Yes);
            // Deleting Nord Dept takes Lille beneath it. Afterwards nothing is selected and delete
            // is disabled.
            Gui.Handler(form, "btnDeleteUnit_Click");
            gui.AssertAllAnswered();

            Assert.Equal(new[] { Text("RenameDecoupage") + "|Scolaire", Text("RenameTypeUnit") + "|Académie" }, seen);
            Assert.Contains(Text("typeexistyet"), gui.Messages[0]);
            Assert.Contains(Text("WantToDelete") + " Bassin", gui.Messages[1]);
            Assert.Contains(Text("DeleteDecoupage"), gui.Messages[2]);
            Assert.Contains(Text("DeleteUnitsLiee"), gui.Messages[4]);
            Assert.Equal(new[] { "Administratif", "Sanitaire" }, database.Column("SELECT name FROM geo_division ORDER BY id"));
            Assert.Equal(new[] { "Académie 1", "Zone 2" }, database.Column("SELECT concat(name, ' ', rank) FROM geo_unit_type WHERE geo_division_id = 2 ORDER BY rank"));
            Assert.Equal(new[] { "Nord" }, database.Column("SELECT name FROM geo_unit"));
            Assert.Equal(new[] { "Nord" }, MainForm.admStructure.GeoUnits.Select(u => u.name));
            Assert.Equal("Nord", ((Geo_unit)Gui.Field<TreeView>(form, "tvUnits").Nodes.Cast<TreeNode>().Single().Tag).name);
            Assert.Null(Gui.Field<TreeView>(form, "tvUnits").SelectedNode);
            Assert.False(Gui.Field<Button>(form, "btnDeleteUnit").Enabled);
        }

        [Fact]
        public void SchoolAndCivilYearsAreAddedAndOneIsCurrent()
        {
            Start();
            Menu("schoolyearToolStripMenuItem");
            var form = Gui.Field<SchoolYear>(main, "schoolForm");
            var name = Gui.Field<TextBox>(form, "tbName");
            var start = Gui.Field<DateTimePicker>(form, "dtpStart");
            var end = Gui.Field<DateTimePicker>(form, "dtpEnd");
            var years = Gui.Field<ListView>(form, "lvSchoolYears");

            name.Text = "2027-2028";
            start.Value = new DateTime(2027, 9, 1);
            // The end comes before the start, which gives PbDate.
            end.Value = new DateTime(2027, 6, 30);
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnAddSchoolYear_Click");
            end.Value = new DateTime(2028, 6, 30);
            // A blank name gives NomDate.
            name.Text = " ";
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnAddSchoolYear_Click");
            name.Text = "2027-2028";
            Gui.Field<CheckBox>(form, "cbAvailable").Checked = true;
            // This is accepted without a message.
            Gui.Handler(form, "btnAddSchoolYear_Click");
            // With no year selected, the click gives ChooseSelectSchoolYear.
            years.SelectedItems.Clear();
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnCurrentYear_Click");
            years.Items.Cast<ListViewItem>().Single(i => i.Text == "2027-2028").Selected = true;
            Gui.Handler(form, "btnCurrentYear_Click");
            name.Text = "2027-2028 bis";
            Gui.Handler(form, "btnEditSchoolYear_Click");

            var civil = Gui.Field<NumericUpDown>(form, "nudCivilYear");
            // The civil year defaults to the current year.
            Assert.Equal(DateTime.Today.Year, civil.Value);
            civil.Value = 2027;
            Gui.Handler(form, "btnAddCivilYear_Click");
            gui.OnMessage(DialogResult.OK);
            // Adding the same year again gives NameExiste.
            Gui.Handler(form, "btnAddCivilYear_Click");
            gui.AssertAllAnswered();

            Assert.Equal(new[] { Text("PbDate"), Text("NomDate"), Text("ChooseSelectSchoolYear"), Text("NameExiste") },
                gui.Messages.Select(m => m.Trim()));
            // Making the new year current clears is_current on year 1.
            Assert.Equal(new[] { "0", "2027-2028 bis 2027-09-01 2028-06-30 1 1" }, database.Column(
                "SELECT if(id = 1, is_current, concat(name, ' ', date_start, ' ', date_end, ' ', is_current, ' ', is_available)) FROM y_school_year ORDER BY id"));
            Assert.Equal(new[] { "2027" }, database.Column("SELECT id FROM y_civil_year"));
            Assert.Equal(new[] { "2027" }, Gui.Field<ListBox>(form, "lbCivilYears").Items.Cast<object>().Select(Gui.Field<ListBox>(form, "lbCivilYears").GetItemText));
            Assert.Equal(Text("yes"), years.Items.Cast<ListViewItem>().Single(i => i.Text == "2027-2028 bis").SubItems[3].Text);

            form.Close();
            Assert.True(SchoolYear.Closing_School_year);
        }

        [Fact]
        public void TheConsistencyCheckBeforeConnectingReportsNoDatabase()
        {
            // Cancel leaves MainForm with no context.
            gui.OnLogin(l => Gui.Field<Button>(l, "btnCancel").PerformClick());
            main = new MainForm();
            Assert.Null(MainForm.context);
            gui.OnMessage(DialogResult.OK);
            Gui.Field<ToolStripButton>(main, "toolStripButton1").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains("No database connected", gui.Messages.Single());
            foreach (string light in new[] { "toolStripButton2", "toolStripButton3", "toolStripButton4" })
            {
                Assert.True(Gui.Field<ToolStripButton>(main, light).Checked);
                Assert.Equal("!!!", Gui.Field<ToolStripButton>(main, light).Text);
                Assert.Equal(Color.Red, Gui.Field<ToolStripButton>(main, light).ForeColor);
            }
        }

        [Fact]
        public void TheConsistencyCheckTurnsGreenOnceStructureAndYearsAreBuilt()
        {
            Start();
            var check = Gui.Field<ToolStripButton>(main, "toolStripButton1");
            // The first check runs on an empty structure, and both failures land in message 0.
            gui.OnMessage(DialogResult.OK);
            check.PerformClick();

            var form = OpenStructure();
            Type("Administratif");
            Gui.Handler(form, "btnAddDivision_Click");
            Type("Région");
            Gui.Handler(form, "btnAddUnitType_Click");
            Type("Commune");
            Gui.Handler(form, "btnAddUnitType_Click");
            Fill(form, "Nord", "R1", "");
            Gui.Handler(form, "btnAddRootUnit_Click");
            Fill(form, "Lille", "C1", "");
            Gui.Handler(form, "btnAddChildUnit_Click");
            Menu("schoolyearToolStripMenuItem");
            // This adds a civil year with the default value, this year.
            Gui.Handler(Gui.Field<SchoolYear>(main, "schoolForm"), "btnAddCivilYear_Click");
            gui.OnMessage(DialogResult.OK);
            check.PerformClick();
            gui.AssertAllAnswered();

            Assert.Contains("Check for Geo Divisions consistency: FAILED!", gui.Messages[0]);
            Assert.Contains("Check for Civil Years: FAILED!", gui.Messages[0]);
            Assert.Contains("==== ADMINISTRATIVE STRUCTURES - OK ====", gui.Messages[1]);
            Assert.Contains("==== YEARS - OK ====", gui.Messages[1]);
            Assert.Contains("Check for Education Systems: FAILED!", gui.Messages[1]);
            // Education systems are still missing, so light 3 stays "!!!", while light 2 turns to
            // a green "Ok".
            Assert.Equal(new[] { "Ok", "!!!" }, new[] { "toolStripButton2", "toolStripButton3" }.Select(b => Gui.Field<ToolStripButton>(main, b).Text));
            Assert.Equal(Color.Green, Gui.Field<ToolStripButton>(main, "toolStripButton2").ForeColor);
            Assert.False(Gui.Field<ToolStripButton>(main, "toolStripButton4").Checked);
        }

        [Fact]
        public void TheConsistencyCheckFindsOrphansAndAnIncompleteHierarchy()
        {
            database.Sql("INSERT INTO geo_division (id, name, is_main) VALUES (1, 'Administratif', 1)");
            database.Sql("INSERT INTO geo_unit_type (id, name, rank, geo_division_id) VALUES (1, 'Région', 1, 1), (2, 'Commune', 2, 1)");
            // Toulon (id 4) has no parent, lineage or depth.
            database.Sql("INSERT INTO geo_unit (id, name, id_national, geo_unit_type_id, geo_unit_id_parent, lineage, depth) VALUES " +
                "(1, 'Nord', 'R1', 1, NULL, '/1/', 1), (2, 'Lille', 'C1', 2, 1, '/1/2/', 2), (3, 'Sud', 'R2', 1, NULL, '/3/', 1), " +
                "(4, 'Toulon', 'C2', 2, NULL, NULL, NULL)");
            Start();
            var check = Gui.Field<ToolStripButton>(main, "toolStripButton1");
            var form = OpenStructure();
            var links = Gui.Field<TextBox>(form, "tbLinksQuery");
            gui.OnMessage(DialogResult.OK);
            check.PerformClick();
            links.Text = "SELECT 'R1', 'C2'";
            // One OK answers the import's report and the other the check that follows, so messages
            // alternate: check, import, check, import, check.
            gui.OnMessage(DialogResult.OK).OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnImportLinks_Click");
            check.PerformClick();
            links.Text = "SELECT 'R2', 'C2'";
            gui.OnMessage(DialogResult.OK).OnMessage(DialogResult.OK);
            Gui.Handler(form, "btnImportLinks_Click");
            check.PerformClick();
            gui.AssertAllAnswered();

            Assert.Contains("All Geo units should have a lineage", gui.Messages[0]);
            Assert.Contains("Hierarchy is incomplete", gui.Messages[2]);
            Assert.Contains("==== ADMINISTRATIVE STRUCTURES - OK ====", gui.Messages[4]);
            // After R2 > C2, Toulon hangs under Sud with its lineage and depth filled.
            Assert.Equal(new[] { "Lille /Nord/Lille/ 2", "Nord /Nord/ 1", "Sud /Sud/ 1", "Toulon /Sud/Toulon/ 2" }, Tree());
        }

        [Fact]
        public void Step1AddsDivisionsAndUnitTypesThroughDiagram()
        {
            Start();
            Menu("testToolStripMenuItem");
            // Step 1 opens without blocking, and Dispose closes it.
            var step1 = Application.OpenForms.OfType<AdministrativeStruct_step1>().Single();
            Type("Administratif");
            Gui.Handler(step1, "btnAddGeoDivision_Click");
            Type("Scolaire");
            Gui.Handler(step1, "btnAddGeoDivision_Click");
            Type("Scolaire");
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(step1, "btnAddGeoDivision_Click");
            var divisions = Gui.Field<ListBox>(step1, "lbGeoDivisions");
            // Unit types go to the selected division and take ranks 1 and 2.
            divisions.SelectedIndex = 0;
            Type("Région");
            Gui.Handler(step1, "btnAddGeoUnitType_Click");
            Type("Commune");
            Gui.Handler(step1, "btnAddGeoUnitType_Click");
            Type("Région");
            gui.OnMessage(DialogResult.OK);
            Gui.Handler(step1, "btnAddGeoUnitType_Click");
            divisions.SelectedIndex = 1;
            // button1_Click makes the selected division main, here Scolaire, so Administratif
            // drops to 0.
            Gui.Handler(step1, "button1_Click");
            gui.AssertAllAnswered();

            Assert.Contains(Text("NameExiste"), gui.Messages[0]);
            Assert.Contains(Text("typeexistyet"), gui.Messages[1]);
            Assert.Equal(new[] { "Administratif", "Scolaire" }, divisions.Items.Cast<Geo_division>().Select(d => d.name));
            Assert.Equal(new[] { "Administratif 0", "Scolaire 1" }, database.Column("SELECT concat(name, ' ', is_main) FROM geo_division ORDER BY id"));
            Assert.Equal(new[] { "Région 1", "Commune 2" }, database.Column("SELECT concat(name, ' ', rank) FROM geo_unit_type ORDER BY rank"));
            divisions.SelectedIndex = 0;
            Assert.Equal(new[] { "Région", "Commune" }, Gui.Field<ListBox>(step1, "lbGeoUnitTypes").Items.Cast<Geo_unit_type>().Select(t => t.name));
        }
    }
}
