using System;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data entry of the number of equipments (nb_equipment) of a school branch (SchoolBranchManager). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class DataEntryNbEquipments : DockContent
    {
        private school_branch _schoolBranch;
        private bool _enabledDataEntry;

        /// <summary>
        /// Data entry for schoolBranch; enabledDataEntry allows editing.
        /// </summary>
        public DataEntryNbEquipments(school_branch schoolBranch, bool enabledDataEntry)
        {
            InitializeComponent();
            _schoolBranch = schoolBranch;
            _enabledDataEntry = enabledDataEntry;
        }
    }
}
