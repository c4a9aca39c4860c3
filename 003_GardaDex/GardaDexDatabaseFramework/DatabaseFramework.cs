/*
 * Builds a MySQL connection string from separately set host, port, database and credentials, wraps
 * it in an Entity Framework EntityConnection, and creates the gardaDexEntities context over that
 * connection. Callers set the Db_ properties, call GenerateMySqlConnectionString, then call
 * GenerateEntityConnection, and finally read Context. GenerateEntityConnection reads the builder
 * that GenerateMySqlConnectionString creates, so that call must succeed first.
 */
using System.Data;
using System.Data.EntityClient;
using MySql.Data.MySqlClient;

namespace GardaDexDatabaseFramework
{
    public class DatabaseFramework
    {
        /// <summary>
        /// Replaced with a new context on each successful GenerateEntityConnection call.
        /// </summary>
        private gardaDexEntities _context;

        #region Getters and Setters

        public gardaDexEntities Context
        {
            get { return _context; }
            set { _context = value; }
        }

        private MySqlConnectionStringBuilder _mySQLCSB;
        private EntityConnection _gardaDexConnection;

        private string _host;
        private uint _port;
        private string _database;
        private string _username;
        private string _password;
        private bool _unicodeMode;

        public MySqlConnectionStringBuilder MySQLCSB
        {
            get { return _mySQLCSB; }
            set { _mySQLCSB = value; }
        }

        public EntityConnection GardaDexConnection
        {
            get { return _gardaDexConnection; }
            set { _gardaDexConnection = value; }
        }

        public string Db_Host
        {
            get { return _host; }
            set { _host = value; }
        }

        public uint Db_Port
        {
            get { return _port; }
            set { _port = value; }
        }

        public string Db_Database
        {
            get { return _database; }
            set { _database = value; }
        }

        public string Db_Username
        {
            get { return _username; }
            set { _username = value; }
        }

        public string Db_Password
        {
            get { return _password; }
            set { _password = value; }
        }

        public bool Db_UnicodeMode
        {
            get { return _unicodeMode; }
            set { _unicodeMode = value; }
        }

        #endregion

        #region Connection

        /// <summary>
        /// Returns false and leaves any earlier builder untouched when the database, host, username
        /// or password equals "" or the port is 0. A null string is not equal to "" and so passes
        /// this check. On success a new builder replaces the old one.
        /// </summary>
        public bool GenerateMySqlConnectionString()
        {
            if (_database != "" && _host != "" && _port > 0 && _username != "" && _password != "")
            {
                _mySQLCSB = new MySqlConnectionStringBuilder();
                _mySQLCSB.Server = _host;
                _mySQLCSB.Port = _port;
                _mySQLCSB.UserID = _username;
                _mySQLCSB.Password = _password;
                _mySQLCSB.Database = _database;
                // AllowBatch lets one command carry several statements; the ConnectionTimeout
                // below is in seconds.
                _mySQLCSB.AllowBatch = true;

                _mySQLCSB.ConnectionTimeout = 30;

                return true;
            }
            else
            {
                return false;
            }
        }

        public bool GenerateEntityConnection()
        {
            // Only an open previous connection is disposed; a closed one is simply replaced.
            if (_gardaDexConnection != null && _gardaDexConnection.State == ConnectionState.Open)
                _gardaDexConnection.Dispose();
            // This is created before the check, so a false result still leaves GardaDexConnection
            // holding a fresh connection with no connection string, while Context keeps its old
            // value.
            _gardaDexConnection = new EntityConnection();
            if (_mySQLCSB.ConnectionString != "")
            {
                EntityConnectionStringBuilder entityCSB = new EntityConnectionStringBuilder();
                entityCSB.ProviderConnectionString = _mySQLCSB.ConnectionString;
                entityCSB.Provider = "MySql.Data.MySqlClient";
                entityCSB.Metadata = "res://*/GardaDexModel.csdl|res://*/GardaDexModel.ssdl|res://*/GardaDexModel.msl";

                _gardaDexConnection.ConnectionString = entityCSB.ToString();
                _context = new gardaDexEntities(_gardaDexConnection);
                return true;
            }
            else
            {
                return false;
            }
        }

        #endregion
    }
}
