/*
 * Drives the query spreadsheet of EmisUser from an admin session and checks the figures it
 * computes against the rows the QueriesDatabase fixture holds. Each test opens a new query and
 * chooses what the rows stand for: schools, sectors or the units of one geographic level. It then
 * adds columns from the toolbar, sets their filters, applies them and reads the grid back by
 * column index, with the row labels in column 0. AddPupils and AddAndApply fill the filters that
 * columns share, while PickNext and Items walk the panels of the education structure picker. Some
 * tests change the database or the connection part-way through, to see how refresh and failures
 * show up.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EmisUser;
using EmisUser.CoreModules;
using EmisUser.DataAggregation;
using EmisUser.EducationModule;
using Xunit;

namespace EMIS.Tests.UserQueries
{
    /// <summary>The query spreadsheet's jobs, from Query > New query, with the numbers of the rows QueriesDatabase holds.</summary>
    public class SpreadsheetTests : QueryGui
    {
        /// <summary>
        /// The fixture goes straight to QueryGui and is reachable as database in the tests that
        /// change rows part-way through.
        /// </summary>
        public SpreadsheetTests(QueriesDatabase database) : base(database)
        {
        }

        /// <summary>A pupils column of 2026-2027, boys, every category and age.</summary>
        void AddPupils()
        {
            // The year, the gender and each list named are set before Apply; a column left with an
            // empty list can fail its query, as the failing finance column further down shows.
            AddColumn("tbtnAddColumnStudent");
            Filters("2026-2027", "Masculin", "lstCatStudents", "lst_SchoolBranchType", "lstSchoolSectors");
            Apply();
        }

        [Fact]
        public void ANewQueryHasRowsBySchoolsBySectorsOrByTheUnitsOfALevelOfADivision()
        {
            StartAsAdmin();
            NewQuery();
            // Rows must be chosen before Apply computes anything; without them a message asks for
            // them and nothing is filled.
            SetRows("rdoSchools");
            AddPupils();
            AssertColumn(0, "École Alpha", "École Bêta", "École Gamma");
            // Column 1 holds one number per school, in the order of column 0: Alpha 15, Bêta 28,
            // Gamma 30.
            AssertNumbers(1, 15, 28, 30);
            // The column header is the localized pupils label with its spaces removed, followed by
            // the column's index; a later formula uses the same form.
            Assert.Equal(new[] { Text("school"), Text("_Query_nb_pupil").Replace(" ", "") + "_0" }, Headers);

            SetRows("rdoSectors");
            // Sectors regroup the same figures: 43 = 15 + 28 for Public, and Gamma's 30 alone for
            // Privé.
            AssertNumbers(1, 43, 30);
            AssertColumn(0, "Public", "Privé");

            SetRows("rdoGeoUnits", "Région");
            AssertColumn(0, "Nord", "Sud");
            // The two regions split the schools the same way the sectors do, so the totals 43 and
            // 30 come back.
            AssertNumbers(1, 43, 30);
            // For geographic rows, the header puts the chosen level in brackets after the unit
            // label.
            Assert.Equal(Text("unite") + "(Région)", Headers[0]);

            SetRows("rdoGeoUnits", "Pays");
            // The single country row sums all three schools: 15 + 28 + 30 = 73.
            AssertNumbers(1, 73);
            AssertColumn(0, "Garda");
        }

        /// <summary>Adds a column, sets its year, boys and every item of the lists given, applies; asserts its numbers.</summary>
        void AddAndApply(string menuItem, int column, double[] expected, params string[] lists)
        {
            AddColumn(menuItem);
            // Branch types and sectors are always fully chosen so that neither removes a school;
            // only the lists passed in change from column to column.
            Filters("2026-2027", "Masculin", new[] { "lst_SchoolBranchType", "lstSchoolSectors" }.Concat(lists).ToArray());
            Apply();
            AssertNumbers(column, expected);
        }

        [Fact]
        public void EachAggregatedColumnSumsItsTableForTheYearGenderAndCategoriesChosen()
        {
            StartAsAdmin();
            NewQuery();
            SetRows("rdoSchools");

            AddColumn("tbtnAddColumnStudent");
            Filters("2026-2027", "Masculin", "lst_SchoolBranchType", "lstSchoolSectors");
            // Keeping only "Nouveaux" aged 6 to 7 brings Gamma's boys down to 0, while Alpha and
            // Bêta keep 10 and 20.
            Choose(Prop<ListBox>("lstCatStudents"), "Nouveaux");
            Choose(Prop<ComboBox>("cmbAgeMin"), "6");
            Choose(Prop<ComboBox>("cmbAgeMax"), "7");
            Apply();
            AssertNumbers(1, 10, 20, 0);

            AddAndApply("tbtnAddStudentsDoubleShiftColumn", 2, new double[] { 4, 0, 6 }, "lstCatStudents");
            // Teacher and staff figures can be fractional, such as 1.5 here, so the expected
            // values are doubles.
            AddAndApply("tbtnAddColumnTeacher", 3, new[] { 3, 2, 1.5 }, "lstCatTeachers");
            AddAndApply("tbtnAddStaffColumn", 4, new[] { 2, 1.5, 4 }, "lstStaffCategories");
            AddAndApply("tbtnAddBuildingColumn", 5, new double[] { 2, 0, 1 }, "lstBuildingCategories", "lstBulidingOwnershipCategories");
            AddAndApply("tbtnAddTextbookColumn", 6, new double[] { 40, 0, 60 });
            AddAndApply("tbtnAddRoomColumn", 7, new double[] { 6, 3, 0 }, "lstRoomCategories", "lstWallCategories", "lstWallStateCategories");
            AddAndApply("tbtnAddEquipmentColumn", 8, new double[] { 50, 20, 35 }, "lstEquipmentCategories", "lstEquipmentStatusCategories");
            AddAndApply("tbtnAddClassesColumn", 9, new double[] { 3, 3, 2 });
            AddAndApply("tbtnAddSeatsColumn", 10, new double[] { 120, 120, 90 });
            AddAndApply("tbtnAddFinanceColumn", 11, new[] { 1500.5, 0, 800 }, "lstSources", "lstCategories");
            // Eleven computed columns plus the row label column make twelve headers.
            Assert.Equal(12, Headers.Length);
        }

        [Fact]
        public void IndividualColumnsCountThePeopleOfTheRegistersAndTheCurrentAddressPicksAUnit()
        {
            StartAsAdmin();
            NewQuery();
            SetRows("rdoSchools");
            AddAndApply("tbtnAddIStudentColumn", 1, new double[] { 2, 0, 0 }, "lstCatStudents");
            AddAndApply("individualToolStripMenuItem", 2, new double[] { 1, 0, 1 }, "lstCatTeachers");
            AddAndApply("nonTeachingStaffToolStripMenuItem", 3, new double[] { 0, 1, 1 }, "lstStaffCategories");
            // The per-school individual column is not offered while rows are schools; by region it
            // is, as the demography test shows.
            Assert.False(Field<ToolStripItem>(Sheet, "tbtnAddISchoolColumn").Enabled);

            // the pupils who live in Nord (GeoUnitPicker in its mode 2: a Select button for each level under the first)
            Prop<ComboBox>("cmbColumnType").SelectedIndex = 1;
            gui.On<GeoUnitPicker>(picker =>
            {
                Panel combos = Field<Panel>(picker, "pnlGeoCombos");
                Assert.Equal(new[] { "Région" }, combos.Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<Button>()).Select(b => b.Name));
                ComboBox regions = combos.Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<ComboBox>()).Single(c => c.Name == "Région");
                Assert.Equal(new[] { "Nord", "Sud" }, regions.Items.Cast<object>().Select(regions.GetItemText).OrderBy(n => n));
                regions.SelectedItem = regions.Items.Cast<object>().Single(i => regions.GetItemText(i) == "Nord");
                combos.Controls.Cast<Control>().SelectMany(p => p.Controls.OfType<Button>()).Single().PerformClick();
            });
            // The button opens GeoUnitPicker; the handler registered above answers it by choosing
            // Nord and clicking its Select button, and AssertAllAnswered checks that it ran.
            Prop<Button>("btn_Istud_AddressPlace").PerformClick();
            gui.AssertAllAnswered();
            Assert.Equal("Nord", Prop<Label>("lbl_addresshplace").Text);
            Prop<CheckBox>("cbxAdressPlaceUse").Checked = true;
            Apply();
            // Of the two pupils Alpha counted, only one lives in Nord, so the column drops from 2
            // to 1.
            AssertNumbers(1, 1, 0, 0);

            // a column of the pupils whose father is a farmer: Bio, of Alpha
            database.Sql("UPDATE i_student SET father_profession_id = 1 WHERE id = 2");
            AddColumn("tbtnAddIStudentColumn");
            Filters("2026-2027", "Masculin", "lstCatStudents", "lst_SchoolBranchType", "lstSchoolSectors");
            // The address criterion is switched off so that only the father's profession narrows
            // this column.
            Prop<CheckBox>("cbxAdressPlaceUse").Checked = false;
            Assert.True(Shown(Prop<ListBox>("lbx_profFather")));
            Choose(Prop<ListBox>("lbx_profFather"), "Agriculteur");
            Prop<CheckBox>("cbxProfFather").Checked = true;
            Apply();
            // Column 4 comes after the three individual columns added first; its 1 is the pupil
            // whose father is a farmer.
            AssertNumbers(4, 1, 0, 0);
        }

        [Fact]
        public void DemographyInstitutionsAndAFormulaOverTheColumnsByUnit()
        {
            StartAsAdmin();
            NewQuery();
            SetRows("rdoGeoUnits", "Région");
            AddPupils();
            AssertNumbers(1, 43, 30);

            AddColumn("demographicDataToolStripMenuItem");
            // A demographic column has no sector filter and takes a civil year instead of a school
            // year.
            Assert.False(Prop<Panel>("pnlSectors").Visible);
            Assert.True(Shown(Prop<ComboBox>("cb_civilyear")));
            Choose(Prop<ComboBox>("cb_civilyear"), "2027");
            Choose(Prop<ComboBox>("cmbGender"), "Masculin");
            Choose(Prop<ComboBox>("cmbAgeMin"), "6");
            Choose(Prop<ComboBox>("cmbAgeMax"), "7");
            Apply();
            // Boys aged 6 to 7 number 120 in Nord and 85 in Sud for 2027; choosing 2026 and
            // applying again recomputes the same column.
            AssertNumbers(2, 120, 85);
            Choose(Prop<ComboBox>("cb_civilyear"), "2026");
            Apply();
            AssertNumbers(2, 190, 80);

            // Column 3 counts the schools of each region: two in Nord and one in Sud.
            AddAndApply("tbtnAddISchoolColumn", 3, new double[] { 2, 1 });

            AddColumn("formuleDeCalculToolStripMenuItem");
            // Clicking a cell of a column writes that column's name into the formula, so with "-"
            // typed between, the formula reads demographic column minus pupils column.
            ClickCell(2);
            Prop<TextBox>("txtFormula").Text += "-";
            ClickCell(1);
            Assert.Equal("démonstratif_1-Nombred'élèves_0", Prop<TextBox>("txtFormula").Text);
            Apply();
            // With the 2026 figures the formula gives 190 − 43 = 147 for Nord and 80 − 30 = 50 for
            // Sud.
            AssertNumbers(4, 147, 50);
        }

        [Fact]
        public void TheEducationStructureFilterKeepsTheProgrammesAndGradeRanksPickedAndComesBackOnTheColumn()
        {
            StartAsAdmin();
            NewQuery();
            SetRows("rdoSchools");
            AddColumn("tbtnAddColumnStudent");
            Filters("2026-2027", "Masculin", "lstCatStudents", "lst_SchoolBranchType", "lstSchoolSectors");

            // system Formel > level Primaire > cycle Cycle primaire, then the rank asked for one cycle
            Prop<Button>("bt_EducStructurePicker").PerformClick();
            // The picker is a form of its own, so it is looked up among the open forms rather than
            // returned by the button.
            EducationStructurePicker picker = Application.OpenForms.OfType<EducationStructurePicker>().Single();
            PickNext(picker, "panel_EducationSystem", "toolStripEducSystemToLevel", "Formel");
            PickNext(picker, "panel_Level", "toolStripLevelToCycle", "Primaire");
            Assert.Equal(new[] { "Cycle primaire" }, Items(picker, "panel_LevelCycle"));
            Choose(Items(picker, "panel_LevelCycle", true), "Cycle primaire");
            bool[] offered = null;
            gui.On<rankPicker>(ranks =>
            {
                CheckedListBox list = Field<CheckedListBox>(ranks, "clbRanks");
                // The list holds the ranks as ints starting at 1, so rank r is read at index r −
                // 1; all six come unchecked, hence new bool[6].
                offered = list.Items.Cast<int>().Select(r => list.GetItemChecked(r - 1)).ToArray();
                list.SetItemChecked(0, true);
                Field<Button>(ranks, "btnOk").PerformClick();
            });
            Field<ToolStrip>(picker, "toolStrip1").Items["toolStripSubmit"].PerformClick();
            gui.AssertAllAnswered();
            Assert.Equal(new bool[6], offered);
            // The picker's choice is stored on the query of column 1: cycle id 1 and grade rank 1.
            Query pupils = Sheet.ResultsTable.GetColumn(1);
            Assert.Equal(new[] { 1 }, pupils.SelectedLevelCyclesIds);
            Assert.Equal(new[] { 1 }, pupils.SelectedGradeRanks);
            Apply();
            AssertNumbers(1, 10, 20, 0);

            // open again: the cycle chosen is shown
            Prop<Button>("bt_EducStructurePicker").PerformClick();
            // The earlier picker may still be among the open forms, so only the visible one that
            // is not disposed is taken.
            picker = Application.OpenForms.OfType<EducationStructurePicker>().Single(f => !f.IsDisposed && f.Visible);
            Assert.True(Field<Panel>(picker, "panel_LevelCycle").Visible);
            ListBox cycles = Items(picker, "panel_LevelCycle", true);
            Assert.Equal(new[] { "Cycle primaire" }, cycles.SelectedItems.Cast<object>().Select(cycles.GetItemText));
            picker.Close();

            // teachers who teach that structure (i_teaches): Alpha's teaches CP, Gamma's teaches nothing
            AddColumn("individualToolStripMenuItem");
            Filters("2026-2027", "Masculin", "lstCatTeachers", "lst_SchoolBranchType", "lstSchoolSectors");
            Query teachers = Sheet.ResultsTable.GetColumn(2);
            // The level is set directly on the column's query instead of through the picker.
            teachers.SelectedLevelsIds = new System.Collections.Generic.List<int> { 1 };
            Apply();
            AssertNumbers(2, 1, 0, 0);

            // the finances of the branches that teach a grade of rank 2 (CE1: Alpha and Bêta), by school, sector and region
            AddColumn("tbtnAddFinanceColumn");
            Filters("2026-2027", "Masculin", "lst_SchoolBranchType", "lstSchoolSectors", "lstSources", "lstCategories");
            // Only branches that teach a grade of rank 2 keep their finance figures: Alpha's
            // 1500.5 and Bêta's 0 stay, and Gamma's 800 from the aggregated test is dropped.
            Sheet.ResultsTable.GetColumn(3).SelectedGradeRanks = new System.Collections.Generic.List<int> { 2 };
            Apply();
            AssertNumbers(3, 1500.5, 0, 0);
            SetRows("rdoSectors");
            // Grouped by sector or region, the total stays 1500.5 in the row holding Alpha and
            // Bêta and 0 in Gamma's row.
            AssertNumbers(3, 1500.5, 0);
            SetRows("rdoGeoUnits", "Région");
            AssertNumbers(3, 1500.5, 0);
        }

        /// <summary>In the education structure picker, chooses the items named in the list of a panel, then goes to the next step.</summary>
        void PickNext(EducationStructurePicker picker, string panel, string arrow, params string[] names)
        {
            Choose(Items(picker, panel, true), names);
            ToolStripItem next = Field<ToolStrip>(picker, "toolStrip1").Items[arrow];
            // The arrow's name is the assertion message, so a step that refuses to go on is named.
            Assert.True(next.Enabled, arrow);
            next.PerformClick();
        }

        static ListBox Items(EducationStructurePicker picker, string panel, bool list)
        {
            // Each panel hosts a form with one list box; disposed forms left from an earlier visit
            // are skipped.
            return Field<Panel>(picker, panel).Controls.OfType<Form>().Single(f => !f.IsDisposed).Controls.OfType<ListBox>().Single();
        }

        static string[] Items(EducationStructurePicker picker, string panel)
        {
            ListBox list = Items(picker, panel, true);
            return list.Items.Cast<object>().Select(list.GetItemText).ToArray();
        }

        [Fact]
        public void CustomisedCriteriaOnTheSchoolsAdditionalFieldsRestrictTheColumnBySchoolAndByUnit()
        {
            StartAsAdmin();
            NewQuery();
            SetRows("rdoSchools");
            AddColumn("tbtnAddColumnStudent");
            Filters("2026-2027", "Masculin", "lstCatStudents", "lst_SchoolBranchType", "lstSchoolSectors");
            GroupBox school = Prop<GroupBox>("gbxCustomControlSchool");
            // The school's additional field "statut" is offered in the custom criteria group as a
            // tagged checkbox, a label and a text box.
            school.Controls.OfType<CheckBox>().Single(c => (string)c.Tag == "cbxstatut").Checked = true;
            Assert.Equal("Statut: ", school.Controls.OfType<Label>().Single(c => (string)c.Tag == "statut").Text);
            school.Controls.OfType<TextBox>().Single().Text = "rural";
            Apply();
            // Only Alpha and Gamma are rural, so Bêta's 28 becomes 0.
            AssertNumbers(1, 15, 0, 30);
            // The typed value is kept on the column's query as a customized criterion on the
            // school table.
            Assert.Equal("rural", Sheet.ResultsTable.GetColumn(1).customized_criteria.Single(c => c.table == "school" && c.name == "statut").value.Single());

            SetRows("rdoGeoUnits", "Région");
            // By region the criterion still applies: Nord keeps only Alpha's 15 and Sud keeps
            // Gamma's 30.
            AssertNumbers(1, 15, 30);
        }

        [Fact]
        public void RefreshComputesEveryColumnAgainAndRemoveTakesTheSelectedColumnAway()
        {
            StartAsAdmin();
            NewQuery();
            SetRows("rdoSchools");
            AddPupils();
            AddAndApply("tbtnAddColumnTeacher", 2, new[] { 3, 2, 1.5 }, "lstCatTeachers");
            AssertNumbers(1, 15, 28, 30);

            // Each school's pupil total rises by the number of its changed rows (15 to 17, 28 to
            // 30, 30 to 31) and the teacher figures double; refresh recomputes both columns from
            // the database.
            database.Sql("UPDATE nb_student SET value = value + 1 WHERE y_school_year_id = 1 AND gender_id = 1");
            database.Sql("UPDATE nb_teacher SET value = value * 2");
            Field<ToolStripButton>(Sheet, "tbtnRefreshAll").PerformClick();
            AssertNumbers(1, 17, 30, 31);
            AssertNumbers(2, 6, 4, 3);

            SelectColumn(1);
            Assert.Equal(1, Prop<ComboBox>("cmbColumnType").SelectedIndex);
            Field<ToolStripButton>(Sheet, "tbtnRemoveColumn").PerformClick();
            // Removing column 1 moves the teacher column into its place, leaving one computed
            // column and two headers.
            Assert.Equal(1, Sheet.ResultsTable.NumberOfColumns);
            Assert.IsType<QueryTeacher>(Sheet.ResultsTable.GetColumn(1));
            AssertNumbers(1, 6, 4, 3);
            Assert.Equal(2, Headers.Length);
        }

        [Fact]
        public void ApplyingBeforeTheRowsAreChosenAsksForThem()
        {
            StartAsAdmin();
            NewQuery();
            Assert.Equal(ResultTableRows.NotSet, Sheet.ResultsTable.TypeRows);
            Assert.False(Prop<RadioButton>("rdoSchools").Checked || Prop<RadioButton>("rdoSectors").Checked || Prop<RadioButton>("rdoGeoUnits").Checked);
            // The message box that Apply shows is answered with OK, and its text is kept in
            // gui.Messages.
            gui.OnMessage(DialogResult.OK);
            Apply();
            gui.AssertAllAnswered();
            Assert.Contains(Text("SetTypeRows"), gui.Messages.Single());
            // Nothing is computed: the row kind stays unset and no school rows are built.
            Assert.Equal(ResultTableRows.NotSet, Sheet.ResultsTable.TypeRows);
            Assert.Empty(Sheet.ResultsTable.RowSchools);
        }

        [Fact]
        public void AFormulaThatCannotBeReadLeavesItsColumnEmptyAndTheConsoleSaysWhy()
        {
            StartAsAdmin();
            NewQuery();
            SetRows("rdoSchools");
            AddPupils();
            AssertNumbers(1, 15, 28, 30);
            AddColumn("tbtnAddCalcColumn");
            ClickCell(1);
            // "*(" cannot be read as a formula, so the column's cells stay empty and the console
            // names the error and the column.
            Prop<TextBox>("txtFormula").Text += "*(";
            Apply();
            AssertColumn(2, "", "", "");
            Assert.Contains(Text("Error") + " (" + Text("_Query_formula") + "_1)", MainForm.ConsoleEMIS.GetAllStatements().ToString());

            // button1 clears the formula text.
            Prop<Button>("button1").PerformClick();
            Assert.Equal("", Prop<TextBox>("txtFormula").Text);
            Prop<TextBox>("txtFormula").Text = "1/0";
            Apply();
            // 1/0 is worked out as a double division, which gives positive infinity in every row
            // instead of an error.
            AssertColumn(2, F(double.PositiveInfinity, double.PositiveInfinity, double.PositiveInfinity));
        }

        [Fact]
        public void ANewQueryOpensWhenSomeListsOfItsFiltersAreEmpty()
        {
            // With professions and diplomas emptied, the parents' lists are empty, yet the query
            // still opens and computes.
            database.Sql("DELETE FROM profession");
            database.Sql("DELETE FROM es_diploma");
            StartAsAdmin();
            NewQuery();
            Assert.Empty(Prop<ListBox>("lbx_profFather").Items);
            Assert.Empty(Prop<ListBox>("lbx_diploMother").Items);
            SetRows("rdoSchools");
            AddPupils();
            AssertNumbers(1, 15, 28, 30);
        }

        [Fact]
        public void AColumnWhoseQueryFailsSaysSoStaysEmptyAndTheSpreadsheetGoesOn()
        {
            StartAsAdmin();
            NewQuery();
            SetRows("rdoSchools");
            // a finance column without any source chosen: "IN ()" is no SQL
            AddColumn("tbtnAddFinanceColumn");
            Filters("2026-2027", "Masculin", "lst_SchoolBranchType", "lstSchoolSectors", "lstCategories");
            Prop<ListBox>("lstSources").ClearSelected();
            // The error box comes from the worker computing the column, so it is answered through
            // OnWorkerMessage and waited for before the check.
            gui.OnWorkerMessage(DialogResult.OK);
            Apply();
            WaitFor(() => gui.Messages.Count > 0);
            gui.AssertAllAnswered();
            Assert.StartsWith(Text("_MysqlError"), gui.Messages.Single());
            AssertColumn(1, "", "", "");

            // the server cannot be reached when the next column is computed: said the same way, the column stays empty
            uint port = MainForm.oedb.MySQLCSB.Port;
            // Port 1 makes the next connection fail; the real port is put back once the message
            // has come, so the later Apply can reach the server.
            MainForm.oedb.MySQLCSB.Port = 1;
            gui.OnWorkerMessage(DialogResult.OK);
            AddPupils();
            // The first message stays in the list, so the test waits for a count above 1.
            WaitFor(() => gui.Messages.Count > 1);
            MainForm.oedb.MySQLCSB.Port = port;
            gui.AssertAllAnswered();
            Assert.StartsWith(Text("_MysqlError"), gui.Messages.Last());
            AssertColumn(2, "", "", "");

            Apply();
            // Applying again with the server reachable fills column 2 with the usual 15, 28 and
            // 30.
            AssertNumbers(2, 15, 28, 30);
        }
    }
}
