using System;
using System.Data;
using System.Windows.Forms;
using Devart.Data.MySql;
using EmisUser.Monitoring;
using System.Diagnostics;
using GardaDexDatabaseFramework;
using System.Collections.Generic;
using System.Threading;
using System.Text;
using System.IO;

namespace EmisUser.CoreModules
{
    public partial class ExportModule : Form
    {

        private bool _exportOneSchoolPerFile;
        private string _file = "";
        /// <summary>
        /// Order must match the entries of cboExportMode, because
        /// cboExportMode_SelectedIndexChanged maps the list position directly onto these values.
        /// </summary>
        private enum EXPORT_TYPE { FULL, STRUCTURE_ONLY, DESCRIPTIVE_DATA, SCHOOL_DATA, DISCONNECTED_SCHOOL_DATA };
        private EXPORT_TYPE export;
        private List<school> _schools;
        private DatabaseManager _databaseManager;
        private delegate void delegateconsoleMessage(string s);
        private delegate void delegatemethodDatabase();

        public ExportModule()
        {
            InitializeComponent();
            export = EXPORT_TYPE.FULL;
            cboExportMode.SelectedIndex = 0;
            _exportOneSchoolPerFile = false;
            _databaseManager = new DatabaseManager();
            _databaseManager._messageToConsole = new DatabaseManager.delegateconsoleMessage(messageToConsole);
            CreateMasterConnection();
            CreateTempConnection();
        }

        public ExportModule(List<school> aSchools)
        {
            InitializeComponent();
            export = EXPORT_TYPE.FULL;
            cboExportMode.SelectedIndex = 0;
            _exportOneSchoolPerFile = false;
            _databaseManager = new DatabaseManager();
            _databaseManager._messageToConsole = new DatabaseManager.delegateconsoleMessage(messageToConsole);
            CreateMasterConnection();
            CreateTempConnection();
            // Counts every school passed in, before SchoolsWithRights filters them, so the number
            // can be larger than the number exported.
            lblNbSchools.Text = aSchools.Count + " " + MainForm.locRM.GetString("CountSchoolExport");
            // Only schools the current user has rights on are kept. An empty result hides both
            // school modes in ExportModule_Load.
            _schools = SchoolsWithRights(aSchools);
        }

        private void ExportModule_Load(object sender, EventArgs e)
        {
            user current = UserRightsManager.CurrentUser;
            if (!UserRightsManager.IsSuperAdmin(current))
            {
                // The two school modes are removed highest index first. Removing index 3 first
                // would shift the old index 4 down, and RemoveAt(4) would then be out of range on
                // a five-item list. With the parameterless constructor _schools is null, so both
                // school modes are always removed.
                if (_schools == null || _schools.Count < 1)
                {
                    //On supprime les deux derniers choix
                    cboExportMode.Items.RemoveAt(4);
                    cboExportMode.Items.RemoveAt(3);
                }
                // Removed last so that the indexes above still point at the original positions.
                // Afterwards position 0 holds STRUCTURE_ONLY, which
                // cboExportMode_SelectedIndexChanged compensates for.
                cboExportMode.Items.RemoveAt(0);//On supprime l'export full

            }
            else
            {
                if (_schools == null || _schools.Count == 0)
                {
                    //On supprime les deux derniers choix
                    cboExportMode.Items.RemoveAt(4);
                    cboExportMode.Items.RemoveAt(3);
                }
            }
            cboExportMode.SelectedIndex = 0;
        }

