/*
 * Builds and fills data-entry controls for a table's extra columns, saves their values back to
 * MySQL, and exports a DataGridView to an Excel file. GetCustomColumns reads the column list
 * (name, type, display name) for a table from table_additional_fields. The Create* methods then
 * lay out one label plus one editor per column on a panel and tag each editor with its column
 * name. The SaveExtraFields* methods walk the same panel, read each editor by its control type and
 * write it through the Set* methods. The static CustomColumns list is overwritten by every Create*
 * call, and every database method opens and closes its own connection from MainForm.oedb.MySQLCSB.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using OfficeOpenXml;
using System.IO;
using System.Reflection;
using System.Drawing;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace EmisUser
{

    static class SharedMethods
    {
        /// <summary>
        /// Column list of the table most recently passed to any Create* method; each call replaces
        /// it, so it holds only the last table's columns.
        /// </summary>
        public static List<CoreModules.Column> CustomColumns;

        /// <summary>
        /// Writes the grid's header texts to row 1 in bold and each grid row to the next sheet row,
        /// then saves to path. It always returns 0, even after errors have been reported in message
        /// boxes.
        /// </summary>
        public static int exportDataGrigViewToExel(DataGridView dgv, string path)
        {

            // An existing file is deleted first so the package starts from an empty workbook
            // instead of loading the old one; the new FileInfo has a fresh Exists state.
            var file = new FileInfo(path);
            if (file.Exists)
            {
                file.Delete();
                file = new FileInfo(path);
            }

            using (var package = new ExcelPackage(file))
            {
                var worksheet = package.Workbook.Worksheets.Add("ExcelFromGardaDexDataGrigView");
                try
                {
                    // set the header cells 
                    for (int i = 0; i < dgv.Columns.Count; i++)
                    {
                        // Sheet cells are 1-based, so grid column i goes to sheet column i + 1.
                        worksheet.Cells[1, i + 1].Value = dgv.Columns[i].HeaderText;
                        worksheet.Cells[1, i + 1].Style.Font.Bold = true;
                    }

                    // set each cell of each row 
                    for (int j = 0; j < dgv.Rows.Count; j++)
                    {
                        // Data starts on sheet row 2 (j + 2) because row 1 holds the headers. If
                        // the grid shows its new-row line, that line is exported as an empty row.
                        DataGridViewRow row = dgv.Rows[j];
                        for (int k = 0; k < row.Cells.Count; k++)
                        {
                            DataGridViewCell cell = row.Cells[k];
                            try
                            {
                                // Every value is written as text (null becomes ""), so numbers and
                                // dates arrive in Excel as strings, not typed values.
                                worksheet.Cells[j + 2, k + 1].Value = cell.Value == null ? "" : cell.Value.ToString();
                            }
                            catch (Exception e)
                            {
                                // A failure on one cell is shown and the loop moves on to the next
                                // cell.
                                System.Windows.Forms.MessageBox.Show(e.Message);
                            }
                        }
                    }
                }
                catch (Exception e)
                {
                    // A failure outside the cell writes stops filling the sheet, but the package
                    // is still saved with whatever was written.
                    System.Windows.Forms.MessageBox.Show(e.Message);
                }

                // save our new workbook and we are done! 

                package.Workbook.Properties.Title = "Report Excel";
                package.Workbook.Properties.Company = "SELVELIX";
                package.Workbook.Properties.SetCustomPropertyValue("AssemblyName", "EPPlus");
                package.Save();
            }
            return 0;
        }

        /// <summary>
        /// Reads the field_type text of one extra column and turns an enum definition into its list
        /// of choices. When several rows match, the last one wins. When none match, null is
        /// returned.
        /// </summary>
        public static string[] GetEnumValues(string aTableName, string aColumnName)
        {
            string[] values = null;
            string[] result = null;
            using (MySqlConnection cn = new MySqlConnection(MainForm.oedb.MySQLCSB.ConnectionString))
            {
                cn.Open();
                string sql = "select field_type from  table_additional_fields where table_name=@tableName and  field_name=@columnName ";

                MySqlCommand cmd = new MySqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@tableName", aTableName);
                cmd.Parameters.AddWithValue("@columnName", aColumnName);
                MySqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    string v1 = reader.GetString(0);
                    // Drops the first five characters and the last one. For example, enum('a','b')
                    // becomes 'a','b'.
                    string v2 = v1.Substring(5, v1.Length - 6);
                    string enumValues = Regex.Replace(v2, "'", "");
                    enumValues = Regex.Replace(v2, @"\""", "");

                    // Splits on commas, so 'a','b' gives the items 'a' and 'b' (still quoted). A
                    // choice that itself contains a comma would be split in two.
                    values = enumValues.Split(',');
                    // result and values refer to the same array, so the loop below rewrites the
                    // items in place.
                    result = values;
                    for (int i = 0; i < values.Count(); i++)
                    {
                        // Removes the single quotes from each item, turning 'a' into a.
                        result[i] = Regex.Replace(values[i], "'", "");
                    }
                }

                cn.Close();
            }

            return result;
        }

        public static void SetCustomColumnValue(string aTableName, int aId, string aColumnName, object aValue)
        {
            try
            {
                string sqlStatement = null;
                object parameterValue = null;

                // Only string, int, decimal and DateTime are accepted. Any other type leaves
                // parameterValue null and therefore sqlStatement null.
                if (aValue.GetType() == typeof(string))
                    parameterValue = (string)aValue;
                else if (aValue.GetType() == typeof(int))
                    parameterValue = (int)aValue;
                else if (aValue.GetType() == typeof(decimal))
                    parameterValue = (decimal)aValue;
                else if (aValue.GetType() == typeof(DateTime))
                    parameterValue = (DateTime)aValue;

                // Example: table t, column c, id 5 gives "update t set t.c=@value where id=5".
                if (parameterValue != null)
                    sqlStatement = string.Format("update {0} set {0}.{1}=@value where id={2}", aTableName, aColumnName, aId);


                using (MySqlConnection conn = new MySqlConnection(MainForm.oedb.MySQLCSB.ConnectionString))
                {
                    conn.Open();
                    MySqlCommand cmd = new MySqlCommand(sqlStatement, conn);
                    cmd.Parameters.AddWithValue("@value", parameterValue);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                // The full exception text is shown, and callers continue as if the write had
                // succeeded.
                MessageBox.Show(string.Format("{0} Exception caught.", ex));
            }
        }

        /// <summary>
        /// Same update as SetCustomColumnValue, but the row is selected by several key columns
        /// joined with "and" instead of a single id.
        /// </summary>
        public static void SetCustomColumnValueKeyCollection(string aTableName, List<KeyValuePair<string, int>> aKeyValueCollection, string aColumnName, object aValue)
        {
            try
            {
                string condition = "";
                foreach (KeyValuePair<string, int> kvp in aKeyValueCollection)
                {
                    // Each pair adds " key=value and ". For example, (a,1),(b,2) gives " a=1 and
                    // b=2 and ".
                    condition += " " + kvp.Key + "=" + kvp.Value + " and ";
                }
                // Cuts the trailing "and " (four characters), leaving " a=1 and  b=2 ". An empty
                // key list makes Length - 4 negative, and Substring throws; the catch below shows
                // that exception.
                condition = condition.Substring(0, condition.Length - 4);

                string sqlStatement = null;
                object parameterValue = null;

                if (aValue.GetType() == typeof(string))
                    parameterValue = (string)aValue;
                else if (aValue.GetType() == typeof(int))
                    parameterValue = (int)aValue;
                else if (aValue.GetType() == typeof(decimal))
                    parameterValue = (decimal)aValue;
                else if (aValue.GetType() == typeof(DateTime))
                    parameterValue = (DateTime)aValue;

                if (parameterValue != null)
                    sqlStatement = string.Format("update {0} set {0}.{1}=@value where {2}", aTableName, aColumnName, condition);


                using (MySqlConnection conn = new MySqlConnection(MainForm.oedb.MySQLCSB.ConnectionString))
                {
                    conn.Open();
                    MySqlCommand cmd = new MySqlCommand(sqlStatement, conn);
                    cmd.Parameters.AddWithValue("@value", parameterValue);
                    cmd.ExecuteNonQuery();
                    conn.Close();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0} Exception caught.", ex));
            }
        }

        /// <summary>
        /// Returns the value of one column for the row with this id as a string, or "" when no row
        /// matches. When several rows match, the last one read wins.
        /// </summary>
        public static string GetCustomColumnValue(string aTableName, int aId, string aColumnName)
        {
            string result = "";


            string sql = string.Format("select {0} from {1} where id={2}", aColumnName, aTableName, aId);
            using (MySqlConnection cn = new MySqlConnection(MainForm.oedb.MySQLCSB.ConnectionString))
            {
                cn.Open();

                MySqlCommand cmd = new MySqlCommand(sql, cn);
                MySqlDataReader reader = cmd.ExecuteReader();

                while (reader.Read())
                {
                    object value = reader.GetValue(0);
                    // A bool comes back as "1" or "0", which the check-box loaders compare against
                    // "1". Other values use Convert.ToString.
                    result = value is bool ? ((bool)value ? "1" : "0") : Convert.ToString(value);
                }

                reader.Close(); //Very important

                cn.Close();
            }
            return result;
        }

        /// <summary>
        /// Reads one column of the row chosen by the key pairs and returns the last value read, or
        /// "" when no row matches. Unlike the id version, it has no catch, so an empty key list
        /// throws out of this method.
        /// </summary>
        public static string GetCustomColumnValueKeyCollection(string aTableName,
            List<KeyValuePair<string, int>> aKeyValueCollection, string aColumnName)
        {
            string result = "";
            string condition = "";
            foreach (KeyValuePair<string, int> kvp in aKeyValueCollection)
            {
                condition += " " + kvp.Key + "=" + kvp.Value + " and ";
            }
            condition = condition.Substring(0, condition.Length - 4);

            string sql = string.Format("select {0} from {1} where {2}", aColumnName, aTableName, condition);
            using (MySqlConnection cn = new MySqlConnection(MainForm.oedb.MySQLCSB.ConnectionString))
            {
                cn.Open();

                MySqlCommand cmd = new MySqlCommand(sql, cn);
                MySqlDataReader reader = cmd.ExecuteReader();

                // GetString is used here, so the value is not run through the bool-to-"1"/"0"
                // mapping of GetCustomColumnValue. That is why the complex-key check box also
                // accepts "true".
                while (reader.Read())
                    result = reader.GetString(0);

                reader.Close(); //Very important

                cn.Close();
            }
            return result;
        }

        /// <summary>
        /// Returns one Column per row of table_additional_fields for the table, in the order the
        /// reader returns them, or an empty list when the table has none.
        /// </summary>
        public static List<CoreModules.Column> GetCustomColumns(string aTableName)
        {
            using (MySqlConnection cn = new MySqlConnection(MainForm.oedb.MySQLCSB.ConnectionString))
            {
                cn.Open();

                string sql = "select field_name,field_type,long_name from  table_additional_fields where table_name=@tableName ";
                List<CoreModules.Column> result = new List<CoreModules.Column>();
                MySqlCommand cmd = new MySqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@tableName", aTableName);
                MySqlDataReader reader = cmd.ExecuteReader();
                CoreModules.Column column = null;
                while (reader.Read())
                {
                    // Constructor arguments in order: field_name, field_type, long_name. Callers
                    // read them back as Name, Type and LongName.
                    column = new CoreModules.Column(reader.GetString(0), reader.GetString(1), reader.GetString(2));
                    result.Add(column);
                }

                reader.Close(); //Very important

                cn.Close();

                return result;
            }
        }

        /// <summary>
        /// Rebuilds the panel with one label and one editor per extra column of aTableName. When
        /// aIsNewObject is false, it loads each editor from the row with id aId. The editor's Tag
        /// is the column name, which SaveExtraFieldsSingleId later uses as the column to update.
        /// </summary>
        public static void CreateCustomControls(Panel aGroupBox, bool aIsNewObject, string aTableName, int aId)
        {
            // Earlier controls are removed first, so the save methods only ever see editors of
            // this table.
            aGroupBox.Controls.Clear();

            // This assignment replaces the shared CustomColumns list.
            CustomColumns = GetCustomColumns(aTableName);

            CoreModules.Column column;
            string value;
            for (int i = 0; i < CustomColumns.Count; i++)
            {
                column = CustomColumns.ElementAt(i);
                string name = column.Name;
                string longName = column.LongName;
                string fieldType = column.Type;

                Label label = new Label() { Text = longName + " : " };
                aGroupBox.Controls.Add(label);
                // Rows are 22 pixels apart, starting at y = 18. For example, the third column (i =
                // 2) is placed at y = 62.
                label.Location = new Point(10, 18 + 22 * i);
                label.AutoSize = true;
                // The width is read after AutoSize is set, so the editor starts 20 pixels past the
                // label's text.
                int labelWith = label.Size.Width;

                // Any type beginning with enum (any case) is reduced to "enum", so its choice list
                // in parentheses does not block the switch.
                if (string.Compare("enum", 0, fieldType.ToLower(), 0, 4) == 0)
                    fieldType = "enum";

                // This test is case-sensitive: VARCHAR(45) becomes VARCHAR, but a type stored as
                // lowercase varchar(45) keeps its suffix and reaches default, which adds no
                // editor.
                if (string.Compare("VARCHAR", 0, fieldType, 0, 7) == 0)
                    fieldType = "VARCHAR";

                // Any type starting with int, such as int(11) or int(10) unsigned, becomes "int".
                // tinyint does not start with int and keeps its own case.
                if (string.Compare("int", 0, fieldType.ToLower(), 0, 3) == 0)
                    fieldType = "int";

                switch (fieldType.ToLower())
                {
                    case "varchar":
                        TextBox tbx = new TextBox();
                        tbx.Tag = name;
                        aGroupBox.Controls.Add(tbx);
                        tbx.Location = new Point(labelWith + 20, 18 + 22 * i);

                        if (!aIsNewObject)
                        {
                            try
                            {
                                // Load errors are swallowed, so a column that fails to read simply
                                // keeps the editor's default.
                                value = GetCustomColumnValue(aTableName, aId, column.Name);
                                tbx.Text = value;
                            }
                            catch (Exception)
                            { }
                        }

                        break;
                    case "int":
                        NumericUpDown nud = new NumericUpDown();
                        nud.Tag = name;
                        // Minimum stays at the NumericUpDown default of 0. A stored value outside
                        // 0 to 1000000 makes the Value assignment throw, and the catch leaves the
                        // box at 0.
                        nud.Maximum = 1000000;
                        nud.Location = new Point(labelWith + 20, 18 + 22 * i);
                        aGroupBox.Controls.Add(nud);
                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValue(aTableName, aId, column.Name);
                                nud.Value = Convert.ToInt32(value);
                            }
                            catch (Exception)
                            { }
                        }
                        break;
                    case "float":
                        nud = new NumericUpDown();
                        nud.Tag = name;
                        nud.Maximum = 1000000;
                        // Two decimal places is what makes the save methods write this box as a
                        // decimal; boxes with 0 decimals are saved as int.
                        nud.DecimalPlaces = 2;
                        nud.Location = new Point(labelWith + 20, 18 + 22 * i);
                        aGroupBox.Controls.Add(nud);
                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValue(aTableName, aId, column.Name);
                                nud.Value = Convert.ToDecimal(value);
                            }
                            catch (Exception)
                            { }
                        }
                        break;
                    case "date":
                        DateTimePicker dtp = new DateTimePicker();
                        dtp.Tag = name;
                        dtp.Format = DateTimePickerFormat.Short;
                        dtp.Location = new Point(labelWith + 20, 18 + 22 * i);
                        aGroupBox.Controls.Add(dtp);
                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValue(aTableName, aId, column.Name);
                                // An empty or unparsable stored value throws in
                                // Convert.ToDateTime, and the picker keeps its default value.
                                dtp.Value = Convert.ToDateTime(value);
                            }
                            catch (Exception)
                            { }
                        }
                        else
                            try
                            {
                                // A new object's date starts at the current date and time.
                                dtp.Value = Convert.ToDateTime(DateTime.Now);
                            }
                            catch (Exception)
                            { }
                        break;

                    case "datetime":
                        dtp = new DateTimePicker();
                        dtp.Tag = name;
                        dtp.Location = new Point(labelWith + 20, 18 + 22 * i);
                        aGroupBox.Controls.Add(dtp);
                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValue(aTableName, aId, column.Name);
                                dtp.Value = Convert.ToDateTime(value);
                            }
                            catch (Exception)
                            { }
                        }
                        else
                            try
                            {
                                dtp.Value = Convert.ToDateTime(DateTime.Now);
                            }
                            catch (Exception)
                            { }

                        break;
                    case "tinyint(1)":
                    case "boolean":
                    case "tinyint":

                        CheckBox cbox = new CheckBox();
                        cbox.Tag = name;
                        cbox.Location = new Point(labelWith + 20, 18 + 22 * i);
                        aGroupBox.Controls.Add(cbox);
                        cbox.Checked = false;
                        cbox.Height = 20;
                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValue(aTableName, aId, column.Name);
                                // Only "1" checks the box. GetCustomColumnValue maps a bool true
                                // to "1".
                                if (value == "1")
                                    cbox.Checked = true;
                            }
                            catch (Exception)
                            { }

                        }
                        break;
                    case "enum":
                        // Reads the column's choices from its enum definition. The combo box is
                        // filled with them in that order.
                        string[] values = GetEnumValues(aTableName, name);
                        ComboBox comboBox = new ComboBox() { Tag = name, Location = new Point(labelWith + 20, 18 + 22 * i) };

                        int comboBoxWidth = 20;
                        foreach (string item in values)
                        {
                            comboBox.Items.Add(item);
                            if (item.Length > comboBoxWidth)
                                comboBoxWidth = item.Length;
                        }

                        // The width is five pixels per character of the longest choice, with at
                        // least 20 characters. For example, a longest choice of 30 characters
                        // gives 150 pixels.
                        comboBox.Width = comboBoxWidth * 5;

                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValue(aTableName, aId, column.Name);
                                // Selects the choice equal to the stored value; if none matches,
                                // nothing is selected, and the save methods then skip this column.
                                for (int j = 0; j < values.Length; j++)
                                {
                                    if (values[j] == value)
                                        comboBox.SelectedIndex = j;
                                }
                            }
                            catch (Exception)
                            { }
                        }
                        else
                        {
                            if (values.Length > 0)
                            {
                                // A new object preselects the first choice, so saving writes it
                                // unless the user changes it.
                                comboBox.SelectedIndex = 0;
                            }
                        }

                        aGroupBox.Controls.Add(comboBox);
                        break;
                    default:
                        break;
                }
            }
        }


        /// <summary>
        /// Lays out, starting at y offset aStartY, one selector check box, one label and one editor
        /// per extra column. For int(10) unsigned, float and date columns it adds a second editor
        /// as well. It returns the y of the last row so the caller can place more controls below
        /// it, and it resizes the group box to fit. No values are loaded.
        /// </summary>
        public static int CreateCustomControlsGeneral(GroupBox aGroupBox, string aTableName, int aStartY)
        {
            int tbxWidth = 80;
            // The box is cleared only for a start at 0. A nonzero aStartY appends below controls
            // already there.
            if (aStartY == 0)
                aGroupBox.Controls.Clear();

            CustomColumns = GetCustomColumns(aTableName);
            CoreModules.Column column;
            int aStartHeight = 0;
            for (int i = 0; i < CustomColumns.Count; i++)
            {
                column = CustomColumns.ElementAt(i);
                string longName = column.LongName;
                string name = column.Name;
                string fieldType = column.Type;
                int labelLength = longName.Length;

                // The selector's Tag is "cbx" plus the column name, and the label's Tag is the
                // plain column name. The editors here are tagged with the lowercased type, not the
                // column name.
                CheckBox selectForOperation = new CheckBox() { Tag = "cbx" + name, AutoSize = true };
                aGroupBox.Controls.Add(selectForOperation);
                selectForOperation.Location = new Point(2, 18 + 22 * i + aStartY);

                Label label = new Label() { Text = longName + ": " };
                label.Tag = name;
                aGroupBox.Controls.Add(label);
                label.Location = new Point(18, 18 + 22 * i + aStartY);
                label.AutoSize = true;
                int labelWith = label.Width;
                label.AutoEllipsis = true;

                // Only enum and VARCHAR are normalized here. Without the int step, only the exact
                // type int(10) unsigned gets numeric editors, and other int types reach default.
                if (string.Compare("enum", 0, fieldType.ToLower(), 0, 4) == 0)
                    fieldType = "enum";

                if (string.Compare("VARCHAR", 0, fieldType, 0, 7) == 0)
                    fieldType = "VARCHAR";

                switch (fieldType.ToLower())
                {
                    case "varchar":
                        TextBox tbx = new TextBox();
                        tbx.Tag = fieldType.ToLower();
                        aGroupBox.Controls.Add(tbx);
                        tbx.Location = new Point(labelWith + 30, 18 + 22 * i + aStartY);
                        break;

                    case "int(10) unsigned":
                        NumericUpDown nud = new NumericUpDown();
                        nud.Tag = fieldType.ToLower();
                        nud.Tag = fieldType.ToLower();
                        nud.Maximum = 1000000;
                        nud.DecimalPlaces = 0;
                        nud.Location = new Point(labelWith + 30, 18 + 22 * i + aStartY);
                        nud.Width = tbxWidth;
                        aGroupBox.Controls.Add(nud);

                        // The second box sits 100 pixels to the right of the first and is tagged
                        // "table.longName", using the display name rather than the column name.
                        nud = new NumericUpDown() { Tag = string.Format("{0}.{1}", aTableName, longName), Maximum = 1000000, DecimalPlaces = 0, Location = new Point(labelWith + 130, 18 + 22 * i + aStartY) };
                        nud.Width = tbxWidth;
                        aGroupBox.Controls.Add(nud);

                        break;
                    case "float":
                        nud = new NumericUpDown();
                        nud.Tag = fieldType.ToLower();
                        nud.Maximum = 1000000;
                        nud.DecimalPlaces = 2;
                        nud.Location = new Point(labelWith + 30, 18 + 22 * i + aStartY);
                        aGroupBox.Controls.Add(nud);
                        nud.Width = tbxWidth;

                        nud = new NumericUpDown() { Tag = string.Format("{0}.{1}", aTableName, longName), Maximum = 1000000, DecimalPlaces = 2, Location = new Point(labelWith + 130, 18 + 22 * i + aStartY) };
                        nud.Width = tbxWidth;
                        aGroupBox.Controls.Add(nud);
                        break;
                    case "double":
                        tbx = new TextBox();
                        tbx.Tag = fieldType.ToLower();
                        aGroupBox.Controls.Add(tbx);
                        tbx.Location = new Point(labelWith + 30, 18 + 22 * i + aStartY);

                        break;
                    case "date":
                        DateTimePicker dtp = new DateTimePicker();
                        dtp.Tag = fieldType.ToLower();
                        dtp.Format = DateTimePickerFormat.Short;
                        dtp.Location = new Point(labelWith + 30, 18 + 22 * i + aStartY);
                        dtp.Width = 85;
                        // The last assignment wins, so the picker ends 80 pixels wide; the 85 is
                        // overwritten.
                        dtp.Width = tbxWidth;
                        aGroupBox.Controls.Add(dtp);

                        var dtp2 = new DateTimePicker() { Tag = string.Format("{0}.{1}", aTableName, longName), Format = DateTimePickerFormat.Short, Location = new Point(labelWith + 130, 18 + 22 * i + aStartY), Width = 85 };
                        dtp2.Width = tbxWidth;
                        aGroupBox.Controls.Add(dtp2);

                        break;
                    case "datetime":
                        dtp = new DateTimePicker();
                        dtp.Tag = fieldType.ToLower();
                        dtp.Location = new Point(labelWith + 30, 18 + 22 * i + aStartY);
                        aGroupBox.Controls.Add(dtp);
                        break;
                    case "boolean":
                    case "tinyint(1)":
                    case "tinyint":
                        CheckBox cbox = new CheckBox();
                        cbox.Tag = fieldType.ToLower();
                        cbox.Location = new Point(labelWith + 30, 18 + 22 * i + aStartY);
                        aGroupBox.Controls.Add(cbox);
                        cbox.Checked = false;
                        cbox.Height = 20;

                        break;
                    case "enum":
                        string[] values = GetEnumValues(aTableName, name);

                        int cbxLength = 20;
                        foreach (string item in values)
                        {
                            if (item.Length > cbxLength)
                                cbxLength = item.Length;
                        }
                        // The list is bound to the choice array and allows several selections. Its
                        // 65-pixel height is why aStartY grows by 40 below.
                        ListBox lb = new ListBox() { Tag = fieldType.ToLower(), Location = new Point(labelWith + 30, 18 + 22 * i + aStartY), Height = 65, Width = cbxLength * 5, SelectionMode=SelectionMode.MultiExtended, DataSource=values};
                        aGroupBox.Controls.Add(lb);
                        // From here on, every later row is moved down 40 pixels to clear the
                        // taller list box.
                        aStartY += 40;

                        break;
                    default:
                        break;
                }
                // For example, with aStartY 0 and three columns without enums, the last row gives
                // 18 + 44 = 62, so the box height becomes 97 and the method returns 62. With no
                // columns, it returns 0 and leaves the height unchanged.
                aStartHeight = 18 + 22 * i + aStartY;
                aGroupBox.Height = aStartHeight + 35;
            }
            return aStartHeight;
        }

        /// <summary>
        /// Same layout and type handling as CreateCustomControls, but existing values are read from
        /// the row chosen by the key pairs. Editors are tagged with the column name, which
        /// SaveExtraFieldsComplexKey uses.
        /// </summary>
        public static void CreateCustomControlsComplexKey(Panel aGroupBox, bool aIsNewObject, string aTableName, List<KeyValuePair<string, int>> aKeyValueCollection)
        {
            aGroupBox.Controls.Clear();

            CustomColumns = GetCustomColumns(aTableName);

            CoreModules.Column column;
            string value;
            for (int i = 0; i < CustomColumns.Count; i++)
            {
                column = CustomColumns.ElementAt(i);
                string name = column.Name;
                string longName = column.LongName;
                string fieldType = column.Type;

                Label label = new Label() { Text = longName + " : " };
                aGroupBox.Controls.Add(label);
                label.Location = new Point(10, 18 + 22 * i);
                label.AutoSize = true;
                int labelWith = label.Size.Width;

                if (string.Compare("enum", 0, fieldType.ToLower(), 0, 4) == 0)
                    fieldType = "enum";

                if (string.Compare("VARCHAR", 0, fieldType, 0, 7) == 0)
                    fieldType = "VARCHAR";

                if (string.Compare("int", 0, fieldType.ToLower(), 0, 3) == 0)
                    fieldType = "int";

                switch (fieldType.ToLower())
                {
                    case "varchar":
                        TextBox tbx = new TextBox();
                        tbx.Tag = name;
                        aGroupBox.Controls.Add(tbx);
                        tbx.Location = new Point(labelWith + 20, 18 + 22 * i);

                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValueKeyCollection(aTableName, aKeyValueCollection, column.Name);

                                tbx.Text = value;
                            }
                            catch (Exception)
                            { }
                        }

                        break;
                    case "int":
                        NumericUpDown nud = new NumericUpDown();
                        nud.Tag = name;
                        nud.Maximum = 1000000;
                        nud.Location = new Point(labelWith + 20, 18 + 22 * i);
                        aGroupBox.Controls.Add(nud);
                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValueKeyCollection(aTableName, aKeyValueCollection, column.Name);

                                nud.Value = Convert.ToInt32(value);
                            }
                            catch (Exception)
                            { }
                        }
                        break;
                    case "float":
                        nud = new NumericUpDown();
                        nud.Tag = name;
                        nud.Maximum = 1000000;
                        nud.DecimalPlaces = 2;
                        nud.Location = new Point(labelWith + 20, 18 + 22 * i);
                        aGroupBox.Controls.Add(nud);
                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValueKeyCollection(aTableName, aKeyValueCollection, column.Name);

                                nud.Value = Convert.ToDecimal(value);
                            }
                            catch (Exception)
                            { }
                        }
                        break;
                    case "date":
                        DateTimePicker dtp = new DateTimePicker();
                        dtp.Tag = name;
                        dtp.Format = DateTimePickerFormat.Short;
                        dtp.Location = new Point(labelWith + 20, 18 + 22 * i);
                        aGroupBox.Controls.Add(dtp);
                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValueKeyCollection(aTableName, aKeyValueCollection, column.Name);

                                // An empty value skips the conversion, so a missing date keeps the
                                // picker's default.
                                if (value != "")
                                    dtp.Value = Convert.ToDateTime(value);
                            }
                            catch (Exception)
                            { }
                        }
                        else
                            try
                            {
                                dtp.Value = Convert.ToDateTime(DateTime.Now);
                            }
                            catch (Exception)
                            { }
                        break;

                    case "datetime":
                        dtp = new DateTimePicker();
                        dtp.Tag = name;
                        dtp.Location = new Point(labelWith + 20, 18 + 22 * i);
                        aGroupBox.Controls.Add(dtp);
                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValueKeyCollection(aTableName, aKeyValueCollection, column.Name);

                                if (value != "")
                                    dtp.Value = Convert.ToDateTime(value);
                            }
                            catch (Exception)
                            { }
                        }
                        else
                            try
                            {
                                dtp.Value = Convert.ToDateTime(DateTime.Now);
                            }
                            catch (Exception)
                            { }

                        break;
                    case "tinyint(1)":
                    case "boolean":
                    case "tinyint":

                        CheckBox cbox = new CheckBox();
                        cbox.Tag = name;
                        cbox.Location = new Point(labelWith + 20, 18 + 22 * i);
                        aGroupBox.Controls.Add(cbox);
                        cbox.Checked = false;
                        cbox.Height = 20;
                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValueKeyCollection(aTableName, aKeyValueCollection, column.Name);

                                // Accepts "1" or "true" in any case, since
                                // GetCustomColumnValueKeyCollection returns the column's raw
                                // string.
                                if (value == "1" || string.Equals(value, "true", StringComparison.OrdinalIgnoreCase))
                                    cbox.Checked = true;
                            }
                            catch (Exception)
                            { }

                        }
                        break;
                    case "enum":
                        string[] values = GetEnumValues(aTableName, name);
                        ComboBox comboBox = new ComboBox() { Tag = name, Location = new Point(labelWith + 20, 18 + 22 * i) };

                        int comboBoxWidth = 20;
                        foreach (string item in values)
                        {
                            comboBox.Items.Add(item);
                            if (item.Length > comboBoxWidth)
                                comboBoxWidth = item.Length;
                        }

                        comboBox.Width = comboBoxWidth * 5;

                        if (!aIsNewObject)
                        {
                            try
                            {
                                value = GetCustomColumnValueKeyCollection(aTableName, aKeyValueCollection, column.Name);
                                // If the stored value is empty, the first choice is preselected.
                                // If the value is not empty and matches no choice, nothing is
                                // selected.
                                if (value != "")
                                {
                                    for (int j = 0; j < values.Length; j++)
                                    {
                                        if (values[j] == value)
                                            comboBox.SelectedIndex = j;
                                    }
                                }
                                else
                                {
                                    if (values.Length > 0)
                                    {
                                        comboBox.SelectedIndex = 0;
                                    }
                                }
                            }
                            catch (Exception)
                            { }
                        }
                        else
                        {
                            if (values.Length > 0)
                            {
                                comboBox.SelectedIndex = 0;
                            }
                        }

                        aGroupBox.Controls.Add(comboBox);
                        break;
                    default:
                        break;
                }
            }
        }



        /// <summary>
        /// Value of a NumericUpDown with the text typed in it: Mono's Value does not always take it, Windows' does
        /// </summary>
        public static decimal TypedValue(NumericUpDown aNud)
        {
            // On Unix, the non-public UpDownBase.ValidateEditText is called through reflection
            // before reading Value. If that method cannot be found by name, GetMethod returns null
            // and Invoke throws a NullReferenceException.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                typeof(UpDownBase).GetMethod("ValidateEditText", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(aNud, null);
            return aNud.Value;
        }

        /// <summary>
        /// Writes every editor on the panel back to the row chosen by the key pairs, using each
        /// control's Tag as the column name. Each control gets its own update on its own
        /// connection, so a failure partway leaves the earlier columns already written.
        /// </summary>
        public static void SaveExtraFieldsComplexKey(Panel p, string tablename, List<KeyValuePair<string, int>> keycollection)
        {
            try
            {
                string value, inputname;
                for (int i = 0; i < p.Controls.Count; i++)
                {
                    TextBox tbx;
                    NumericUpDown nud;
                    DateTimePicker dtp;
                    CheckBox cbx;
                    ComboBox comboBox;

                    // The dispatch compares the exact runtime type name, so subclasses of these
                    // controls and all Labels fall through to default and are skipped.
                    string type = p.Controls[i].GetType().ToString();

                    switch (type)
                    {
                        case "System.Windows.Forms.TextBox":
                            tbx = (TextBox)p.Controls[i];
                            value = tbx.Text;
                            inputname = tbx.Tag.ToString();
                            SetCustomColumnValueKeyCollection(tablename, keycollection, inputname, value);
                            break;
                        case "System.Windows.Forms.NumericUpDown":
                            nud = (NumericUpDown)p.Controls[i];
                            int intValue = 0;
                            Decimal decimalValue = 0;
                            bool isInt = false;

                            // Zero decimal places marks an integer column. The cast to int drops
                            // any fraction toward zero.
                            if (nud.DecimalPlaces == 0)
                            {
                                intValue = (int)TypedValue(nud);
                                isInt = true;
                            }
                            else
                                decimalValue = TypedValue(nud);

                            inputname = nud.Tag.ToString();
                            if (isInt)
                                SetCustomColumnValueKeyCollection(tablename, keycollection, inputname, intValue);
                            else
                                SetCustomColumnValueKeyCollection(tablename, keycollection, inputname, decimalValue);
                            break;
                        case "System.Windows.Forms.DateTimePicker":
                            dtp = (DateTimePicker)p.Controls[i];
                            // The date is sent as a "yyyy-MM-dd" string, not as a DateTime, and
                            // any time part is dropped.
                            value = Convert.ToDateTime(dtp.Value).ToString("yyyy-MM-dd");
                            inputname = dtp.Tag.ToString();
                            SetCustomColumnValueKeyCollection(tablename, keycollection, inputname, value);
                            break;
                        case "System.Windows.Forms.CheckBox":
                            cbx = (CheckBox)p.Controls[i];
                            // A check box is stored as 1 or 0.
                            int bvalue = 0;
                            if (cbx.Checked)
                                bvalue = 1;

                            inputname = cbx.Tag.ToString();
                            SetCustomColumnValueKeyCollection(tablename, keycollection, inputname, bvalue);
                            break;
                        case "System.Windows.Forms.ComboBox":
                            comboBox = (ComboBox)p.Controls[i];
                            value = comboBox.SelectedItem == null ? "" : comboBox.SelectedItem.ToString();
                            inputname = comboBox.Tag.ToString();
                            // With no selection, the update is skipped and the stored value is
                            // left unchanged.
                            if (value != "")
                                SetCustomColumnValueKeyCollection(tablename, keycollection, inputname, value);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors inside SetCustomColumnValueKeyCollection are caught there, and the loop
                // continues. Only an error in this loop, such as a null Tag, stops the remaining
                // controls.
                MessageBox.Show(string.Format("{0} Exception caught.", ex));
            }
        }

        /// <summary>
        /// Writes every editor on the panel back to the row with id aId. It is the same
        /// control-by-control walk as SaveExtraFieldsComplexKey, but through SetCustomColumnValue.
        /// </summary>
        public static void SaveExtraFieldsSingleId(Panel aPanel, string aTablename, int aId)
        {
            // The wait cursor is restored after the catch, so it also resets when an error was
            // shown.
            Cursor.Current = Cursors.WaitCursor;
            try
            {
                string value, inputname;
                for (int i = 0; i < aPanel.Controls.Count; i++)
                {
                    TextBox tbx;
                    NumericUpDown nud;
                    DateTimePicker dtp;
                    CheckBox cbx;
                    ComboBox comboBox;

                    string type = aPanel.Controls[i].GetType().ToString();

                    switch (type)
                    {
                        case "System.Windows.Forms.TextBox":
                            tbx = (TextBox)aPanel.Controls[i];
                            value = tbx.Text;
                            inputname = tbx.Tag.ToString();
                            SetCustomColumnValue(aTablename, aId, inputname, value);
                            break;
                        case "System.Windows.Forms.NumericUpDown":
                            nud = (NumericUpDown)aPanel.Controls[i];
                            int intValue = 0;
                            Decimal decimalValue = 0;
                            bool isInt = false;

                            if (nud.DecimalPlaces == 0)
                            {
                                intValue = (int)TypedValue(nud);
                                isInt = true;
                            }
                            else
                                decimalValue = TypedValue(nud);

                            inputname = nud.Tag.ToString();
                            if (isInt)
                                SetCustomColumnValue(aTablename, aId, inputname, intValue);
                            else
                                SetCustomColumnValue(aTablename, aId, inputname, decimalValue);
                            break;
                        case "System.Windows.Forms.DateTimePicker":
                            dtp = (DateTimePicker)aPanel.Controls[i];
                            // Here the day is written without zero padding ("d"), whereas the
                            // complex-key save uses "dd".
                            value = Convert.ToDateTime(dtp.Value).ToString("yyyy-MM-d");
                            inputname = dtp.Tag.ToString();
                            SetCustomColumnValue(aTablename, aId, inputname, value);
                            break;
                        case "System.Windows.Forms.CheckBox":
                            cbx = (CheckBox)aPanel.Controls[i];
                            int bvalue = 0;
                            if (cbx.Checked)
                                bvalue = 1;

                            inputname = cbx.Tag.ToString();
                            SetCustomColumnValue(aTablename, aId, inputname, bvalue);
                            break;
                        case "System.Windows.Forms.ComboBox":
                            comboBox = (ComboBox)aPanel.Controls[i];
                            value = comboBox.SelectedItem == null ? "" : comboBox.SelectedItem.ToString();
                            inputname = comboBox.Tag.ToString();
                            // With no selection, the update is skipped and the stored value is
                            // left unchanged.
                            if (comboBox.SelectedItem != null)
                                SetCustomColumnValue(aTablename, aId, inputname, value);
                            break;
                        default:
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0} Exception caught.", ex));
            }
            // This line runs after both normal completion and a caught error.
            Cursor.Current = Cursors.Default;
        }
    }
}
