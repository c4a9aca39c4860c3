/*
 * Builds a one-row DataSet of double-shift student counts per gender for one school branch
 * programme, school year, grade and student status. GetDataset first calls CreateDataset, which
 * adds one decimal column per gender and sets every cell to zero. It then loads the matching
 * nb_students_double_shift records and writes each value into the column whose position matches
 * its gender. The same gender query in _genders drives both the column creation and the lookup in
 * ShowExistedValues, which maps column index c to the c-th gender.
 */
using System;
using System.Data;
using GardaDexDatabaseFramework;
using System.Collections.Generic;
using System.Linq;

namespace EmisUser.DataEntry.AggregatedData
{
	class CreateDatasetNbStudentsDoubleShift
	{
		private school_branch_educ_prog _selectedSchoolBranchEdProg;
		private y_school_year _selectedSchoolYear;
        private es_grade _selectedGrade;
        private cat_student _selectedStatus;
		private IEnumerable<gender> _genders;
		private DataSet _dataSet = new DataSet();

		/// <summary>
		///CreateDatasetNbStudentsDoubleShift class constructor.
		/// </summary>
		/// <param name="schoolBranchEducProg">musst be the completted school_branch_eductional_programme</param>
		/// <param name="schoolYear">musst be the selected school year</param>
		public CreateDatasetNbStudentsDoubleShift(school_branch_educ_prog schoolBranchEducProg, y_school_year schoolYear, es_grade grade, cat_student studentStatus)
		{
			_selectedSchoolYear = schoolYear;
            _selectedGrade = grade;
            _selectedStatus = studentStatus;
            _selectedSchoolBranchEdProg = schoolBranchEducProg;
            // Loads the programme navigation reference explicitly, then its level-cycle reference;
            // the second load goes through es_educ_programme, so it needs the first.
            _selectedSchoolBranchEdProg.es_educ_programmeReference.Load();
            _selectedSchoolBranchEdProg.es_educ_programme.es_level_cycleReference.Load();
		}

		/// <summary>
		/// Get the nb_students_double_shift dataset
		/// </summary> 
		/// <returns>dataSet</returns>
		public DataSet GetDataset()
		{
			CreateDataset();
			// Each matching record holds one gender_id and one value, and all matches write into
			// the single row, so a later record for the same gender overwrites an earlier one.
			var existed = MainForm.oedb.Context.nb_students_double_shift.Where(exef => exef.y_school_year_id == _selectedSchoolYear.id && exef.school_branch_educ_prog.school_branch_id == _selectedSchoolBranchEdProg.school_branch_id && exef.school_branch_educ_prog.es_educ_programme_id == _selectedSchoolBranchEdProg.es_educ_programme_id && exef.cat_student_id == _selectedStatus.id && exef.es_grade_id == _selectedGrade.id);
			if (existed.Count() != 0)
			{
				foreach (var item in existed.ToList())
				{
					ShowExistedValues(item);
				}
			}
			return _dataSet;
		}

		/// <summary>
		/// Create the nb_students_double_shift dataset
		/// </summary>
		private void CreateDataset()
		{
			DataTable table = new DataTable();
			_dataSet.Tables.Add(table);
            string xAxis = MainForm.locRM.GetString("agesex");

           // Create the on Row
           DataRow dtrow = _dataSet.Tables[0].NewRow();
           _dataSet.Tables[0].Rows.Add(dtrow);

			// Fill _dataSet columns with genders
            _genders = MainForm.oedb.Context.genders.Select(s => s);
        	foreach (gender genderItem in _genders)
			{
				var genderName = genderItem.name;
                _dataSet.Tables[0].Columns.Add(MainForm.locRM.GetString("NbStudentDoubleShifts") + " " + genderName, typeof(decimal));
            }

            // Fill everything with 0
			for (int j = 0; j < _dataSet.Tables[0].Columns.Count; j++)
			{
				// Zeroing makes genders without a stored record show 0 instead of DBNull.
				_dataSet.Tables[0].Rows[0][j] = 0;
            }
      }

		/// <summary>
		///Get the sexes
		/// </summary>
		/// <returns>sexes</returns>
		public IEnumerable<gender> GetSexes()
		{
			// Returns null until GetDataset has run CreateDataset.
			return _genders;
		}
		#region insertValues
		/// <summary>
		/// Show the values saved in the database
		/// </summary>
		/// <param name="existed_effect">the interation of dataset</param>
		private void ShowExistedValues(nb_students_double_shift existed_effect)
		{
			int columnIndex = -1;
			long genderId;
            for (int c = 0; c < _dataSet.Tables[0].Columns.Count; c++)
            {
			    // Column c was created from the c-th gender, so its id identifies the column. For
			    // example, with genders of id 1 and id 2, a record with gender_id 2 stops the loop
			    // at c = 1.
			    genderId = _genders.ElementAt(c).id;
			    if (genderId == existed_effect.gender_id)
			    {
				    columnIndex = c;
				    break;
			    }
            }
            // If no gender matched, columnIndex stays -1 and the row indexer throws.
            _dataSet.Tables[0].Rows[0][columnIndex] = existed_effect.value;
        }
		#endregion insertValues
	}
}
