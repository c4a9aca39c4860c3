/*
 * Builds a data-entry grid of non-teaching staff counts for one school branch and school year,
 * with one row per gender and one column per staff category. The constructor loads genders and
 * picks the staff categories that apply to the branch. GetDataset then builds the zeroed table and
 * writes each stored nb_staff value into the cell for its gender and category. Cell positions come
 * from the order of _genders and _staffCategories, so both lookups in ShowExistedValues enumerate
 * those same lists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.Objects;
using System.Windows.Forms;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    class CreateDatasetNbNonTeachingStaff
    {
        private school_branch _selectedSchoolBranch;
        private System.Data.DataSet _dataSet;
        private y_school_year _selectedSchoolYear;
        private IEnumerable<gender> _genders;
        private IEnumerable<cat_staff> _staffCategories;
        /// <summary>
        /// Row count equals the number of genders; value-column count equals the number of chosen
        /// categories.
        /// </summary>
        private int _counterLines, _counterColumns;

        public CreateDatasetNbNonTeachingStaff(school_branch schoolBranch, y_school_year schoolYear)
        {
            _dataSet = new System.Data.DataSet();

            _selectedSchoolBranch = schoolBranch;
            _selectedSchoolYear = schoolYear;
            _genders = MainForm.oedb.Context.genders.ToList();    
            
            var listSchoolBranchEducProgramModel = MainForm.oedb.Context.school_branch_educ_prog.Where(o=>o.school_branch_id == _selectedSchoolBranch.id).ToList();
            // Collects the distinct level cycle ids of the education programmes offered at the
            // branch.
            var listIdCyclesInEducProgram = listSchoolBranchEducProgramModel.Select(p => p.es_educ_programme.es_level_cycle.id).Distinct().ToList();
            var allCycles = MainForm.oedb.Context.es_level_cycle.ToList();
            var _listCyclesFiltered = allCycles.Where(o => listIdCyclesInEducProgram.Contains(o.id)).ToList();
            var staff_categories = MainForm.oedb.Context.cat_staff.ToList();
            // Keeps categories with no level cycle plus those whose cycle belongs to the branch's
            // programmes. Example: categories with no cycle, with an offered cycle and with an
            // unoffered cycle keep only the first two.
            _staffCategories = staff_categories.Where(o => (o.es_level_cycle == null || _listCyclesFiltered.Contains(o.es_level_cycle))).ToList();

            _counterLines = _genders.Count();
            _counterColumns = _staffCategories.Count();
        }

        public System.Data.DataSet GetDataset()
        {
            this.CreateDataset();

            {
                var current_model = from exef in MainForm.oedb.Context.nb_staff
                                    where exef.y_school_year.id == this._selectedSchoolYear.id &&
                                          exef.school_branch.id == this._selectedSchoolBranch.id
                                    select exef;
                if (current_model.Count() != 0)
                {
                    List<nb_staff> mylist = current_model.ToList();
                    foreach (nb_staff exef in mylist)
                        this.ShowExistedValues(exef);
                }
            }

            return _dataSet;
        }
        
        private void CreateDataset()
        {
            System.Data.DataTable table = new System.Data.DataTable();
            _dataSet.Tables.Add(table);

            string s = MainForm.locRM.GetString("GenderCategory");
            // Column 0 carries the gender names; category columns follow in _staffCategories
            // order.
            _dataSet.Tables[0].Columns.Add(s, Type.GetType("System.String"));
            
            for (int indexLine = 0; indexLine < _counterLines; indexLine++)
            {
                System.Data.DataRow row = _dataSet.Tables[0].NewRow();
                row[0] = _genders.ElementAt(indexLine).name.ToString();
                _dataSet.Tables[0].Rows.Add(row);
            }

            for (int indexCol = 0; indexCol < _counterColumns; indexCol++)
            {
                string category = _staffCategories.ElementAt(indexCol).name;
                // Value columns are typed String, so the zeros and stored values are held as text.
                _dataSet.Tables[0].Columns.Add(category, Type.GetType("System.String"));
            }

            for (int i = 0; i < _counterLines; i++)
            {
                // Starts at column 1 to leave the gender label intact while zeroing every category
                // cell.
                for (int j = 1; j < _dataSet.Tables[0].Columns.Count; j++)
                {
                    _dataSet.Tables[0].Rows[i][j] = 0;
                }
            }
        }
        
        private void ShowExistedValues(nb_staff existed_effect)
        {
            int i = 1;
            int j = 1;
            Int64 id;

            for (int a = 0; a < _counterLines; a++)
            {
                id = _genders.ElementAt(a).id;
                if (existed_effect.gender_id == id)
                {
                    i = a;
                    break;
                }
            }

            // Column b maps to category b - 1 because column 0 is the gender label. Example: a
            // record whose cat_staff_id matches the second category gives j = 2.
            for (int b = 1; b < _dataSet.Tables[0].Columns.Count; b++)
            {
                id = _staffCategories.ElementAt(b - 1).id;
                if (id == existed_effect.cat_staff_id)
                {
                    j = b;
                    break;
                }
            }

            // Each stored record fills one cell; a later record with the same gender and category
            // overwrites an earlier one.
            _dataSet.Tables[0].Rows[i][j] = existed_effect.value;
        }
    }
}
