using System;
using System.Windows.Forms;
using EmisUser.DataAggregation;

namespace MapTools
{
    /// <summary>
    /// Exports a result table with geo-unit rows as a shapefile (Spreadsheet). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class ExportShp : Form
    {
        private ResultTable _resultTable;

        /// <summary>
        /// Export of resultTable.
        /// </summary>
        public ExportShp(ResultTable resultTable)
        {
            InitializeComponent();
            _resultTable = resultTable;
        }
    }
}
