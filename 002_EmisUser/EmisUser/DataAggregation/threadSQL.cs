/*
 * Runs one SQL statement for a Query against MySQL and stores what comes back on that query. A
 * caller sets the query, the statement text and the aggregation kind, registers a listener with
 * add_listener_onMySQL_QueryEnded, and then calls start. start opens a connection and executes the
 * statement, then passes the reader to one of two handlers. OLAP queries load the raw rows into
 * the query's data table. Other queries map (id, value) rows onto positions in the result table's
 * geo unit, school or sector list and cache the values. start raises the completion event
 * directly, so a listener must be added before it runs.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using System.Data;
using MySql.Data.MySqlClient;
using EmisUser.DataAggregation;
namespace EmisUser.DataAggregation
{
    public class threadSQL
    {
        /// <summary>
        /// Selects which row list of q.resultTable handleResult matches returned ids against.
        /// </summary>
        public enum queryAgregedBy { byGeo,bySchool,bySector };
        /// <summary>
        /// SQL text executed by start; an empty string means no database access.
        /// </summary>
        private string message;
        protected Query q;
        public queryAgregedBy typeQuery;

        public threadSQL() { }
        public threadSQL(Query qs)
        {
            setQuery(qs);
        }

        /// <summary>
        /// Définir la query sur laquelle on va travailler
        /// </summary>
        /// <param name="qs"></param>
        public void setQuery(Query qs)
        {
            q = qs;
        }

        /// <summary>
        /// Définir le message
        /// </summary>
        /// <param name="mess"></param>
        public void setMessage(string mess)
        {
            message = mess;
        }

        /// <summary>
        /// Normalement je préfererais la perf à la verification mais je préfere le contraire car 
        /// ça doit être tj le meme prototype de méthode . cf classe SQL de StatCompute
        /// </summary>
        public void start() 
        {
            System.Diagnostics.Stopwatch clock=new System.Diagnostics.Stopwatch();//timer
            
            clock.Start();//start timer
            
            if (message != "")
            {
                MySqlConnectionStringBuilder msqlstrb = MainForm.oedb.MySQLCSB;
                // The 300-second connection and command timeouts leave room for long aggregation
                // statements.
                msqlstrb.ConnectionTimeout = 300;
                using (MySqlConnection conn = new MySqlConnection(msqlstrb.ConnectionString))
                {
                    MySqlDataReader reader;
                    try
                    {
                        conn.Open();
                        reader = new MySqlCommand(message, conn) { CommandTimeout = 300 }.ExecuteReader();
                    }
                    catch (MySqlException e)
                    {
                        string error = MainForm.locRM.GetString("_MysqlError") + e.Message;
                        // shown by the UI thread: Mono's WinForms fail when a worker thread runs a message box
                        MainForm.thisMainForm.BeginInvoke(new MethodInvoker(delegate { MessageBox.Show(error); }));
                        // Completion is still raised after a MySQL failure, leaving the query's
                        // results as they were.
                        MysqlQueryEnded();
                        return;
                    }
                    // This compares exact types, so only an OlapQuery itself takes the OLAP path;
                    // a subclass of it would go through handleResult.
                    if (q.GetType() != typeof(OlapQuery))
                    {
                        handleResult(reader);
                    }
                    else
                    {
                        HandleOlapResult(reader);
                    }
                    // Elapsed time is read before the timer stops, so it covers opening the
                    // connection, execution and result handling.
                    MainForm.ConsoleEMIS.AddStatement("The aggregation completed in " + clock.ElapsedMilliseconds.ToString() + " milliseconds");
                    clock.Stop();//stop timer
                    conn.Close();
                    MysqlQueryEnded();
                }
            }
            else {
                // With an empty statement, completion is signalled without opening a connection.
                MysqlQueryEnded();
            }
        }

        /// <summary>
        /// Definir le type du message de sorti
        /// </summary>
        /// <param name="mess"></param>
        /// <param name="qst"></param>
        public void setMessage(string mess, queryAgregedBy qst)
        {
            setMessage(mess);
            typeQuery = qst;
        }

        /// <summary>
        /// Le géré du résultat
        /// </summary>
        /// <param name="reader"></param>
        protected void handleResult(MySqlDataReader reader)
        {
            try
            {
                // Holds one slot per row of the query, and every slot starts at 0. For example,
                // with geo unit ids [7, 3, 9] and a returned row (3, 12.5), i stops at 1 and
                // results becomes [0, 12.5, 0]. An id that matches no row changes nothing.
                double[] results = new double[q.CountRows()];
                long id = 0;
                double valu = 0;
                
                while(reader.Read())
                {
                    id = reader.GetInt64(0);
                    // A NULL value counts as 0; any other value is converted to double whatever
                    // its column type.
                    valu = reader.IsDBNull(1) ? 0 : Convert.ToDouble(reader.GetValue(1));
                    // i is the position in the chosen row list and is used directly as the index
                    // into results.
                    int i = 0;
                    switch (typeQuery)
                    {
                        case queryAgregedBy.byGeo:
                            foreach (geo_unit geo in q.resultTable.RowGeoUnits)
                            {
                                if (geo.id == id)
                                {
                                    results[i] = valu;
                                    break;
                                }
                                i++;
                            }
                                break;
                        case queryAgregedBy.bySchool:
                            foreach (school school in q.resultTable.RowSchools)
                            {
                                if (school.id==id)
                                {
                                    results[i] = valu;
                                    break;
                                }
                                i++;
                            }
                            break;
                        case queryAgregedBy.bySector:
                            foreach (school_sector sch in q.resultTable.RowSchoolSectors)
                            {
                                if (sch.id==id)
                                {
                                    results[i] = valu;
                                    break;
                                }
                                i++;
                            }
                            break;
                    }
                }
                // The cache is replaced only if every row was read without an exception; otherwise
                // the error box appears and the previous cache stays.
                q.ResultsCache = results.ToList();//on met en cache les résultats
            }
            catch (Exception e)
            {
                MessageBox.Show(MainForm.locRM.GetString("_MysqlError") + e);
            }
            
        }

        /// <summary>
        /// Methode speciale negligant tous les traitements habituels à notre seguent X&Y
        /// </summary>
        /// <param name="reader"></param>
        private void HandleOlapResult(MySqlDataReader reader)
        {
            // The local q hides the field and holds it cast to OlapQuery, giving access to
            // _dataTableResult.
            OlapQuery q = (OlapQuery)this.q;
            try
            {
                // DataTable.Load reads the rest of the reader into the table and adds columns from
                // the result schema where needed.
                q._dataTableResult.Load(reader);
            }
            catch (Exception e)
            {
                MessageBox.Show(MainForm.locRM.GetString("_MysqlError") + e);
            }
        }

        //event          
        public delegate void EventHandler();
        public delegate void delegate_type();
        /// <summary>
        /// Raised by start at the end of each of its paths; listeners can be added only through
        /// add_listener_onMySQL_QueryEnded.
        /// </summary>
        private event EventHandler MysqlQueryEnded;
        
        public void add_listener_onMySQL_QueryEnded(delegate_type met)
        {
            // delegate_type and EventHandler have the same signature, so the method is wrapped and
            // added to the event.
            MysqlQueryEnded += new EventHandler(met);
        }

    }
}
