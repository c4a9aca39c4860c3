/*
 * Extends the reader with schema changes that add or drop a custom column and keep the
 * table_additional_fields registry in step. Each change runs the ALTER TABLE first and touches the
 * registry only if that succeeded. Both methods return -1 on success and the driver's error code
 * otherwise, matching Login's convention.
 */
using System;
using Devart.Data.MySql;

using System.Windows.Forms;

namespace Shared
{
    public class DBBuilderWriter : DBBuilderReader, IBDDBuilderWriter
    {
        public int AddField(Champs c, string table,string longName)
        {
            int result = -1;
            // Table and column names are backtick-quoted, but c.Type is inserted as written. For
            // example, a nickname column of type VARCHAR(45) on i_student gives ALTER TABLE
            // `i_student` ADD `nickname` VARCHAR(45).
            string req = String.Format("ALTER TABLE {0} ADD {1} {2}", QuoteIdentifier(table), QuoteIdentifier(c.name), c.Type);

            // Positional VALUES, so table_additional_fields must have exactly these four columns
            // in this order.
            string req2 = "INSERT INTO table_additional_fields values (:tableName, :fieldName, :fieldType, :longName )";
            MySqlCommand cmd = new MySqlCommand(req, this.CONN);
            using (cmd)
            {
                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (MySqlException e)
                {
                    result=e.ErrorCode;
                }

            }
            // Stops before registering when the ALTER failed. MySQL commits DDL immediately, so a
            // later insert failure leaves the new column in place.
            if (result != -1) return result;
            MySqlCommand cmd2 = new MySqlCommand(req2, this.CONN);
            using (cmd2)
            {
                cmd2.Parameters.AddWithValue("tableName", table);
                cmd2.Parameters.AddWithValue("fieldName", c.name);
                cmd2.Parameters.AddWithValue("fieldType", c.Type);
                cmd2.Parameters.AddWithValue("longName", longName);
                try
                {
                    cmd2.ExecuteNonQuery();
                }
                catch (MySqlException e)
                {
                    result = e.ErrorCode;
                }

            }

            return result;
        }
       
        public int DelField(Champs c, string table)
        {
            int result = -1;
            string req = String.Format("alter table {0} drop Column {1}", QuoteIdentifier(table), QuoteIdentifier(c.name));
            // Removes the registry row matching both the table and the field name.
            string req2 = "DELETE FROM table_additional_fields where table_name=:tableName and field_name=:fieldName ;";

            MySqlCommand cmd = new MySqlCommand(req, this.CONN);
            using (cmd)
            {
                try
                {
                    cmd.ExecuteNonQuery();
                    result = -1;
                }
                catch (MySqlException e)
                {
                    result = e.ErrorCode;
                }

            }

                // The registry row is deleted only after the column drop succeeded.
                if (result != -1) return result;
                MySqlCommand cmd2 = new MySqlCommand(req2, this.CONN);
                using (cmd2)
                {
                    cmd2.Parameters.AddWithValue("tableName", table);
                    cmd2.Parameters.AddWithValue("fieldName", c.name);
                    try
                    {
                        cmd2.ExecuteNonQuery();
                        result = -1;
                    }
                    catch (MySqlException e)
                    {
                        result = e.ErrorCode;
                    }
                }
                return result;
        }

        /// <summary>
        /// Re-declared because the base class's copy is private and not visible here. The quoting
        /// is identical.
        /// </summary>
        private static string QuoteIdentifier(string name)
        {
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }
    }
}
