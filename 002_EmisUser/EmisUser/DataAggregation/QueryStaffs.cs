using System.Collections.Generic;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: number of non-teaching staff (nb_staff). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public class QueryStaffs : Query
    {
        public QueryStaffs(ResultTable aResultTable)
            : base(aResultTable)
        {
        }

        public List<cat_staff> StaffCategories { get; set; }
    }
}
