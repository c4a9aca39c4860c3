using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EMIS.Tests.User;
using EmisUser;
using EmisUser.CoreModules;
using EmisUser.DataAggregation;
using EmisUser.EducationModule;
using GardaDexDatabaseFramework;
using OfficeOpenXml;
using Xunit;

namespace EMIS.Tests.UserOlap
{
    /// <summary>
    /// The OLAP form's jobs, from Query > OLAP, as a user does them: the cube chosen in its combo, rows, columns and filters
    /// added from its menus (the pickers and title dialogs answered), the pivot run and its grid read, with the numbers of
    /// the rows OlapDatabase holds.
    /// </summary>
    public class SpreadsheetOlapTests : IClassFixture<OlapDatabase>, IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance of this class for each test, so each test gets its own
        /// folder for the file dialogs and the Excel export.
        /// </summary>
        readonly ProgramFolder folder;
        readonly UserGui gui = new UserGui();
        MainForm main;
        SpreadsheetOlap olap;

        public SpreadsheetOlapTests(OlapDatabase database)
        {
            // xUnit shares one OlapDatabase across every test of this class, so its rows are put
            // back before each test instead of carrying over what the previous test changed.
            database.Reset();
            // Created before MWFConfig is pointed at it below, since that sets the dialogs' last
            // folder to this path.
            folder = new ProgramFolder("emis_test_userolap_");
            // Mono's file dialogs open in the folder they last used, or on a Desktop that may not exist
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(null, new object[] { "FileDialog", "LastFolder", folder.Path });
        }

        /// <summary>
        /// Runs after each test, whether it passed or failed, so that no form, dialog step or
        /// connection reaches the next test.
        /// </summary>
        public void Dispose()
        {
            gui.Dispose();
            // Only forms created on this thread are disposed here. ToList takes a copy because
            // disposing a form removes it from Application.OpenForms while the list is being
            // walked.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                f.Dispose();
            // This is null when the test failed before OpenOlap created the form.
            if (main != null)
                main.Dispose();
            // oedb is static, so its connection is not closed with the form and is closed here.
            if (MainForm.oedb != null && MainForm.oedb.GardaDexConnection != null)
                MainForm.oedb.GardaDexConnection.Dispose();
            // The folder is disposed last, after the forms and connection that used it.
            folder.Dispose();
        }

        static T Field<T>(object owner, string name)
        {
            return UserGui.Field<T>(owner, name);
        }

        // ---- the program as a user drives it ----

        /// <summary>Starts the program, logs 'admin' in through ConnectionForm and opens Query > OLAP.</summary>
        void OpenOlap()
        {
            // The login answer is queued before MainForm exists, because ConnectionForm opens
            // modally while the program starts.
            gui.OnLogin(OlapDatabase.DbName, "admin", "secret");
            main = new MainForm();
            main.Show();
            // Fails if the queued login step never met its dialog.
            gui.AssertAllAnswered();
            Field<ToolStripItem>(main, "oLAPToolStripMenuItem").PerformClick();
            // Last takes the most recently opened SpreadsheetOlap, in case an earlier one is still
            // listed.
            olap = Application.OpenForms.OfType<SpreadsheetOlap>().Last();
        }

        /// <summary>Chooses the cube by its text in the Source combo.</summary>
        void Cube(string text)
        {
            ToolStripComboBox cubes = Field<ToolStripComboBox>(olap, "cbxOlapCube");
            // IndexOf gives -1 for a text that is not in the list. That clears the selection
            // instead of throwing, so a misspelt cube leaves no cube chosen.
            cubes.SelectedIndex = cubes.Items.IndexOf(text);
        }

        /// <summary>Clicks a menu item, which the chosen cube must show; the dialogs it opens are answered by the steps queued.</summary>
        void Menu(string item)
        {
            ToolStripMenuItem menuItem = Field<ToolStripMenuItem>(olap, item);
            // A user can only click what the chosen cube shows, so a hidden item fails here.
            Assert.True(menuItem.Available, item + " is hidden");
            // The dialogs this opens are modal, so the click returns only after the steps queued
            // earlier have answered them. That is why Title, Pick and PickLevels come before Menu.
            menuItem.PerformClick();
            // A step left over means the click opened fewer dialogs than were queued.
            gui.AssertAllAnswered();
        }

