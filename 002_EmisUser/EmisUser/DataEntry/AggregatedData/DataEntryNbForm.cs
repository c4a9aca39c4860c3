/*
 * Base form for the aggregated data entry screens. It owns the selectors, the grid, the check of
 * typed numbers, and the save, print, export and close commands, while each subclass supplies
 * PrepareEntry, CreateDataSet and SaveDataSet. On load it fills the school-year selector unless
 * _bySchoolYear is false, lets the subclass fill its own selectors, hooks every combo box in
 * flpSelectors and calls RefreshData. Edits mark the form unsaved, and a selector change then asks
 * before dropping them. Save commits pending edits, lets the subclass write through Store, and
 * saves the context only when that succeeds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using DGVPrinterHelper;
using EmisUser.CoreModules;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// What the aggregated data entry forms share, in the pattern of DataEntryNbClasses and DataEntryNbNonTeachingStaff:
    /// the school year and the other selectors, the grid of a CreateDataset* data set, the check of the numbers entered,
    /// save, print, export to Excel and close. Each form builds its data set and writes it back.
    /// </summary>
    public partial class DataEntryNbForm : DockContent
    {
        /// <summary>
        /// Holds the data set of the current selection, rebuilt by each RefreshData; subclasses
        /// read the edited values back from Tables[0].
        /// </summary>
        protected DataSet _dataSet;
        /// <summary>
        /// Set by RefreshData from the year selector; stays unset on forms whose _bySchoolYear is
        /// false.
        /// </summary>
        protected y_school_year _selectedSchoolYear;
        /// <summary>
        /// A subclass not organised by school year sets this to false in its constructor, before
        /// the form loads.
        /// </summary>
        protected bool _bySchoolYear = true;
        private bool _dataEntryAllowed;
        /// <summary>
        /// False from the first finished cell edit until the next save or refresh; a selector
        /// change checks it before discarding the grid.
        /// </summary>
        private bool _saved = true;
        /// <summary>
        /// True until the first RefreshData of the load has run, so selection changes made during
        /// load neither refresh nor ask.
        /// </summary>
        private bool _formLoad = true;
        /// <summary>
        /// True while a selector is being set back to its previous item, so that change is not
        /// handled again.
        /// </summary>
        private bool _restoring;
        /// <summary>
        /// Holds the last accepted item of each selector, restored when the user chooses to keep
        /// unsaved entries.
        /// </summary>
        private Dictionary<ComboBox, object> _previousSelection = new Dictionary<ComboBox, object>();

        protected DataEntryNbForm(bool enableDataEntry)
        {
            InitializeComponent();
            _dataEntryAllowed = enableDataEntry;
        }

        /// <summary>The selectors' lists and the header's texts.</summary>
        protected virtual void PrepareEntry()
        {
        }

        /// <summary>The data set of the current selection (null when the selection is incomplete).</summary>
        protected virtual DataSet CreateDataSet()
        {
            return null;
        }

        /// <summary>Writes the grid into the context; false when a check fails (the error is shown).</summary>
        protected virtual bool SaveDataSet()
        {
            return false;
        }

        /// <summary>The culture the numbers of the grid are written in.</summary>
        protected virtual IFormatProvider NumberCulture
        {
            get { return CultureInfo.CurrentCulture; }
        }

        /// <summary>
        /// Cell values are read through this, so SaveDataSet and CheckGenderTotals convert in the
        /// same culture the cells were validated in.
        /// </summary>
        protected decimal Number(object value)
        {
            return Convert.ToDecimal(value, NumberCulture);
        }

        /// <summary>The grids of the form (the double shift students have a second one).</summary>
        protected virtual DataGridView[] Grids
        {
            get { return new DataGridView[] { dgv }; }
        }

        /// <summary>
        /// Binds a table to a grid as the existing forms do: no new row, bold headers; a first column that labels the rows is
        /// bold and read-only.
        /// </summary>
        protected static void Bind(DataGridView grid, DataTable table, bool labelColumn)
        {
            // AllowNew false stops the grid offering an empty new row, so the rows stay in step
            // with the category lists the subclasses index by position.
            grid.DataSource = new DataView(table) { AllowNew = false };
            var bold = new DataGridViewCellStyle { Font = new Font(grid.Font, FontStyle.Bold) };
            foreach (DataGridViewColumn column in grid.Columns)
            {
                column.HeaderCell.Style = bold;
                column.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
            if (labelColumn)
            {
                grid.Columns[0].DefaultCellStyle = bold;
                grid.Columns[0].ReadOnly = true;
            }
            grid.AutoResizeColumns(DataGridViewAutoSizeColumnsMode.AllCells);
        }

        /// <summary>Stores one value: a zero deletes the existing row, another value updates it or adds a new row.</summary>
        protected static void Store<T>(T existing, decimal value, Action<T> setValue, Func<T> create) where T : class
        {
            // Cases: stored 5 and entered 0 deletes the row; stored 5 and entered 7 sets 7;
            // nothing stored and 0 entered writes nothing, so zero cells never create rows;
            // nothing stored and 3 entered creates a row.
            if (existing != null)
            {
                if (value == 0)
                    MainForm.oedb.Context.DeleteObject(existing);
                else
                    setValue(existing);
            }
            else if (value != 0)
            {
                T added = create();
                setValue(added);
                // The entity set is named after the type, as the context's nb_building,
                // nb_equipment, nb_rooms and geo_demography sets are; the change reaches the
                // database only at SaveChanges.
                MainForm.oedb.Context.AddObject(typeof(T).Name, added);
            }
        }

        /// <summary>
        /// The total (gender 3) must be the sum of the males and the females (genders 1 and 2), as DataEntryNbNonTeachingStaff
        /// checks. The genders are the rows (named in the first column) or the columns of the table.
        /// </summary>
        protected bool CheckGenderTotals(DataTable table, bool gendersInRows)
        {
            // Gets the indices of genders 1, 2 and 3: row indices when the genders are rows,
            // column indices otherwise.
            int[] g = new long[] { 1, 2, 3 }.Select(id => IndexOfGender(table, gendersInRows, id)).ToArray();
            // When any of the three genders is missing from the context or the table there is
            // nothing to compare, and the check passes.
            if (g.Contains(-1))
                return true;
            int lines = gendersInRows ? table.Columns.Count : table.Rows.Count;
            // With genders as rows, column 0 holds their names, so the lines start at column 1;
            // with genders as columns, every row is a line.
            for (int l = gendersInRows ? 1 : 0; l < lines; l++)
            {
                decimal[] v = g.Select(i => Number(gendersInRows ? table.Rows[i][l] : table.Rows[l][i])).ToArray();
                // Example: males 12, females 10 and total 21 give 22 against 21, and the error
                // shows 22, 21 and the line's label, which is its column name or its first cell.
                if (v[0] + v[1] != v[2])
                {
                    lblError.Text = MainForm.locRM.GetString("errorpart1") + " (" + (v[0] + v[1]) + ") " + MainForm.locRM.GetString("errorpart2") +
                        " (" + v[2] + ") " + MainForm.locRM.GetString("errorpart3") + " " + (gendersInRows ? table.Columns[l].ColumnName : table.Rows[l][0]);
                    lblError.Visible = true;
                    // The check stops at the first inconsistent line; the caller then returns
                    // false before anything is stored.
                    return false;
                }
            }
            return true;
        }

        private static int IndexOfGender(DataTable table, bool inRows, long id)
        {
            gender g = MainForm.oedb.Context.genders.ToList().FirstOrDefault(o => o.id == id);
            // As columns, the gender is found by column name, and IndexOf gives -1 when the name
            // is absent.
            if (g != null && !inRows)
                return table.Columns.IndexOf(g.name);
            // As rows, the gender is the first row whose first cell's text equals its name; an
            // unknown gender id skips the loop and gives -1.
            for (int i = 0; g != null && i < table.Rows.Count; i++)
                if (table.Rows[i][0].ToString() == g.name)
                    return i;
            return -1;
        }

        /// <summary>The grid of the current selection, editable when the user may enter data and the year is available.</summary>
        protected void RefreshData()
        {
            Cursor.Current = Cursors.WaitCursor;
            lblError.Visible = false;
            bool yearAvailable = true;
            if (_bySchoolYear)
            {
                _selectedSchoolYear = (y_school_year)cboSchoolYear.SelectedItem;
                // Administrators of any level may edit a year that is not available; other users
                // get it read-only, with the notice shown.
                yearAvailable = _selectedSchoolYear.is_available ||
                                UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser) ||
                                UserRightsManager.IsAdmin(UserRightsManager.CurrentUser) ||
                                UserRightsManager.IsRegionAdmin(UserRightsManager.CurrentUser);
            }
            _dataSet = CreateDataSet();
            // Editing needs all three: the right passed to the constructor, an open year and a
            // complete selection.
            bool editable = _dataEntryAllowed && yearAvailable && _dataSet != null;
            if (_dataSet != null)
                Bind(dgv, _dataSet.Tables[0], true);
            else
                dgv.DataSource = null;
            foreach (DataGridView grid in Grids)
                grid.ReadOnly = !editable;
            // Column 0 holds the row labels and is kept read-only whatever the grid's state.
            if (dgv.Columns.Count > 0)
                dgv.Columns[0].ReadOnly = true;
            tsbSave.Enabled = editable;
            label_year_not_available.Visible = !yearAvailable;
            // A freshly built grid has no edits, so leaving it asks no question.
            _saved = true;
            Cursor.Current = Cursors.Default;
        }

        private void DataEntryNbForm_Load(object sender, EventArgs e)
        {
            if (_bySchoolYear)
            {
                cboSchoolYear.DataSource = MainForm.oedb.Context.y_school_year.ToList();
                cboSchoolYear.DisplayMember = "name";
                // The grid opens on the application's current school year.
                cboSchoolYear.SelectedItem = MainForm.CurrentSchoolyear;
            }
            else
            {
                // Removing the year label and selector also keeps the combo loop below from
                // hooking them.
                flpSelectors.Controls.Remove(lblSchoolYear);
                flpSelectors.Controls.Remove(cboSchoolYear);
            }
            // The subclass fills its selectors before the loop below records their first items and
            // attaches the handler, so filling them raises no refresh.
            PrepareEntry();
            foreach (ComboBox combo in flpSelectors.Controls.OfType<ComboBox>())
            {
                _previousSelection[combo] = combo.SelectedItem;
                combo.SelectedIndexChanged += new EventHandler(selector_SelectedIndexChanged);
            }
            RefreshData();
            _formLoad = false;
        }

        /// <summary>Another year, grade, category...: unsaved entries are dropped only if the user agrees.</summary>
        private void selector_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            // Changes made during load or while a selection is being restored are ignored.
            if (_formLoad || _restoring)
                return;
            // Answering No sets the selector back and keeps the grid with its unsaved entries.
            if (!_saved && MessageBox.Show(MainForm.locRM.GetString("TableExit"), MainForm.locRM.GetString("Conf"), MessageBoxButtons.YesNo) == DialogResult.No)
            {
                _restoring = true;
                combo.SelectedItem = _previousSelection[combo];
                _restoring = false;
                return;
            }
            _previousSelection[combo] = combo.SelectedItem;
            RefreshData();
        }

        protected void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            DataGridView grid = (DataGridView)sender;
            // Read-only grids and columns are not checked.
            if (grid.ReadOnly || grid.Columns[e.ColumnIndex].ReadOnly)
                return;
            grid.Rows[e.RowIndex].ErrorText = "";
            string text = e.FormattedValue.ToString();
            decimal value;
            DataView view = grid.DataSource as DataView;
            // Integer columns, as in the population table, accept only whole numbers of 0 or more,
            // so "2.5" or "-1" is refused and the cell keeps the focus. Other columns accept a
            // decimal of 0 or more in NumberCulture, and empty text fails to parse and is refused
            // too.
            if (view != null && view.Table.Columns[e.ColumnIndex].DataType == typeof(int))
            {
                int integer;
                if (!int.TryParse(text, NumberStyles.Integer, NumberCulture, out integer) || integer < 0)
                {
                    e.Cancel = true;
                    grid.Rows[e.RowIndex].ErrorText = MainForm.locRM.GetString("positiveinteger");
                }
            }
            else if (!decimal.TryParse(text, NumberStyles.Number, NumberCulture, out value) || value < 0)
            {
                e.Cancel = true;
                grid.Rows[e.RowIndex].ErrorText = MainForm.locRM.GetString("positivedecimal");
            }
        }

        protected void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            ((DataGridView)sender).Rows[e.RowIndex].ErrorText = String.Empty;
            // Any finished edit marks the form unsaved, even when the value did not change.
            _saved = false;
        }

        private void tsbSave_Click(object sender, EventArgs e)
        {
            foreach (DataGridView grid in Grids)
            {
                // EndEdit and EndCurrentEdit push the cell still being typed into the DataTable,
                // so SaveDataSet reads the last entry.
                grid.EndEdit();
                if (grid.DataSource != null)
                    BindingContext[grid.DataSource].EndCurrentEdit();
            }
            Cursor.Current = Cursors.WaitCursor;
            lblError.Visible = false;
            // SaveChanges runs only when the subclass's SaveDataSet returns true; on false the
            // database is not written.
            if (SaveDataSet())
            {
                MainForm.oedb.Context.SaveChanges();
                Cursor.Current = Cursors.Default;
                // The %s placeholder of the localized message takes the form's title.
                MessageBox.Show(MainForm.locRM.GetString("_saved").Replace("%s", Text));
                _saved = true;
            }
            Cursor.Current = Cursors.Default;
        }

        private void tsbPrint_Click(object sender, EventArgs e)
        {
            // Prints only the first grid, titled with the header label and subtitled with the
            // form's title plus the school year when there is one.
            DGVPrinter printer = new DGVPrinter();
            printer.Title = lblSchoolName.Text + "\n";
            printer.SubTitle = Text + " " + (_bySchoolYear ? _selectedSchoolYear.name : "") + "\n";
            printer.SubTitleFormatFlags = StringFormatFlags.LineLimit | StringFormatFlags.NoClip;
            printer.PageNumbers = true;
            printer.PageNumberInHeader = false;
            printer.PorportionalColumns = true;
            printer.HeaderCellAlignment = StringAlignment.Near;
            printer.Footer = lblSchoolName.Text;
            printer.FooterSpacing = 15;
            printer.PrintPreviewDataGridView(dgv);
        }

        private void tsbExport_Click(object sender, EventArgs e)
        {
            saveFileDialog1.DefaultExt = "xlsx";
            saveFileDialog1.Filter = MainForm.locRM.GetString("xlsfilter");
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = MainForm.locRM.GetString("Save");
            saveFileDialog1.ShowDialog();
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            // Runs once the user confirms a file name, and writes the first grid to that file.
            SharedMethods.exportDataGrigViewToExel(dgv, saveFileDialog1.FileName);
        }

        private void tsmiClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void closeAllButThisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.CloseAllDocuments(this);
        }
    }
}
