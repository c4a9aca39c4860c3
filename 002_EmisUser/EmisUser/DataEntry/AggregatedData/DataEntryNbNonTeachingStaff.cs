/*
 * Lets the user enter, for one school branch and one school year, numbers of non-teaching staff in
 * a grid with gender rows and staff-category columns, and stores them as nb_staff records. On load
 * it binds the year list, keeps only staff categories whose level cycle is absent or used by the
 * branch's education programmes, and builds the grid from the DataSet returned by
 * CreateDatasetNbNonTeachingStaff. Changing the year rebuilds the grid, asking first when _saved
 * shows unsaved edits, and turns editing on or off from the year's availability and the user's
 * role. Saving first checks that rows 0 and 1 add up to row 2 in each category column, then
 * inserts, updates or deletes records. The calculate button replaces the year's records with
 * totals derived from individual staff working hours.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DGVPrinterHelper;
using EmisUser.Properties;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;
using System.Globalization;

#endregion

namespace EmisUser.DataEntry.AggregatedData
{
    public partial class DataEntryNbNonTeachingStaff : DockContent
    {
        #region global variables declaration

        private school_branch _selectedSchoolBranch;
        private y_school_year _selectedSchoolYear;
        /// <summary>
        /// Year shown before the latest switch; createDataSet puts the combo back to it when the
        /// user refuses to discard unsaved edits.
        /// </summary>
        private y_school_year _previousSelectedYear;
        /// <summary>
        /// Set by checkExistance together with _existedNumber and read straight after that call in
        /// tsbSave_Click.
        /// </summary>
        private bool _exist;
        /// <summary>
        /// _genders gives the grid's row order and _staffCategories its column order; save maps row
        /// r to _genders.ElementAt(r) and grid column c to _staffCategories.ElementAt(c - 1),
        /// because column 0 holds the titles.
        /// </summary>
        private IEnumerable<gender> _genders;
        private IEnumerable<cat_staff> _staffCategories;
        private int _counterLines;
        private int _counterColumns;
        private nb_staff _existedNumber;
        /// <summary>
        /// Tables[0] is the grid's data source; it is replaced each time createDataSet rebuilds the
        /// grid.
        /// </summary>
        private DataSet _dataSet = new DataSet();
        /// <summary>
        /// When false, createDataSet rebuilds without the discard prompt; goAgregateData clears it
        /// and the calculate handler sets it back afterwards.
        /// </summary>
        private bool _showMessage = true;
        /// <summary>
        /// False after a cell edit or paste, true after a rebuild or a successful save.
        /// </summary>
        private bool _saved = true;
        private bool _dataEntryAllowed = false;
        private DialogResult _dr;
        /// <summary>
        /// Stays true until the Load handler ends, so the SelectedIndexChanged events raised while
        /// binding the combo do not build the grid; Load builds it once itself.
        /// </summary>
        private bool _formLoad = true;

        #endregion

        /// <summary>
        /// Sets the first button state from enableDataEntry; cboSchoolYear_SelectedIndexChanged
        /// sets these controls again whenever a year is selected.
        /// </summary>
        public DataEntryNbNonTeachingStaff(school_branch sentSchoolBranch, bool enableDataEntry)
        {
            InitializeComponent();
            _selectedSchoolBranch = sentSchoolBranch;
            _dataEntryAllowed = enableDataEntry;
            if (enableDataEntry)
            {
                toolStripButton_calculate.Enabled = true;
                tsbSave.Enabled = true;
                lblErrYear.Visible = false;
            }
            else
            {
                tsbSave.Enabled = false;
                toolStripButton_calculate.Enabled = false;
                lblErrYear.Visible = true;

            }
            // First throws if the gardadex_config table has no row; a zero is_i_staff_enable keeps
            // calculation off even when data entry is allowed.
            var gardadex_config = MainForm.oedb.Context.gardadex_config.First();
            if (gardadex_config.is_i_staff_enable == 0)
            {
                toolStripButton_calculate.Enabled = false;
            }
            lblErrGender.Visible = false;
            lblError.Visible = false;
        }


		/// <summary>
		/// Creates the form's DataGridView.
		/// </summary>
		private void createDataGridView()
		{
            // AllowNew false stops the grid from showing a blank new-row line, so the grid holds
            // only the dataset's rows.
            var dataView = new DataView(_dataSet.Tables[0]) { AllowNew = false };
			dgv.DataSource = dataView;
			// adjust columns styles
			dgv.Columns[0].ReadOnly = true;  // 1 column of title
			var cs = new DataGridViewCellStyle { Font = new Font(dgv.Font, FontStyle.Bold) };
			dgv.Columns[0].DefaultCellStyle = cs;
			int num = dgv.Columns.Count;
			// Every header cell gets the same bold style as the title column.
			for (int i = 0; i < num; i++)
			{
				dgv.Columns[i].HeaderCell.Style = cs;
			}
		}


		/// <summary>
		/// creates the DataSet of this form.
		/// </summary>
		private void createDataSet()
		{
			Cursor.Current = Cursors.WaitCursor;
			_exist = false;
            CreateDatasetNbNonTeachingStaff createDatasetNbNonTeachingStaff;
            // Three paths. A grid already exists with the prompt on and unsaved edits: ask first.
            // A grid exists and nothing is unsaved: rebuild at once. No table yet, or prompt off:
            // build without asking.
            if (_dataSet.Tables.Count != 0 && _showMessage)
            {
                if (!_saved)
                {
                    _dr = MessageBox.Show(MainForm.locRM.GetString("TableExit"), MainForm.locRM.GetString("Conf"),
                                          MessageBoxButtons.YesNo);
                    switch (_dr)
                    {
                        case DialogResult.No:
                            // Refusing puts the combo back to the year whose edits are still in
                            // the grid, so the grid is left as it is.
                            cboSchoolYear.SelectedItem = _previousSelectedYear;
                            break;
                        case DialogResult.Yes:
                            createDatasetNbNonTeachingStaff = new CreateDatasetNbNonTeachingStaff(_selectedSchoolBranch, _selectedSchoolYear);
                            // The old tables are cleared before the new DataSet replaces the
                            // reference.
                            _dataSet.Tables.Clear();
                            _dataSet = createDatasetNbNonTeachingStaff.GetDataset();
                            createDataGridView();
                            _saved = true;
                            // Records the year now shown so that a later refused switch can return
                            // to it.
                            _previousSelectedYear = _selectedSchoolYear;
                            break;
                    }
                }
                else
                {
                    createDatasetNbNonTeachingStaff = new CreateDatasetNbNonTeachingStaff(_selectedSchoolBranch, _selectedSchoolYear);
                    _dataSet.Tables.Clear();
                    _dataSet = createDatasetNbNonTeachingStaff.GetDataset();
                    createDataGridView();
                    _saved = true;
                    _previousSelectedYear = _selectedSchoolYear;
                }
            }
            else
            {
                createDatasetNbNonTeachingStaff = new CreateDatasetNbNonTeachingStaff(_selectedSchoolBranch, _selectedSchoolYear);
                _dataSet = createDatasetNbNonTeachingStaff.GetDataset();
                createDataGridView();
                _saved = true;
                _previousSelectedYear = _selectedSchoolYear;
            }
			Cursor.Current = Cursors.Default;
		}

		private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
		{
            // Runs when the user confirms the dialog opened by tsbExport_Click, and writes the
            // grid to the chosen path.
            var filename = saveFileDialog1.FileName;
            SharedMethods.exportDataGrigViewToExel(dgv, filename);
		}

        /// <summary>
        /// Check if a record already exists for this entry
        /// </summary>
        /// <param name="s">sexe</param>
        /// <param name="type">staff category</param>
        private void checkExistance(gender s, cat_staff type)
        {
            // Looks for a record matching the selected year and branch and the given gender and
            // category; if several match, the first is kept in _existedNumber.
            IQueryable<nb_staff> data = from nb_staff exef in MainForm.oedb.Context.nb_staff
                                        where
                                            exef.y_school_year_id == _selectedSchoolYear.id &&
                                            exef.school_branch_id == _selectedSchoolBranch.id &&
                                            exef.gender_id == s.id &&
                                            exef.cat_staff_id == type.id
                                        select exef;

            if (data.Count() != 0)
            {
                _exist = true;
                _existedNumber = data.First();
            }
            else
                _exist = false;
        }

        private void DataEntryNbNonTeachingStaff_Load(object sender, EventArgs e)
        {
            // A separate BindingContext keeps the combo's current position apart from any other
            // control bound to the same source.
            cboSchoolYear.BindingContext = new BindingContext();
            cboSchoolYear.DataSource = MainForm.oedb.Context.y_school_year;
            cboSchoolYear.DisplayMember = "name";
            // Selecting the current year raises SelectedIndexChanged, which sets
            // _selectedSchoolYear; the grid is not built there because _formLoad is still true.
            cboSchoolYear.SelectedItem = MainForm.CurrentSchoolyear;

            lblSchoolName.Text = string.Format("{0} - {1}",
                                               _selectedSchoolBranch.school.name,
                                               _selectedSchoolBranch.name);

            _genders = MainForm.oedb.Context.genders;

            // Collects the distinct level-cycle ids of the branch's education programmes.
            var listEducPrograms = _selectedSchoolBranch.school_branch_educ_prog.Where(o => o.school_branch_id == _selectedSchoolBranch.id).ToList();
            var enumerable = listEducPrograms.Select(p => p.es_educ_programme.es_level_cycle.id);
            var _listIdCyclesInEducProgram = enumerable.Distinct().ToList();

            var listsCycles = MainForm.oedb.Context.es_level_cycle.ToList();
            var _listCyclesFiltered = listsCycles.Where(o => _listIdCyclesInEducProgram.Contains(o.id)).ToList();

            var listsTypesStaff = MainForm.oedb.Context.cat_staff.ToList();
            // Keeps categories with no level cycle or one of those cycles. For example, if the
            // programmes use cycles 1 and 3, a category tied to cycle 2 is dropped and a category
            // with no cycle is kept.
            var _listTypeStaffFiltered = listsTypesStaff.Where(
                o => o.es_level_cycle == null ||
                     _listCyclesFiltered.Contains(o.es_level_cycle)).ToList();


            _staffCategories = _listTypeStaffFiltered;
            // These counts set the bounds of the save loops.
            _counterLines = _genders.Count();
            _counterColumns = _staffCategories.Count();

            _previousSelectedYear = _selectedSchoolYear;
            // First build of the grid; _formLoad is cleared only after it, so later year changes
            // rebuild through the event handler.
            createDataSet();
            _formLoad = false;
        }

        private void cboSchoolYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            _selectedSchoolYear = (y_school_year)cboSchoolYear.SelectedItem;
            if (!_formLoad)
                createDataSet();


            // The grid is locked when the year is unavailable and the current user is neither
            // super admin, admin nor region admin.
            if (_selectedSchoolYear.is_available == false && EmisUser.CoreModules.UserRightsManager.IsSuperAdmin(EmisUser.CoreModules.UserRightsManager.CurrentUser) == false && EmisUser.CoreModules.UserRightsManager.IsAdmin(EmisUser.CoreModules.UserRightsManager.CurrentUser) == false && EmisUser.CoreModules.UserRightsManager.IsRegionAdmin(EmisUser.CoreModules.UserRightsManager.CurrentUser) == false)
            {
                dgv.ReadOnly = true;
                tsbSave.Enabled = false;
                toolStripButton_calculate.Enabled = false;
                lblErrYear.Visible = true;
            }
            else
            {
                dgv.ReadOnly = false;
                tsbSave.Enabled = _dataEntryAllowed;
                // Calculation needs both data-entry rights and a non-zero is_i_staff_enable in the
                // config.
                toolStripButton_calculate.Enabled = _dataEntryAllowed && MainForm.oedb.Context.gardadex_config.First().is_i_staff_enable != 0;
                lblErrYear.Visible = !_dataEntryAllowed;
            }
        }

        private void dgv_KeyDown(object sender, KeyEventArgs e)
		{
			// Ctrl+C copies the selected cells to the clipboard.
			if (e.Control && e.KeyCode == Keys.C)
			{
				// Copy to clipboard
				DataObject dataObj = dgv.GetClipboardContent();
				Clipboard.SetDataObject(dataObj);
				e.Handled = true;
			}
			// Paste from clipboard
			else if (e.Control && e.KeyCode == Keys.V)
			{
				// Ctrl+V splits the clipboard text into lines on '\n' and cells on '\t' and fills
				// cells rightwards and downwards from the current cell. Text "1\t2\n3\t4" pasted
				// at row 0, column 1 sets (0,1)=1, (0,2)=2, (1,1)=3 and (1,2)=4.
				string s = Clipboard.GetText();
                string[] lines = s.Split('\n');
                int iFail = dgv.CurrentCell.RowIndex;
                int iCol = dgv.CurrentCell.ColumnIndex;
                foreach (string line in lines)
                {
                    // Pasting stops at the last grid row or at the first empty line.
                    if (iFail < dgv.RowCount && line.Length > 0)
                    {
                        var cells = line.Split('\t');
                        for (int i = 0; i < cells.GetLength(0); ++i)
                        {
                            // Cells beyond the right edge of the grid are dropped for that line.
                            if (iCol + i < this.dgv.ColumnCount)
                            {
                                try
                                {
                                    // Each text is converted to the cell's value type; when
                                    // conversion fails the cell keeps its old value. Pasted values
                                    // do not go through dgv_CellValidating.
                                    dgv[iCol + i, iFail].Value = Convert.ChangeType(
                                        cells[i], dgv[iCol + i, iFail].ValueType);
                                    _saved = false;
                                }
                                catch (FormatException)
                                {
                                }
                                catch (OverflowException)
                                {
                                }
                                catch (InvalidCastException)
                                {
                                }
                            }
                            else
                            {
                                break;
                            }
                        }
                        iFail++;
                    }
                    else
                    {
                        break;
                    }
                }
			}
		}

        private void dgv_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            // The title column is not checked.
            if (e.ColumnIndex > 0)
            {
                dgv.Rows[e.RowIndex].ErrorText = "";
                double newInteger;
                var format = new NumberFormatInfo{NumberDecimalSeparator = "."};
                // The parse allows only digits and a '.' decimal point, with no sign, thousands
                // separator or comma: "2.5" passes, while "2,5", "-1" and an empty cell fail.
                // Cancelling keeps focus in the cell until its value is valid.
                if (!double.TryParse(e.FormattedValue.ToString(), NumberStyles.AllowDecimalPoint, format, out newInteger) || newInteger < 0)
                {
                    e.Cancel = true;
                    dgv.Rows[e.RowIndex].ErrorText = MainForm.locRM.GetString("positivedecimal");
                }
            }
        }

		private void dgv_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			// Clears the row error left by validation and marks the grid as unsaved.
			dgv.Rows[e.RowIndex].ErrorText = String.Empty;
			_saved = false;
		}

		private void tsbSave_Click(object sender, EventArgs e)
		{
			Cursor.Current = Cursors.WaitCursor;
			_counterColumns = _staffCategories.Count();
			_counterLines = _genders.Count();
		    lblErrGender.Visible = false;
		    lblError.Visible = false;
		    bool isDataTrue = true;
			// Check step: for each category column, row 0 plus row 1 must equal row 2 as decimals.
			// For 3 + 2 against 6, the label shows (5), (6) and column number 1, and the check
			// stops at that first mismatch. Only rows 0 to 2 are compared, so the grid must have
			// at least three rows.
			for (int i = 1; i <= _counterColumns; i++)
				{
					double sum = Convert.ToDouble(_dataSet.Tables[0].Rows[0][i].ToString()) +
                                 Convert.ToDouble(_dataSet.Tables[0].Rows[1][i].ToString());
					if (Convert.ToDecimal(_dataSet.Tables[0].Rows[0][i].ToString()) +
                        Convert.ToDecimal(_dataSet.Tables[0].Rows[1][i].ToString()) !=
                        Convert.ToDecimal(_dataSet.Tables[0].Rows[2][i].ToString()))
					    {
                            lblErrGender.Text = MainForm.locRM.GetString("errorpart1") + " (" + sum + ") " + MainForm.locRM.GetString("errorpart2") + " (" +
                                Convert.ToDouble(_dataSet.Tables[0].Rows[2][i].ToString()) + ") " + MainForm.locRM.GetString("errorpart3") + " " + i;
                            lblErrGender.Visible = true;
                            lblError.Visible = true;
                            isDataTrue = false;
                            break;
					    }
				}
		    // Nothing is written unless every column passed the check.
		    if (isDataTrue)
		    {
                // Walks every gender row and category column and syncs each cell with its record.
                for (int ligne = 0; ligne < _counterLines; ligne++)
                    for (int colonne = 1; colonne <= _counterColumns; colonne++)
                    {
                        double temp;
                        temp = Convert.ToDouble(_dataSet.Tables[0].Rows[ligne][colonne].ToString());
                        gender s = _genders.ElementAt(ligne);
                        cat_staff type = _staffCategories.ElementAt(colonne - 1);
                        checkExistance(s, type);
                        if (_exist)
                        {
                            // A zero clears an existing record, so zeros are never stored.
                            if (temp == 0)
                            {
                                MainForm.oedb.Context.DeleteObject(_existedNumber);
                            }
                            else
                            {
                                // Only the value changes on update; user_has_changed_id is set on
                                // insert only.
                                _existedNumber.value = Convert.ToDecimal(temp);
                            }
                        }
                        else
                        {
                            // Zero cells with no record are skipped.
                            if (temp != 0)
                            {
                                nb_staff numberStaffInsert = new nb_staff
                                {
                                    y_school_year = _selectedSchoolYear,
                                    school_branch = _selectedSchoolBranch,
                                    cat_staff = type,
                                    gender = s,
                                    value = Convert.ToDecimal(_dataSet.Tables[0].Rows[ligne][colonne].ToString()),
                                    user_has_changed_id = EmisUser.CoreModules.UserRightsManager.CurrentUser.id
                                };
                                MainForm.oedb.Context.AddTonb_staff(numberStaffInsert);
                            }
                        }
                    }
                // All inserts, updates and deletes of this save go to the database in this single
                // call.
                MainForm.oedb.Context.SaveChanges();
                Cursor.Current = Cursors.Default;
                MessageBox.Show(MainForm.locRM.GetString("_saved"));
                _saved = true;
            }
		}


		private void btnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void tsbExport_Click(object sender, EventArgs e)
		{
            // Only sets up and shows the dialog; saveFileDialog1_FileOk does the export.
            saveFileDialog1.DefaultExt = "xlsx";
            saveFileDialog1.Filter = MainForm.locRM.GetString("xlsfilter");
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = MainForm.locRM.GetString("Save");
            saveFileDialog1.InitialDirectory = @"C:/";
            saveFileDialog1.ShowDialog();
		}

		private void tsbPrint_Click(object sender, EventArgs e)
		{
		    // Previews the grid for printing with the school and branch as title and the selected
		    // year in the subtitle.
		    var pd = new DGVPrinter
		                 {
		                     Title =
		                         _selectedSchoolBranch.school.name + "-" + _selectedSchoolBranch.name +
		                         "\n",
		                     SubTitle =
		                         MainForm.locRM.GetString("saisieautres") + " " +
		                         _selectedSchoolYear.name,
		                     SubTitleFormatFlags =
		                         StringFormatFlags.LineLimit | StringFormatFlags.NoClip,
		                     PageNumbers = true,
		                     PageNumberInHeader = false,
		                     PorportionalColumns = true,
		                     HeaderCellAlignment = StringAlignment.Near,
		                     Footer = _selectedSchoolBranch.school.name,
		                     FooterSpacing = 15
		                 };
            pd.PrintPreviewDataGridView(dgv);
            
		}

		private void toolStripButton_calculate_Click(object sender, EventArgs e)
		{
            // Calculation overwrites the year's stored figures, so it runs only after the user
            // confirms.
            var dr = MessageBox.Show(MainForm.locRM.GetString("TableExitCalcul"), MainForm.locRM.GetString("Conf"),
                                     MessageBoxButtons.YesNo);
		    switch (dr)
		    {
		        case DialogResult.No:
		            break;
		        case DialogResult.Yes:
                    Cursor.Current = Cursors.WaitCursor;
                    goAgregateData();
                    // Turns the discard prompt back on after goAgregateData turned it off for its
                    // own rebuild.
                    _showMessage = true;
                    Cursor.Current = Cursors.Default;
                    break;
		    }
		}

        private void goAgregateData()
        {
            // Step one: reloads the branch's nb_staff, deletes every record for the selected year
            // and commits, so all figures entered by hand for that year are lost before new totals
            // are computed.
            _selectedSchoolBranch.nb_staff.Load();
            var nbStaffForThisYear = _selectedSchoolBranch.nb_staff.Where(del => del.y_school_year_id == _selectedSchoolYear.id).ToList();
            foreach (var v in nbStaffForThisYear.ToList())
            {
                MainForm.oedb.Context.DeleteObject(v);
            }
            MainForm.oedb.Context.SaveChanges();

            // Loads the curriculum entries with their staff and category references so the filters
            // below can read them.
            _selectedSchoolBranch.i_staff_curriculum.Load();

            foreach (var iscurri in _selectedSchoolBranch.i_staff_curriculum.ToList())
            {
                iscurri.i_staffReference.Load();
                iscurri.cat_staffReference.Load();
            }

            // Goes through every category in the database, not only the filtered _staffCategories;
            // a category with no curriculum entry this year gets no record.
            foreach (var CatStaff in MainForm.oedb.Context.cat_staff.ToList())
            {
                var ListeCurricu = _selectedSchoolBranch.i_staff_curriculum.Where(curriStaff
                    => curriStaff.y_school_year_id == _selectedSchoolYear.id && curriStaff.cat_staff.id == CatStaff.id).ToList();
                if (ListeCurricu.Count > 0)
                {
                    foreach (var curriStaff in ListeCurricu.ToList())
                    {
                        curriStaff.i_staff.genderReference.Load();
                    }
                    var massList = ListeCurricu.Where(malles => malles.i_staff.gender.id == (int)Genders.eMale);
                    var femalList = ListeCurricu.Where(femalles => femalles.i_staff.gender.id == (int)Genders.eFeMale);
                    double totalList;
                    double massTotal = 0;
                    double femalTotal = 0;
                    double curriTotal;
                    foreach (i_staff_curriculum curri in massList.ToList())
                    {
                        i_staff_curriculum curriculum = curri;
                        // Each person counts as working_hours / required_hours, capped at 1; a
                        // missing working_hours counts as 0 hours, and a required_hours of zero or
                        // below gives 0. Example: 30/20 adds 1, 10/20 adds 0.5.
                        curriTotal = curriculum.required_hours > 0 ? (curriculum.working_hours ?? 0)/(double) curriculum.required_hours : 0;
                        if (curriTotal > 1) ++massTotal;
                        else massTotal = massTotal + curriTotal;
                    }
                    foreach (i_staff_curriculum curri in femalList.ToList())
                    {
                        i_staff_curriculum curriculum = curri;
                        curriTotal = curriculum.required_hours > 0 ? (curriculum.working_hours ?? 0)/(double) curriculum.required_hours : 0;
                        if (curriTotal > 1) ++femalTotal;
                        else femalTotal = femalTotal + curriTotal;
                    }
                    // The total is the sum of the male and female figures only.
                    totalList = massTotal + femalTotal;
                    IList<gender> genders = MainForm.oedb.Context.genders.ToList();
                    // Each gender gets one record: male gets massTotal, female gets femalTotal and
                    // any other gender gets the sum. Each insert is committed on its own and does
                    // not set user_has_changed_id.
                    foreach (var genderAdd in genders.ToList())
                    {
                        if (genderAdd.id == (int) Genders.eMale)
                        {
                            var nbNonTeacherInsertMass = new nb_staff
                            {
                                value = (decimal) massTotal,
                                y_school_year = _selectedSchoolYear,
                                cat_staff = CatStaff,
                                gender = genderAdd,
                                school_branch = _selectedSchoolBranch
                            };
                            MainForm.oedb.Context.AddTonb_staff(nbNonTeacherInsertMass);
                            MainForm.oedb.Context.SaveChanges();
                        }
                        else if (genderAdd.id == (int)Genders.eFeMale)
                        {
                            var nbNonTeacherInsertf = new nb_staff
                            {
                                value = (decimal) femalTotal,
                                y_school_year = _selectedSchoolYear,
                                cat_staff = CatStaff,
                                gender = genderAdd,
                                school_branch = _selectedSchoolBranch
                            };
                            MainForm.oedb.Context.AddTonb_staff(nbNonTeacherInsertf);
                            MainForm.oedb.Context.SaveChanges();
                        }
                        else
                        {
                            var nbNonTeacherTotal = new nb_staff
                                                        {
                                                            value = (decimal) totalList,
                                                            y_school_year = _selectedSchoolYear,
                                                            cat_staff = CatStaff,
                                                            gender = genderAdd,
                                                            school_branch = _selectedSchoolBranch,
                                                        };
                            MainForm.oedb.Context.AddTonb_staff(nbNonTeacherTotal);
                            MainForm.oedb.Context.SaveChanges();
                        }
                    }
                }
            }
            // Turning the prompt off lets createDataSet reload the fresh figures without asking,
            // and that rebuild also sets _saved back to true.
            _showMessage = false;
            createDataSet();
            MainForm.oedb.Context.SaveChanges();
        }

		private void closeAllButThisToolStripMenuItem_Click(object sender, EventArgs e)
		{
			// Closes every other open document and keeps this one.
			MainForm.CloseAllDocuments(this);
		}
    }
}