        private void cboExportMode_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = cboExportMode.SelectedIndex;
            user current = UserRightsManager.CurrentUser;
            if (!UserRightsManager.IsSuperAdmin(current))
            {
                // Non-super-admins lost the FULL entry at index 0 in ExportModule_Load, so adding
                // one maps the list position back onto the EXPORT_TYPE order. The combo entries
                // must stay in the same order as the enum.
                i++;
            }
            if (i == 0)
            {
                export = EXPORT_TYPE.FULL;
                cbOneSchoolPerFile.Visible = false;
                lblNbSchools.Visible = false;
            }
            if (i == 1)
            {
                export = EXPORT_TYPE.STRUCTURE_ONLY;
                cbOneSchoolPerFile.Visible = false;
                lblNbSchools.Visible = false;
            }
            if (i == 2)
            {
                export = EXPORT_TYPE.DESCRIPTIVE_DATA;
                cbOneSchoolPerFile.Visible = false;
                lblNbSchools.Visible = false;
            }
            if (i == 3)
            {
                export = EXPORT_TYPE.SCHOOL_DATA;
                cbOneSchoolPerFile.Visible = true;
                lblNbSchools.Visible = true;
            }
            if (i == 4)
            {
                export = EXPORT_TYPE.DISCONNECTED_SCHOOL_DATA;
                cbOneSchoolPerFile.Visible = true;
                lblNbSchools.Visible = true;
            }
        }

        /// <summary>
        /// Savoir si on exporte dans un fichier différent par école lors d'un export pour une école
        /// </summary>
        private void cbOneSchoolPerFile_CheckedChanged(object sender, EventArgs e)
        {
            if (cbOneSchoolPerFile.Checked)
            {
                _exportOneSchoolPerFile = true;
            }
            else
            {
                _exportOneSchoolPerFile = false;
            }
        }

        /// <summary>
        /// Récupere la valeur du bouton fichier et ouvre une boite de dialogue pour le choix du nom de fichier
        /// </summary>
        /// <returns> une chaîne de caractères repersentant le nom du fichier. La chaîne est vide en cas d'annulation.</returns>
        private string SaveToFile()
        {
            // Stays empty when the dialog is cancelled; btnOk_Click uses the empty string to skip
            // the export.
            string file = "";
            SaveFileDialog saveFileDialog1 = new SaveFileDialog
                                             {
                                                 Title = MainForm.locRM.GetString("Save"),
                                                 DefaultExt = "sql",
                                                 Filter = MainForm.locRM.GetString("sqlfilter"),
                                                 FilterIndex = 1
                                             };
            // OK button was pressed.

            try
            {
                if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
                {
                    file = saveFileDialog1.FileName;
                }
                return file;
            }
            finally
            {
                if (saveFileDialog1 != null) ((IDisposable)saveFileDialog1).Dispose();
            }
        }


