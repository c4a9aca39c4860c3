/*
 * Maintains school years and civil years through MainForm.context, saving each change at once and
 * then rebuilding the list it touched. Clicking a school year copies it into the fields. Add and
 * Edit check those fields with CheckInput, then copy them into the entity with Fill. The
 * current-year button leaves exactly one year with is_current set to 1. Civil years are rows whose
 * id is the typed year number.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisBuilder
{
    /// <summary>
    /// Gestion des années scolaires (nom, dates, année courante, disponibilité) et des années civiles.
    /// </summary>
    public partial class SchoolYear : DockContent
    {
        /// <summary>
        /// Set to true when this window closes, for other code to read; nothing here sets it back
        /// to false.
        /// </summary>
        public static bool Closing_School_year;

        public SchoolYear()
        {
            InitializeComponent();
            nudCivilYear.Value = DateTime.Today.Year;
            // Null selects no row, since no year is the same object as null.
            LoadSchoolYears(null);
            LoadCivilYears();
        }

        #region Années scolaires
        /// <summary>
        /// Rebuilds the list in start-date order and reselects the row whose entity is the same
        /// object as selected, so a year that was just saved stays highlighted.
        /// </summary>
        private void LoadSchoolYears(Y_school_year selected)
        {
            lvSchoolYears.Items.Clear();
            foreach (Y_school_year y in MainForm.context.Y_school_year_set.OrderBy(o => o.date_start))
            {
                ListViewItem item = new ListViewItem(new[] { y.name, y.date_start.ToShortDateString(), y.date_end.ToShortDateString(),
                    MainForm.locRM.GetString(y.is_current == 1 ? "yes" : "no"), MainForm.locRM.GetString(y.is_available == 1 ? "yes" : "no") });
                item.Tag = y;
                lvSchoolYears.Items.Add(item);
                item.Selected = y == selected;
            }
        }

        private Y_school_year SelectedSchoolYear
        {
            get { return lvSchoolYears.SelectedItems.Count == 0 ? null : (Y_school_year)lvSchoolYears.SelectedItems[0].Tag; }
        }

        private void lvSchoolYears_SelectedIndexChanged(object sender, EventArgs e)
        {
            Y_school_year y = SelectedSchoolYear;
            // When the selection is cleared, the fields keep the last year shown.
            if (y == null) return;
            tbName.Text = y.name;
            dtpStart.Value = y.date_start;
            dtpEnd.Value = y.date_end;
            cbAvailable.Checked = y.is_available == 1;
        }

        /// <summary>Le nom et les dates saisis sont-ils valables ?</summary>
        private bool CheckInput()
        {
            if (tbName.Text.Trim() == "")
            {
                MessageBox.Show(MainForm.locRM.GetString("NomDate"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            // Only the date parts are compared, so an end on the same day as the start is refused
            // as well as an earlier one.
            if (dtpEnd.Value.Date <= dtpStart.Value.Date)
            {
                MessageBox.Show(MainForm.locRM.GetString("PbDate"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
            return true;
        }

        private void Fill(Y_school_year y)
        {
            y.name = tbName.Text.Trim();
            y.date_start = dtpStart.Value.Date;
            y.date_end = dtpEnd.Value.Date;
            // is_current is left alone here; only btnCurrentYear_Click changes it.
            y.is_available = (sbyte)(cbAvailable.Checked ? 1 : 0);
        }

        private void btnAddSchoolYear_Click(object sender, EventArgs e)
        {
            // Nothing is created unless the input passes, so a refused entry leaves the database
            // untouched.
            if (!CheckInput()) return;
            Y_school_year y = new Y_school_year();
            Fill(y);
            MainForm.context.AddToY_school_year_set(y);
            MainForm.context.SaveChanges();
            LoadSchoolYears(y);
        }

        private void btnEditSchoolYear_Click(object sender, EventArgs e)
        {
            Y_school_year y = SelectedSchoolYear;
            if (y == null)
            {
                MessageBox.Show(MainForm.locRM.GetString("ChooseSelectSchoolYear"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (!CheckInput()) return;
            // The tracked entity is changed in place, so SaveChanges writes the edit without
            // adding a row.
            Fill(y);
            MainForm.context.SaveChanges();
            LoadSchoolYears(y);
        }

        /// <summary>L'année choisie devient la seule année scolaire courante.</summary>
        private void btnCurrentYear_Click(object sender, EventArgs e)
        {
            Y_school_year current = SelectedSchoolYear;
            if (current == null)
            {
                MessageBox.Show(MainForm.locRM.GetString("ChooseSelectSchoolYear"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // Every year is visited: the chosen one gets 1 and all others get 0, so a previous
            // current year is cleared in the same save.
            foreach (Y_school_year y in MainForm.context.Y_school_year_set)
                y.is_current = (sbyte)(y == current ? 1 : 0);
            MainForm.context.SaveChanges();
            LoadSchoolYears(current);
        }
        #endregion

        #region Années civiles
        private void LoadCivilYears()
        {
            lbCivilYears.Items.Clear();
            // The id is the year number itself, so ordering by id gives chronological order.
            foreach (Y_civil_year y in MainForm.context.Y_civil_year_set.OrderBy(o => o.id))
                lbCivilYears.Items.Add(y);
        }

        private void btnAddCivilYear_Click(object sender, EventArgs e)
        {
            // TypedValue takes in text still being typed before the value is read.
            long year = (long)SharedFunctions.TypedValue(nudCivilYear);
            // A year already stored as an id is refused with the NameExiste message, and nothing
            // is added.
            if (MainForm.context.Y_civil_year_set.Any(o => o.id == year))
            {
                MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            MainForm.context.AddToY_civil_year_set(new Y_civil_year { id = year });
            MainForm.context.SaveChanges();
            LoadCivilYears();
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void SchoolYear_FormClosing(object sender, FormClosingEventArgs e)
        {
            Closing_School_year = true;
        }
    }
}