        /// <summary>The next dialog is the title dialog: type the title and press OK.</summary>
        SpreadsheetOlapTests Title(string title)
        {
            // This only queues the answer for the next StringPicker that opens. It returns this so
            // that the Menu call that opens the dialog can follow.
            gui.On<StringPicker>(f =>
            {
                Field<TextBox>(f, "_text").Text = title;
                ((Button)f.AcceptButton).PerformClick();
            });
            return this;
        }

        /// <summary>The next dialog is a category picker T: choose the items named and press OK.</summary>
        SpreadsheetOlapTests Pick<T>(params string[] names) where T : Form
        {
            gui.On<T>(f =>
            {
                ListBox items = Field<ListBox>(f, "_items");
                // Every item is set, so anything selected by default is cleared and only the names
                // given stay selected.
                for (int i = 0; i < items.Items.Count; i++)
                    items.SetSelected(i, names.Contains(items.GetItemText(items.Items[i])));
                // Each name must match exactly one item, so a misspelt name leaves the count short
                // and fails here.
                Assert.Equal(names.Length, items.SelectedItems.Count);
                ((Button)f.AcceptButton).PerformClick();
            });
            return this;
        }

        /// <summary>The next dialog is the education-structure picker: choose the levels given (through the systems) and submit.</summary>
        SpreadsheetOlapTests PickLevels(params int[] levels)
        {
            gui.On<EducationStructurePicker>(f =>
            {
                // Levels are reached only through a system: one is chosen, then
                // toolStripEducSystemToLevel moves on to the level list.
                Field<SystemPicker>(f, "_systemEduc_Form").select_list(new List<int> { 1 });
                Field<ToolStripItem>(f, "toolStripEducSystemToLevel").PerformClick();
                Field<LevelPicker>(f, "_level_Form").select_list(levels.ToList());
                Field<ToolStripItem>(f, "toolStripSubmit").PerformClick();
            });
            return this;
        }

        /// <summary>The next dialog is the unit picker (administrative units): choose the region named.</summary>
        SpreadsheetOlapTests PickRegion(string name)
        {
            gui.On<GeoUnitPicker>(f =>
            {
                ComboBox regions = (ComboBox)Field<ArrayList>(f, "_comboBoxes")[1];
                // Single throws unless exactly one unit bears the name.
                regions.SelectedItem = regions.Items.Cast<geo_unit>().Single(u => u.name == name);
                // Find also searches nested controls, and exactly one Button must be named
                // 'Région'.
                f.Controls.Find("Région", true).OfType<Button>().Single().PerformClick();
            });
            return this;
        }

        /// <summary>Selects the items named in one of the form's lists (rows, columns, filters).</summary>
        void Select(string list, params string[] names)
        {
            ListBox items = Field<ListBox>(olap, list);
            // Unnamed items are deselected. Unlike Pick, a name that matches nothing is ignored
            // silently.
            for (int i = 0; i < items.Items.Count; i++)
                items.SetSelected(i, names.Contains(items.Items[i].ToString()));
        }

