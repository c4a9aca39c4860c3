/*
 * Entry form for the number of buildings of one school branch per school year, built on the shared
 * DataEntryNbForm. Each refresh makes a new CreateDatasetNbBuildings for the selected year and
 * keeps it. SaveDataSet then maps the grid back by position: row i to the i-th building category
 * and column j + 1 to the j-th ownership category, in the order that object returns them.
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
    /// Data entry of the number of buildings (nb_building) of a school branch (SchoolBranchManager), by building and
    /// ownership category (CreateDatasetNbBuildings).
    /// </summary>
    public partial class DataEntryNbBuildings : DataEntryNbForm
    {
        private school_branch _schoolBranch;
        private CreateDatasetNbBuildings _create;

        /// <summary>
        /// Data entry for schoolBranch; enabledDataEntry allows editing.
        /// </summary>
        public DataEntryNbBuildings(school_branch schoolBranch, bool enabledDataEntry)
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
            // A new builder per refresh keeps its category lists in step with the grid now shown,
            // and SaveDataSet reads them from this field.
            _create = new CreateDatasetNbBuildings(_schoolBranch, _selectedSchoolYear);
            return _create.GetDataset();
        }

        protected override bool SaveDataSet()
        {
            int year = _selectedSchoolYear.id, branch = _schoolBranch.id, user = UserRightsManager.CurrentUser.id;
            List<cat_building_ownership> ownerships = _create.GetOwnershipCategories();
            // The stored rows for the branch and year are loaded once, and each cell is matched to
            // one of them by building and ownership ids.
            List<nb_building> existing = MainForm.oedb.Context.nb_building.Where(n => n.y_school_year_id == year && n.school_branch_id == branch).ToList();
            for (int i = 0; i < _create.GetBuildingCategories().Count; i++)
            {
                cat_building building = _create.GetBuildingCategories()[i];
                for (int j = 0; j < ownerships.Count; j++)
                {
                    cat_building_ownership ownership = ownerships[j];
                    decimal value = Number(_dataSet.Tables[0].Rows[i][j + 1]);
                    // Store deletes the stored row on 0, updates it on another value, or adds a
                    // row that records the current user. Nothing reaches the database until the
                    // base form calls SaveChanges.
                    Store(existing.FirstOrDefault(n => n.cat_building_id == building.id && n.cat_building_ownership_id == ownership.id), value, n => n.value = value,
                        () => new nb_building { y_school_year_id = year, school_branch_id = branch, cat_building_id = building.id,
                                                cat_building_ownership_id = ownership.id, user_has_changed_id = user });
                }
            }
            return true;
        }
    }
}
