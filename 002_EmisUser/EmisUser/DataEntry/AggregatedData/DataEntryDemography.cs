using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Population (geo_demography) data entry (MainForm: Population>Population entry). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class DataEntryDemography : DockContent
    {
        /// <summary>
        /// Creates the population data entry.
        /// </summary>
        public DataEntryDemography()
        {
            InitializeComponent();
        }
    }
}
