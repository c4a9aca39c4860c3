/*
 * Builds a one-table DataSet for entering textbook counts for one school branch programme, school
 * year and grade: one row per subject linked to the grade, a subject-name column and an integer
 * count column. The constructor loads the grade's subjects. GetDataset then creates the table with
 * every count at 0 and overwrites counts from matching nb_textbook records. Columns are addressed
 * by position, since their headers come from localized resource strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using GardaDexDatabaseFramework;
using System.Linq;

namespace EmisUser.DataEntry.AggregatedData
{
    class CreateDatasetNbTextbooks
    {
        DataSet _dataSet = new DataSet();
        school_branch_educ_prog _selectedSchoolBranchEdProg;
        y_school_year _selectedSchoolYear;
        es_grade _selectedGrade;
        int _counterLines;

        /// <summary>
        /// The grade's subjects, in the order the full es_subject list returned them; table row i
        /// holds element i.
        /// </summary>
        IEnumerable<es_subject> _subjects;

        public CreateDatasetNbTextbooks(school_branch_educ_prog schoolBranchEducProg, y_school_year schoolYear, es_grade grade)
        {

            var es_subjectList = MainForm.oedb.Context.es_subject.ToList();

            _selectedSchoolBranchEdProg = schoolBranchEducProg;
            _selectedSchoolYear = schoolYear;
            _selectedGrade = grade;
            // Loads the grade's es_grade_subject links so their subject ids can be read.
            _selectedGrade.es_grade_subject.Load();

            List<int> listSubjectOfTheGrade = _selectedGrade.es_grade_subject.Select(o => o.es_subject_id).ToList();
            _subjects = es_subjectList.Where(o => listSubjectOfTheGrade.Contains(o.id)).ToList();
            _counterLines = _subjects.Count();
        }

        /// <summary>
        /// Call this once per instance: each call runs CreateDataset again, which would add the
        /// same column names to Tables[0] a second time.
        /// </summary>
        public DataSet GetDataset()
        {
            CreateDataset();

            var result = MainForm.oedb.Context.nb_textbook.Where(exef => exef.y_school_year_id == _selectedSchoolYear.id &&
                                    exef.school_branch_educ_prog_school_branch_id == _selectedSchoolBranchEdProg.school_branch_id &&
                                    exef.school_branch_educ_prog_es_educ_programme_id == _selectedSchoolBranchEdProg.es_educ_programme_id &&
                                    exef.es_grade_id == _selectedGrade.id);

            if (result.Count() != 0)
                foreach (var nb_textbook in result.ToList())
                {
                    ShowExistedValues(nb_textbook);
                }

            return _dataSet;
        }

        void CreateDataset()
        {
            DataTable _dataTable = new DataTable();
            _dataSet.Tables.Add(_dataTable);

            var lineName = MainForm.locRM.GetString("Subject");

            _dataSet.Tables[0].Columns.Add(lineName, Type.GetType("System.String"));

            //fill lines
            for (int counterLine = 0; counterLine < _counterLines; counterLine++)
            {
                DataRow linha = _dataSet.Tables[0].NewRow();

                linha[0] = _subjects.ElementAt(counterLine).name.ToString();

                _dataSet.Tables[0].Rows.Add(linha);
            }

            _dataSet.Tables[0].Columns.Add(MainForm.locRM.GetString("NbTextbooks"), Type.GetType("System.Int32"));

            //all values equals to zero
            for (int counterLine = 0; counterLine < _counterLines; counterLine++)
            {
                _dataSet.Tables[0].Rows[counterLine][1] = 0;
            }
        }

        public int GetCount()
        {
            return _counterLines;
        }

        /// <summary>
        /// Finds the row whose subject id equals the record's subject id. Records for subjects not
        /// linked to the grade are ignored, and when several records share a subject, the last one
        /// processed wins.
        /// </summary>
        void ShowExistedValues(nb_textbook existed_effect)
        {
            int line = -1; //no seeting =-1;

            for (int counterLine = 0; counterLine < _counterLines; counterLine++)
            {
                Int32 lookedSubject = Convert.ToInt32(_subjects.ElementAt(counterLine).id);

                if (existed_effect.es_subject_id == lookedSubject) { line = counterLine; break; }
            }

            if (line < 0) return;

            _dataSet.Tables[0].Rows[line][1] = existed_effect.value;
        }
    }
}
