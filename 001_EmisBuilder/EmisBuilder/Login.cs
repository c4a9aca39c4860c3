/*
 * Collects MySQL server settings and logs in. The user then opens an existing database or creates
 * a new one from gardadex.sql, and an Entity Framework connection to it is stored in
 * MainForm.gardaDexConnection. Connect validates the port, logs in through MainForm.b and, on
 * success, keeps host, port, user and password and lists the non-system databases. Editing a
 * server field calls LogoutServer, which clears that state, so OK reconnects first. btnOk_Click
 * selects or creates the database, then OpenGardaDexConnection builds a second, MySql.Data-based
 * connection string from the saved settings.
 */
using System;
using System.Collections;
using System.Data.EntityClient;
using System.IO;
using System.Windows.Forms;
using Shared;

namespace EmisBuilder
{
    /// <summary>
    /// Connexion à un serveur MySQL, puis choix d'une base GardaDex existante ou création d'une nouvelle base
    /// à partir du schéma gardadex.sql. Ouvre MainForm.gardaDexConnection sur la base choisie.
    /// </summary>
    public partial class Login : Form
    {
        /// <summary>-1 quand la connexion à une base est établie, sinon le code de la dernière erreur.</summary>
        public int result;

        /// <summary>Code d'erreur MySQL « la base de données existe déjà » (ER_DB_CREATE_EXISTS).</summary>
        public const int DatabaseExistsCode = 1007;

        private const string Metadata = "res://*/gardadexEntitiesNew.csdl|res://*/gardadexEntitiesNew.ssdl|res://*/gardadexEntitiesNew.msl";
        /// <summary>
        /// Names are compared in lower case against this list, so "MySQL" or "Information_Schema"
        /// are hidden as well.
        /// </summary>
        private static readonly string[] SystemDatabases = { "information_schema", "mysql", "performance_schema", "sys" };

        /// <summary>
        /// Set only after a successful Connect and reused by OpenGardaDexConnection. loggedIn lets
        /// LogoutServer skip work when there is no session.
        /// </summary>
        private bool loggedIn;
        private string host;
        private int port;
        private string user;
        private string password;

        public Login()
        {
            InitializeComponent();
            // Message falls back to the key itself. If locRM is still null, the title reads
            // "connect".
            Text = Message("connect");
            rbNew.Text = Message("NewDB");
        }

        /// <summary>Le fichier du schéma, livré à côté du programme.</summary>
        public static string SchemaFile
        {
            // The file is looked up in the directory of this assembly's Location, for example
            // <program folder>\gardadex.sql.
            get { return Path.Combine(Path.GetDirectoryName(typeof(Login).Assembly.Location), "gardadex.sql"); }
        }

        private static string Message(string key)
        {
            // Both a missing resource manager and a missing key give null here, and ?? then
            // returns the key unchanged.
            string text = MainForm.locRM == null ? null : MainForm.locRM.GetString(key);
            return text ?? key;
        }

