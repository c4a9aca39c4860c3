/*
 * Splits a SQL script file into separate MySqlCommands and runs them against the connection taken
 * from an AccessDB. The constructor parses at once, so the file is read and the commands are bound
 * to the connection held by CONN at that moment. Execute runs the commands in file order and
 * reports each failure in a dialog before going on.
 */
using System;
using System.Text;
using System.IO;
using Devart.Data.MySql;
using System.Windows.Forms;

using System.Collections;
namespace Shared
{
    public class Parser
    {
        string fichier;
        MySqlConnection myConn;

        ArrayList commandes;
        public Parser(string fichier, AccessDB a)
        {
            this.fichier = fichier;
            // Captures the connection object itself. A later Login on the AccessDB creates a new
            // connection that these commands will not use.
            this.myConn = a.CONN;
            this.commandes = new ArrayList();
            Parse();
        }

        private void Parse()
        {

            using (StreamReader reader = new StreamReader(this.fichier, Encoding.UTF8))
            {

                string result;
                string line, line1;
                line1 = "";
                result = "";
                line = "";
                // Lines are gathered until one ends with a semicolon, then joined into one
                // statement. For example, "CREATE TABLE t (" followed by "id INT);" becomes
                // "CREATE TABLE t (\nid INT);". Trailing lines with no closing semicolon never
                // become a command.
                while ((line = reader.ReadLine()) != null)
                {
                    if (line.EndsWith(";"))
                    {
                        result = line1 + line;
                        MySqlCommand command = new MySqlCommand(result, this.myConn);
                        this.commandes.Add(command);
                        line1 = "";
                    }
                    else
                        line1 += line + "\n";

                }
                reader.Close();
            }

        }

        public void Execute()
        {
            for (int i = 0; i < this.commandes.Count; i++)
            {
                MySqlCommand command = (MySqlCommand)this.commandes[i];
                try
                {
                    // A failing statement does not stop the run, so later statements still execute
                    // after an earlier one failed.
                    command.ExecuteNonQuery();
                }
                catch (System.Exception e)
                {
                    MessageBox.Show(String.Format("{0} Exception caught.", e));
                }
            }
        }

    }
}
