/*
 * Loads and saves textbook counts for one school branch programme, by subject of the grade chosen
 * in a combo box, for the selected school year. CreateDataSet builds one row per subject of that
 * grade, or returns null when no grade is chosen. SaveDataSet rebuilds the subject list of the
 * grade and reads row i as the count for subject i. Each count is passed to Store with the
 * matching stored row or a factory for a new one.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EmisUser.CoreModules;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data entry of the number of textbooks (nb_textbook) of a school branch programme (SchoolBranchManager), by grade
    /// and subject of the grade (CreateDatasetNbTextbooks).
    /// </summary>
    public partial class DataEntryNbTextbooks : DataEntryNbForm
    {
        /// <summary>
        /// The programme being entered; its branch and programme ids key every row written.
        /// </summary>
        private school_branch_educ_prog _schoolBranchProgram;

        /// <summary>
        /// Data entry for one programme of a school branch; enabledDataEntry allows editing.
        /// </summary>
        public DataEntryNbTextbooks(school_branch_educ_prog schoolBranchProgram, bool enabledDataEntry)
            : base(enabledDataEntry)
        {
            InitializeComponent();
            _schoolBranchProgram = schoolBranchProgram;
        }

        protected override void PrepareEntry()
        {
            _schoolBranchProgram.es_educ_programmeReference.Load();
            es_educ_programme programme = _schoolBranchProgram.es_educ_programme;
            // Grades are loaded so the combo box can list them by rank.
            programme.es_grade.Load();
            lblSchoolName.Text = _schoolBranchProgram.school_branch.school.name + " - " + _schoolBranchProgram.school_branch.name;
            lblProgrammeName.Text = "(" + programme.es_level_cycle.es_level.es_education_system.name + ") - " + programme.name;
            cboGrade.DataSource = programme.es_grade.OrderBy(g => g.rank).ToList();
            cboGrade.DisplayMember = "name";
        }

        protected override DataSet CreateDataSet()
        {
            es_grade grade = (es_grade)cboGrade.SelectedItem;
            // A null dataset means no grade is chosen.
            return grade == null ? null : new CreateDatasetNbTextbooks(_schoolBranchProgram, _selectedSchoolYear, grade).GetDataset();
        }

        protected override bool SaveDataSet()
        {
            int year = _selectedSchoolYear.id;
            int branch = _schoolBranchProgram.school_branch_id;
            int programme = _schoolBranchProgram.es_educ_programme_id;
            // The grade is read again from the combo box, so it must still be the one the dataset
            // was built for.
            es_grade grade = (es_grade)cboGrade.SelectedItem;
            int user = UserRightsManager.CurrentUser.id;
            // the subjects of the grade, in the order of CreateDatasetNbTextbooks
            List<int> ids = grade.es_grade_subject.Select(o => o.es_subject_id).ToList();
            // All subjects are loaded before filtering, so the Contains test runs in memory; the
            // resulting order is the context's order of subjects, not the order of ids.
            List<es_subject> subjects = MainForm.oedb.Context.es_subject.ToList().Where(o => ids.Contains(o.id)).ToList();
            // The stored counts of this year, branch, programme and grade are loaded once and
            // matched in memory by subject.
            List<nb_textbook> existing = MainForm.oedb.Context.nb_textbook.Where(n => n.y_school_year_id == year && n.school_branch_educ_prog_school_branch_id == branch &&
                n.school_branch_educ_prog_es_educ_programme_id == programme && n.es_grade_id == grade.id).ToList();
            for (int i = 0; i < subjects.Count; i++)
            {
                es_subject subject = subjects[i];
                // Row i matches subjects[i]; column 1 holds the count.
                decimal value = Number(_dataSet.Tables[0].Rows[i][1]);
                // The stored field is an int, so the decimal is truncated; for example, 4.6 is
                // saved as 4.
                Store(existing.FirstOrDefault(n => n.es_subject_id == subject.id), value, n => n.value = (int)value,
                    () => new nb_textbook { y_school_year_id = year, school_branch_educ_prog_school_branch_id = branch, school_branch_educ_prog_es_educ_programme_id = programme,
                                            es_grade_id = grade.id, es_subject_id = subject.id, user_has_changed_id = user });
            }
            return true;
        }
    }
}
