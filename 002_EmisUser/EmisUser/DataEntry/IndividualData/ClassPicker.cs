using System;
using System.Windows.Forms;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.IndividualData
{
    /// <summary>
    /// Puts an enrolled student into classes of the branch (StudentCurriculum). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class ClassPicker : Form
    {
        private i_student_curriculum _studentCurriculum;
        private y_school_year _schoolYear;

        /// <summary>
        /// Classes for studentCurriculum in schoolYear.
        /// </summary>
        public ClassPicker(i_student_curriculum studentCurriculum, y_school_year schoolYear)
        {
            InitializeComponent();
            _studentCurriculum = studentCurriculum;
            _schoolYear = schoolYear;
        }
    }
}
