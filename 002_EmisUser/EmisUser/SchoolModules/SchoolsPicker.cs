/*
 * Shows the schools the current user may access in an ObjectListView, narrowed by a name fragment
 * and an optional geographic unit, and opens or exports the selected ones. The school list is read
 * once at load into _schools; every search then filters that in-memory list through FillSchools.
 * _filterUnit keeps the unit chosen with the picker until the all-units button resets it, and a
 * row formatter writes each row's open or closed status.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using BrightIdeasSoftware;
using EmisUser.CoreModules;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.SchoolModules
{
    /// <summary>
    /// School directory: the schools the current user may see, filtered by geographic unit and by name;
    /// opens their school card, or hands the selected ones to the export (MainForm: Schools>School directory, Export data).
    /// </summary>
    public partial class SchoolsPicker : DockContent
    {
        private List<school> _schools;
        /// <summary>
        /// Null means no unit filter.
        /// </summary>
        private geo_unit _filterUnit;

        public SchoolsPicker()
        {
            InitializeComponent();
        }

        private void SchoolsPicker_Load(object sender, EventArgs e)
        {
            // The formatter runs for each row and looks up the status column's current position,
            // which is -1 when the column is not shown. It replaces the column's text with a
            // localized open or closed word in green or red; a school counts as open while it has
            // no closing year.
            olvSchools.RowFormatter = delegate(OLVListItem olvi)
            {
                int index = olvSchools.Columns.IndexOf(olvColumnStatus);
                if (index >= 0)
                {
                    bool open = ((school)olvi.RowObject).y_school_year_close == null;
                    olvi.UseItemStyleForSubItems = false;
                    olvi.SubItems[index].Text = MainForm.locRM.GetString(open ? "ouvert" : "ferme");
                    olvi.SubItems[index].ForeColor = open ? Color.Green : Color.Red;
                }
            };
            _schools = UserRightsManager.GetSchoolsAccessibleByCurrentUser();
            FillSchools();
        }

        /// <summary>
        /// The schools of the list that have a branch in the chosen unit (or below it) and whose name contains the text searched
        /// </summary>
        private List<school> FillSchools()
        {
            string name = tbName.Text.Trim().ToLower();
            // The name match is a case-insensitive substring test, and a null name counts as
            // empty. A school passes the unit filter when any location of any of its branches has
            // a unit lineage that begins with the filter unit's lineage, which takes in the unit
            // itself and the units below it.
            List<school> found = _schools.Where(s => (name.Length == 0 || (s.name ?? "").ToLower().Contains(name))
                && (_filterUnit == null || s.school_branch.Any(b => b.school_location.Any(l => l.geo_unit.lineage.StartsWith(_filterUnit.lineage)))))
                .OrderBy(s => s.name).ToList();
            olvSchools.SetObjects(found);
            return found;
        }

        private void Search()
        {
            Cursor.Current = Cursors.WaitCursor;
            // Only an explicit search warns when nothing is found; clearing the unit filter
            // refills the list without a message.
            if (FillSchools().Count == 0)
                MessageBox.Show(MainForm.locRM.GetString("RechercheInfructueuse"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            Cursor.Current = Cursors.Default;
        }

        private void tsbFilterUnit_Click(object sender, EventArgs e)
        {
            GeoUnitPicker picker = new GeoUnitPicker(1, UserRightsManager.CurrentUser);
            if (picker.ShowDialog() == DialogResult.OK && picker.SelectedGeoUnit != null)
            {
                _filterUnit = picker.SelectedGeoUnit;
                tslUnit.Text = picker.SelectedGeoUnit_LongName;
                Search();
            }
        }

        private void tsbAllUnits_Click(object sender, EventArgs e)
        {
            _filterUnit = null;
            tslUnit.Text = MainForm.locRM.GetString("AllGeoUnit");
            FillSchools();
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            Search();
        }

        private void tbName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Search();
        }

        /// <summary>
        /// Opens the school card of each selected school
        /// </summary>
        private void tsbOpen_Click(object sender, EventArgs e)
        {
            if (olvSchools.SelectedObjects.Count == 0)
            {
                MessageBox.Show(MainForm.locRM.GetString("_atLeastOneSchool"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            Cursor.Current = Cursors.WaitCursor;
            // Each selected school opens in its own card in this form's dock panel.
            foreach (school s in olvSchools.SelectedObjects)
                new SchoolManager(s).Show(DockPanel);
            Cursor.Current = Cursors.Default;
        }

        private void olvSchools_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            OlvListViewHitTestInfo hitInfo = olvSchools.OlvHitTest(e.X, e.Y);
            // Only a left double-click on a row opens a card; a click on empty space has no row
            // object.
            if (e.Button == MouseButtons.Left && hitInfo.RowObject != null)
                new SchoolManager((school)hitInfo.RowObject).Show(DockPanel);
        }

        /// <summary>
        /// Hands the selected schools to the export module
        /// </summary>
        private void tsbExport_Click(object sender, EventArgs e)
        {
            // The export module receives a list copy of the selection and is shown modally over
            // this form.
            List<school> selected = olvSchools.SelectedObjects.Cast<school>().ToList();
            if (selected.Count == 0)
            {
                MessageBox.Show(MainForm.locRM.GetString("_atLeastOneSchool"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            new ExportModule(selected).ShowDialog(this);
        }
    }
}
