using System;
using System.Windows.Forms;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// OLAP (pivot table) form (MainForm: Query>OLAP). Its five first-commit pieces (handlers, Excel export and Dispose(bool), wrappers, cube visibility setters, rooms/walls/equipment) stay out of the build until a later issue writes its controls and fields; this piece holds the constructor and, in SpreadsheetOlap.Designer.cs, InitializeComponent (no Dispose: SpreadsheetOlap.2.cs has it).
    /// </summary>
    public partial class SpreadsheetOlap : Form
    {
        /// <summary>
        /// Creates the OLAP form.
        /// </summary>
        public SpreadsheetOlap()
        {
            InitializeComponent();
        }
    }
}
