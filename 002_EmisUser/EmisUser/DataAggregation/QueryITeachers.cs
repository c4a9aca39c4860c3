using System.Collections.Generic;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: count of individual teachers (i_teacher). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public class QueryITeachers : Query
    {
        public QueryITeachers(ResultTable aResultTable)
            : base(aResultTable)
        {
        }

        public List<cat_teacher> TeacherCategories { get; set; }
    }
}
