/*
 * Shows a docked data-entry form for class and seat counts per grade, for one school-branch
 * programme and a chosen school year. The Load handler loads the programme's grades and binds the
 * year combo. It then has CreateDatasetNbClasses build a DataSet, whose first table feeds the grid
 * through a DataView. Editing a cell marks the form unsaved, and changing the year then asks
 * before rebuilding. Saving walks table rows by grade index and columns in (classes, seats) pairs,
 * writing nb_class for the first pair and nb_class_multigrade for the others through the shared
 * MainForm.oedb.Context.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using DGVPrinterHelper;
using WeifenLuo.WinFormsUI.Docking;
using GardaDexDatabaseFramework;
using EmisUser.CoreModules;

namespace EmisUser.DataEntry.AggregatedData
{
    public partial class  DataEntryNbClasses : DockContent
    {
        /// <summary>
        /// Caller's permission to save. cboSchoolYear_SelectedIndexChanged restores the save button
        /// to this value unless the year is unavailable to a non-admin user.
        /// </summary>
        private bool _enableDataEntry;
        
        /// <summary>
        /// Only stores the programme and sets the save button here; grades, years and the grid are
        /// loaded later in DataEntryNbClasses_Load.
        /// </summary>
        public DataEntryNbClasses(school_branch_educ_prog sentSchoolBranchEdProg, bool enableDataEntry)
        {
            Cursor.Current = Cursors.WaitCursor;
            InitializeComponent();
            tsbExport.Enabled = true;   
            _selectedSchoolBrancheEd_Prog = sentSchoolBranchEdProg;
            _enableDataEntry = enableDataEntry;
            if (enableDataEntry)
            { tsbSaveClasses.Enabled = true; }
            else
            { tsbSaveClasses.Enabled = false ; }
            Cursor.Current = Cursors.Default;
         
        }
        /// <summary>
        /// Requires _dataSet to hold at least one table. AllowNew = false removes the grid's blank
        /// new-row line, so the row count stays equal to what the save loop indexes by grade.
        /// </summary>
        private void CreateDataGridView()
        {
            DataView dv = new DataView(_dataSet.Tables[0]);
            dv.AllowNew = false;
            dataGridView1.DataSource = dv;
            // The first column is locked, and dataGridView1_CellValidating also skips column 0, so
            // only columns from index 1 are edited and parsed.
            this.dataGridView1.Columns[0].ReadOnly = true;
            DataGridViewCellStyle boldStyle = new DataGridViewCellStyle();
            boldStyle.Font = new Font(dataGridView1.Font, FontStyle.Bold);
            this.dataGridView1.Columns[0].DefaultCellStyle = boldStyle;
            int columnCount = dataGridView1.Columns.Count;
            for (int i = 0; i < columnCount;i++ )
            { this.dataGridView1.Columns[i].HeaderCell.Style = boldStyle; }
            

        }
        /// <summary>
        /// Takes one of three paths. On the first call (no tables yet) it builds directly. With
        /// tables present and _saved true, it rebuilds. With unsaved edits it asks: No puts the
        /// combo back on _previousSelectedSchoolYear, and Yes discards the edits and rebuilds for
        /// _selectedSchoolYear.
        /// </summary>
        private void CreateDataSet()
        {
            Cursor.Current = Cursors.WaitCursor;
            _exist = false;
            if (_dataSet.Tables.Count != 0)
            {
                if (_saved == false)
                {
                    _dr = MessageBox.Show(MainForm.locRM.GetString("TableExit"), MainForm.locRM.GetString("Conf"),MessageBoxButtons.YesNo);
                    switch (_dr)
                    {
                        case DialogResult.No:
                            //set the inital value
                            cboSchoolYear.SelectedItem = _previousSelectedSchoolYear;
                            break;
                        case DialogResult.Yes:

                            CreateDatasetNbClasses csRef = new CreateDatasetNbClasses(_selectedSchoolBrancheEd_Prog, _selectedSchoolYear);
                            // Empties the old DataSet's tables before the field is pointed at the
                            // newly built DataSet.
                            _dataSet.Tables.Clear();
                            _dataSet = csRef.GetDatasetClasses();
                            CreateDataGridView();
                            this._saved = true;
                            // Records the year now shown, so a later No answer can return the
                            // combo to it.
                            this._previousSelectedSchoolYear = _selectedSchoolYear;
                            break;
                    }
                }
                else
                {
                    CreateDatasetNbClasses csRef = new CreateDatasetNbClasses(_selectedSchoolBrancheEd_Prog, _selectedSchoolYear);
                    _dataSet.Tables.Clear();
                    _dataSet = csRef.GetDatasetClasses();
                    CreateDataGridView();
                    this._saved = true;
                    this._previousSelectedSchoolYear = _selectedSchoolYear;
                }
            }
            else
            {
                CreateDatasetNbClasses csRef = new CreateDatasetNbClasses(_selectedSchoolBrancheEd_Prog, _selectedSchoolYear);
                _dataSet = csRef.GetDatasetClasses();
                CreateDataGridView();
                this._saved = true;
                this._previousSelectedSchoolYear = _selectedSchoolYear;
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Matches on programme id, branch id, _selectedSchoolYear and the grade. On a match,
        /// _exist is set and the first match is kept. With no match, _existedNumberClass keeps
        /// whatever it held before, so callers must test _exist first.
        /// </summary>
        private void checkExistanceClasses(y_school_year schoolYear, es_grade current_grade)
        {
            IQueryable<nb_class> nbClass = from nb in MainForm.oedb.Context.nb_class
                                           where nb.school_branch_educ_prog.es_educ_programme.id == this._selectedSchoolBrancheEd_Prog.es_educ_programme.id &&
                                           nb.school_branch_educ_prog.school_branch.id == this._selectedSchoolBrancheEd_Prog.school_branch.id  &&
                                           nb.y_school_year_id == this._selectedSchoolYear.id &&
                                           nb.es_grade.id == current_grade.id
                                           select nb;

            if (nbClass.Count() != 0)
            {
                this._exist = true;
                this._existedNumberClass = nbClass.First();
            }
            else
                this._exist = false;

        }

        /// <summary>
        /// Same lookup as checkExistanceClasses but against nb_class_multigrade, storing the first
        /// match in _existedNumberClassMulti and sharing the same _exist flag.
        /// </summary>
        private void checkExistanceClassesMultigrade(y_school_year schoolYear, es_grade _current_grade)
        {

             IQueryable<nb_class_multigrade> nbClassMulti = from nb in MainForm.oedb.Context.nb_class_multigrade
                                                            where nb.school_branch_educ_prog.es_educ_programme.id == this._selectedSchoolBrancheEd_Prog.es_educ_programme.id &&
                                                            nb.school_branch_educ_prog.school_branch.id == this._selectedSchoolBrancheEd_Prog.school_branch.id &&
                                                            nb.y_school_year_id == this._selectedSchoolYear.id &&
                                                            nb.es_grade.id == _current_grade.id
                                              select nb;

            if (nbClassMulti.Count() != 0)
            {
                this._exist = true;
                this._existedNumberClassMulti = nbClassMulti.First();
            }
            else
                this._exist = false;
        }

        #region Event methods       
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // Row i of table 0 is paired with grade i through ElementAt(i), so the table's row
            // order must follow the order of the programme's es_grade collection.
            int nbGrade = _selectedSchoolBrancheEd_Prog.es_educ_programme.es_grade.Count;
            int nbColumn = _dataSet.Tables[0].Columns.Count;
            Cursor.Current = Cursors.WaitCursor;
     

            for (int i = 0; i < nbGrade; i++)
            {
                
                es_grade Current_grade = _selectedSchoolBrancheEd_Prog.es_educ_programme.es_grade.ElementAt(i);
                // Steps over column pairs: j holds classes and j+1 seats. With 5 columns, j = 1
                // covers columns 1 and 2 (nb_class), and j = 3 covers columns 3 and 4
                // (nb_class_multigrade).
                for (int j = 1; j < nbColumn; j += 2)
                {

                    
                    // A null cell becomes an empty string here, which makes Convert.ToDecimal
                    // throw.
                    decimal Total_nbClasses = Convert.ToDecimal(_dataSet.Tables[0].Rows[i][j].ToString());
                    decimal Total_nbSeats = Convert.ToDecimal(_dataSet.Tables[0].Rows[i][j + 1].ToString());
                    
                    if (j == 1)
                    {
                        checkExistanceClasses(_selectedSchoolYear, Current_grade);

                        if (_exist)
                        {
                            // A class count of zero deletes the existing record whatever the seat
                            // count is.
                            if (Total_nbClasses == 0)
                                MainForm.oedb.Context.DeleteObject(_existedNumberClass);
                            else
                            {
                                // The decimal is cast to int?, which drops any fraction; cell
                                // validation only lets whole numbers through.
                                _existedNumberClass.nb_of_classes = (int?)Total_nbClasses;
                                _existedNumberClass.nb_of_seats = (int?)Total_nbSeats;
                            }
                        }
                        else if (Total_nbClasses != 0 || Total_nbSeats != 0)
                        {
                            nb_class newClass = new nb_class();
                            newClass.y_school_year = this._selectedSchoolYear;
                            newClass.school_branch_educ_prog = _selectedSchoolBrancheEd_Prog;
                            newClass.es_grade = Current_grade;
                            newClass.nb_of_classes = (int?)Total_nbClasses;
                            newClass.nb_of_seats = (int?)Total_nbSeats;
                            newClass.user_has_changed_id = (int?)UserRightsManager.CurrentUser.id;


                            MainForm.oedb.Context.AddTonb_class(newClass);
                            // New entities are saved at once. Updates and deletions stay pending
                            // until the SaveChanges after the loop.
                            MainForm.oedb.Context.SaveChanges();                        
                        }

                    }
                    else
                    {
                        checkExistanceClassesMultigrade(_selectedSchoolYear, Current_grade);

                        if (_exist)
                        {
                            if (Total_nbClasses == 0)
                                MainForm.oedb.Context.DeleteObject(_existedNumberClassMulti);
                            else
                            {
                                _existedNumberClassMulti.nb_of_classes = (int?)Total_nbClasses;
                                _existedNumberClassMulti.nb_of_seats = (int?)Total_nbSeats;
                            }
                        }
                        else if (Total_nbClasses != 0)
                        {
                            nb_class_multigrade newClassMulti = new nb_class_multigrade()
                            {
                                y_school_year = this._selectedSchoolYear,
                                school_branch_educ_prog = _selectedSchoolBrancheEd_Prog,
                                es_grade = Current_grade,
                                nb_of_classes = (int?)Total_nbClasses,
                                nb_of_seats = (int?)Total_nbSeats,
                                user_has_changed_id = UserRightsManager.CurrentUser.id
                            };
                            MainForm.oedb.Context.AddTonb_class_multigrade(newClassMulti);
                            MainForm.oedb.Context.SaveChanges();

                        }
                    }
                }

            }

            // Flushes the pending updates and deletions made to existing records inside the loop.
            MainForm.oedb.Context.SaveChanges();

            Cursor.Current = Cursors.Default;
            MessageBox.Show(MainForm.locRM.GetString("_saved"));
            // Clears the unsaved state so the next year change rebuilds without asking.
            this._saved = true;
        }

        private void tsmiClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// While _formLoad is true, the selection events raised by binding in the Load handler only
        /// store the year; the Load handler builds the data itself once binding is done.
        /// </summary>
        private void cboSchoolYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            _selectedSchoolYear = (y_school_year)cboSchoolYear.SelectedItem;
            if (!_formLoad)
                CreateDataSet();

            // Saving is blocked for a year marked unavailable unless the user is a super admin,
            // admin or region admin. Otherwise the button goes back to the caller's
            // _enableDataEntry setting.
            if (!_selectedSchoolYear.is_available &&
                !UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser) &&
                !UserRightsManager.IsAdmin(UserRightsManager.CurrentUser) &&
                !UserRightsManager.IsRegionAdmin(UserRightsManager.CurrentUser))
            {
                this.tsbSaveClasses.Enabled = false;
                this.label_year_not_available.Visible = true;
            }
            else
            {
                this.tsbSaveClasses.Enabled = _enableDataEntry;
                this.label_year_not_available.Visible = false;
            }
        }

        #endregion

        /// <summary>
        /// The order matters: the programme reference and its grades are loaded before
        /// CreateDataSet and before any save reads es_grade. _formLoad is cleared only at the end.
        /// </summary>
        private void DataEntryNbClasses_Load(object sender, EventArgs e)
        {
            _selectedSchoolBrancheEd_Prog.es_educ_programmeReference.Load();
            _selectedSchoolBrancheEd_Prog.es_educ_programme.es_grade.Load();
            _selectedSchoolYear = MainForm.CurrentSchoolyear;
            // A separate BindingContext gives the combo its own current-item position over the
            // year set.
            cboSchoolYear.BindingContext = new BindingContext();
            cboSchoolYear.DataSource = MainForm.oedb.Context.y_school_year;
            cboSchoolYear.DisplayMember = "name";
            // Assigning the DataSource can already select the first year; this line then moves the
            // selection, and _selectedSchoolYear with it, to MainForm.CurrentSchoolyear.
            cboSchoolYear.SelectedItem = MainForm.CurrentSchoolyear;

            lblSchoolName.Text = _selectedSchoolBrancheEd_Prog.school_branch.school.name +" "+ _selectedSchoolBrancheEd_Prog.school_branch.name;
            lblProgrammeName.Text = "(" + _selectedSchoolBrancheEd_Prog.es_educ_programme.es_level_cycle.es_level.es_education_system.name + ") - "
                                            + _selectedSchoolBrancheEd_Prog.es_educ_programme.name;
            this._previousSelectedSchoolYear = this._selectedSchoolYear;

            
            _selectedSchoolBrancheEd_Prog.nb_class.Load();
            _selectedSchoolBrancheEd_Prog.nb_students_double_shift.Load();

            CreateDataSet();
            this._formLoad = false;
        }

        
        /// <summary>
        /// Any finished edit marks the form unsaved, even one that leaves the value unchanged, so a
        /// later year change will ask for confirmation.
        /// </summary>
        private void dataGridView1_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            dataGridView1.Rows[e.RowIndex].ErrorText = string.Empty;
            this._saved = false;
        }

        /// <summary>
        /// For editable columns the text must parse as an int. An empty cell fails too. Failing
        /// sets e.Cancel, which keeps the user in the cell and shows the localized message as the
        /// row error.
        /// </summary>
        private void dataGridView1_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            if (e.ColumnIndex >0)
            {
                dataGridView1.Rows[e.RowIndex].ErrorText = "";

                int val;
                if (!int.TryParse(e.FormattedValue.ToString(), out val))
                {
                    e.Cancel = true;
                    dataGridView1.Rows[e.RowIndex].ErrorText = MainForm.locRM.GetString("positiveinteger");
                }
            }
        }

        private void closeAllButThisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.CloseAllDocuments(this);
        }

        /// <summary>
        /// Builds a print preview of the grid as shown, titled with school and branch, subtitled
        /// with a localized label and the year name, with proportional columns and page numbers in
        /// the footer.
        /// </summary>
        private void tsbPrint_Click(object sender, EventArgs e)
        {
           
           DGVPrinter printer = new DGVPrinter();

           printer.Title = _selectedSchoolBrancheEd_Prog.school_branch.school.name + "-" + _selectedSchoolBrancheEd_Prog.school_branch.name + "\n";
           printer.SubTitle = MainForm.locRM.GetString("saisiebuilding") + " " + _selectedSchoolYear.name;
            printer.SubTitle +="\n";
           printer.SubTitleFormatFlags = StringFormatFlags.LineLimit |
                                         StringFormatFlags.NoClip;
           printer.PageNumbers = true;
           printer.PageNumberInHeader = false;
           printer.PorportionalColumns = true;
           printer.HeaderCellAlignment = StringAlignment.Near;
           printer.Footer = _selectedSchoolBrancheEd_Prog.school_branch.school.name;
           printer.FooterSpacing = 15;
           printer.PrintPreviewDataGridView(dataGridView1);
               
        }

        /// <summary>
        /// Only configures and opens the dialog. The export itself runs in saveFileDialog1_FileOk,
        /// which fires only when the user confirms a file name.
        /// </summary>
        private void tsbExport_Click(object sender, EventArgs e)
        {


            saveFileDialog1.DefaultExt = "xlsx";
            saveFileDialog1.Filter = (MainForm.locRM.GetString("xlsfilter"));
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.RestoreDirectory = true;
            saveFileDialog1.Title = MainForm.locRM.GetString("Save");
            saveFileDialog1.InitialDirectory = @"C:/";
            saveFileDialog1.ShowDialog();

        }

        /// <summary>
        /// Exports the grid's contents to the chosen file through
        /// SharedMethods.exportDataGrigViewToExel.
        /// </summary>
        private void saveFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string filename = saveFileDialog1.FileName;
            SharedMethods.exportDataGrigViewToExel(this.dataGridView1, filename); 
        }
    }


}
