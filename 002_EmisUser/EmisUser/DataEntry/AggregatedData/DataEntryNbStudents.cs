using System;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data entry of the number of students (nb_student, nb_students_double_shift) of a school branch programme (SchoolBranchManager). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class DataEntryNbStudents : DockContent
    {
        private school_branch_educ_prog _schoolBranchProgram;
        private bool _enabledDataEntry;

        /// <summary>
        /// Data entry for one programme of a school branch; enabledDataEntry allows editing.
        /// </summary>
        public DataEntryNbStudents(school_branch_educ_prog schoolBranchProgram, bool enabledDataEntry)
        {
            InitializeComponent();
            _schoolBranchProgram = schoolBranchProgram;
            _enabledDataEntry = enabledDataEntry;
        }
    }
}
