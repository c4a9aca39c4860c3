/*
 * Entry form for the number of pieces of equipment of one school branch per school year, built on
 * the shared DataEntryNbForm. Each refresh builds a CreateDatasetNbEquipments for the selected
 * year and keeps it. SaveDataSet then reads its equipment and status lists to map row i to the
 * i-th equipment category and column j + 1 to the j-th status. Each cell is then passed to Store
 * against the stored nb_equipment rows.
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
    /// Data entry of the number of pieces of equipment (nb_equipment) of a school branch (SchoolBranchManager), by
    /// equipment category and status (CreateDatasetNbEquipments).
    /// </summary>
    public partial class DataEntryNbEquipments : DataEntryNbForm
    {
        private school_branch _schoolBranch;
        private CreateDatasetNbEquipments _create;

        /// <summary>
        /// Data entry for schoolBranch; enabledDataEntry allows editing.
        /// </summary>
        public DataEntryNbEquipments(school_branch schoolBranch, bool enabledDataEntry)
            : base(enabledDataEntry)
        {
            InitializeComponent();
            _schoolBranch = schoolBranch;
        }

        protected override void PrepareEntry()
        {
            lblSchoolName.Text = _schoolBranch.school.name + " - " + _schoolBranch.name;
        }

        protected override DataSet CreateDataSet()
        {
            // Keeping the builder ties the save to the same filtered category list the grid rows
            // were made from.
            _create = new CreateDatasetNbEquipments(_schoolBranch, _selectedSchoolYear);
            return _create.GetDataset();
        }

        protected override bool SaveDataSet()
        {
            int year = _selectedSchoolYear.id, branch = _schoolBranch.id, user = UserRightsManager.CurrentUser.id;
            List<cat_equipment_status> statuses = _create.GetStatusCategories();
            // The stored rows for the branch and year are loaded once, before the loop, and each
            // cell is paired with one of them by equipment and status ids.
            List<nb_equipment> existing = MainForm.oedb.Context.nb_equipment.Where(n => n.y_school_year_id == year && n.school_branch_id == branch).ToList();
            for (int i = 0; i < _create.GetEquipmentCategories().Count; i++)
            {
                cat_equipment equipment = _create.GetEquipmentCategories()[i];
                for (int j = 0; j < statuses.Count; j++)
                {
                    cat_equipment_status status = statuses[j];
                    decimal value = Number(_dataSet.Tables[0].Rows[i][j + 1]);
                    // Example: a cell that held 4 and is set to 0 deletes its row, while an empty
                    // pair set to 2 adds a row stamped with the current user; the write waits for
                    // SaveChanges.
                    Store(existing.FirstOrDefault(n => n.cat_equipment_id == equipment.id && n.cat_equipment_status_id == status.id), value, n => n.value = value,
                        () => new nb_equipment { y_school_year_id = year, school_branch_id = branch, cat_equipment_id = equipment.id,
                                                 cat_equipment_status_id = status.id, user_has_changed_id = user });
                }
            }
            return true;
        }
    }
}
