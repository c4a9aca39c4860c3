/*
 * Builds a grid of class counts for one branch education programme and school year, ready for data
 * entry. GetDatasetClasses first calls CreateDatasetClasses, which lays out one row per grade of
 * the programme with four zeroed integer columns. It then loads stored nb_class and
 * nb_class_multigrade records and writes each into the row of its grade. Both ShowExistedValues
 * overloads depend on that table and on _counterLines, so they only work after the table has been
 * built.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Data.Objects;
using System.Data.Entity;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using System.Collections.Generic;

namespace EmisUser.DataEntry.AggregatedData
{
    class CreateDatasetNbClasses
    {
        private school_branch_educ_prog _selectedSchoolBranchEducProg;
        private y_school_year _selectedSchoolYear;
        private DataSet _dataSetClasses;
        private List<es_grade> _grades = new List<es_grade>();
        /// <summary>
        /// Number of grades in the programme, which is also the row count of the table.
        /// </summary>
        private int _counterLines;

        /// <summary>
        /// Only stores the selections; no table exists until GetDatasetClasses runs.
        /// </summary>
        public CreateDatasetNbClasses(school_branch_educ_prog sentSchoolBranchEdProg, y_school_year schoolYear)
        {
            _dataSetClasses = new System.Data.DataSet();
            _selectedSchoolBranchEducProg = sentSchoolBranchEdProg;
            _selectedSchoolYear = schoolYear;
        }

        public System.Data.DataSet GetDatasetClasses()
        {
            this.CreateDatasetClasses();

            {
                // Matches records by programme id, branch id and school year id, so any nb_class
                // row for the same branch, programme and year is picked up.
                var current_model = from exef in MainForm.oedb.Context.nb_class
                                    where exef.school_branch_educ_prog.es_educ_programme.id == _selectedSchoolBranchEducProg.es_educ_programme.id &&
                                          exef.school_branch_educ_prog.school_branch.id == _selectedSchoolBranchEducProg.school_branch.id &&
                                          exef.y_school_year.id == _selectedSchoolYear.id
                                         select exef;
                                            
                if (current_model.Count() != 0)
                {
                    List<nb_class> mylist = current_model.ToList();
                    foreach (nb_class exef in mylist)
                        this.ShowExistedValues(exef);
                }
            }

            {
                // Multigrade records use the same filter but fill the third and fourth value
                // columns instead of the first two.
                var current_model = from exef in MainForm.oedb.Context.nb_class_multigrade
                                    where exef.school_branch_educ_prog.es_educ_programme.id == _selectedSchoolBranchEducProg.es_educ_programme.id &&
                                          exef.school_branch_educ_prog.school_branch.id == _selectedSchoolBranchEducProg.school_branch.id &&
                                          exef.y_school_year.id == _selectedSchoolYear.id
                                    select exef;
                if (current_model.Count() != 0)
                {
                    List<nb_class_multigrade> mylist = current_model.ToList();
                    foreach (nb_class_multigrade exef in mylist)
                        this.ShowExistedValues(exef);
                }
            }

            return _dataSetClasses;
        }

        private void CreateDatasetClasses()
        {
            // Grade order here fixes the row order; ShowExistedValues walks the same es_grade
            // sequence with ElementAt, so row a belongs to grade a.
            _counterLines = _selectedSchoolBranchEducProg.es_educ_programme.es_grade.Count();

            System.Data.DataTable table = new System.Data.DataTable();
            _dataSetClasses.Tables.Add(table);
            // Column 0 holds the grade name under a blank header.
            _dataSetClasses.Tables[0].Columns.Add(" ");       

            for (int indexLine = 0; indexLine < _counterLines; indexLine++)
            {
                System.Data.DataRow row = _dataSetClasses.Tables[0].NewRow();
                row[0] = _selectedSchoolBranchEducProg.es_educ_programme.es_grade.ElementAt(indexLine).name;
                _dataSetClasses.Tables[0].Rows.Add(row);
            }
            string columnName = MainForm.locRM.GetString("NumberOfClasses");
            _dataSetClasses.Tables[0].Columns.Add(columnName, Type.GetType("System.Int32"));

            string seatsName = MainForm.locRM.GetString("NumberOfSeats");
            _dataSetClasses.Tables[0].Columns.Add(seatsName, Type.GetType("System.Int32"));

            // Appending the localized multigrade suffix keeps these headers apart from the plain
            // ones, since a DataTable rejects duplicate column names.
            string columnNameMultigrade = MainForm.locRM.GetString("NumberOfClasses") + " " + MainForm.locRM.GetString("_Multigrade");
            _dataSetClasses.Tables[0].Columns.Add(columnNameMultigrade, Type.GetType("System.Int32"));

            string seatsNameMultigrade = MainForm.locRM.GetString("NumberOfSeats") + MainForm.locRM.GetString("_Multigrade");
            _dataSetClasses.Tables[0].Columns.Add(seatsNameMultigrade, Type.GetType("System.Int32"));

            for (int i = 0; i < _counterLines; i++)
            {
                // Zeroing every value cell makes a grade without stored records show 0 rather than
                // an empty DBNull cell. Example: with three grades the table ends as 3 rows by 5
                // columns, all values 0.
                _dataSetClasses.Tables[0].Rows[i][1] = 0;
                _dataSetClasses.Tables[0].Rows[i][2] = 0;
                _dataSetClasses.Tables[0].Rows[i][3] = 0;
                _dataSetClasses.Tables[0].Rows[i][4] = 0;
            }
        }

        /// <summary>
        /// Finds the row whose grade id equals es_grade_id and writes the class and seat counts
        /// into columns 1 and 2. Example: grades with ids 7, 8, 9 and es_grade_id 8 give i = 1, the
        /// second row.
        /// </summary>
        private void ShowExistedValues(nb_class existed_effect)
        {
            int i = 1;
            int grade;

            for (int a = 0; a < _counterLines; a++)
            {
                grade = Convert.ToInt32(_selectedSchoolBranchEducProg.es_educ_programme.es_grade.ElementAt(a).id);
                if (existed_effect.es_grade_id == grade)
                {
                    i = a;
                    break;
                }
            }

            _dataSetClasses.Tables[0].Rows[i][1] = existed_effect.nb_of_classes;
            _dataSetClasses.Tables[0].Rows[i][2] = existed_effect.nb_of_seats;
        }

        /// <summary>
        /// Same grade lookup as the nb_class overload, but writes into the multigrade columns 3 and
        /// 4.
        /// </summary>
        private void ShowExistedValues(nb_class_multigrade existed_effect)
        {
            int i = 1;
            int grade;

            for (int a = 0; a < _counterLines; a++)
            {
                grade = Convert.ToInt32(_selectedSchoolBranchEducProg.es_educ_programme.es_grade.ElementAt(a).id);
                if (existed_effect.es_grade_id == grade)
                {
                    i = a;
                    break;
                }
            }

            _dataSetClasses.Tables[0].Rows[i][3] = existed_effect.nb_of_classes;
            _dataSetClasses.Tables[0].Rows[i][4] = existed_effect.nb_of_seats;
        }
    }

       
}
