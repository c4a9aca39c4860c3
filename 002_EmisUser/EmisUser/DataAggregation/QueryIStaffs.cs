using System.Collections.Generic;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: count of individual staff (i_staff). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public class QueryIStaffs : Query
    {
        public QueryIStaffs(ResultTable aResultTable)
            : base(aResultTable)
        {
        }

        public List<cat_staff> StaffCategories { get; set; }
    }
}
