/*
 * Wraps one MySQL connection for the application: Login opens it from a connection string, the
 * other methods use that same connection, and Logout closes it, so Login must succeed first.
 * Queries list databases, tables, a table's columns as Champs objects and gender rows as Sexe
 * objects, each collected into an ArrayList. Some methods catch exceptions and show them in a
 * message box or ignore them, while the list queries and setSexe let them reach the caller.
 */
using System;
using System.Text;
using Devart.Data.MySql;
using System.Windows.Forms;

using System.Data;

using System.Data.SqlClient;

using System.Collections;

namespace Shared
{
    public class AccessDB : BDD
    {
        /// <summary>
        /// Set by Login or the CONN setter, and null until one of them runs.
        /// </summary>
        private MySqlConnection conn;
       
        public AccessDB()
        {
           
        }

        public MySqlConnection CONN
        {
            get { return this.conn; }
            set { this.conn = value; }
        }

        /// <summary>
        /// Returns -1 on success, otherwise the driver's or socket's error code, so callers must
        /// test for -1 rather than zero. Each call replaces conn with a new connection, and other
        /// exception types reach the caller.
        /// </summary>
        public int Login(string connectionString)
        {
            try
            {
                this.conn = new MySqlConnection();
                this.conn.ConnectionString = connectionString;
                this.conn.Open();
                return -1;
            }
            catch (MySqlException e)
            {
                return e.ErrorCode;
            }
            catch (System.Net.Sockets.SocketException ex)
            {

                return ex.ErrorCode;
            }
        }

        public ArrayList ShowDatabases()
        {
            ArrayList liste = new ArrayList();

            MySqlCommand com = new MySqlCommand("show databases", this.conn);
            using (com)
            {
                MySqlDataReader reader = com.ExecuteReader();
                while (reader.Read())
                {
                    // Column 0 of each row holds one database name.
                    liste.Add(reader.GetString(0));
                }
                reader.Close();
            }
                return liste;
        }

        public void CreateDatabase(string nom)
        {
            // Backticks inside the name are doubled so it stays one quoted identifier: a`b becomes
            // `a``b`. A null name becomes an empty one. Failures go to a message box instead of
            // the caller.
            string req = "create database `" + (nom ?? "").Replace("`", "``") + "`";

            using (MySqlCommand cmd = new MySqlCommand(req, this.conn))
            {
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (System.Exception e)
                {
                    MessageBox.Show(String.Format("{0} Exception caught.", e));
                }
            }
        }

        public void SelectDatabase(string database)
        {
            try
            {                
                // Every failure here is swallowed, so the caller gets no signal.
                // getCurrentDatabase can show which database is actually in use.
                this.conn.ChangeDatabase(database);
            }
            catch (MySqlException)
            {

            }
            catch (System.Exception)
            {
                
            }
            
        }

        public ArrayList ShowTables()
        {
            MySqlDataReader reader = null;           
            MySqlCommand cmd = new MySqlCommand("SHOW TABLES", this.conn);
            using (cmd)
            {
                ArrayList liste = new ArrayList();
                reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    liste.Add(reader.GetString(0));
                }

                reader.Close();
                return liste;
            }

        }

        public ArrayList getFields(string tablename)
        {
            // Quoted the same way as in CreateDatabase.
            string req = "desc `" + (tablename ?? "").Replace("`", "``") + "`";
            ArrayList liste = new ArrayList();
            MySqlCommand cmd = new MySqlCommand(req, this.conn);

           using (cmd)
            {
                MySqlDataReader reader = cmd.ExecuteReader();
                Champs c=null;
                while (reader.Read())
                {
                    // DESC puts the column name in column 0 and its type in column 1. Each row
                    // becomes one Champs.
                    c = new Champs(reader.GetString(0), reader.GetString(1));
                    liste.Add(c);

                }
                reader.Close();
            }

           return liste;
        }

        public void Logout()
        {
            try
            {
                // Only MySqlException is caught here, so other errors still reach the caller.
                this.conn.Close();
            }
            catch (MySqlException e)
            {
                MessageBox.Show(String.Format("{0} Exception caught.", e));
            }
        }

        public string getCurrentDatabase()
        {
            // Stays empty if reading the property throws, for example when conn is null.
            string result = "";
            try
            {
                result = this.CONN.Database;
            }
            catch (System.Exception e)
            {
                MessageBox.Show(String.Format("{0} Exception caught.", e));
            }
            
            return result;
        }
        public bool isConnected()
        {
            // Starts as Closed so that a failed read, such as one on a null conn, reports not
            // connected. Only Open counts as connected, so any other state returns false.
            ConnectionState state = ConnectionState.Closed;
            try
            {
                state = this.CONN.State;
            }
            catch (System.Exception e)
            {
                MessageBox.Show(String.Format("{0} Exception caught.", e));
            }
            
            if (state != ConnectionState.Open)
                return false;
            return true;
        }

        public ArrayList getSexes()
        {
            ArrayList liste = new ArrayList();

            MySqlCommand com = new MySqlCommand("select id,name from gender", this.conn);
            using (com)
            {

                MySqlDataReader reader = com.ExecuteReader();
                Sexe s;
                while (reader.Read())
                {
                    // The id is read as an int and the name as a string, in the order of the
                    // select.
                    s = new Sexe(reader.GetInt32(0), reader.GetString(1));
                    liste.Add(s);
                }
                reader.Close();
            }

            return liste;

        }

        public void setSexe(Sexe s)
        {
            // Inserts a new id, or replaces only the name when the id already exists. Parameters
            // are bound by name, so the order of the AddWithValue calls does not matter.
            string req = "insert into gender (id, name) values (:id, :name) on duplicate key update name = values(name)";
            using (MySqlCommand com = new MySqlCommand(req, this.conn))
            {
                com.Parameters.AddWithValue("name", s.Nom);
                com.Parameters.AddWithValue("id", s.ID);
                com.ExecuteNonQuery();
            }
        }
    }
}
