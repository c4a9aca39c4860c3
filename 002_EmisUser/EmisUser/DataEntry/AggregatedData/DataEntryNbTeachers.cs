/*
 * Loads and saves teacher counts for one school branch programme, by gender and teacher category,
 * for the selected school year. CreateDataSet builds the grid and keeps the list of teacher
 * categories from the same builder. SaveDataSet can therefore match each grid column to a category
 * by position. Each row is matched to a gender by the name in its first cell. Numbers in this grid
 * use the user's display culture rather than the base form's default.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using EmisUser.CoreModules;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data entry of the number of teachers (nb_teacher) of a school branch programme (SchoolBranchManager), by gender and
    /// teacher category (CreateDatasetNbTeachers, whose numbers are written in the language of the user).
    /// </summary>
    public partial class DataEntryNbTeachers : DataEntryNbForm
    {
        /// <summary>
        /// The programme being entered; its branch and programme ids key every row written.
        /// </summary>
        private school_branch_educ_prog _schoolBranchProgram;
        /// <summary>
        /// Categories in the order of the grid's columns 1..n; CreateDataSet sets this list and
        /// SaveDataSet needs it.
        /// </summary>
        private List<cat_teacher> _categories;

        /// <summary>
        /// Data entry for one programme of a school branch; enabledDataEntry allows editing.
        /// </summary>
        public DataEntryNbTeachers(school_branch_educ_prog schoolBranchProgram, bool enabledDataEntry)
            : base(enabledDataEntry)
        {
            InitializeComponent();
            _schoolBranchProgram = schoolBranchProgram;
        }

        protected override IFormatProvider NumberCulture
        {
            // The current thread's UI culture, so a value such as "1,5" is read by the user's
            // language conventions; the other forms here do not override this.
            get { return Thread.CurrentThread.CurrentUICulture; }
        }

        protected override void PrepareEntry()
        {
            _schoolBranchProgram.es_educ_programmeReference.Load();
            es_educ_programme programme = _schoolBranchProgram.es_educ_programme;
            // The cycle reference is loaded for the programme label built below.
            programme.es_level_cycleReference.Load();
            lblSchoolName.Text = _schoolBranchProgram.school_branch.school.name + " - " + _schoolBranchProgram.school_branch.name;
            lblProgrammeName.Text = "(" + programme.es_level_cycle.es_level.es_education_system.name + ") - " + programme.name;
        }

        protected override DataSet CreateDataSet()
        {
            CreateDatasetNbTeachers create = new CreateDatasetNbTeachers(_schoolBranchProgram, _selectedSchoolYear);
            DataSet dataSet = create.GetDataset();
            // The list is taken from the same builder as the dataset, so its order lines up with
            // the dataset's columns.
            _categories = create.GetTypeEnseig().ToList();
            return dataSet;
        }

        protected override bool SaveDataSet()
        {
            DataTable table = _dataSet.Tables[0];
            // Gender totals are checked first; if the check fails, nothing is written.
            if (!CheckGenderTotals(table, true))
                return false;
            int year = _selectedSchoolYear.id;
            int branch = _schoolBranchProgram.school_branch_id;
            int programme = _schoolBranchProgram.es_educ_programme_id;
            int user = UserRightsManager.CurrentUser.id;
            List<gender> genders = MainForm.oedb.Context.genders.ToList();
            // The stored counts of the year, branch and programme are loaded once and matched in
            // memory.
            List<nb_teacher> existing = MainForm.oedb.Context.nb_teacher.Where(n => n.y_school_year_id == year && n.school_branch_educ_prog_school_branch_id == branch &&
                n.school_branch_educ_prog_es_educ_programme_id == programme).ToList();
            foreach (DataRow row in table.Rows)
            {
                // Column 0 holds a gender name; First throws when no gender has that name.
                gender g = genders.First(o => o.name == row[0].ToString());
                for (int c = 1; c < table.Columns.Count; c++)
                {
                    // Column c holds category c - 1; for example, column 1 is _categories[0].
                    cat_teacher category = _categories[c - 1];
                    decimal value = Number(row[c]);
                    // Store receives the stored row for this gender and category, or null; the
                    // value; a setter; and a factory for a new row.
                    Store(existing.FirstOrDefault(n => n.gender_id == g.id && n.cat_teacher_id == category.id), value, n => n.value = value,
                        () => new nb_teacher { y_school_year_id = year, school_branch_educ_prog_school_branch_id = branch, school_branch_educ_prog_es_educ_programme_id = programme,
                                               cat_teacher_id = category.id, gender_id = g.id, user_has_changed_id = user });
                }
            }
            return true;
        }
    }
}
