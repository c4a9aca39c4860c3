/*
 * Builds the grid data for the equipment entry of one school branch and school year. The
 * constructor fixes the row categories, filtered by the cycles the branch teaches, and the status
 * columns. GetDataset lays them out as a zero-filled table and overlays the stored nb_equipment
 * values. The category and status lists keep the order of the rows and columns, so a caller can
 * map cell [i][j + 1] back to GetEquipmentCategories()[i] and GetStatusCategories()[j].
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data set of the equipment (nb_equipment) of a school branch in a school year: one row per equipment category of
    /// the cycles the branch teaches (or of none), one column per equipment status, 0 where nothing is recorded
    /// (DataEntryNbEquipments, SchoolReport).
    /// </summary>
    class CreateDatasetNbEquipments
    {
        private school_branch _schoolBranch;
        private y_school_year _schoolYear;
        private List<cat_equipment> _equipmentCategories;
        private List<cat_equipment_status> _statusCategories;
        private DataSet _dataSet = new DataSet();

        public CreateDatasetNbEquipments(school_branch schoolBranch, y_school_year schoolYear)
        {
            _schoolBranch = schoolBranch;
            _schoolYear = schoolYear;
            int branch = schoolBranch.id;
            // The cycles are reached through the branch's educational programmes, and Distinct
            // keeps one entry per cycle however many programmes share it.
            List<int> cycles = MainForm.oedb.Context.school_branch_educ_prog.Where(o => o.school_branch_id == branch)
                .Select(o => o.es_educ_programme.es_level_cycle_id).Distinct().ToList();
            // The whole category table is loaded and then filtered in memory; a category with no
            // cycle is kept for every branch.
            _equipmentCategories = MainForm.oedb.Context.cat_equipment.ToList()
                .Where(o => o.es_level_cycle_id == null || cycles.Contains(o.es_level_cycle_id.Value)).ToList();
            _statusCategories = MainForm.oedb.Context.cat_equipment_status.ToList();
        }

        public DataSet GetDataset()
        {
            DataTable table = _dataSet.Tables.Add();
            table.Columns.Add(MainForm.locRM.GetString("materiel1"), typeof(string));
            foreach (cat_equipment_status status in _statusCategories)
                table.Columns.Add(status.name, typeof(decimal));
            foreach (cat_equipment equipment in _equipmentCategories)
            {
                DataRow row = table.Rows.Add(equipment.name);
                // Column 0 holds the category name, so the loop starts at 1; each count cell
                // starts at 0, so a pair with no record shows and saves as 0.
                for (int j = 1; j < table.Columns.Count; j++)
                    row[j] = 0m;
            }
            int year = _schoolYear.id, branch = _schoolBranch.id;
            foreach (nb_equipment existed in MainForm.oedb.Context.nb_equipment.Where(n => n.y_school_year_id == year && n.school_branch_id == branch).ToList())
            {
                // A record whose category or status is outside the lists, such as one of a cycle
                // the branch no longer teaches, gets index -1 and is not shown; a null value
                // leaves the 0.
                int i = _equipmentCategories.FindIndex(o => o.id == existed.cat_equipment_id);
                int j = _statusCategories.FindIndex(o => o.id == existed.cat_equipment_status_id);
                if (i >= 0 && j >= 0 && existed.value.HasValue)
                    table.Rows[i][j + 1] = existed.value;
            }
            return _dataSet;
        }

        public List<cat_equipment> GetEquipmentCategories()
        {
            return _equipmentCategories;
        }

        public List<cat_equipment_status> GetStatusCategories()
        {
            return _statusCategories;
        }
    }
}
