using System.Linq;
using System.Windows.Forms;
using EmisUser.CoreModules;
using EmisUser.EducationModule;
using Xunit;

namespace EMIS.Tests.UserQueries
{
    /// <summary>Tools > Découpages scolaires and Tools > Browse the administrative structure (both also on the toolbar).</summary>
    public class StructureBrowsingTests : QueryGui
    {
        public StructureBrowsingTests(QueriesDatabase database) : base(database)
        {
        }

        /// <summary>
        /// Each panel hosts a form with a single ListBox. Single throws if the panel has more than
        /// one live form, or that form more than one ListBox.
        /// </summary>
        static ListBox List(EducationStructurePicker picker, string panel)
        {
            return Field<Panel>(picker, panel).Controls.OfType<Form>().Single(f => !f.IsDisposed).Controls.OfType<ListBox>().Single();
        }

        static string[] Names(ListBox list)
        {
            // GetItemText gives the text as displayed (DisplayMember or ToString), which is what
            // the names are compared with.
            return list.Items.Cast<object>().Select(list.GetItemText).ToArray();
        }

        static ToolStripItem Tool(EducationStructurePicker picker, string name)
        {
            // Items[name] returns null for an unknown name, so a renamed button shows up as a
            // NullReferenceException.
            return Field<ToolStrip>(picker, "toolStrip1").Items[name];
        }

        [Fact]
        public void TheEducationStructureIsBrowsedStepByStepFromSystemsToFieldsOfStudy()
        {
            StartAsAdmin();
            Click("découpagesScolairesToolStripMenuItem");
            EducationStructurePicker picker = Application.OpenForms.OfType<EducationStructurePicker>().Single();
            // Opened from the menu the picker only browses: there is no Submit, and only the first
            // step is enabled.
            Assert.False(Tool(picker, "toolStripSubmit").Visible);
            Assert.True(Tool(picker, "toolStripEducation").Enabled);
            Assert.False(Tool(picker, "toolStripEducSystemToLevel").Enabled);

            ListBox systems = List(picker, "panel_EducationSystem");
            Assert.Equal(new[] { "Formel" }, Names(systems));
            // Select picks every item of the current list; with one system that is exactly one.
            Tool(picker, "toolStripSelect").PerformClick();
            Assert.Equal(1, systems.SelectedItems.Count);
            Tool(picker, "toolStripEducSystemToLevel").PerformClick();
            Assert.False(Field<Panel>(picker, "panel_EducationSystem").Visible);
            Assert.True(Tool(picker, "toolStripLevel").Enabled);
            ListBox levels = List(picker, "panel_Level");
            Assert.Equal(new[] { "Primaire", "Secondaire" }, Names(levels));

            // Index 1 is Secondaire, the only level that has a cycle here.
            levels.SetSelected(1, true);
            Tool(picker, "toolStripLevelToCycle").PerformClick();
            ListBox cycles = List(picker, "panel_LevelCycle");
            Assert.Equal(new[] { "Premier cycle" }, Names(cycles));
            cycles.SetSelected(0, true);
            Tool(picker, "toolStripCycleToOrientation").PerformClick();
            ListBox orientations = List(picker, "panel_programOrientation");
            Assert.Equal(new[] { "Général secondaire" }, Names(orientations));
            orientations.SetSelected(0, true);
            Tool(picker, "toolStripOrientationToField").PerformClick();
            Assert.Equal(new[] { "Tronc commun secondaire" }, Names(List(picker, "panel_filedStudy")));

            // back one step: the orientations again
            Tool(picker, "toolStripOrientationToField").PerformClick();
            Assert.True(Field<Panel>(picker, "panel_programOrientation").Visible);
            Assert.False(Field<Panel>(picker, "panel_filedStudy").Visible);

            // the years of study of the orientation's programmes (Collège: 4)
            int[] ranks = null;
            // Registered before the click, because the rank picker is modal and the click returns
            // only after the handler closes it.
            gui.On<rankPicker>(form =>
            {
                ranks = Field<CheckedListBox>(form, "clbRanks").Items.Cast<int>().ToArray();
                Field<Button>(form, "btnCancel").PerformClick();
            });
            Tool(picker, "toolStripRank").PerformClick();
            gui.AssertAllAnswered();
            Assert.Equal(new[] { 1, 2, 3, 4 }, ranks);

            // the toolbar's button opens it too
            Field<ToolStripButton>(main, "tsbEducSystem").PerformClick();
            // The toolbar opens a second picker rather than bringing the first one forward, hence
            // two live instances.
            Assert.Equal(2, Application.OpenForms.OfType<EducationStructurePicker>().Count(f => !f.IsDisposed));
        }

        [Fact]
        public void TheAdministrativeStructureIsBrowsedByDivisionAndLevel()
        {
            StartAsAdmin();
            Click("tsmiBrowseAdministrativeStructure");
            GeoUnitPicker picker = Application.OpenForms.OfType<GeoUnitPicker>().Single();
            // The browsing mode hides the button panel, and with it any way to return a unit.
            Assert.False(Field<Panel>(picker, "pnlButtons").Visible);
            ComboBox divisions = Field<ComboBox>(picker, "cboGeoDivisions");
            Assert.Equal(new[] { "Administratif" }, divisions.Items.Cast<object>().Select(divisions.GetItemText));

            Control[] levels = Field<Panel>(picker, "pnlGeoCombos").Controls.Cast<Control>().ToArray();
            // The level combos are read back by their labels, sorted, because the order of the
            // panel's controls is not asserted.
            Assert.Equal(new[] { "Pays", "Région" }, levels.Select(l => l.Controls.OfType<Label>().Single().Text).OrderBy(n => n));
            Assert.Empty(levels.SelectMany(l => l.Controls.OfType<Button>()));
            // Each level's combo is named after its unit type.
            ComboBox countries = levels.SelectMany(l => l.Controls.OfType<ComboBox>()).Single(c => c.Name == "Pays");
            ComboBox regions = levels.SelectMany(l => l.Controls.OfType<ComboBox>()).Single(c => c.Name == "Région");
            // With the single country already selected, the regions combo is already filled.
            Assert.Equal("Garda", countries.GetItemText(countries.SelectedItem));
            Assert.Equal(new[] { "Nord", "Sud" }, regions.Items.Cast<object>().Select(regions.GetItemText).OrderBy(n => n));

            // the toolbar's button opens it too
            Field<ToolStripButton>(main, "tsbAdminUnits").PerformClick();
            Assert.Equal(2, Application.OpenForms.OfType<GeoUnitPicker>().Count(f => !f.IsDisposed));
        }
    }
}
