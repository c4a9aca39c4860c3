using System;
using System.Data;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data set of the equipments (nb_equipment) of a school branch in a school year (SchoolReport). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    class CreateDatasetNbEquipments
    {
        private school_branch _schoolBranch;
        private y_school_year _schoolYear;

        public CreateDatasetNbEquipments(school_branch schoolBranch, y_school_year schoolYear)
        {
            _schoolBranch = schoolBranch;
            _schoolYear = schoolYear;
        }

        public DataSet GetDataset()
        {
            throw new NotImplementedException();
        }
    }
}
