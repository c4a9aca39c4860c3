/*
 * Imports a school data file into the master database for the school years ticked in the list,
 * guarding the master with a dump taken first. The browse button and the item-check handler
 * together enable OK only when a file is chosen and at least one year is ticked. OK dumps the
 * master to a temporary file and then runs DatabaseManager.importSchool. If that fails, OK drops
 * any separate temporary database and restores the dump. The temporary file is deleted in every
 * case.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.MySql;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.CoreModules
{
    /// <summary>
    /// Imports a school data file made by ExportModule into the master database, for the chosen school years
    /// (MainForm: Admin>Import school file). The master is saved first and restored if the import fails.
    /// </summary>
    public partial class ImportModule : DockContent
    {
        private string _file;

        public ImportModule()
        {
            InitializeComponent();
            lblFile.Text = MainForm.locRM.GetString("selectfile");
            clbYears.DisplayMember = "name";
            // Years are listed by start date, and the current year starts ticked.
            foreach (y_school_year year in MainForm.oedb.Context.y_school_year.OrderBy(y => y.date_start).ToList())
                clbYears.Items.Add(year, year.is_current);
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog { Title = MainForm.locRM.GetString("OpenSQLFile"), Filter = MainForm.locRM.GetString("sqlfilter") })
            {
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    _file = ofd.FileName;
                    lblFile.Text = _file;
                    btnOk.Enabled = clbYears.CheckedItems.Count > 0;
                }
            }
        }

        private void clbYears_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            // ItemCheck fires before CheckedItems changes, so the new state is counted by hand.
            // With one year ticked and being unticked, 1 + (-1) = 0 and OK is disabled.
            btnOk.Enabled = _file != null && clbYears.CheckedItems.Count + (e.NewValue == CheckState.Checked ? 1 : -1) > 0;
        }

        /// <summary>
        /// Saves the master, imports the file for the checked years, and restores the master if the import fails.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The ticked years' ids, joined with commas, for example 3,4.
            string years = string.Join(",", clbYears.CheckedItems.Cast<y_school_year>().Select(y => y.id.ToString()).ToArray());
            DatabaseManager databaseManager = new DatabaseManager();
            // Routes the manager's messages to the program's console.
            databaseManager._messageToConsole = MainForm.ConsoleEMIS.AddStatement;
            string backup = Path.GetTempFileName();
            Cursor = Cursors.WaitCursor;
            try
            {
                // If the dump itself fails, no import is attempted. The exception passes through
                // the finally block, which still deletes the file and resets the cursor.
                databaseManager.DumpToFileMasterWithData(backup);
                try
                {
                    databaseManager.importSchool(_file, years);
                    MessageBox.Show(MainForm.locRM.GetString("SuccessfullyImported"));
                }
                catch (Exception ex)
                {
                    MainForm.ConsoleEMIS.AddStatement(ex.Message);
                    // When the import worked in a database other than the master, that database is
                    // closed and deleted before the master is restored.
                    if (databaseManager.TempDbConnection != databaseManager.MasterDbConnection)
                    {
                        databaseManager.TempDbConnection.Close();
                        databaseManager.DeleteDatabase(databaseManager.TempDbConnection.Database);
                    }
                    try
                    {
                        // The dump is restored on an explicitly opened master connection, which is
                        // closed again afterwards.
                        databaseManager.MasterDbConnection.Open();
                        using (MySqlDump dump = new MySqlDump())
                        {
                            dump.Connection = databaseManager.MasterDbConnection;
                            dump.Restore(backup);
                        }
                        databaseManager.MasterDbConnection.Close();
                        MessageBox.Show(MainForm.locRM.GetString("ErrorImportRestore"));
                    }
                    catch (Exception restoreEx)
                    {
                        // When the restore fails too, both error messages are in the console, and
                        // the user is told the master could not be restored.
                        MainForm.ConsoleEMIS.AddStatement(restoreEx.Message);
                        MessageBox.Show(MainForm.locRM.GetString("ErrorImportNoRestore"));
                    }
                }
            }
            finally
            {
                File.Delete(backup);
                Cursor = Cursors.Default;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
