using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EmisUser.DataAggregation;
using MapTools;
using NetTopologySuite.Features;
using NetTopologySuite.Geometries;
using NetTopologySuite.IO.Esri;
using OfficeOpenXml;
using Xunit;

namespace EMIS.Tests.UserQueries
{
    /// <summary>What the spreadsheet writes and reads: its query as XML, its grid as Excel, its unit rows as a shapefile.</summary>
    public class QueryFilesTests : QueryGui
    {
        public QueryFilesTests(QueriesDatabase database) : base(database)
        {
        }

        /// <summary>Rows and a pupils column of the given year, boys, every category.</summary>
        void PupilsBy(string rows, string level, string year)
        {
            // Rows are set and applied before the column is added, so the column is computed on
            // those rows. The level is null for school rows, which have no unit level.
            SetRows(rows, level);
            AddColumn("tbtnAddColumnStudent");
            Filters(year, "Masculin", "lstCatStudents", "lst_SchoolBranchType", "lstSchoolSectors");
            Prop<TextBox>("txtColumnSubTitle").Text = "Élèves garçons";
            Apply();
        }

        [Fact]
        public void AQuerySavedToXmlOpensAgainWithItsRowsAndColumnsAndRefreshesToTheSameNumbers()
        {
            StartAsAdmin();
            NewQuery();
            Prop<TextBox>("txtSpreadsheetTitle").Text = "Effectifs";
            PupilsBy("rdoGeoUnits", "Région", "2025-2026");
            // Boys of 2025-2026 by region: 9 in Nord and 25 in Sud.
            AssertNumbers(1, 9, 25);
            AddColumn("tbtnAddCalcColumn");
            ClickCell(1);
            // ClickCell wrote the pupils column's title into the formula, so it reads
            // "Élèvesgarçons*2" and gives 9 × 2 = 18 and 25 × 2 = 50.
            Prop<TextBox>("txtFormula").Text += "*2";
            Apply();
            AssertNumbers(2, 18, 50);

            string file = Path.Combine(folder.Path, "effectifs.xml");
            // The answer is queued before the click because the save dialog is modal.
            // AssertAllAnswered fails if the dialog never came.
            gui.OnFileDialog(file);
            Field<ToolStripButton>(Sheet, "tbtnSaveResultsToXML").PerformClick();
            gui.AssertAllAnswered();
            // The column is saved with its concrete query type, which lets it come back as a
            // pupils column.
            Assert.Contains("xsi:type=\"QueryStudents\"", File.ReadAllText(file));
            // The sheet is closed and its single-window flag is cleared, so Open query has to
            // build a new sheet from the file alone.
            Sheet.Close();
            Assert.False(Spreadsheet.open);

            gui.OnFileDialog(file);
            Click("tsmiOpenQuery");
            gui.AssertAllAnswered();
            ResultTable table = Sheet.ResultsTable;
            Assert.Equal("Effectifs", table.Title);
            Assert.Equal(ResultTableRows.GeoUnits, table.TypeRows);
            Assert.Equal("Région", table.RowGeoUnitType.name);
            Assert.Equal(new[] { "Nord", "Sud" }, table.RowGeoUnits.Select(u => u.name));
            // Short titles drop spaces. The formula column is named by its position, and its saved
            // formula still refers to "Élèvesgarçons".
            Assert.Equal(new[] { "Élèvesgarçons", Text("_Query_formula") + "_1" }, table.Columns.Select(c => c.ShortTitle));
            Assert.Equal("Élèvesgarçons*2", ((QueryMuParser)table.GetColumn(2)).Formula);
            AssertColumn(0, "Nord", "Sud");

            // Refresh recomputes from the database, so equal numbers show that the reloaded
            // filters select the same rows.
            Field<ToolStripButton>(Sheet, "tbtnRefreshAll").PerformClick();
            AssertNumbers(1, 9, 25);
            AssertNumbers(2, 18, 50);

            // the column's properties show what was saved
            SelectColumn(1);
            Assert.Equal("2025-2026", Prop<ComboBox>("cmbSchoolYears").Text);
            // The saved column had every category chosen, so both come back selected.
            Assert.Equal(new[] { "Nouveaux", "Redoublants" }, Prop<ListBox>("lstCatStudents").SelectedItems.Cast<object>().Select(Prop<ListBox>("lstCatStudents").GetItemText));
        }

