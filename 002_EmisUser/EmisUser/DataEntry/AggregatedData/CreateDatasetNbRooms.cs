using System;
using System.Data;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Data set of the rooms of one category (nb_rooms) of a school branch in a school year (SchoolReport). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    class CreateDatasetNbRooms
    {
        private school_branch _schoolBranch;
        private y_school_year _schoolYear;
        private cat_room _roomCategory;

        public CreateDatasetNbRooms(school_branch schoolBranch, y_school_year schoolYear, cat_room roomCategory)
        {
            _schoolBranch = schoolBranch;
            _schoolYear = schoolYear;
            _roomCategory = roomCategory;
        }

        public DataSet GetDataset()
        {
            throw new NotImplementedException();
        }
    }
}
