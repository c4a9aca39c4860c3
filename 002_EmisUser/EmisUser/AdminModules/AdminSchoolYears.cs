using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.AdminModules
{
    /// <summary>
    /// Manages the school years (y_school_year): list, create, edit, delete, and choose the current one
    /// (MainForm: Admin>School years, levels 1-2).
    /// </summary>
    public partial class AdminSchoolYears : DockContent
    {
        private y_school_year _selectedYear;

        public AdminSchoolYears()
        {
            InitializeComponent();
            btnCurrent.Text = MainForm.locRM.GetString("ChangeCurrentYear");
            LoadYears();
        }

        /// <summary>
        /// Fills the list with the school years, the oldest first, and empties the fields.
        /// </summary>
        private void LoadYears()
        {
            lvYears.Items.Clear();
            foreach (y_school_year year in MainForm.oedb.Context.y_school_year.OrderBy(y => y.date_start).ToList())
            {
                ListViewItem item = new ListViewItem(new string[] { year.name, year.date_start.ToShortDateString(), year.date_end.ToShortDateString(),
                                                                    year.is_current ? "X" : "", year.is_available ? "X" : "" });
                item.Tag = year;
                lvYears.Items.Add(item);
            }
            ShowYear(null);
        }

        /// <summary>
        /// Shows a year in the fields (null: a new year).
        /// </summary>
        private void ShowYear(y_school_year aYear)
        {
            _selectedYear = aYear;
            tbName.Text = aYear == null ? "" : aYear.name;
            dtpStart.Value = aYear == null ? DateTime.Today : aYear.date_start;
            dtpEnd.Value = aYear == null ? DateTime.Today.AddYears(1) : aYear.date_end;
            cbAvailable.Checked = aYear != null && aYear.is_available;
            btnDelete.Enabled = aYear != null && !aYear.is_current;
            btnCurrent.Enabled = aYear != null && !aYear.is_current;
        }

        private void lvYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowYear(lvYears.SelectedItems.Count == 1 ? (y_school_year)lvYears.SelectedItems[0].Tag : null);
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            lvYears.SelectedItems.Clear();
            ShowYear(null);
            tbName.Focus();
        }

        /// <summary>
        /// Saves the fields into the selected year, or into a new one.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            y_school_year year = _selectedYear;
            if (year == null)
            {
                year = new y_school_year();
                MainForm.oedb.Context.AddToy_school_year(year);
            }
            year.name = tbName.Text;
            year.date_start = dtpStart.Value.Date;
            year.date_end = dtpEnd.Value.Date;
            year.is_available = cbAvailable.Checked;
            MainForm.oedb.Context.SaveChanges();
            LoadYears();
        }

        /// <summary>
        /// Deletes the selected year after confirmation (the database deletes what belongs to it).
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            y_school_year year = _selectedYear;
            if (MessageBox.Show(MainForm.locRM.GetString("DelYear") + " " + year.name + " ?", MainForm.locRM.GetString("warning"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes)
                return;
            try
            {
                MainForm.oedb.Context.DeleteObject(year);
                MainForm.oedb.Context.SaveChanges();
            }
            catch (Exception)
            {
                MainForm.oedb.Context.ObjectStateManager.ChangeObjectState(year, EntityState.Unchanged);
                MessageBox.Show(MainForm.locRM.GetString("_erreurSuppressionDatabase"));
            }
            LoadYears();
        }

        /// <summary>
        /// Makes the selected year the current one, if it is available.
        /// </summary>
        private void btnCurrent_Click(object sender, EventArgs e)
        {
            y_school_year year = _selectedYear;
            if (!year.is_available)
            {
                MessageBox.Show(MainForm.locRM.GetString("YearNotAvailable"));
                return;
            }
            foreach (y_school_year y in MainForm.oedb.Context.y_school_year)
                y.is_current = y == year;
            MainForm.oedb.Context.SaveChanges();
            MainForm.CurrentSchoolyear = year;
            LoadYears();
        }
    }
}
