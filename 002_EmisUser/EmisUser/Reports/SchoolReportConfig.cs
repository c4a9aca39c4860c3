/*
 * A dialog that collects a school year, an output file path and a set of section checkboxes, then
 * produces a school report for the school passed to the constructor. The year combo sets
 * _reportingYear through its change handler, and the save dialog's FileOk sets _path. OK refuses
 * to run until a path exists. CreateReport builds the report on a new thread started from
 * btnOk_Click while the form closes without waiting, and afterwards it asks the user whether to
 * open the produced file.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data.Objects;
using GardaDexDatabaseFramework;
using System.Diagnostics;
using System.Threading;

namespace EmisUser.Reports
{
    /// <summary>
    /// Class for report configuration
    /// </summary>
    public partial class SchoolReportConfig : Form
    {
        #region Variables
        private school _school;
        private y_school_year _reportingYear;
        private SchoolReport _schoolReport;
        /// <summary>
        /// Stays null until a file name is accepted in the save dialog; typing in tbPath does not
        /// set it.
        /// </summary>
        private string _path = null;
        #endregion Fin de Variables
        /// <summary>
        /// Constructor
        /// </summary>
        public SchoolReportConfig(school school)
        {
            InitializeComponent();
            _school = school;
            // Every school year is listed. The one flagged is_current is preselected, or nothing
            // is selected when FirstOrDefault finds no such year.
            cboSchoolYear.DataSource = MainForm.oedb.Context.y_school_year.ToList();
            cboSchoolYear.DisplayMember = "name";
            cboSchoolYear.SelectedItem = MainForm.oedb.Context.y_school_year.Where(y => y.is_current == true).FirstOrDefault();
        }

        #region Events
        /// <summary>
        /// If the use want to cancel the operation
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        /// <summary>
        /// Event when the year is changed
        /// </summary>
        private void cboSchoolYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This handler is the only place that sets _reportingYear, so CreateReport uses
            // whichever item was last selected.
            _reportingYear = (y_school_year)cboSchoolYear.SelectedItem;
        }

        /// <summary>
        /// Event to select a file
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            // Overrides the xls default extension assigned in InitializeComponent.
            saveFileDialog.DefaultExt = "xlsx";
            saveFileDialog.Filter = MainForm.locRM.GetString("xlsfilter");
            saveFileDialog.AddExtension = true;
            saveFileDialog.RestoreDirectory = true;
            saveFileDialog.Title = MainForm.locRM.GetString("Save");
            saveFileDialog.InitialDirectory = @"C:/";
            // The dialog result is not read here; the chosen path arrives through
            // saveFileDialog_FileOk.
            saveFileDialog.ShowDialog();
        }

        /// <summary>
        /// Event if the user want to report
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            if (_path != null)
            {
                btnCancel.Enabled = false;
                btnOk.Enabled = false;
                // The report runs on a separate thread so the dialog can close at once; the thread
                // is never joined.
                ThreadStart starter = new ThreadStart(CreateReport);
                Thread myThread = new Thread(starter);
                myThread.Start();
                btnOk.Enabled = true;
                btnCancel.Enabled = true;
                this.Close();
                Dispose();
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("FileNameReport"));
            }
        }

        #endregion
        /// <summary>
        /// Create the report
        /// </summary>
        private void CreateReport()
        {
            _schoolReport = new SchoolReport(_school, _reportingYear, _path);
            // Passes the ten checkbox states as flags, in GenerateReport's parameter order, after
            // the path.
            _schoolReport.GenerateReport(_path, cbAggregatedStudents.Checked, cbAggregatedTeachers.Checked, cbAggregatedStaff.Checked, cbAggregatedBuildings.Checked, cbAggregatedRooms.Checked, cbAggregatedEquipment.Checked, cbAggregatedTexbooks.Checked, cbIndividualStudents.Checked, cbIndividualStaff.Checked, cbIndividualTeachers.Checked);

            // Open the report
            DialogResult answer = MessageBox.Show(MainForm.locRM.GetString("QviewReport"), MainForm.locRM.GetString("Qvreport"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            // Any exception from MainForm.OpenDocument is caught and shown as a localized message
            // instead of ending the thread.
            if (answer == DialogResult.Yes)
            {
                try { MainForm.OpenDocument(_path); }
                catch (Exception) { MessageBox.Show(MainForm.locRM.GetString("UnableToOpenSchoolReport")); }
            }
        }

        #region Late
        private void saveFileDialog_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // FileOk fires only when the user confirms a name, so cancelling the dialog leaves
            // _path unchanged.
            _path = saveFileDialog.FileName;
            tbPath.Text = _path;
        }

        private void cbAggregatedBuildings_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion
    }
}
