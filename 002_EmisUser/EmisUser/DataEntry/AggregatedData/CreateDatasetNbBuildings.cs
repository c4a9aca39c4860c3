using System;
using System.Data;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data set of the buildings (nb_building) of a school branch in a school year (SchoolReport). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    class CreateDatasetNbBuildings
    {
        private school_branch _schoolBranch;
        private y_school_year _schoolYear;

        public CreateDatasetNbBuildings(school_branch schoolBranch, y_school_year schoolYear)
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
