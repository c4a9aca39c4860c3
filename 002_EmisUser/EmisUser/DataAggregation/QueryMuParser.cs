using System.Collections.Generic;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: formula over the other columns. Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public class QueryMuParser : Query
    {
        public QueryMuParser(ResultTable aResultTable)
            : base(aResultTable)
        {
        }

        public string Formula { get; set; }
    }
}
