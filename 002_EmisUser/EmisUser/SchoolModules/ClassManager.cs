/*
 * Lists the classes of one school branch and school year in a list box, adds a class under a typed
 * name and deletes the selected class once it is shown to be unused. Each change goes through the
 * shared MainForm.oedb.Context, is saved at once and is followed by LoadClasses, so the list is
 * rebuilt from the database after every save.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;

namespace EmisUser.SchoolModules
{
    /// <summary>
    /// Manages the classes (i_class) of a school branch for a school year: adds a class by its name, deletes a class
    /// that no student and no teaching uses.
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
            Text = string.Format("{0} : {1} ({2})", Text, _schoolBranch.name, _schoolYear.name);
            LoadClasses();
        }

        private void LoadClasses()
        {
            // The query runs on the shared context, matches branch and year by their ids, and
            // sorts by name; the list box then shows each class by its name.
            lbClasses.DataSource = MainForm.oedb.Context.i_class
                .Where(c => c.school_branch.id == _schoolBranch.id && c.y_school_year.id == _schoolYear.id)
                .OrderBy(c => c.name).ToList();
            lbClasses.DisplayMember = "name";
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A name made only of spaces counts as empty, and the name is stored trimmed; a name
            // already used in this branch and year is added as one more class.
            if (tbName.Text.Trim().Length == 0)
            {
                MessageBox.Show(MainForm.locRM.GetString("Class_AtLeastOne"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            i_class newClass = new i_class { name = tbName.Text.Trim() };
            MainForm.oedb.Context.AddToi_class(newClass);
            newClass.school_branch = _schoolBranch;
            newClass.y_school_year = _schoolYear;
            // SaveChanges writes every pending change of the shared context, not only this new
            // class.
            MainForm.oedb.Context.SaveChanges();
            tbName.Text = "";
            LoadClasses();
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            i_class selected = (i_class)lbClasses.SelectedItem;
            if (selected == null)
                return;
            // Both collections are loaded from the database before they are counted; a class with
            // any student curriculum row or any teaching row is refused before the confirmation is
            // asked.
            selected.i_student_curriculum.Load();
            selected.i_teaches.Load();
            if (selected.i_student_curriculum.Count > 0 || selected.i_teaches.Count > 0)
            {
                MessageBox.Show(MainForm.locRM.GetString("_delClassImpossible"), MainForm.locRM.GetString("DelImpossible"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (MessageBox.Show(MainForm.locRM.GetString("ConfDel"), MainForm.locRM.GetString("CofirmDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
            {
                MainForm.oedb.Context.DeleteObject(selected);
                MainForm.oedb.Context.SaveChanges();
                LoadClasses();
            }
        }
    }
}