        private void ShowError(string text)
        {
            MessageBox.Show(this, text, Message("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            Connect();
        }

        /// <summary>
        /// Connexion au serveur avec les paramètres saisis, puis liste des bases de données.
        /// </summary>
        private bool Connect()
        {
            // Any earlier session is closed first, so a failed attempt leaves the form
            // disconnected with the database group disabled.
            LogoutServer();
            int code;
            int portNumber;
            // Non-numeric, zero and negative ports are rejected before any login. For example,
            // "abc" or "0" shows the ErrMySQL text followed by " (Port)".
            if (!int.TryParse(tbPort.Text.Trim(), out portNumber) || portNumber <= 0)
            {
                ShowError(Message("ErrMySQL") + " (Port)");
                return false;
            }

            Devart.Data.MySql.MySqlConnectionStringBuilder csb = new Devart.Data.MySql.MySqlConnectionStringBuilder();
            csb.Host = tbHost.Text.Trim();
            csb.Port = portNumber;
            csb.UserId = tbUser.Text.Trim();
            csb.Password = tbPassword.Text;
            csb.Unicode = true;

            Cursor = Cursors.WaitCursor;
            try
            {
                // Any exception from the login is turned into code 0 and shown like a server
                // error. Only -1 counts as success.
                code = MainForm.b.Login(csb.ConnectionString);
            }
            catch (Exception)
            {
                code = 0;
            }
            finally
            {
                Cursor = Cursors.Default;
            }

            if (code != -1)
            {
                // result keeps the failing code, so a caller reading it after the dialog closes
                // sees the last error.
                result = code;
                // 1044/1045 : accès refusé (utilisateur ou mot de passe) ; autrement le serveur n'a pas répondu
                string key = code == 1044 || code == 1045 ? "ErrLogin" : "ErrMySQL";
                ShowError(Message(key) + " (" + code + ")");
                return false;
            }

            loggedIn = true;
            host = csb.Host;
            port = portNumber;
            user = csb.UserId;
            password = csb.Password;

            cboDatabases.Items.Clear();
            // The combo box is rebuilt from the server just logged into.
            foreach (string database in MainForm.b.ShowDatabases())
            {
                if (Array.IndexOf(SystemDatabases, database.ToLowerInvariant()) < 0)
                    cboDatabases.Items.Add(database);
            }
            grpDatabase.Enabled = true;
            // AcceptButton moves to OK here and back to Connect in LogoutServer, so Enter always
            // triggers the next step.
            AcceptButton = btnOk;
            return true;
        }

        private void LogoutServer()
        {
            // This guard makes repeated edits to the server fields call Logout only once.
            if (!loggedIn) return;
            MainForm.b.Logout();
            loggedIn = false;
            grpDatabase.Enabled = false;
            cboDatabases.Items.Clear();
            AcceptButton = btnConnect;
        }

        private void server_TextChanged(object sender, EventArgs e)
        {
            // les paramètres du serveur ont changé : il faut se reconnecter
            LogoutServer();
        }

        private void rbDatabase_CheckedChanged(object sender, EventArgs e)
        {
            // Only the input that matches the checked radio button is enabled.
            cboDatabases.Enabled = rbExisting.Checked;
            tbNewDatabase.Enabled = rbNew.Checked;
        }

        private static bool Exists(ArrayList databases, string database)
        {
            // The check ignores case, so "Garda" and "garda" count as the same database name.
            foreach (string d in databases)
                if (string.Equals(d, database, StringComparison.OrdinalIgnoreCase)) return true;
            return false;
        }

        /// <summary>
        /// Ouvre la base choisie, ou crée la nouvelle base et y exécute le schéma.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // After a server field has changed, OK first reconnects with the current settings and
            // stops if that fails.
            if (!loggedIn && !Connect()) return;

            string database;
            if (rbNew.Checked)
            {
                database = tbNewDatabase.Text.Trim();
                if (database == "")
                {
                    ShowError(Message("SelectBD"));
                    return;
                }
                // The check uses a fresh list from the server, not the combo box, so databases
                // created since Connect are also found.
                if (Exists(MainForm.b.ShowDatabases(), database))
                {
                    result = DatabaseExistsCode;
                    ShowError(Message("DataBaseExist"));
                    return;
                }
                Cursor = Cursors.WaitCursor;
                try
                {
                    MainForm.b.CreateDatabase(database);
                    // Creation is judged by listing the databases again. If the name is absent,
                    // the method returns without opening a connection, and result keeps its
                    // earlier value.
                    if (!Exists(MainForm.b.ShowDatabases(), database)) return;  // CreateDatabase a affiché l'erreur
                    // The new database is selected before the schema file is executed.
                    MainForm.b.SelectDatabase(database);
                    new Parser(SchemaFile, MainForm.a).Execute();
                }
                finally
                {
                    // The cursor is restored even if creation or the schema run throws. Such
                    // exceptions are not caught here.
                    Cursor = Cursors.Default;
                }
            }
            else
            {
                if (cboDatabases.SelectedItem == null)
                {
                    ShowError(Message("SelectBD"));
                    return;
                }
                database = (string)cboDatabases.SelectedItem;
                MainForm.b.SelectDatabase(database);
            }

            Cursor = Cursors.WaitCursor;
            try
            {
                OpenGardaDexConnection(database);
            }
            catch (Exception ex)
            {
                // The code comes from the Devart exception's ErrorCode if there is one. Otherwise
                // it comes from a MySql.Data exception's Number, taken from the inner exception
                // first, because the Entity Framework wraps provider errors on Open. It falls back
                // to 0.
                Devart.Data.MySql.MySqlException mysql = ex as Devart.Data.MySql.MySqlException;
                MySql.Data.MySqlClient.MySqlException store = (ex.InnerException ?? ex) as MySql.Data.MySqlClient.MySqlException;
                result = mysql != null ? mysql.ErrorCode : store != null ? store.Number : 0;
                Cursor = Cursors.Default;
                ShowError(Message("ErrMySQL") + " (" + result + ")\n" + ex.Message);
                return;
            }
            Cursor = Cursors.Default;

            // Success is the only path that sets result to -1, which makes Login_FormClosed keep
            // the server session.
            result = -1;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Connexion Entity Framework (modèle gardadexEntitiesNew) sur la base choisie, avec les mêmes paramètres.
        /// </summary>
        private void OpenGardaDexConnection(string database)
        {
            MySql.Data.MySqlClient.MySqlConnectionStringBuilder csb = new MySql.Data.MySqlClient.MySqlConnectionStringBuilder();
            csb.Server = host;
            // Connect only stores a port after checking that it is positive, so this uint cast
            // keeps its value.
            csb.Port = (uint)port;
            csb.UserID = user;
            csb.Password = password;
            csb.Database = database;
            // AllowBatch lets a single MySql.Data command carry several statements.
            csb.AllowBatch = true;

            EntityConnectionStringBuilder entityCSB = new EntityConnectionStringBuilder();
            entityCSB.Provider = "MySql.Data.MySqlClient";
            entityCSB.ProviderConnectionString = csb.ConnectionString;
            entityCSB.Metadata = Metadata;

            // If opening fails, the new connection is disposed and the exception rethrown to
            // btnOk_Click, and the previous MainForm.gardaDexConnection is left as it was.
            EntityConnection connection = new EntityConnection(entityCSB.ToString());
            try
            {
                connection.Open();
            }
            catch
            {
                connection.Dispose();
                throw;
            }
            // The old connection is disposed only after the new one has opened, so MainForm keeps
            // a connection when a switch fails.
            if (MainForm.gardaDexConnection != null) MainForm.gardaDexConnection.Dispose();
            MainForm.gardaDexConnection = connection;
        }

        /// <summary>
        /// result starts at 0 and becomes -1 only after a connection is opened. Any other value on
        /// close logs out.
        /// </summary>
        private void Login_FormClosed(object sender, FormClosedEventArgs e)
        {
            // fenêtre fermée sans base ouverte : on quitte le serveur
            if (result != -1) LogoutServer();
        }
    }
}
