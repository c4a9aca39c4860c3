/*
 * Builds a DataSet grid for entering student counts for one school branch programme, school year,
 * grade and student category. Rows are ages around the programme's admission age, and columns are
 * genders. The constructor reads the admission age and duration from the linked level cycle and
 * programme. GetDataset then fills the grid with zeros and overwrites cells from any matching
 * nb_student records already stored. GetAges and GetSexes expose the row ages and the genders used
 * for the columns.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GardaDexDatabaseFramework;
using System.Data;

namespace EmisUser.DataEntry.AggregatedData
{
    class CreateDatasetNbStudents
    {
        private GardaDexDatabaseFramework.school_branch_educ_prog _selectedSchoolBranchEdProg;
        private y_school_year _selectedSchoolYear;
        private es_grade _selectedGrade;
        private cat_student _selectedStatus;
        private DataSet _dataSet = new DataSet();
        private List<long> _age = new List<long>();
        private IEnumerable<gender> _genders;
        private int _counterLines;
        private long _admissionAge;

        private int _duration;

        public CreateDatasetNbStudents(GardaDexDatabaseFramework.school_branch_educ_prog schoolBranchEducProg, y_school_year schoolYear, es_grade grade, cat_student studentStatus)
        {
            _selectedSchoolYear = schoolYear;
            _selectedGrade = grade;
            _selectedStatus = studentStatus;
            _selectedSchoolBranchEdProg = schoolBranchEducProg;
            // Loads the programme reference, then its level cycle reference, before their fields
            // are read below.
            _selectedSchoolBranchEdProg.es_educ_programmeReference.Load();
            _selectedSchoolBranchEdProg.es_educ_programme.es_level_cycleReference.Load();
            _admissionAge = _selectedSchoolBranchEdProg.es_educ_programme.es_level_cycle.age_admin;
            _duration = _selectedSchoolBranchEdProg.es_educ_programme.duration;
        }
        public DataSet GetDataset()
        {
            CreateDataset();

            // A stored record matches on year, branch, programme, student category and grade; each
            // match fills a single age and gender cell.
            var existed_effect = MainForm.oedb.Context.nb_student.Where(exef => exef.y_school_year_id == _selectedSchoolYear.id && exef.school_branch_educ_prog.school_branch_id == _selectedSchoolBranchEdProg.school_branch_id
                && exef.school_branch_educ_prog.es_educ_programme_id == _selectedSchoolBranchEdProg.es_educ_programme_id && exef.cat_student_id == _selectedStatus.id && exef.es_grade_id == _selectedGrade.id);
            if (existed_effect.Count() != 0)
            {
                foreach (var item in existed_effect.ToList<nb_student>())
                {
                    ShowExistedValues(item);
                }
            }
            return _dataSet;
        }
        private void CreateDataset()
        {
            DataTable dataTableAge = new DataTable();
            _dataSet.Tables.Add(dataTableAge);
            // Ages run from three below admission to five past the programme's length, never below
            // zero. Example: admission age 6 and duration 6 give ages 3 to 17, which is 15 rows.
            long agemin = _admissionAge - 3;
            long agemax = _admissionAge + _duration + 5;
            if (agemin < 0)
                agemin = 0;
            _age.Clear();
            for (long i = agemin; i <= agemax; i++)
            {
                _age.Add(i);
            }

            _counterLines = _age.Count();
            string head1 = MainForm.locRM.GetString("agesex");
            // The first column holds the age; each gender then adds a Decimal column, in the order
            // the genders are returned.
            _dataSet.Tables[0].Columns.Add(head1, System.Type.GetType("System.Int32"));
            foreach (var x in _age)
            {
                DataRow row = _dataSet.Tables[0].NewRow();
                row[0] = x.ToString();
                _dataSet.Tables[0].Rows.Add(row);
            }

            _genders = from s in MainForm.oedb.Context.genders
                        select s;

            foreach (var x in _genders)
            {
                String sex = x.name;
                _dataSet.Tables[0].Columns.Add(sex, System.Type.GetType("System.Decimal"));
            }

            // Every gender cell starts at zero, so a count with no stored record shows as 0.
            for (int i = 0; i < _counterLines; i++)//first column not edited
            {
                for (int j = 1; j < _dataSet.Tables[0].Columns.Count; j++)
                {
                    _dataSet.Tables[0].Rows[i][j] = 0;
                }
            }
        }

        public List<long> GetAges()
        {
            return _age;
        }
        public IEnumerable<gender> GetSexes()
        {
            return _genders;
        }

        /// <summary>
        /// Finds the row whose age equals the record's age, then the column whose gender, by
        /// position in _genders, matches the record. A record whose age lies outside the range is
        /// skipped.
        /// </summary>
        private void ShowExistedValues(nb_student existed_effect)
        {
            int selectedAgeRow, selectedGenderColumn;
            selectedAgeRow = selectedGenderColumn = -1;
            for (int i = 0; i < _counterLines; i++)
            {
                if (_age.ElementAt(i) == existed_effect.age)
                {
                    selectedAgeRow = i;
                    break;
                }
            }
            if (selectedAgeRow == -1)
                return;
            for (int j = 1; j < _dataSet.Tables[0].Columns.Count; j++)
            {
                // Column j maps to gender j-1 because column 0 holds the age.
                var id_column_gender = _genders.ElementAt(j - 1).id;
                if (id_column_gender == existed_effect.gender_id)
                {
                    selectedGenderColumn = j;
                    break;
                }
            }
            _dataSet.Tables[0].Rows[selectedAgeRow][selectedGenderColumn] = existed_effect.value;
        }
    }
}