        [Fact]
        public void TheGridExportsToExcelWithTheNationalIdsOfItsRows()
        {
            StartAsAdmin();
            NewQuery();
            PupilsBy("rdoSchools", null, "2025-2026");
            AssertNumbers(1, 9, 0, 25);
            // a click on a header selects its column and leaves the rows in their order
            SelectColumn(1);

            string file = Path.Combine(folder.Path, "effectifs.xls");
            gui.OnFileDialog(file);
            Field<ToolStripButton>(Sheet, "tbtnSaveResultsToXLS").PerformClick();
            gui.AssertAllAnswered();
            using (var package = new ExcelPackage(new FileInfo(file)))
            {
                ExcelWorksheet sheet = package.Workbook.Worksheets["ResultFromGardaDexQuery"];
                // EPPlus cells are 1-based. Row 1 holds the headers and rows 2 to 4 the three
                // schools. The national-id column comes before the grid's own columns.
                Assert.Equal(new object[] { Text("_NationalID"), Text("school"), "Élèvesgarçons" }, Enumerable.Range(1, 3).Select(c => sheet.Cells[1, c].Value));
                Assert.Equal(new[] { "E1", "E2", "E3" }, Enumerable.Range(2, 3).Select(r => sheet.Cells[r, 1].Value));
                Assert.Equal(new[] { "École Alpha", "École Bêta", "École Gamma" }, Enumerable.Range(2, 3).Select(r => sheet.Cells[r, 2].Value));
                // Values are written as the grid's texts, not as numbers, hence F.
                Assert.Equal(F(9, 0, 25), Enumerable.Range(2, 3).Select(r => sheet.Cells[r, 3].Value));
            }
        }

        [Fact]
        public void UnitRowsExportToAShapefileJoinedOnTheNationalIdsOfABaseMap()
        {
            StartAsAdmin();
            NewQuery();
            PupilsBy("rdoSchools", null, "2026-2027");
            AssertNumbers(1, 15, 28, 30);
            // The shapefile export needs unit rows. It is off for school rows and turns on with
            // regions (Nord 15 + 28 = 43, Sud 30).
            Assert.False(Field<ToolStripButton>(Sheet, "tsb_exportSHP").Enabled);
            SetRows("rdoGeoUnits", "Région");
            AssertNumbers(1, 43, 30);
            Assert.True(Field<ToolStripButton>(Sheet, "tsb_exportSHP").Enabled);

            // a base map of the regions, one of which the database does not know
            string basemap = Path.Combine(folder.Path, "regions.shp");
            var factory = new GeometryFactory();
            // The ring ends where it starts, as a closed polygon requires. Each region gets its
            // own triangle starting at x = i.
            Shapefile.WriteAllFeatures(new[] { "R1", "R2", "R9" }.Select((code, i) => (IFeature)new Feature(
                factory.CreatePolygon(new[] { new Coordinate(i, 0), new Coordinate(i + 1, 0), new Coordinate(i + 1, 1), new Coordinate(i, 0) }),
                new AttributesTable(new Dictionary<string, object> { { "CODE", code }, { "NOM", "Région " + code } }))), basemap);

            Field<ToolStripButton>(Sheet, "tsb_exportSHP").PerformClick();
            ExportShp export = Application.OpenForms.OfType<ExportShp>().Single();
            // Export stays off until a base map is chosen.
            Assert.False(Field<Button>(export, "btnExport").Enabled);
            gui.OnFileDialog(basemap);
            Field<Button>(export, "btnBase").PerformClick();
            gui.AssertAllAnswered();
            ComboBox fields = Field<ComboBox>(export, "cboIdField");
            // The id-field list offers the base map's attribute columns in their order.
            Assert.Equal(new[] { "CODE", "NOM" }, fields.Items.Cast<string>());
            fields.SelectedItem = "CODE";
            string output = Path.Combine(folder.Path, "effectifs.shp");
            gui.OnFileDialog(output);
            Field<Button>(export, "btnOut").PerformClick();
            gui.AssertAllAnswered();
            Field<Button>(export, "btnExport").PerformClick();
            // A completed export closes the form.
            Assert.True(export.IsDisposed);

            Feature[] features = Shapefile.ReadAllFeatures(output);
            // Every base-map feature is kept in base-map order, including R9, which matched no
            // row.
            Assert.Equal(new[] { "R1", "R2", "R9" }, features.Select(f => (string)f.Attributes["CODE"]));
            // dBASE field names hold at most 10 characters, so "Élèvesgarçons" is written as
            // "Elevesgarc" without its accents.
            Assert.Equal(new[] { "CODE", "NOM", "Elevesgarc" }, features[0].Attributes.GetNames());
            // R9 gets no value because no row matched it.
            Assert.Equal(new double?[] { 43, 30, null }, features.Select(f => (double?)f.Attributes["Elevesgarc"]));
            Assert.Equal(3, features.Count(f => f.Geometry is Polygon || f.Geometry is MultiPolygon));
        }
    }
}
