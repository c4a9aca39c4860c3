using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;

namespace EmisUser.AdminModules
{
    /// <summary>
    /// Update of the teachers' required hours (MainForm: Admin>Manage required hours): in a school year, the required
    /// hours of each teacher's assignment to a school branch (i_teacher_curriculum) become the sum of the required hours
    /// (es_grade_subject) of the subjects he teaches there (i_teaches), as SchoolReport shows them side by side. The grid
    /// shows the hours recorded and the hours the update writes.
    /// </summary>
    public partial class AdminWorkingHours : Form
    {
        private List<i_teacher_curriculum> _curricula;
        private Dictionary<i_teacher_curriculum, int> _requiredHours;

        /// <summary>
        /// Creates the required-hours update.
        /// </summary>
        public AdminWorkingHours()
        {
            InitializeComponent();
            cboSchoolYear.DataSource = MainForm.oedb.Context.y_school_year.ToList();
            cboSchoolYear.DisplayMember = "name";
            cboSchoolYear.SelectedItem = MainForm.CurrentSchoolyear;
            LoadTeachers();
            cboSchoolYear.SelectedIndexChanged += new EventHandler(cboSchoolYear_SelectedIndexChanged);
        }

        /// <summary>The assignments of the year that teach something, with their recorded and computed required hours.</summary>
        private void LoadTeachers()
        {
            int year = ((y_school_year)cboSchoolYear.SelectedItem).id;
            List<es_grade_subject> subjects = MainForm.oedb.Context.es_grade_subject.ToList();
            List<i_teaches> teaches = MainForm.oedb.Context.i_teaches.Where(t => t.i_teacher_curriculum_y_school_year_id == year).ToList();
            MainForm.oedb.Context.i_teacher.ToList();
            MainForm.oedb.Context.school_branch.ToList();
            _curricula = MainForm.oedb.Context.i_teacher_curriculum.Where(c => c.y_school_year_id == year).ToList();
            _requiredHours = new Dictionary<i_teacher_curriculum, int>();
            DataTable table = new DataTable();
            table.Columns.Add("Enseignant");
            table.Columns.Add("Site");
            table.Columns.Add(MainForm.locRM.GetString("NbRequiredHours"));
            table.Columns.Add(MainForm.locRM.GetString("Update"));
            foreach (i_teacher_curriculum curriculum in _curricula.OrderBy(c => c.i_teacher.last_name))
            {
                List<i_teaches> taught = teaches.Where(t => t.i_teacher_curriculum_i_teacher_id == curriculum.i_teacher_id && t.i_teacher_curriculum_school_branch_id == curriculum.school_branch_id).ToList();
                if (taught.Count == 0)
                    continue;
                int hours = taught.Sum(t => subjects.First(s => s.es_grade_id == t.es_grade_subject_es_grade_id && s.es_subject_id == t.es_grade_subject_es_subject_id).required_hours ?? 0);
                _requiredHours[curriculum] = hours;
                table.Rows.Add(curriculum.i_teacher.last_name + " " + curriculum.i_teacher.first_name, curriculum.school_branch.name, curriculum.required_hours, hours);
            }
            dgvTeachers.DataSource = table;
        }

        private void cboSchoolYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadTeachers();
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show(MainForm.locRM.GetString("ConfirmUpdateRequiredHours"), MainForm.locRM.GetString("Confirmer"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Cursor.Current = Cursors.WaitCursor;
            int updated = 0;
            foreach (KeyValuePair<i_teacher_curriculum, int> required in _requiredHours)
            {
                if (required.Key.required_hours != required.Value)
                {
                    required.Key.required_hours = required.Value;
                    updated++;
                }
            }
            MainForm.oedb.Context.SaveChanges();
            LoadTeachers();
            Cursor.Current = Cursors.Default;
            MessageBox.Show(MainForm.locRM.GetString("UpdateRequiredHoursDone") + "\n" + string.Format(MainForm.locRM.GetString("UpdateRequiredHoursTeachersUpdated"), updated));
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
