/*
 * Sets the classes an enrolled student belongs to, among the classes of the enrolment's branch for
 * one school year. The constructor lists those classes by name and checks the ones already linked.
 * OK requires at least one checked class. It then adds and removes links so that the listed
 * classes match the check marks, and saves.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.IndividualData
{
    /// <summary>
    /// Puts an enrolled student into classes of the branch for the school year (StudentCurriculum): the checked classes
    /// become the classes of the enrolment.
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

            // The enrolment's classes are loaded so the Contains tests below can see them.
            _studentCurriculum.i_class.Load();
            int branchId = _studentCurriculum.school_branch_id;
            // Both lists come from the same context, so one class has one instance and Contains
            // finds it.
            foreach (i_class c in MainForm.oedb.Context.i_class
                .Where(o => o.school_branch.id == branchId && o.y_school_year.id == _schoolYear.id).OrderBy(o => o.name).ToList())
                clbClasses.Items.Add(c, _studentCurriculum.i_class.Contains(c));
            clbClasses.DisplayMember = "name";
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // At least one class must be checked; otherwise the form stays open.
            if (clbClasses.CheckedItems.Count == 0)
            {
                MessageBox.Show(MainForm.locRM.GetString("selectGrade"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            // Classes of the enrolment that are not listed here, such as those of another branch
            // or year, are left linked.
            foreach (i_class c in clbClasses.Items)
            {
                bool isChecked = clbClasses.CheckedItems.Contains(c);
                if (isChecked && !_studentCurriculum.i_class.Contains(c))
                    _studentCurriculum.i_class.Add(c);
                else if (!isChecked && _studentCurriculum.i_class.Contains(c))
                    _studentCurriculum.i_class.Remove(c);
            }
            MainForm.oedb.Context.SaveChanges();
            // Setting DialogResult closes the form when it is shown modally.
            DialogResult = DialogResult.OK;
        }
    }
}
