/*
 * Exports the results grid to an Excel workbook with EPPlus, appends one OLAP column per value of
 * a dimension chosen from a menu, and releases designer components on dispose. The export asks for
 * a path, removes any existing file there, then copies column headers and cell text into a single
 * worksheet before saving. The column handler reads the dimension's table name from the clicked
 * item's Tag, adds columns to _olapColumns, then calls UpdateSpreadsheetColumns.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Data;
using OfficeOpenXml;

namespace EmisUser.DataAggregation
{
    public partial class SpreadsheetOlap : Form
    {
        /// <summary>
        /// Headers go in row 1 and grid values start at row 2, both starting at column 2 so column
        /// A stays empty; grid cell (row 0, column 0) lands in sheet cell B2.
        /// </summary>
        private void tbtnSaveResultsToXLS_Click(object sender, EventArgs e)
        {
            // Configure the standard SaveFileDialog control
            sfdSaveResultTableToXLS.DefaultExt = "xml";
            sfdSaveResultTableToXLS.Filter = MainForm.locRM.GetString("xlsfilter");
            sfdSaveResultTableToXLS.AddExtension = true;
            sfdSaveResultTableToXLS.RestoreDirectory = true;
            sfdSaveResultTableToXLS.Title = MainForm.locRM.GetString("Save");
            sfdSaveResultTableToXLS.InitialDirectory = "C:/";

            // Open the SaveFileDialog control
            DialogResult result = sfdSaveResultTableToXLS.ShowDialog();
            // Check if the user clicked the OK button
            if (result == DialogResult.OK)
            {
                // The status statement is logged as soon as the dialog returns OK, before any data
                // is written.
                MainForm.ConsoleEMIS.AddStatement(MainForm.locRM.GetString("_ExcelSavedOk"));
            }
            else
            {
                // Cancel or close returns without creating or changing any file.
                return;
            }
         
            // Try to find the designated file
            FileInfo newFile = new FileInfo(sfdSaveResultTableToXLS.FileName);
            // If file found, delete it
            if (newFile.Exists)
            {
                // Deleting first lets ExcelPackage start from an empty workbook instead of loading
                // the old one; a new FileInfo is built because FileInfo caches the file's state.
                newFile.Delete();  // ensures we create a new workbook
                newFile = new FileInfo(sfdSaveResultTableToXLS.FileName);
            }

            // The package writes to newFile when package.Save runs, inside this using block.
            using (ExcelPackage package = new ExcelPackage(newFile))
            {
                // add a new worksheet to the empty workbook
                ExcelWorksheet worksheet = package.Workbook.Worksheets.Add("ResultFromGardaDexOlapQuery");
                // If the grid loop fails, the message is shown and the workbook is still saved
                // with the cells written so far.
                try
                {
                    for (int i = 0; i < dgvResults.Columns.Count; i++)
                        worksheet.Cells[1, i + 2].Value = dgvResults.Columns[i].HeaderText;
                    for (int i = 0; i < dgvResults.Rows.Count; i++)
                    {
                        DataGridViewRow dRow = dgvResults.Rows[i];

                        for (int j = 0; j < dRow.Cells.Count; j++)
                        {
                            DataGridViewCell dCell = dRow.Cells[j];
                            // A failing cell shows its message and the loop moves on to the next
                            // cell.
                            try
                            {
                                // Null becomes an empty string and every other value is stored as
                                // text via ToString, so numbers reach the sheet as strings.
                                worksheet.Cells[i + 2, j + 2].Value = dCell.Value == null ? "" : dCell.Value.ToString();
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                            }

                        }

                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }

                package.Workbook.Properties.Title = MainForm.locRM.GetString("_TitreGenerateFromQuery");
                package.Workbook.Properties.Company = "Example Organization";
                package.Workbook.Properties.SetCustomPropertyValue("Created by", "GardaDex");
                package.Workbook.Properties.SetCustomPropertyValue("AssemblyName", "EPPlus");

                package.Save();
            }
            
        }


        private void catégoriesDeMursToolStripMenuItem1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// One column per value of the item's dimension (its Tag): schools, sexes, ages or school years
        /// </summary>
        private void agesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Tag must hold a string naming the dimension table, or this cast throws.
            string tableName = (string)((ToolStripItem)sender).Tag;
            // Each key/value pair from OlapValues becomes one column holding a single Id, titled
            // by the value.
            foreach (var value in OlapValues(tableName))
            {
                var olapCol = new OlapColumn();
                olapCol.TableName = tableName;
                olapCol.Ids.Add(value.Key);
                olapCol.Title = value.Value;
                _olapColumns.Add(olapCol);
            }
            // Refreshed once, after all the new columns have been added.
            UpdateSpreadsheetColumns();
        }

        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }


    }
}