        string[] Items(string list)
        {
            return Field<ListBox>(olap, list).Items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        void Press(string button)
        {
            Field<Button>(olap, button).PerformClick();
        }

        void Total()
        {
            // This only ticks the box; the Total column appears on the next Run.
            Field<CheckBox>(olap, "chboxTotalCol").Checked = true;
        }

        /// <summary>Runs the pivot and returns its grid once threadSQL's worker has filled it: the headers, then each row, cells joined by '|'.</summary>
        string[] Run()
        {
            DataGridView grid = Field<DataGridView>(olap, "dgvResults");
            // threadSQL's worker fills the grid, so the end of a run is detected by DataSource
            // becoming a different object from this one.
            object before = grid.DataSource;
            Press("buttonExecuteQuery");
            Stopwatch clock = Stopwatch.StartNew();
            // DoEvents lets the UI thread process what the worker hands back. The 30-second bound
            // makes a run that never finishes fail below instead of hanging.
            while (grid.DataSource == before && clock.Elapsed < TimeSpan.FromSeconds(30))
            {
                Application.DoEvents();
                // Sleeps briefly between pumps instead of spinning.
                Thread.Sleep(20);
            }
            // Fails when the wait ran out with the grid still bound to its old source.
            Assert.NotSame(before, grid.DataSource);
            // InvariantCulture keeps '.' as the decimal separator whatever the machine's culture,
            // so a value reads "26.00" as in the expected rows.
            return new[] { string.Join("|", grid.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText)) }
                .Concat(grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>()
                    .Select(c => Convert.ToString(c.Value, CultureInfo.InvariantCulture))))).ToArray();
        }

        // ---- one test per cube ----

        [Fact]
        public void PupilsByCategoryAndSectorWithAColumnPerCategoryInAUnitThenEverywhereAndExportedToExcel()
        {
            OpenOlap();
            Cube("Nombre d'élèves");
            Title("Secteur").Menu("ajouterToolStripMenuItem6");
            Title("Catégorie").Menu("ajouterToolStripMenuItem3");
            Select("lbx_rows", "Catégorie");
            // btnRowUp moves Catégorie above Secteur. The order in lbx_rows is the order of the
            // grid's leading columns.
            Press("btnRowUp");
            Assert.Equal(new[] { "Catégorie", "Secteur" }, Items("lbx_rows"));
            Menu("créerUneColonneParCatégorieToolStripMenuItem");
            Total();
            PickRegion("Nord").Title("Nord").Menu("unitésAdministrativesToolStripMenuItem2");
            // Total sums the row's per-category columns: 26.00 + 0.00 = 26.00 and 0.00 + 5.00 =
            // 5.00.
            Assert.Equal(new[] { "Catégorie|Secteur|Nouveaux|Redoublants|Total", "Nouveaux|Public|26.00|0.00|26.00", "Redoublants|Public|0.00|5.00|5.00" }, Run());

            Select("lbx_where", "Nord");
            // button7 removes the selected filter, so the next run counts every unit.
            Press("button7");
            Assert.Empty(Items("lbx_where"));
            string[] everywhere = { "Catégorie|Secteur|Nouveaux|Redoublants|Total", "Nouveaux|Public|26.00|0.00|26.00", "Nouveaux|Privé|20.00|0.00|20.00",
                "Redoublants|Public|0.00|5.00|5.00", "Redoublants|Privé|0.00|12.00|12.00" };
            Assert.Equal(everywhere, Run());

            string file = Path.Combine(folder.Path, "olap.xls");
            // The path for the save dialog is queued before the click that opens it.
            gui.OnFileDialog(file);
            Field<ToolStripItem>(olap, "tbtnSaveResultsToXLS").PerformClick();
            gui.AssertAllAnswered();
            using (ExcelPackage package = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets["ResultFromGardaDexOlapQuery"];
                // Rows 1 to 5 hold the header and the four data rows. The grid's five columns are
                // read from sheet columns 2 to 6.
                Assert.Equal(everywhere, Enumerable.Range(1, 5).Select(r => string.Join("|", Enumerable.Range(2, 5).Select(c => sheet.Cells[r, c].Text))).ToArray());
            }
        }

        [Fact]
        public void DoubleShiftPupilsByBranchTypeInAColumnOfChosenCategoriesFilteredOnACategory()
        {
            OpenOlap();
            Cube("Nombre d'élèves en double vacation");
            Title("Type").Menu("ajouterToolStripMenuItem5");
            Pick<CatStudentPicker>("Nouveaux", "Redoublants").Title("Élèves").Menu("définirUneColonneToolStripMenuItem2");
            Assert.Equal(new[] { "Type|Élèves", "Principal|7", "Annexe|8" }, Run());

            Pick<CatStudentPicker>("Redoublants").Title("Redoublants").Menu("catégoriesToolStripMenuItem");
            // With the Redoublants filter, the column of Nouveaux and Redoublants counts only the
            // repeaters: 3 and 2.
            Assert.Equal(new[] { "Type|Élèves", "Principal|3", "Annexe|2" }, Run());
        }

        [Fact]
        public void TeachersByCategoryInAColumnOfALevelAndAColumnPerBranchType()
        {
            OpenOlap();
            Cube("Nombre de personnels enseignants");
            Title("Catégorie").Menu("ajouterToolStripMenuItem3");
            PickLevels(1).Title("Primaire").Menu("sélectionnerDesÉlémentsToolStripMenuItem");
            Menu("créerUneColonneParTypeToolStripMenuItem");
            Total();
            // Total adds only the columns made per branch type, not the Primaire column: 4.00 +
            // 4.00 = 8.00 and 2.00 + 1.50 = 3.50.
            Assert.Equal(new[] { "Catégorie|Primaire|Principal|Annexe|Total", "Titulaires|4.00|4.00|4.00|8.00", "Contractuels|3.50|2.00|1.50|3.50" }, Run());
        }

        [Fact]
        public void StaffBySectorWithReorderedCategoryColumnsFilteredOnABranchType()
        {
            OpenOlap();
            Cube("Nombre de personnels non enseignants");
            Title("Secteur").Menu("ajouterToolStripMenuItem6");
            Menu("créerUneColonneParCatégorieToolStripMenuItem");
            Menu("créerUneColonneParSecteurToolStripMenuItem");
            Select("lbx_cols", "Public", "Privé");
            // button4 removes the selected per-sector columns and leaves the per-category ones.
            Press("button4");
            Select("lbx_cols", "Administratifs");
            // btnColDown moves Administratifs below Agents, and the grid follows that order.
            Press("btnColDown");
            Assert.Equal(new[] { "Agents", "Administratifs" }, Items("lbx_cols"));
            Assert.Equal(new[] { "Secteur|Agents|Administratifs", "Public|1.00|2.00", "Privé|1.50|3.00" }, Run());

            Pick<SchoolBranchTypePicker>("Annexe").Title("Annexes").Menu("typeDeSiteDenseignementToolStripMenuItem2");
            Assert.Equal(new[] { "Secteur|Agents|Administratifs", "Privé|1.50|3.00" }, Run());
        }

        [Fact]
        public void BuildingsByOwnershipWithAColumnPerCategoryAndOneOfAChosenOwnershipFilteredOnACategory()
        {
            OpenOlap();
            Cube("Nombre de bâtiments");
            Title("Appartenance").Menu("ajouterToolStripMenuItem8");
            Menu("créerUneColonneParCatégorieToolStripMenuItem1");
            Pick<CatBuildingOwnershipPicker>("État").Title("État").Menu("définirUneColonneToolStripMenuItem6");
            // The État column counts État ownership across categories: 2.00 + 1.00 = 3.00 for État
            // and 0.00 for Communauté.
            Assert.Equal(new[] { "Appartenance|En dur|Semi-dur|État", "État|2.00|1.00|3.00", "Communauté|1.00|3.00|0.00" }, Run());

            Pick<CatBuildingPicker>("En dur").Title("En dur").Menu("catégoriesDeBâtimentsToolStripMenuItem1");
            // The filter applies to every column, including the ownership column, where État drops
            // from 3.00 to 2.00.
            Assert.Equal(new[] { "Appartenance|En dur|Semi-dur|État", "État|2.00|0.00|2.00", "Communauté|1.00|0.00|0.00" }, Run());
        }

        [Fact]
        public void TextbooksByGradeWithAColumnPerSubjectInASector()
        {
            OpenOlap();
            Cube("Nombre de livres");
            Title("Année d'étude").Menu("annéesDétudeToolStripMenuItem2");
            Menu("créerUneColonneParSujetToolStripMenuItem");
            Total();
            // Total is 40 + 25 = 65 for CP. These counts show without decimals.
            Assert.Equal(new[] { "Année d'étude|Mathématiques|Français|Total", "CP|40|25|65", "CE1|0|30|30", "6e|60|0|60" }, Run());

            Pick<SchoolSectorPicker>("Privé").Title("Privé").Menu("secteursToolStripMenuItem1");
            Assert.Equal(new[] { "Année d'étude|Mathématiques|Français|Total", "CP|0|25|25", "6e|60|0|60" }, Run());
        }

        [Fact]
        public void RoomsByWallWithAColumnPerRoomCategoryAndOneOfAWallStateFilteredOnARoomCategory()
        {
            OpenOlap();
            Cube("Nombre de pièces");
            Title("Murs").Menu("ajouterToolStripMenuItem11");
            Menu("créerUneColonneParCatégorieToolStripMenuItem3");
            Pick<CatWallStatePicker>("Mauvais").Title("Mauvais état").Menu("définirUneColonneToolStripMenuItem10");
            Assert.Equal(new[] { "Murs|Salle de classe|Bureau|Mauvais état", "Briques|6.00|2.00|2.00", "Bois|3.00|1.00|1.00" }, Run());

            Pick<CatRoomPicker>("Bureau").Title("Bureaux").Menu("catégoriesDeSallesToolStripMenuItem2");
            // The Bureau filter zeroes the Salle de classe column but leaves the wall-state column
            // at 2.00 and 1.00.
            Assert.Equal(new[] { "Murs|Salle de classe|Bureau|Mauvais état", "Briques|0.00|2.00|2.00", "Bois|0.00|1.00|1.00" }, Run());
        }

        [Fact]
        public void EquipmentByStatusWithAColumnPerCategoryAndATitleWithAnApostropheFilteredOnACategory()
        {
            OpenOlap();
            Cube("Nombre de matériel");
            Title("Statut").Menu("ajouterToolStripMenuItem14");
            Menu("créerUneColonneParCatégorieToolStripMenuItem6");
            // The apostrophe in 'Hors d'usage' must reach the query and the header intact, both as
            // the picked value and as the title.
            Pick<CatEquipmentStatusPicker>("Hors d'usage").Title("Hors d'usage").Menu("définirUneColonneToolStripMenuItem12");
            Total();
            // Total adds only the per-category columns and leaves out Hors d'usage: 50.00 + 35.00
            // = 85.00 and 20.00 + 5.00 = 25.00.
            Assert.Equal(new[] { "Statut|Tables-bancs|Tableaux|Hors d'usage|Total", "Bon état|50.00|35.00|0.00|85.00", "Hors d'usage|20.00|5.00|25.00|25.00" }, Run());

            Pick<CatEquipmentPicker>("Tables-bancs").Title("Tables-bancs").Menu("catégoriesDéquipementsToolStripMenuItem2");
            // After the filter, the Hors d'usage column keeps only the Tables-bancs count, 20.00.
            Assert.Equal(new[] { "Statut|Tables-bancs|Tableaux|Hors d'usage|Total", "Bon état|50.00|0.00|0.00|50.00", "Hors d'usage|20.00|0.00|20.00|20.00" }, Run());
        }

        [Fact]
        public void ClassesByProgrammeWithAColumnPerSectorFilteredOnALevel()
        {
            OpenOlap();
            Cube("Nombre de classes");
            Title("Programme").Menu("programmeEducToolStripMenuItem1");
            Menu("créerUneColonneParSecteurToolStripMenuItem");
            Total();
            // Total is 3 + 3 = 6 for Primaire.
            Assert.Equal(new[] { "Programme|Public|Privé|Total", "Primaire|3|3|6", "Collège|0|2|2" }, Run());

            PickLevels(1).Title("Primaire").Menu("systèmeÉducatifToolStripMenuItem2");
            // The level filter drops the Collège row.
            Assert.Equal(new[] { "Programme|Public|Privé|Total", "Primaire|3|3|6" }, Run());
        }

        // ---- schools, sexes, ages and school years: as rows, as columns, as filters ----

        [Fact]
        public void PupilsBySchoolSexAgeAndSchoolYear()
        {
            OpenOlap();
            Cube("Nombre d'élèves");
            Title("Ecole").Menu("ajouterToolStripMenuItem15");
            Title("Sexe").Menu("ajouterToolStripMenuItem16");
            Title("Age").Menu("ajouterToolStripMenuItem17");
            Title("Année").Menu("ajouterToolStripMenuItem18");
            Menu("créerUneColonneParCatégorieToolStripMenuItem");
            Assert.Equal(new[] { "Ecole|Sexe|Age|Année|Nouveaux|Redoublants", "École Alpha|Masculin|6|2026-2027|10.00|0.00", "École Alpha|Masculin|6|2025-2026|9.00|0.00",
                "École Alpha|Masculin|8|2026-2027|0.00|5.00", "École Alpha|Féminin|6|2026-2027|7.00|0.00", "École Bêta|Masculin|7|2026-2027|20.00|0.00",
                "École Bêta|Masculin|12|2025-2026|0.00|4.00", "École Bêta|Féminin|12|2026-2027|0.00|8.00" }, Run());
        }

        [Fact]
        public void PupilsBySectorWithAColumnPerSchoolAndPerAgeAndColumnsOfASexAndOfASchoolYear()
        {
            OpenOlap();
            Cube("Nombre d'élèves");
            Title("Secteur").Menu("ajouterToolStripMenuItem6");
            Menu("créerUneColonneParÉtablissementToolStripMenuItem");
            Menu("créerUneColonneParÂgeToolStripMenuItem");
            Pick<OlapValuePicker>("Féminin").Title("Filles").Menu("définirUneColonneToolStripMenuItem14");
            Pick<OlapValuePicker>("2025-2026").Title("2025-2026").Menu("définirUneColonneToolStripMenuItem16");
            // Filles and 2025-2026 are each a single column over all categories, for example 7.00
            // girls in Public and 8.00 in Privé.
            Assert.Equal(new[] { "Secteur|École Alpha|École Bêta|6|7|8|12|Filles|2025-2026", "Public|31.00|0.00|26.00|0.00|5.00|0.00|7.00|9.00",
                "Privé|0.00|32.00|0.00|20.00|0.00|12.00|8.00|4.00" }, Run());
        }

        [Fact]
        public void PupilsFilteredOnASchoolASexTwoAgesAndASchoolYear()
        {
            OpenOlap();
            Cube("Nombre d'élèves");
            Title("Secteur").Menu("ajouterToolStripMenuItem6");
            Menu("créerUneColonneParCatégorieToolStripMenuItem");
            Pick<OlapValuePicker>("École Alpha").Title("Alpha").Menu("ecolesToolStripMenuItem");
            Pick<OlapValuePicker>("Masculin").Title("Garçons").Menu("sexesToolStripMenuItem1");
            // Both values picked in one filter are kept.
            Pick<OlapValuePicker>("6", "7").Title("6 et 7 ans").Menu("ageToolStripMenuItem");
            Pick<OlapValuePicker>("2026-2027").Title("2026-2027").Menu("annéesScolairesToolStripMenuItem1");
            // All four filters hold at once, so only Alpha's boys aged 6 or 7 in 2026-2027 remain:
            // 10.00 new pupils.
            Assert.Equal(new[] { "Secteur|Nouveaux|Redoublants", "Public|10.00|0.00" }, Run());
        }

        // ---- the rules the jobs rest on ----

        [Fact]
        public void ThePivotRunsOnlyWithASourceARowAndAColumn()
        {
            OpenOlap();
            // Queued before the press, since the refusal appears in a modal message box.
            gui.OnMessage(DialogResult.OK);
            Press("buttonExecuteQuery");
            Cube("Nombre d'élèves");
            Title("Secteur").Menu("ajouterToolStripMenuItem6");
            gui.OnMessage(DialogResult.OK);
            Press("buttonExecuteQuery");
            gui.AssertAllAnswered();
            // One refusal comes with nothing defined, the other with a source and a row but no
            // column.
            Assert.Equal(2, gui.Messages.Count);
            Assert.All(gui.Messages, m => Assert.Contains("At least a source, a row and a column must be defined", m));
            // No run took place, so the grid was never bound.
            Assert.Null(Field<DataGridView>(olap, "dgvResults").DataSource);

            // The first column is what the pivot lacked.
            Menu("créerUneColonneParSecteurToolStripMenuItem");
            Assert.Equal(new[] { "Secteur|Public|Privé", "Public|31.00|0.00", "Privé|0.00|32.00" }, Run());
        }

        [Fact]
        public void AnotherCubeClearsTheRowsColumnsAndFiltersAndOffersItsOwnDimensions()
        {
            OpenOlap();
            Cube("Nombre d'élèves");
            Title("Secteur").Menu("ajouterToolStripMenuItem6");
            Menu("créerUneColonneParCatégorieToolStripMenuItem");
            Pick<SchoolSectorPicker>("Public").Title("Public").Menu("secteursToolStripMenuItem1");

            // Switching cube empties all three lists, the filters included.
            Cube("Nombre de pièces");
            Assert.Empty(Items("lbx_rows"));
            Assert.Empty(Items("lbx_cols"));
            Assert.Empty(Items("lbx_where"));
            // Menus are shown per cube, so the pupils' category and education-system items are
            // hidden for rooms.
            Func<string, bool> shown = item => Field<ToolStripItem>(olap, item).Available;
            Assert.False(shown("catégorieToolStripMenuItem"));
            Assert.False(shown("systèmeÉducatifToolStripMenuItem"));
            Assert.True(shown("catégoriesDeSallesToolStripMenuItem"));
            Assert.True(shown("catégoriesDeMursToolStripMenuItem1"));
            Assert.True(shown("etatsDesMursToolStripMenuItem2"));

            // Secteur is offered for rooms as well, but the per-category column is a different
            // item from the pupils' one.
            Title("Secteur").Menu("ajouterToolStripMenuItem6");
            Menu("créerUneColonneParCatégorieToolStripMenuItem3");
            Assert.Equal(new[] { "Secteur|Salle de classe|Bureau", "Public|6.00|2.00", "Privé|3.00|1.00" }, Run());
        }
    }
}
