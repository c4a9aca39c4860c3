/*
 * Extends AccessDB with queries that load imported records and split a table's columns into
 * built-in and custom ones. get_imported_unites1 and get_imported_liens run caller-supplied SQL
 * and map each row's string columns into UNITEContext or LienUnites objects. getTableFields and
 * getCustomFields both run DESC on the table and differ only in which positions they keep.
 * getTypes supplies the fixed column-type choices that AddField later places into ALTER TABLE.
 */
using System;

using System.Data;
using System.ComponentModel;
using Devart.Data.MySql;

using System.Windows.Forms;

using System.Collections;
namespace Shared
{
    public class DBBuilderReader : AccessDB,IDBBuilderReader
    {
         
        public MySqlDataAdapter DA;

        /// <summary>
        /// The request must return string columns in the order name, national id and, when
        /// number_fields is 3, zip code. Any other number_fields value reads only two columns and
        /// leaves ZipCode null.
        /// </summary>
        public ArrayList get_imported_unites1(string request, int number_fields)
        {
            ArrayList unites = new ArrayList();
            MySqlCommand cmd = new MySqlCommand(request, this.CONN);
            UNITEContext unite = null;
            using (cmd)
            {
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                while (reader.Read())
                {
                    if (number_fields == 3)
                        unite = new UNITEContext(reader.GetString(0), reader.GetString(1), reader.GetString(2));
                    else
                        unite = new UNITEContext(reader.GetString(0), reader.GetString(1));
                    
                    unites.Add(unite);
                }
                reader.Close();
                }
            }
            return unites;
        }

        /// <summary>
        /// Column 0 is the upper unit's national id and column 1 the lower unit's. The same
        /// id_decoupage value is attached to every link.
        /// </summary>
        public ArrayList get_imported_liens(string request, long id_decoupage)
        {
            ArrayList liens = new ArrayList();
            MySqlCommand cmd = new MySqlCommand(request, this.CONN);
            LienUnites lien;

            using (cmd)
            {
                using (MySqlDataReader reader = cmd.ExecuteReader())
                {
                while (reader.Read())
                {
                    lien = new LienUnites(reader.GetString(0), reader.GetString(1), id_decoupage);
                    liens.Add(lien);
                }
                reader.Close();
                }
            }

            return liens;

        }
        
        /// <summary>
        /// Keeps at most the first 30 columns in table order. For a 35-column table, columns 31 to
        /// 35 are skipped.
        /// </summary>
        public ArrayList getTableFields(string tablename)
        {
            string req = "desc " + QuoteIdentifier(tablename);
            ArrayList liste = new ArrayList();
            MySqlCommand cmd = new MySqlCommand(req, this.CONN);

            using (cmd)
            {
               MySqlDataReader reader = cmd.ExecuteReader();
               Champs c=null;
               int i=0;
                while (reader.Read())
                {
                    i++;
                    //if more than 30, it means it is a customfield

                    if (i <= 30)
                    {
                        c = new Champs(reader.GetString(0), reader.GetString(1));

                        liste.Add(c);
                    }
                 

                }
                reader.Close();
            }
         return liste;
        }

        /// <summary>
        /// Keeps only columns past the first numberOfOriginalFields positions. With 12 and a
        /// 14-column table, columns 13 and 14 are returned. Custom columns are recognised purely by
        /// position, so they must sit after the built-in ones, as ALTER TABLE ADD places them.
        /// </summary>
        public BindingList<Champs> getCustomFields(string tablename, int numberOfOriginalFields)
        {
            string req = "desc " + QuoteIdentifier(tablename);
            // A BindingList, so a bound control sees additions and removals without reloading.
            BindingList<Champs> liste = new BindingList<Champs>();
            MySqlCommand cmd = new MySqlCommand(req, this.CONN);

            using (cmd)
            {
                MySqlDataReader reader = cmd.ExecuteReader();
                Champs c = null;
                int i = 0;
                while (reader.Read())
                {
                    i++;
                        //if more than usual number, it means it is a customfield

                    if (i > numberOfOriginalFields)
                    {

                        c = new Champs(reader.GetString(0), reader.GetString(1));                        
                        liste.Add(c);
                    }


                }
                reader.Close();
            }
            return liste;
        }

        /// <summary>
        /// A fixed list of six type strings offered for new columns. Each is used verbatim as
        /// Champs.Type in AddField's ALTER TABLE.
        /// </summary>
        public ArrayList getTypes()
        {
            ArrayList liste = new ArrayList();
            liste.Add("VARCHAR(45)");
            liste.Add("INT(10) UNSIGNED");
            liste.Add("Float");
            liste.Add("Date");
            liste.Add("Boolean");
            liste.Add("Enum");
            return liste;
        }

        private static string QuoteIdentifier(string name)
        {
            // Doubles embedded backticks so the name stays one identifier. For example, a`b
            // becomes `a``b`.
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }

       

        
    }
}
