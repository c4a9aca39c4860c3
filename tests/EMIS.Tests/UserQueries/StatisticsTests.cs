using System.IO;
using System.Linq;
using System.Windows.Forms;
using EmisUser.DataAnalysis;
using Xunit;

namespace EMIS.Tests.UserQueries
{
    /// <summary>Query > Descriptive statistics on the cells selected in the spreadsheet's grid.</summary>
    public class StatisticsTests : QueryGui
    {
        public StatisticsTests(QueriesDatabase database) : base(database)
        {
        }

        /// <summary>Checks the statistic's box and picks the indicator of that index (0 mean, 1 count, 2 sum, ...).</summary>
        static void Indicator(StatisticsBasic stats, int box, int indicator)
        {
            Field<CheckBox>(stats, "cbCalc" + box).Checked = true;
            ComboBox combo = Field<ComboBox>(stats, "cboCalc" + box);
            // The combo is enabled only once its box is checked, so the box has to be set before
            // the indicator is picked.
            Assert.True(combo.Enabled);
            combo.SelectedIndex = indicator;
        }

        [Fact]
        public void TheSelectedCellsAreDescribedTheLogIsSavedAndATextCellIsRefused()
        {
            StartAsAdmin();
            NewQuery();
            SetRows("rdoSchools");
            AddColumn("tbtnAddColumnStudent");
            Filters("2026-2027", "Masculin", "lstCatStudents", "lst_SchoolBranchType", "lstSchoolSectors");
            Apply();
            AssertNumbers(1, 15, 28, 30);

            // opened after the query: it describes the grid of the query open
            Click("tsbDescStatistics");
            StatisticsBasic stats = Opened<StatisticsBasic>();
            Assert.True(StatisticsBasic.open);
            // The form works on the sheet's own grid, not a copy, so it describes whatever is
            // selected there when Describe is pressed.
            Assert.Same(Sheet.dgvResults, Field<DataGridView>(stats, "_dgv"));
            // Box 1 gets index 2 (sum), box 2 index 0 (mean), box 3 index 3, which the log shows
            // as Max.
            Indicator(stats, 1, 2);
            Indicator(stats, 2, 0);
            Indicator(stats, 3, 3);
            DataGridView grid = Sheet.dgvResults;
            // Clear first, so no cell selected earlier is described along with the three below.
            grid.ClearSelection();
            for (int row = 0; row < 3; row++)
                grid.Rows[row].Cells[1].Selected = true;
            Field<TextBox>(stats, "tbComment").Text = "Garçons 2026-2027";
            Field<Button>(stats, "btnDescribe").PerformClick();
            string log = Field<RichTextBox>(stats, "rtbResults").Text;
            Assert.Contains("Garçons 2026-2027", log);
            // 73 = 15 + 28 + 30, the three cells of column 1. The expected texts come from
            // double.ToString in the current culture, the same way the form writes its numbers.
            Assert.Contains(Text("Sum") + "\t: " + 73d, log);
            Assert.Contains(Text("Mean") + "\t: " + (73d / 3), log);
            Assert.Contains(Text("Max") + "\t: " + 30d, log);

            string file = Path.Combine(folder.Path, "statistiques.txt");
            // The answer is queued before the click because the save dialog is modal and the click
            // returns only once it is answered.
            gui.OnFileDialog(file);
            Field<Button>(stats, "btnSave").PerformClick();
            gui.AssertAllAnswered();
            // Line breaks are removed on both sides, so a file written with CR LF still matches
            // the box's text.
            Assert.Equal(log.Replace("\r", "").Replace("\n", ""), File.ReadAllText(file).Replace("\r", "").Replace("\n", ""));

            // the school's name is no number
            grid.ClearSelection();
            // Column 0 holds the school's name. One text cell in the selection makes the whole
            // description fail.
            grid.Rows[0].Cells[0].Selected = true;
            grid.Rows[0].Cells[1].Selected = true;
            gui.OnMessage(DialogResult.OK);
            Field<Button>(stats, "btnDescribe").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains(Text("NonNumeric"), gui.Messages.Single());
            // Still exactly one Sum line: the refused description added nothing to the log.
            Assert.Single(Field<RichTextBox>(stats, "rtbResults").Text.Split('\n'), l => l.StartsWith(Text("Sum")));

            // closed, it can be opened again
            stats.Close();
            // The static flag is reset on close. The second click then builds a new form instead
            // of reusing the closed one.
            Assert.False(StatisticsBasic.open);
            Click("tsbDescStatistics");
            Assert.NotSame(stats, Opened<StatisticsBasic>());
        }
    }
}
