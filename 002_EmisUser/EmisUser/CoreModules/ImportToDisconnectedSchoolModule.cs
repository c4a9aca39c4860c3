using System;
using System.Windows.Forms;
using Devart.Data.MySql;

namespace EmisUser.CoreModules
{
    /// <summary>
    /// Sets up a disconnected school: loads a package made by ExportModule (disconnected school data) into a new
    /// database of the local MySQL server, whose parameters it asks for itself, since it is used before connecting
    /// (MainForm: Database>Tools>Import disconnected school files).
    /// </summary>
    public partial class ImportToDisconnectedSchoolModule : Form
    {
        private string _file;

        public ImportToDisconnectedSchoolModule()
        {
            InitializeComponent();
            lblFile.Text = MainForm.locRM.GetString("selectfile");
        }

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog ofd = new OpenFileDialog { Title = MainForm.locRM.GetString("OpenSQLFile"), Filter = MainForm.locRM.GetString("sqlfilter") })
            {
                if (ofd.ShowDialog(this) == DialogResult.OK)
                {
                    _file = ofd.FileName;
                    lblFile.Text = _file;
                    btnOk.Enabled = true;
                }
            }
        }

        /// <summary>
        /// Creates the database on the server and restores the package into it, then asks to restart the application.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            MySqlConnectionStringBuilder csb = new MySqlConnectionStringBuilder();
            csb.Host = tbHost.Text;
            csb.Port = Convert.ToInt32(tbPort.Text);
            csb.UserId = tbUsername.Text;
            csb.Password = tbPassword.Text;
            csb.Unicode = true;
            MySqlConnection connection = new MySqlConnection(csb.ConnectionString);
            Cursor = Cursors.WaitCursor;
            try
            {
                connection.Open();
                using (MySqlCommand cmd = new MySqlCommand("CREATE DATABASE `" + tbDatabase.Text.Replace("`", "``") + "`", connection))
                {
                    cmd.ExecuteNonQuery();
                }
                connection.Database = tbDatabase.Text;
                using (MySqlDump dump = new MySqlDump())
                {
                    dump.Connection = connection;
                    dump.Restore(_file);
                }
                connection.Close();
                MainForm.ConsoleEMIS.AddStatement(string.Format("{0} {1} {2} {3}", MainForm.locRM.GetString("DatabaseRestoredFrom"), _file, MainForm.locRM.GetString("Into"), tbDatabase.Text));
                Cursor = Cursors.Default;
                MessageBox.Show(this, MainForm.locRM.GetString("SuccessImportRestart"));
                Close();
            }
            catch (MySqlException ex)
            {
                connection.Close();
                Cursor = Cursors.Default;
                MessageBox.Show(this, MainForm.locRM.GetString("connParamIncorrect") + "\n" + ex.Message, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
