using System.Collections.Generic;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: number of students (nb_student). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public class QueryStudents : Query
    {
        private Spreadsheet _spreadsheet;

        public QueryStudents(ResultTable aResultTable, Spreadsheet aSpreadsheet)
            : base(aResultTable)
        {
            _spreadsheet = aSpreadsheet;
        }

        public List<cat_student> StudentCategories { get; set; }
    }
}
