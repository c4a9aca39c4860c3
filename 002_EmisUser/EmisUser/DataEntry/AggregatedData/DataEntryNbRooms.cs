/*
 * Entry form for the rooms of one school branch per school year and room category. PrepareEntry
 * fills the room selector with the room categories of the branch's cycles, or of no cycle. Each
 * refresh builds a CreateDatasetNbRooms for the selected year and room and keeps it. SaveDataSet
 * then maps row i to the i-th wall and column j + 1 to the j-th wall state, and stores each cell
 * against the nb_rooms rows of that room.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using EmisUser.CoreModules;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data entry of the number of rooms (nb_rooms) of a school branch (SchoolBranchManager), by room category (those of
    /// the cycles the branch teaches, or of none), wall category and wall state (CreateDatasetNbRooms).
    /// </summary>
    public partial class DataEntryNbRooms : DataEntryNbForm
    {
        private school_branch _schoolBranch;
        private CreateDatasetNbRooms _create;

        /// <summary>
        /// Data entry for schoolBranch; enabledDataEntry allows editing.
        /// </summary>
        public DataEntryNbRooms(school_branch schoolBranch, bool enabledDataEntry)
            : base(enabledDataEntry)
        {
            InitializeComponent();
            _schoolBranch = schoolBranch;
        }

        protected override void PrepareEntry()
        {
            lblSchoolName.Text = _schoolBranch.school.name + " - " + _schoolBranch.name;
            int branch = _schoolBranch.id;
            // The branch's cycles come from its educational programmes. A room category with no
            // cycle is offered to every branch, and one of a cycle the branch does not teach is
            // not offered.
            List<int> cycles = MainForm.oedb.Context.school_branch_educ_prog.Where(o => o.school_branch_id == branch)
                .Select(o => o.es_educ_programme.es_level_cycle_id).Distinct().ToList();
            cboRoom.DataSource = MainForm.oedb.Context.cat_room.ToList()
                .Where(o => o.es_level_cycle_id == null || cycles.Contains(o.es_level_cycle_id.Value)).ToList();
            cboRoom.DisplayMember = "name";
        }

        protected override DataSet CreateDataSet()
        {
            cat_room room = (cat_room)cboRoom.SelectedItem;
            // With no room category selected, for example when the branch's list is empty, the
            // grid is cleared and saving is disabled.
            if (room == null)
                return null;
            _create = new CreateDatasetNbRooms(_schoolBranch, _selectedSchoolYear, room);
            return _create.GetDataset();
        }

        protected override bool SaveDataSet()
        {
            // The room is read from the selector, which matches the grid shown, because any
            // selector change either refreshes the grid or is set back.
            int year = _selectedSchoolYear.id, branch = _schoolBranch.id, room = ((cat_room)cboRoom.SelectedItem).id, user = UserRightsManager.CurrentUser.id;
            List<cat_wall_state> states = _create.GetWallStates();
            // Only the stored rows of this room category are loaded, so saving one category leaves
            // the others untouched.
            List<nb_rooms> existing = MainForm.oedb.Context.nb_rooms.Where(n => n.y_school_year_id == year && n.school_branch_id == branch && n.cat_room_id == room).ToList();
            for (int i = 0; i < _create.GetWalls().Count; i++)
            {
                cat_wall wall = _create.GetWalls()[i];
                for (int j = 0; j < states.Count; j++)
                {
                    cat_wall_state state = states[j];
                    decimal value = Number(_dataSet.Tables[0].Rows[i][j + 1]);
                    // A cell of 0 deletes the matching stored row, so clearing a count removes it
                    // rather than storing a 0.
                    Store(existing.FirstOrDefault(n => n.cat_wall_id == wall.id && n.cat_wall_state_id == state.id), value, n => n.value = value,
                        () => new nb_rooms { y_school_year_id = year, school_branch_id = branch, cat_room_id = room, cat_wall_id = wall.id,
                                             cat_wall_state_id = state.id, user_has_changed_id = user });
                }
            }
            return true;
        }
    }
}