        private void btnOk_Click(object sender, EventArgs e)
        {

            MonitorPerformance mp = MonitorPerformance.getInstance();
            mp.beginMethod();
            Cursor = Cursors.WaitCursor;
            _file = SaveToFile();
            // CreateTempConnection always returns true, so only an empty file name, meaning the
            // dialog was cancelled, reaches the else branch. A cancel therefore shows the
            // connection-parameters message.
            if (CreateTempConnection() && _file != "")
            {
                // Both buttons stay disabled until the worker calls freeButton through Invoke at
                // the end of its export.
                btnOk.Enabled = false;
                btnCancel.Enabled = false;
                // The thread is a background thread, so an unfinished export does not keep the
                // process alive. The cursor is reset right after Start while the export is still
                // running.
                Thread thread = new Thread(ThreadMethod) { IsBackground = true };
                thread.Start();
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("ConnParIncorrect"));
            }
            Cursor = Cursors.Default;
            mp.endMethod();
        }


        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void freeButton()
        {
            btnCancel.Enabled = true;
            btnOk.Enabled = true;
        }

        private void messageToConsole(string s)
        {
            // Called from the export thread, so the console update is marshalled to the UI thread.
            // Invoke blocks the worker until AddStatement returns, and it needs the form's handle
            // to exist.
            Invoke(new delegateconsoleMessage(MainForm.ConsoleEMIS.AddStatement), s);
        }


        private bool CreateMasterConnection()
        {
            // The connection is handed to the manager before the test, so it is kept even when
            // opening fails. Opening and closing at once only checks that the server answers. Both
            // constructors ignore the result.
            MySqlConnection conn = new MySqlConnection(MainForm.MySQLCSB.ConnectionString);
            _databaseManager.MasterDbConnection = conn;
            try
            {
                conn.Open();
                conn.Close();
                return true;
            }
            catch (MySqlException)
            {
                return false;
            }
        }
        private bool CreateTempConnection()
        {
            // Only host, port, user and password are copied, so the temp connection names no
            // database. It is not opened here.
            MySqlConnectionStringBuilder MySQLCSB2 = new MySqlConnectionStringBuilder();
            MySQLCSB2.Host = MainForm.MySQLCSB.Host;
            MySQLCSB2.Port = MainForm.MySQLCSB.Port;
            MySQLCSB2.UserId = MainForm.MySQLCSB.UserId;
            MySQLCSB2.Password = MainForm.MySQLCSB.Password;

            MySqlConnection conn = new MySqlConnection(MySQLCSB2.ConnectionString); 
            _databaseManager.TempDbConnection = conn;
            return true;
        }

        /// <summary>
        /// Runs on the worker thread. export and _exportOneSchoolPerFile are read once at the
        /// start, so changing the combo or checkbox later does not affect a running export.
        /// </summary>
        private void ThreadMethod()
        {
            MonitorPerformance mp = MonitorPerformance.getInstance();
            mp.beginMethod();
            switch (export)
            {
                case EXPORT_TYPE.FULL:
                    ExportFullDBToFile();
                    break;
                case EXPORT_TYPE.STRUCTURE_ONLY:
                    ExportStructDBToFile();
                    break;
                case EXPORT_TYPE.DESCRIPTIVE_DATA:
                    ExportDescripDBToFile();
                    break;
                case EXPORT_TYPE.SCHOOL_DATA:
                    if (_exportOneSchoolPerFile)
                    {
                        Export1SchoolPerFile();
                    }
                    else
                    {
                        ExportSchoolsToFile();
                    }
                    break;
                case EXPORT_TYPE.DISCONNECTED_SCHOOL_DATA:
                    if (_exportOneSchoolPerFile)
                    {

                        ExportSchoolsDisconnectedToFileOnePerSchool();
                    }
                    else
                    {
                        ExportSchoolsDisconnectedToFile();
                    }
                    break;
            }
            mp.endMethod();


        }


        private void ExportFullDBToFile()
        {

            //On exporte la bd master dans le fichier
            _databaseManager.DumpToFileMasterWithData(_file);
            // Shown from the worker thread without an owner window. The buttons stay disabled
            // until the box is dismissed.
            MessageBox.Show(MainForm.locRM.GetString("Successfullyexported"));
            delegatemethodDatabase del = new delegatemethodDatabase(freeButton);
            // Only this export discards exceptions thrown by Invoke, for example when the form was
            // closed during the dump.
            try
            {
                this.Invoke(del);
            }
            catch (Exception)
            {
            }
        }

        private void ExportStructDBToFile()
        {
            _databaseManager.DumpToFileMasterStructureOnly(_file);
            MessageBox.Show(MainForm.locRM.GetString("Successfullyexported"));
            delegatemethodDatabase del = new delegatemethodDatabase(freeButton);
            this.Invoke(del);
        }

        private void ExportDescripDBToFile()
        {
            _databaseManager.DumpToFileMasterDBWithDescriptiveData(_file);
            MessageBox.Show(MainForm.locRM.GetString("Successfullyexported"));
            delegatemethodDatabase del = new delegatemethodDatabase(freeButton);
            this.Invoke(del);
        }

        private void Export1SchoolPerFile()
        {
            //Cette méthode n'est pas très efficace à tout point de vue dans la mesure où elle ne fait que recopier
            //les informations déjà présente dans la base, pour avoir moins de problème dans la requête on fait un export 
            //récurrent d'une base temporaire.
            //On sauvegarde le nom de la BD
            string tempBDName = _databaseManager.TempDbConnection.Database;
            // Cuts everything from the first ".sql" on. For example "C:\out\export.sql" becomes
            // "C:\out\export", and school 12 named "Name" is written to
            // "C:\out\export_12_Name.sql". A name that starts with ".sql" is left whole.
            if (_file.IndexOf(".sql") > 0) _file = _file.Substring(0, _file.IndexOf(".sql"));


            //ON exporte la structure de la base de donnée école dans un fichier temporaire. 
            //(Pour la suite des opération il faut dans tous les cas que la base temporaire soit totalement vide)
            _databaseManager.DumpToFileMasterDBWithDescriptiveData("temp");

            
            // The "temp" template is dumped once into the working directory and reloaded into the
            // temp database for every school. Each pass drops that database afterwards, so the
            // next school starts again from the unfilled template.
            foreach (school school in _schools)
            {
                Stopwatch sw = new Stopwatch();
                sw.Start();
                _databaseManager.UnDumpToTempDB("temp");
                List<school_branch> listOfBranch = new List<school_branch>();
                foreach (school_branch sb in school.school_branch)
                {
                    listOfBranch.Add(sb);
                }
                _databaseManager.export1SchoolToTempDB(listOfBranch);

                //ON ajoute les users correspondants
                List<school> listOfSchool = new List<school>();
                listOfSchool.Add(school);
                _databaseManager.exportUser(listOfSchool);

                // School names go into the file name unchanged.
                _databaseManager.DumpToFileTempWithData(_file + "_" + school.id + "_" + school.name + ".sql");
                
                _databaseManager.DeleteDatabase(_databaseManager.TempDbConnection.Database);
                sw.Stop();
                
                // {1} appears twice, so id_national is printed after the EducInst label and again
                // directly after the CopiedToSchoolFile text.
                String ws2 = "{0} {1} {2}{1} {3} {4} {5}";

                messageToConsole(String.Format(ws2,
                                            MainForm.locRM.GetString("EducInst"),
                                            school.id_national,
                                            MainForm.locRM.GetString("CopiedToSchoolFile"),
                                            MainForm.locRM.GetString("Into"),
                                            sw.ElapsedMilliseconds,
                                            MainForm.locRM.GetString("Millisec")));
                
                
                
            }
            File.Delete("temp");
            MessageBox.Show(MainForm.locRM.GetString("Successfullyexported"));
            delegatemethodDatabase del = new delegatemethodDatabase(freeButton);
            this.Invoke(del);
        }

        private void ExportSchoolsToFile()
        {
            //ON peut trier par définir une liste des écoles sur lesquelles on a les droits
            List<school_branch> listOfBranch = new List<school_branch>();
            foreach (school s in _schools)
            {
                foreach (school_branch sb in s.school_branch)
                {
                    listOfBranch.Add(sb);
                }

            }

            Stopwatch sw = new Stopwatch();
            sw.Start();
            // Branches and users of all permitted schools go into one temp database and one output
            // file. "temp.sql" is deleted only after the temp database has been dropped.
            _databaseManager.DumpToFileMasterDBWithDescriptiveData("temp.sql");
            _databaseManager.UnDumpToTempDB("temp.sql");
            _databaseManager.export1SchoolToTempDB(listOfBranch);

            //On ajoute les users
            _databaseManager.exportUser(_schools);

            _databaseManager.DumpToFileTempWithData(_file);
            _databaseManager.DeleteDatabase(_databaseManager.TempDbConnection.Database);
            sw.Stop();
            File.Delete("temp.sql");
            
            MessageBox.Show(MainForm.locRM.GetString("Successfullyexported"));
            delegatemethodDatabase del = new delegatemethodDatabase(freeButton);
            this.Invoke(del);

        }



        private void ExportSchoolsDisconnectedToFile()
        {
            //Cette méthode n'est pas très efficace à tout point de vue dans la mesure où elle ne fait que recopier
            //les informations déjà présente dans la base, pour avoir moins de problème dans la requête on fait un export 
            //récurrent d'une base temporaire.
            string tempBDName = _databaseManager.TempDbConnection.Database;
            //ON peut trier par définir une liste des écoles sur lesquelles on a les droits
            List<school_branch> listOfBranch = new List<school_branch>();
            foreach (school s in _schools)
            {
                foreach (school_branch sb in s.school_branch)
                {
                    listOfBranch.Add(sb);
                }

            }

            Stopwatch sw = new Stopwatch();
            sw.Start();

            //ON exporte la structure de la base de donnée école dans un fichier temporaire. 
            //(Pour la suite des opération il faut dans tous les cas que la base temporaire soit totalement vide)
            _databaseManager.DumpToFileMasterDBWithDescriptiveData("struct.tmp");
            _databaseManager.UnDumpToTempDB("struct.tmp");
            _databaseManager.export1SchoolToTempDB(listOfBranch);

            //On ajoute les users
            _databaseManager.exportUser(_schools);

            // Called after branches and users are copied and before the dump; this step is the
            // only difference from ExportSchoolsToFile.
            _databaseManager.cleanBySchool(_schools);
            _databaseManager.DumpToFileTempWithData(_file);
           
            _databaseManager.DeleteDatabase(_databaseManager.TempDbConnection.Database);
            sw.Stop();
            
            //On supprime le fichier temporaire 
            File.Delete("struct.tmp");
            MessageBox.Show(MainForm.locRM.GetString("Successfullyexported"));
            //On libère le bouton
            delegatemethodDatabase del = new delegatemethodDatabase(freeButton);
            this.Invoke(del);
        }


        private void ExportSchoolsDisconnectedToFileOnePerSchool()
        {
            // For each school the template is dumped, reloaded, filled, cleaned and dropped again,
            // and "struct.tmp" is rewritten and deleted on every pass.
            foreach (school school in _schools)
            {
                //Cette méthode n'est pas très efficace à tout point de vue dans la mesure où elle ne fait que recopier
                //les informations déjà présente dans la base, pour avoir moins de problème dans la requête on fait un export 
                //récurrent d'une base temporaire.
                string tempBDName = _databaseManager.TempDbConnection.Database;
                //ON peut trier par définir une liste des écoles sur lesquelles on a les droits
                List<school_branch> listOfBranch = new List<school_branch>();
                foreach (school_branch sb in school.school_branch)
                {
                    listOfBranch.Add(sb);
                }

                Stopwatch sw = new Stopwatch();
                sw.Start();

                //ON exporte la structure de la base de donnée école dans un fichier temporaire. 
                //(Pour la suite des opération il faut dans tous les cas que la base temporaire soit totalement vide)
                _databaseManager.DumpToFileMasterDBWithDescriptiveData("struct.tmp");
                _databaseManager.UnDumpToTempDB("struct.tmp");
                _databaseManager.export1SchoolToTempDB(listOfBranch);

                //On ajoute les users
                List<school> listOfSchool = new List<school>();
                listOfSchool.Add(school);
                _databaseManager.exportUser(listOfSchool);

                _databaseManager.cleanBySchool(listOfSchool);

                // Only the first pass still finds ".sql"; later passes reuse the stripped name.
                // Files get no separator, so "C:\out\export" with id 12 gives
                // "C:\out\export12.sql".
                if (_file.IndexOf(".sql") > 0) _file = _file.Substring(0, _file.IndexOf(".sql"));
                _databaseManager.DumpToFileTempWithData(_file + school.id + ".sql");


                _databaseManager.DeleteDatabase(_databaseManager.TempDbConnection.Database);
                sw.Stop();
                
                //On supprime le fichier temporaire 
                File.Delete("struct.tmp");
            }

            //On libère le bouton
            delegatemethodDatabase del = new delegatemethodDatabase(freeButton);
            // Here the buttons are released before the success box is shown.
            this.Invoke(del);
            MessageBox.Show(MainForm.locRM.GetString("Successfullyexported"));
        }




        /// <summary>
        /// Renvoie la liste des écoles sur lesquelles l'utilisateur connecté a les droits
        /// </summary>
        /// <param name="aSchools">La liste d'écoles parmi lesquelles on doit trier</param>
        /// <returns>La liste d'écoles</returns>
        private static List<school> SchoolsWithRights(List<school> aSchools)
        {
            // Keeps the input order and returns an empty list when the user has rights on none of
            // the schools.
            List<school> schoolsWithRights = new List<school>();
            foreach (school school in aSchools)
            {
                if (UserRightsManager.HasRightOnSchool(school))
                {
                    schoolsWithRights.Add(school);
                }
            }
            return schoolsWithRights;
        }
    }
}
