using System;
using System.Linq;
using System.Text;
using System.Data;
using GardaDexDatabaseFramework;
using System.Collections.Generic;
using System.Threading;

namespace EmisUser.DataEntry.AggregatedData
{
	class CreateDatasetNbTeachers
	{
		private school_branch_educ_prog _selectedSchoolBranchEdProg;
		private y_school_year _selectedSchoolYear;
		private IEnumerable<gender> _genders;
		private IEnumerable<cat_teacher> _teachersCategories;
		private DataSet _dataSet = new DataSet();
		/// <summary>
		///CreateDatasetNbTeachers class constructor.
		/// </summary>
		/// <param name="schoolBranchEdProgramme">musst be the completted school_branch_eductional_programme</param>
		/// <param name="schoolYear">musst be the selected school year</param>
		public CreateDatasetNbTeachers(school_branch_educ_prog schoolBranchEdProgramme, y_school_year schoolYear)
		{
			_selectedSchoolBranchEdProg = schoolBranchEdProgramme;
			_selectedSchoolYear = schoolYear;
			var genders = MainForm.oedb.Context.genders;
			_genders = genders;
		}

		/// <summary>
		/// Get the dataset to table nb_teacher
		/// </summary>
		/// <returns>Datasource.</returns>
		public DataSet GetDataset()
		{
			// The table must exist with its zeroed cells before stored values overwrite them.
			CreateDataset();
			var existed = MainForm.oedb.Context.nb_teacher.Where(exef => exef.y_school_year_id == _selectedSchoolYear.id && exef.school_branch_educ_prog_school_branch_id == _selectedSchoolBranchEdProg.school_branch_id && exef.school_branch_educ_prog_es_educ_programme_id == _selectedSchoolBranchEdProg.es_educ_programme_id);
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
		/// Create dataset Nb_Teacher  by gender and teacher category
		/// </summary>
		private void CreateDataset()
		{
			DataTable table = new DataTable();
			_dataSet.Tables.Add(table);
            string n = MainForm.locRM.GetString("GenderCategory");
			// Define _dataSet  format.
			_dataSet.Tables[0].Columns.Add(n, typeof(String));
			// Fill  _dataSet column with genders Names
			for (int j = 0; j < 3; j++)
			{
				DataRow dtrow = _dataSet.Tables[0].NewRow();
				dtrow[0] = _genders.ElementAt(j).name.ToString();
				
				_dataSet.Tables[0].Rows.Add(dtrow);
            }
            // Categories of the programme's level cycle plus those with no level cycle; one column
            // is added per category after the gender column.
            _teachersCategories = MainForm.oedb.Context.cat_teacher.Where(typeens => typeens.es_level_cycle.id == _selectedSchoolBranchEdProg.es_educ_programme.es_level_cycle.id || typeens.es_level_cycle.id == null);
			int teaCatEnsCount = _teachersCategories.Count();
			 
			// Fill  _dataSet column with  teacher categories

			for (int j = 0; j < teaCatEnsCount; j++)
			{
				String teaCatName;
				teaCatName = _teachersCategories.ElementAt(j).name;
			   _dataSet.Tables[0].Columns.Add(teaCatName, typeof(String));
			}
            // Column 0 keeps the gender name, so zeros start at column 1.
            for (int i = 0; i < 3; i++)
            {
				// Fill everythings with 0
				for (int j = 1; j < _dataSet.Tables[0].Columns.Count; j++)
				{
					// Remplissage du Dataset avec des 0
					_dataSet.Tables[0].Rows[i][j] = 0;
				}
            }
		}

		/// <summary>
		///Get  teacher categories
		/// </summary>
		/// <returns>teacher categories</returns>
		public IEnumerable<cat_teacher> GetTypeEnseig()
		{
			return _teachersCategories;
		}
		#region insertValues
        /// <summary>
        /// Show the values saved in the database
        /// </summary>
        /// <param name="existed_effect">the interation of dataset</param>
        private void ShowExistedValues(nb_teacher existed_effect)
		{
			int j = 1;
			int k = 1;
			int idTeacherCat;
			for (int c = 0; c < 3; c++)
			{
				// Row c holds gender id c + 1; an id outside 1..3 falls back to row 1.
				if (existed_effect.gender_id == c + 1)
				{
					j = c;
                    break;
                }
			}

            // Column c holds category c - 1 because column 0 is the gender name; an unmatched
            // category falls back to column 1.
            for (int c = 1; c < _dataSet.Tables[0].Columns.Count; c++)
            {
                idTeacherCat = Convert.ToInt32(_teachersCategories.ElementAt(c - 1).id);
                if (idTeacherCat == existed_effect.cat_teacher_id)
			   {
                    k = c;
                    break;
                }
			}
            // The columns are String-typed, so the value is stored as text with two decimals in
            // the UI culture, e.g. 3 gives "3.00" or "3,00".
            string value = existed_effect.value.Value.ToString("F2", Thread.CurrentThread.CurrentUICulture);
			_dataSet.Tables[0].Rows[j][k] = value;
		}
		#endregion insertValues
	}




}
