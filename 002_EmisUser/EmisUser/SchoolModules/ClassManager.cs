using System;
using System.Windows.Forms;
using GardaDexDatabaseFramework;

namespace EmisUser.SchoolModules
{
    /// <summary>
    /// Manages the classes (i_class) of a school branch for a school year. Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class ClassManager : Form
    {
        private school_branch _schoolBranch;
        private y_school_year _schoolYear;

        /// <summary>
        /// Classes of schoolBranch in schoolYear.
        /// </summary>
        public ClassManager(school_branch schoolBranch, y_school_year schoolYear)
        {
            InitializeComponent();
            _schoolBranch = schoolBranch;
            _schoolYear = schoolYear;
        }
    }
}
