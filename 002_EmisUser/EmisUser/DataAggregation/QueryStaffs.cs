/*
 * Sums the recorded nb_staff values per row through QuerySql.Aggregate, rather than counting
 * people. There is no age condition, and the gender condition is always added from Sex.id. Every
 * condition uses the alias n or the school and branch aliases that Aggregate joins itself, so no
 * extra joins are passed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: number of non-teaching staff (nb_staff, full-time equivalents) of a school year and gender,
    /// by staff category.
    /// </summary>
    [XmlInclude(typeof(QueryStaffs))]
    public class QueryStaffs : Query
    {
        /// <summary>
        /// Null after the parameterless constructor until StaffCategories is set; UpdateResults
        /// calls Select on it.
        /// </summary>
        private List<cat_staff> m_staffCategories;

        public QueryStaffs(ResultTable aResultTable)
            : base(aResultTable)
        {
            ts = new threadSQL(this);
            customized_criteria = new List<CustomizedCriteriaValues>();
            resultTable = aResultTable;
        }

        /// <summary>For the XML file.</summary>
        public QueryStaffs()
        {
            ts = new threadSQL(this);
        }

        public List<cat_staff> StaffCategories
        {
            get { return m_staffCategories; }
            set { m_staffCategories = value; }
        }

        public override void UpdateResults(List<Query> allResultColumns)
        {
            // When all staff categories or none are chosen, Subset returns "" and every category
            // is summed.
            QuerySql.Aggregate(this, _resultTable, "SUM(n.`value`)", "nb_staff n", "n.school_branch_id", "",
                new List<string>
                {
                    "n.y_school_year_id = " + _schoolYear.id,
                    "n.gender_id = " + Sex.id,
                    QuerySql.Subset("n.cat_staff_id", m_staffCategories.Select(o => o.id), MainForm.oedb.Context.cat_staff.Count()),
                    QuerySql.BranchEducation(this)
                });
        }
    }
}
