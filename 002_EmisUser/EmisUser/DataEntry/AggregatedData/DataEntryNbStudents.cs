/*
 * Loads and saves student counts for one school branch programme, for the grade and student
 * category picked in two combo boxes. The first gardadex_config row decides which of two grids is
 * shown: counts by age and gender, counts in double shift by gender, or both. CreateDataSet builds
 * both tables for the current grade and category. It keeps the double-shift table in _doubleShift
 * and hands back the age table. SaveDataSet reads both and, for each cell, passes the matching
 * stored row (or a factory for a new one) to Store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using EmisUser.CoreModules;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data entry of the number of students of a school branch programme (SchoolBranchManager), by grade and student
    /// category: by age and gender (nb_student) and, below, in double shift by gender (nb_students_double_shift), each
    /// shown when gardadex_config enables it.
    /// </summary>
    public partial class DataEntryNbStudents : DataEntryNbForm
    {
        /// <summary>
        /// The programme being entered; its branch id and programme id become part of the key of
        /// every row written.
        /// </summary>
        private school_branch_educ_prog _schoolBranchProgram;
        /// <summary>
        /// The double-shift table, held apart from the age dataset; CreateDataSet sets it and
        /// SaveDataSet reads it, so a save needs a CreateDataSet call first.
        /// </summary>
        private DataSet _doubleShift;
        /// <summary>
        /// Whether the age-and-gender grid is shown and saved.
        /// </summary>
        private bool _students;
        /// <summary>
        /// Whether the double-shift grid is shown and saved.
        /// </summary>
        private bool _doubleShifts;

        /// <summary>
        /// Data entry for one programme of a school branch; enabledDataEntry allows editing.
        /// </summary>
        public DataEntryNbStudents(school_branch_educ_prog schoolBranchProgram, bool enabledDataEntry)
            : base(enabledDataEntry)
        {
            InitializeComponent();
            _schoolBranchProgram = schoolBranchProgram;
            // Only the first configuration row is read; a flag counts as enabled when it is not
            // zero.
            gardadex_config config = MainForm.oedb.Context.gardadex_config.First();
            _students = config.is_nb_student_enable != 0;
            _doubleShifts = config.is_nb_students_double_shift_enable != 0;
            dgv.Visible = _students;
            pnlDoubleShift.Visible = _doubleShifts;
            // With the age grid hidden, the double-shift panel takes the whole space.
            if (!_students)
                pnlDoubleShift.Dock = DockStyle.Fill;
        }

        protected override DataGridView[] Grids
        {
            // Both grids, age grid first, even when one of them is hidden.
            get { return new DataGridView[] { dgv, dgvDoubleShift }; }
        }

        protected override void PrepareEntry()
        {
            _schoolBranchProgram.es_educ_programmeReference.Load();
            es_educ_programme programme = _schoolBranchProgram.es_educ_programme;
            programme.es_grade.Load();
            lblSchoolName.Text = _schoolBranchProgram.school_branch.school.name + " - " + _schoolBranchProgram.school_branch.name;
            lblProgrammeName.Text = "(" + programme.es_level_cycle.es_level.es_education_system.name + ") - " + programme.name;
            // Grades are listed by rank; the grade and category chosen here select which counts
            // CreateDataSet and SaveDataSet use.
            cboGrade.DataSource = programme.es_grade.OrderBy(g => g.rank).ToList();
            cboGrade.DisplayMember = "name";
            cboCategory.DataSource = MainForm.oedb.Context.cat_student.ToList();
            cboCategory.DisplayMember = "name";
        }

        protected override DataSet CreateDataSet()
        {
            es_grade grade = (es_grade)cboGrade.SelectedItem;
            cat_student category = (cat_student)cboCategory.SelectedItem;
            // With no grade or no category chosen there is nothing to show, and null is returned.
            if (grade == null || category == null)
                return null;
            // The double-shift table is built and bound before the age dataset is returned, so
            // both always belong to the same grade and category.
            _doubleShift = new CreateDatasetNbStudentsDoubleShift(_schoolBranchProgram, _selectedSchoolYear, grade, category).GetDataset();
            Bind(dgvDoubleShift, _doubleShift.Tables[0], false);
            return new CreateDatasetNbStudents(_schoolBranchProgram, _selectedSchoolYear, grade, category).GetDataset();
        }

        protected override bool SaveDataSet()
        {
            // Totals are checked only when the age grid is in use; if the check fails, nothing is
            // written.
            if (_students && !CheckGenderTotals(_dataSet.Tables[0], false))
                return false;
            int year = _selectedSchoolYear.id;
            int branch = _schoolBranchProgram.school_branch_id;
            int programme = _schoolBranchProgram.es_educ_programme_id;
            int grade = ((es_grade)cboGrade.SelectedItem).id;
            int category = ((cat_student)cboCategory.SelectedItem).id;
            int user = UserRightsManager.CurrentUser.id;
            List<gender> genders = MainForm.oedb.Context.genders.ToList();
            if (_students)
            {
                // All stored counts for this year, branch, programme, grade and category are
                // loaded once and then matched in memory for each cell.
                List<nb_student> existing = MainForm.oedb.Context.nb_student.Where(n => n.y_school_year_id == year && n.school_branch_educ_prog_school_branch_id == branch &&
                    n.school_branch_educ_prog_es_educ_programme_id == programme && n.es_grade_id == grade && n.cat_student_id == category).ToList();
                foreach (DataRow row in _dataSet.Tables[0].Rows)
                {
                    // Column 0 holds the age, and each other column is looked up by gender name,
                    // so the column names must equal the names in the gender table.
                    int age = Convert.ToInt32(row[0]);
                    foreach (gender g in genders)
                    {
                        decimal value = Number(row[g.name]);
                        // Store receives the stored row for this age and gender, or null; the
                        // value; a setter; and a factory that builds a new row with the full key.
                        Store(existing.FirstOrDefault(n => n.age == age && n.gender_id == g.id), value, n => n.value = value,
                            () => new nb_student { y_school_year_id = year, school_branch_educ_prog_school_branch_id = branch, school_branch_educ_prog_es_educ_programme_id = programme,
                                                   es_grade_id = grade, cat_student_id = category, gender_id = g.id, age = age, user_has_changed_id = user });
                    }
                }
            }
            if (_doubleShifts)
            {
                List<nb_students_double_shift> existing = MainForm.oedb.Context.nb_students_double_shift.Where(n => n.y_school_year_id == year && n.school_branch_educ_prog_school_branch_id == branch &&
                    n.school_branch_educ_prog_es_educ_programme_id == programme && n.es_grade_id == grade && n.cat_student_id == category).ToList();
                // Columns are matched to genders by position: column c holds the count for
                // genders[c], in the order the context returns them.
                for (int c = 0; c < genders.Count; c++)
                {
                    gender g = genders[c];
                    // The double-shift table is read from its first row only.
                    decimal value = Number(_doubleShift.Tables[0].Rows[0][c]);
                    // The stored field is an int, so the decimal is truncated; for example, 12.9
                    // is saved as 12.
                    Store(existing.FirstOrDefault(n => n.gender_id == g.id), value, n => n.value = (int)value,
                        () => new nb_students_double_shift { y_school_year_id = year, school_branch_educ_prog_school_branch_id = branch, school_branch_educ_prog_es_educ_programme_id = programme,
                                                             es_grade_id = grade, cat_student_id = category, gender_id = g.id, user_has_changed_id = user });
                }
            }
            return true;
        }
    }
}
