/*
 * Builds the grid data for the rooms of one category in one school branch and school year. Rows
 * are all wall categories and columns all wall states, and every cell is 0 until a stored nb_rooms
 * value for that branch, year and room category overwrites it. GetWalls and GetWallStates return
 * the lists in row and column order, which DataEntryNbRooms uses to write cell [i][j + 1] back to
 * the i-th wall and the j-th state.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data set of the rooms of one category (nb_rooms) of a school branch in a school year: one row per wall category,
    /// one column per wall state, 0 where nothing is recorded (DataEntryNbRooms, SchoolReport).
    /// </summary>
    class CreateDatasetNbRooms
    {
        private school_branch _schoolBranch;
        private y_school_year _schoolYear;
        private cat_room _roomCategory;
        private List<cat_wall> _walls;
        private List<cat_wall_state> _wallStates;
        private DataSet _dataSet = new DataSet();

        public CreateDatasetNbRooms(school_branch schoolBranch, y_school_year schoolYear, cat_room roomCategory)
        {
            _schoolBranch = schoolBranch;
            _schoolYear = schoolYear;
            _roomCategory = roomCategory;
            // Walls and states are not filtered by cycle, and their load order fixes the order of
            // the rows and columns.
            _walls = MainForm.oedb.Context.cat_wall.ToList();
            _wallStates = MainForm.oedb.Context.cat_wall_state.ToList();
        }

        public DataSet GetDataset()
        {
            DataTable table = _dataSet.Tables.Add();
            table.Columns.Add(MainForm.locRM.GetString("NatWall"), typeof(string));
            foreach (cat_wall_state state in _wallStates)
                table.Columns.Add(state.name, typeof(decimal));
            foreach (cat_wall wall in _walls)
            {
                DataRow row = table.Rows.Add(wall.name);
                for (int j = 1; j < table.Columns.Count; j++)
                    row[j] = 0m;
            }
            int year = _schoolYear.id, branch = _schoolBranch.id, room = _roomCategory.id;
            // Only records of the room category given to the constructor are read. Unknown walls
            // or states (index -1) and null values are skipped and leave 0.
            foreach (nb_rooms existed in MainForm.oedb.Context.nb_rooms.Where(n => n.y_school_year_id == year && n.school_branch_id == branch && n.cat_room_id == room).ToList())
            {
                int i = _walls.FindIndex(o => o.id == existed.cat_wall_id);
                int j = _wallStates.FindIndex(o => o.id == existed.cat_wall_state_id);
                if (i >= 0 && j >= 0 && existed.value.HasValue)
                    table.Rows[i][j + 1] = existed.value;
            }
            return _dataSet;
        }

        public List<cat_wall> GetWalls()
        {
            return _walls;
        }

        public List<cat_wall_state> GetWallStates()
        {
            return _wallStates;
        }
    }
}
