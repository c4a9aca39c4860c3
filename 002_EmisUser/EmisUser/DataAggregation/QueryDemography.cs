using System.Collections.Generic;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: population (geo_demography). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public class QueryDemography : Query
    {
        public QueryDemography(ResultTable aResultTable)
            : base(aResultTable)
        {
        }

        public y_civil_year Civil_year { get; set; }
    }
}
