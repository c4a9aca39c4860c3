/*
 * Runs the login window. On load, it reads the MySQL host, port, user and password from the
 * connection string named "EmisUser.Properties.Settings.gardadexConnectionString" in the exe
 * configuration into the server text boxes, then saves that section back encrypted with the DPAPI
 * provider. Opening the database drop-down copies the text boxes into the
 * _host/_port/_username/_password fields, connects without a database and lists the server's
 * databases. OK (or Return in either EMIS credential box) passes those fields and the chosen
 * database to MainForm.oedb and MainForm.MySQLCSB, writes the connection string back, opens the
 * entity connection and checks the EMIS user against the users table by MD5 hash; the drop-down
 * must have been opened first for the server values to reach OK.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using MySql.Data.MySqlClient;
using GardaDexDatabaseFramework;
using System.Configuration;
using EmisUser.UserModules;
using EmisUser.CoreModules;
using EmisUser.Monitoring;

namespace EmisUser
{
    public partial class ConnectionForm : Form
    {
        /// <summary>
        /// Server parameters, set only by cboDatabase_DropDown and read by btnOk_Click; until the
        /// drop-down has run they keep their defaults (null strings, port 0).
        /// </summary>
        private string _host;
        private uint _port;
        private string _username;
        private string _password;
        /// <summary>
        /// Taken from the combo box text when OK is pressed, so a typed name is used just like a
        /// listed one.
        /// </summary>
        private string _database;
        /// <summary>
        /// EMIS application credentials; _passwordEMIS holds the MD5 hash computed in btnOk_Click,
        /// not the typed text.
        /// </summary>
        private string _usernameEMIS;
        private string _passwordEMIS;
        private MainForm _mainForm;

        /// <summary>
        /// Read by btnOk_Click right after the CreatePassword dialog, which is given this form,
        /// closes; whatever it holds, including an empty string, is hashed and stored as the user's
        /// password.
        /// </summary>
        public string CreatedPassword = "";

        /// <summary>
        /// Flipped by btnLock_Click; true means the server text boxes and their labels are enabled.
        /// </summary>
        private bool _editMySQLParameters = false;

        public ConnectionForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lorsque la fenetre de connexion doit s'afficher.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConnexionForm_Load(object sender, EventArgs e)
        {
            // Every beginMethod here is paired with an endMethod so the monitor can measure this
            // handler.
            MonitorPerformance performance = MonitorPerformance.getInstance();
            performance.beginMethod();
                 // The form must be shown with a MainForm owner: another owner type makes this
                 // cast throw, and no owner leaves _mainForm null until btnOk_Click dereferences
                 // it.
                 this._mainForm = (MainForm)this.Owner;
                 this.getParametersFromConfigFile();
            performance.endMethod();
        }

        /// <summary>
        /// On peut valider la connexion avec la touche entrée
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_KeyDown(object sender, KeyEventArgs e)
        {
            // Ignored while OK is disabled; btnOk_Click receives null sender and args, which it
            // never reads.
            if (e.KeyCode == Keys.Return && this.btnOk.Enabled)
                this.btnOk_Click(null, null);   
        }

        /// <summary>
        /// On récupère les paramètres MySQL pour les ajouter automatiquements dans l'interface de connexion.
        /// </summary>
        private void getParametersFromConfigFile()
        {
            MonitorPerformance performance = MonitorPerformance.getInstance();
            performance.beginMethod();
            try
            {
                Configuration config;
                ConnectionStringsSection section;

                try
                {
                    // Opens the configuration file of the running executable, not a per-user file.
                    config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
                    section = config.GetSection("connectionStrings") as ConnectionStringsSection;

                    // A protected section is decrypted in memory first so the connection string
                    // below can be read as plain text.
                    if (section.SectionInformation.IsProtected)
                    {

                        section.SectionInformation.UnprotectSection();
                        performance.message("APP.CONFIG UNPROTECTED OK");
                    }

                    for (int i = 0; i < section.ConnectionStrings.Count; i++)
                    {
                        ConnectionStringSettings conSetting = section.ConnectionStrings[i];

                        if (conSetting.Name == "EmisUser.Properties.Settings.gardadexConnectionString")
                        {
                            // Example: "server=localhost;port=3306;User Id=app;password=a=b" gives
                            // four tokens; splitting each on the first '=' only keeps "a=b" whole
                            // as the password, and tokens with no '=' are skipped.
                            string[] ms = conSetting.ConnectionString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                            foreach (string m in ms)
                            {
                                string[] kv = m.Split(new char[] { '=' }, 2);
                                if (kv.Length < 2)
                                    continue;
                                string temp = kv[0].ToString();
                                string val = kv[1].ToString();

                                // Keys are compared exactly, so only the two spellings listed per
                                // case are recognised; "Server", "Uid" or a key with a leading
                                // space leaves its text box unchanged.
                                switch (temp)
                                {
                                    case "server":
                                    case "Host":
                                        tbIp.Text = val;
                                        break;

                                    case "port":
                                    case "Port":
                                        tbPort.Text = val;
                                        break;

                                    case "User Id":
                                    case "user id":
                                        tbUsername.Text = val;
                                        break;

                                    case "password":
                                    case "Password":
                                        tbPassword.Text = val;
                                        break;
                                }
                            }
                        }
                    }
                    performance.message("SECTION.CONNECTIONSTRING RECOVERED OK");

                    // After the unprotect above this is normally true, so the section is
                    // re-encrypted with the Windows DPAPI provider before saving.
                    if (!section.SectionInformation.IsProtected)
                    {
                        // Encrypt the section
                        section.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
                        performance.message("APP.CONFIG.PROTECTED OK");
                    }

                    if (!section.ElementInformation.IsLocked)
                    {
                        // ForceSave makes the section be written even if no setting changed, so
                        // the encrypted form reaches disk.
                        section.SectionInformation.ForceSave = true;
                        config.Save(ConfigurationSaveMode.Full);
                        performance.message("APP.CONFIG SAVED OK");
                    }
                }
                catch (Exception)
                {
                    String tempDir = "./EmisUser.exe.config";
                    System.IO.File.Delete(tempDir);
                }
                
            }
            finally
            {
                // Runs on every path, including exceptions thrown outside the inner catch.
                performance.endMethod();
            }
            
            
        }

        /// <summary>
        /// Pour modifier ou non les paramètres de GardaDex_Core
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnLock_Click(object sender, EventArgs e)
        {
            // Toggles only the four server text boxes and their labels; the database combo box and
            // the EMIS fields stay as they are.
            if (this._editMySQLParameters == false)
            {
                this.tbIp.Enabled = true;
                this.tbPassword.Enabled = true;
                this.tbPort.Enabled = true;
                this.tbUsername.Enabled = true;
                this.lblIP.Enabled = true;
                this.lblPort.Enabled = true;
                this.lblUserName.Enabled = true;
                this.lblPassword.Enabled = true;
                this._editMySQLParameters = true;
            }
            else
            {
                this.tbIp.Enabled = false; 
                this.tbPassword.Enabled = false;
                this.tbPort.Enabled = false;
                this.tbUsername.Enabled = false;
                this.lblIP.Enabled = false;
                this.lblPort.Enabled = false;
                this.lblUserName.Enabled = false;
                this.lblPassword.Enabled = false;
                this._editMySQLParameters = false;
            }
        }

        /// <summary>
        /// On suppose que l'user a déja indiqué les paramètres MySQL, pour peupler la liste des bases "GardaDex_Core..."
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cboDatabase_DropDown(object sender, EventArgs e)
        {
            // Cleared on every opening so repeated drop-downs do not duplicate entries, and so a
            // failed connection leaves the list empty.
            this.cboDatabase.Items.Clear();
            ArrayList aList = new ArrayList();

            _host = tbIp.Text;
            // On a parse failure TryParse sets _port to 0 while _host already holds the new text;
            // the method returns before reading the user name and password.
            if (!uint.TryParse(tbPort.Text, out _port))
            {
                MessageBox.Show(this, MainForm.locRM.GetString("connParamIncorrect") + "Port: " + tbPort.Text, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            _username = tbUsername.Text;
            _password = tbPassword.Text;

            // No database is set, so the connection is made at server level and "show databases"
            // returns every database this login can see.
            MySqlConnectionStringBuilder cSb = new MySqlConnectionStringBuilder();
            cSb.Server = _host;
            cSb.Port = _port;
            cSb.UserID = _username;
            cSb.Password = _password;

            using (MySqlConnection cxEmis = new MySqlConnection(cSb.ConnectionString))
            {
                MySqlCommand cmdBase = new MySqlCommand("show databases", cxEmis);
                try
                {
                    cxEmis.Open();
                    try
                    {
                        // Each row has one column, the database name, added in server order.
                        MySqlDataReader mdrBase = cmdBase.ExecuteReader();

                        while (mdrBase.Read())
                        {
                            this.cboDatabase.Items.Add(mdrBase.GetString(0));
                        }
                        mdrBase.Close();
                    }
                    finally
                    {
                        // This finally is the only code in this form that enables OK, and it runs
                        // once Open succeeded, even if the query then throws a MySqlException that
                        // the outer catch reports.
                        cxEmis.Close();
                        this.btnOk.Enabled = true;
                    }
                }
                catch (MySqlException)
                {
                    // The message lists host, port and login but replaces the password with a
                    // fixed mask.
                    String errParam = "";
                    errParam = errParam + "Host: " + _host + "\n Port: " + _port + "\n Login: " + _username + "\n Password: xxxxxxxxxxxxxxxxxxxxxxxxx";
                    MessageBox.Show(this, MainForm.locRM.GetString("connParamIncorrect") + errParam, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }   

        /// <summary>
        /// On valide le formulaire et on tente la connexion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            MonitorPerformance performance = MonitorPerformance.getInstance();
            performance.beginMethod();
            // The wait cursor is reset to the default at the end of this handler.
            Cursor.Current = Cursors.WaitCursor;
            
            if (this.cboDatabase.Text != null)
            {
                // Combines the server fields last set by cboDatabase_DropDown with the current
                // combo text; the text boxes themselves are not read again here.
                _database = this.cboDatabase.Text;
                MainForm.oedb.Db_Database = _database;
                MainForm.oedb.Db_Host = _host;
                MainForm.oedb.Db_Port = _port;
                MainForm.oedb.Db_Username = _username;
                MainForm.oedb.Db_Password = _password;
                MainForm.oedb.Db_UnicodeMode = true;
                MainForm.oedb.GenerateMySqlConnectionString();


                //connxion sans passer par le openems_core
                MainForm.MySQLCSB.Host = _host;
                // _port is a uint, so Convert.ToInt32 throws OverflowException above int.MaxValue;
                // this line is outside the try blocks below.
                MainForm.MySQLCSB.Port = Convert.ToInt32(_port);
                MainForm.MySQLCSB.UserId = _username;
                MainForm.MySQLCSB.Password = _password;
                MainForm.MySQLCSB.Database = _database;
                MainForm.MySQLCSB.Unicode = true;
                String connString = MainForm.MySQLCSB.ToString();

                //Ecriture fichier xml 

                Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

                try
                {
                    performance.message("TRY CONNEXTION STRING");

                    ConnectionStringsSection section = config.GetSection("connectionStrings") as ConnectionStringsSection;

                    // Same unprotect, update, protect and save sequence as
                    // getParametersFromConfigFile, but writing instead of reading.
                    if (section.SectionInformation.IsProtected)
                    {

                        section.SectionInformation.UnprotectSection();
                        performance.message("APP.CONFIG UNPROTECTED OK");
                    }

                    for (int i = 0; i < section.ConnectionStrings.Count; i++)
                    {
                        ConnectionStringSettings conSetting = section.ConnectionStrings[i];

                        if (conSetting.Name == "EmisUser.Properties.Settings.gardadexConnectionString")
                        {
                            // The value written comes from MainForm.oedb.MySQLCSB, the builder on
                            // oedb, not from the static MainForm.MySQLCSB filled just above.
                            conSetting.ConnectionString = MainForm.oedb.MySQLCSB.ConnectionString;
                        }  
                    }
                    performance.message("WRITE ON SECTION.CONNECTIONSTRING OK");

                    if (!section.SectionInformation.IsProtected)
                    {
                        // Encrypt the section
                        section.SectionInformation.ProtectSection("DataProtectionConfigurationProvider");
                        performance.message("APP.CONFIG PROTECTED OK");
                    }

                    try
                    {
                        // A save failure is only reported to the user; the login attempt continues
                        // with the in-memory settings.
                        if (!section.ElementInformation.IsLocked)
                        {
                            section.SectionInformation.ForceSave = true;
                            config.Save(ConfigurationSaveMode.Full);
                            performance.message("APP.CONFIG SAVED OK");
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(MainForm.locRM.GetString("_notSavedConfig") + "\n" + ex.Message);
                        performance.endMethod();
                    }
                }


                catch (ConfigurationErrorsException)
                {
                    System.IO.File.Delete(".EmisUser.exe.config");
                    performance.endMethod();
                }

                System.IO.File.Delete(".EmisUser.exe.config");
                performance.message("END WITH APP.CONFIG");
                // The entity connection is rebuilt after oedb received the new parameters and
                // before it is opened below.
                MainForm.oedb.GenerateEntityConnection();


                //on ouvre la connexion à la base (openems_core)

                try
                {

                    // The user check runs only when this call is the one that opens the
                    // connection; an already open connection goes to the else branch.
                    if (MainForm.oedb.GardaDexConnection.State != System.Data.ConnectionState.Open)
                    {
                        MainForm.oedb.GardaDexConnection.Open();

                    //Verification du username
                    this._usernameEMIS = this.tbUsernameEMIS.Text;
                    // The typed password is hashed the same way the stored passwords are compared,
                    // MD5 through CryptoHash with a null third argument.
                    string typedPasswordEMIS = CryptoHash.ComputeHash(this.tbPasswordEMIS.Text, "MD5", null);
                    
                    // Matches a first login: same user name, not banned, lastlogin still null, and
                    // a stored password equal to the typed hash or empty.
                    var firstLogin = from u in MainForm.oedb.Context.users
                                  where u.username == _usernameEMIS && (u.password == typedPasswordEMIS || u.password == "") && u.banned == 0 && u.lastlogin == (DateTime?)null
                                  select u;
                    if (firstLogin.Count() > 0)
                        {
                            performance.message("USER EXIST OK");
                            MainForm.ConsoleEMIS.AddStatement(MainForm.locRM.GetString("firstlogin"));
                            user u = firstLogin.First<user>();
                            
                            // The dialog is modal; after it closes the new password is hashed,
                            // saved, and copied into tbPasswordEMIS so the normal check below uses
                            // it.
                            using (CreatePassword create = new CreatePassword(this))
                            {
                                create.ShowDialog();
                            }
                            u.password = CryptoHash.ComputeHash(this.CreatedPassword, "MD5", null);
                            MainForm.oedb.Context.SaveChanges(); 
                            this.tbPasswordEMIS.Text = this.CreatedPassword;             
                        }

                    string message = string.Empty;
                    
                    //Connexion Emis
                    this._passwordEMIS = CryptoHash.ComputeHash(this.tbPasswordEMIS.Text, "MD5", null);
                    performance.message("PASSWORD CRYPT OK");

                    var matchingUsers = from u in MainForm.oedb.Context.users
                                  where u.username == _usernameEMIS && u.password == _passwordEMIS && u.banned == 0
                                  select u;
                    // Exactly one match is required; zero matches, or duplicate rows with the same
                    // name and hash, refuse the login.
                    if (matchingUsers.Count() == 1)
                        {
                            performance.message("USER EXIST OK");
                            user currentUser = matchingUsers.First<user>();
                            // is_online is saved at once, before the rights are loaded or the UI
                            // is updated.
                            currentUser.is_online = (sbyte)1;
                            MainForm.oedb.Context.SaveChanges(); 

                            message += MainForm.locRM.GetString("asa") + matchingUsers.First<GardaDexDatabaseFramework.user>().username;
                        
                            //On va chercher les droits de l'utilisateur connecté
                            currentUser.user_rightsReference.Load();
                            user_rights currentRight = currentUser.user_rights;
                            UserRightsManager.SetCurrentUser(currentUser);
                            performance.message("USER RIGHTS LOAD OK");

                            
                            // Status text is "username / levelname" followed by spaces.
                            this._mainForm.tssl_UserInfo.Text = string.Format("{0} / {1}     ", currentUser.username, currentRight.levelname);
                            this._mainForm.toolStripINFO.Text = MainForm.locRM.GetString("nowconnected") + message;
                            MainForm.ConsoleEMIS.AddStatement(MainForm.locRM.GetString("nowconnected") + message);
                        
                            // Setting lastlogin means the first-login query above will not match
                            // this user again.
                            currentUser.lastlogin = DateTime.Now;
                            performance.message("BEFORE SAVECHANGE");
                            MainForm.oedb.Context.SaveChanges();
                            performance.message("AFTER SAVECHANGE");
                            performance.message("USER RIGHTS LOAD OK");                        
                            
                            this._mainForm.isConnectedAs(UserRightsManager.UserRightOfCurrentUser);
                            this._mainForm.SetHomeDocuments();
                            this.Close(); 
                            // First throws if no school year has is_current set; that exception
                            // lands in the catch below, which marks the main form disconnected
                            // even though this form is already closed.
                            MainForm.CurrentSchoolyear = MainForm.oedb.Context.y_school_year.First<y_school_year>(o => o.is_current == true);
                        }

                        else if (matchingUsers.Count() != 1)
                        {
                            // Covers every count other than one, so both unknown credentials and
                            // duplicate matches show the same error.
                            performance.message("USER INVALIDED");
                            message += MainForm.locRM.GetString("butusernotvalid");
                            MessageBox.Show(MainForm.locRM.GetString("usernameErr"));
                            this._mainForm.isDisconnected();
                        }

                    }
                    else
                    {
                        // Reached when the connection was already open; no credential check
                        // happens on this path.
                        MainForm.ConsoleEMIS.AddStatement("NOT OPEN");
                    }
                }
                catch (Exception er)
                {
                    // Any failure while opening the connection, querying users or saving sends
                    // only the exception message to the console and resets the main form to
                    // disconnected.
                    MainForm.ConsoleEMIS.AddStatement(er.Message);
                    this._mainForm.isDisconnected();
                }
                finally
                {
                    performance.endMethod();
                    
                }




            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Fermer la fenetre de connexion
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Wired to the combo box in the designer; the selection is instead read from its text when
        /// OK is pressed.
        /// </summary>
        private void cboDatabase_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to pictureBox1 in the designer and has no effect.
        /// </summary>
        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }


    }
}
