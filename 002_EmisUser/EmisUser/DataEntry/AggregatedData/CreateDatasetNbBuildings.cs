/*
 * Builds a grid of building counts for one branch and year. The constructor loads the building and
 * ownership categories once. GetDataset lays out column 0 for names and one decimal column per
 * ownership category, then one row per building category in list order, and fills every cell with
 * 0 before copying the matching nb_building values. The category getters return those same lists,
 * so row i and column j + 1 map back to the list entries at i and j.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data set of the buildings (nb_building) of a school branch in a school year: one row per building category, one
    /// column per ownership category, 0 where nothing is recorded (DataEntryNbBuildings, SchoolReport).
    /// </summary>
    class CreateDatasetNbBuildings
    {
        private school_branch _schoolBranch;
        private y_school_year _schoolYear;
        private List<cat_building> _buildingCategories;
        private List<cat_building_ownership> _ownershipCategories;
        /// <summary>
        /// Each GetDataset call adds one more table to this same set.
        /// </summary>
        private DataSet _dataSet = new DataSet();

        public CreateDatasetNbBuildings(school_branch schoolBranch, y_school_year schoolYear)
        {
            _schoolBranch = schoolBranch;
            _schoolYear = schoolYear;
            _buildingCategories = MainForm.oedb.Context.cat_building.ToList();
            _ownershipCategories = MainForm.oedb.Context.cat_building_ownership.ToList();
        }

        public DataSet GetDataset()
        {
            DataTable table = _dataSet.Tables.Add();
            table.Columns.Add(MainForm.locRM.GetString("batiment1"), typeof(string));
            foreach (cat_building_ownership ownership in _ownershipCategories)
                table.Columns.Add(ownership.name, typeof(decimal));
            foreach (cat_building building in _buildingCategories)
            {
                DataRow row = table.Rows.Add(building.name);
                // Zero-filling leaves 0 rather than DBNull in any category pair with no record.
                for (int j = 1; j < table.Columns.Count; j++)
                    row[j] = 0m;
            }
            // The ids are copied into plain int locals, which the Where lambda then compares
            // against.
            int year = _schoolYear.id, branch = _schoolBranch.id;
            foreach (nb_building existed in MainForm.oedb.Context.nb_building.Where(n => n.y_school_year_id == year && n.school_branch_id == branch).ToList())
            {
                // The row index equals the building's list index, because the rows were added in
                // list order. An id missing from either list gives -1, and that record is skipped.
                int i = _buildingCategories.FindIndex(o => o.id == existed.cat_building_id);
                int j = _ownershipCategories.FindIndex(o => o.id == existed.cat_building_ownership_id);
                // Column 0 holds the names, so ownership index j is column j + 1: index 2 lands in
                // column 3. A later record for the same pair overwrites an earlier one.
                if (i >= 0 && j >= 0)
                    table.Rows[i][j + 1] = existed.value;
            }
            return _dataSet;
        }

        /// <summary>
        /// Row i of the table belongs to the entry at index i of this list.
        /// </summary>
        public List<cat_building> GetBuildingCategories()
        {
            return _buildingCategories;
        }

        /// <summary>
        /// Table column j belongs to the entry at index j - 1 of this list.
        /// </summary>
        public List<cat_building_ownership> GetOwnershipCategories()
        {
            return _ownershipCategories;
        }
    }
}
