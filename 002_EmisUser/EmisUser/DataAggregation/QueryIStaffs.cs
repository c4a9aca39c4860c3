/*
 * Counts the distinct individual staff members per row. It hands QuerySql.Aggregate a COUNT over
 * i_staff_curriculum, joined to i_staff for gender and birth date and to y_school_year for the
 * year's start date, along with this column's own conditions. Aggregate adds the row key, the
 * sector and branch-type filters and the school criteria, drops the empty conditions, and runs the
 * SQL on a worker thread through ts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: number of non-teaching staff of the individual register (i_staff with their i_staff_curriculum)
    /// of a school year, gender and age range, by staff category.
    /// </summary>
    [XmlInclude(typeof(QueryIStaffs))]
    public class QueryIStaffs : Query
    {
        /// <summary>
        /// Null after the parameterless constructor until StaffCategories is set; UpdateResults
        /// calls Select on it, so it must hold a list first.
        /// </summary>
        private List<cat_staff> m_staffCategories;

        public QueryIStaffs(ResultTable aResultTable)
            : base(aResultTable)
        {
            // QuerySql.Run starts its worker thread through ts, so every constructor creates it.
            ts = new threadSQL(this);
            customized_criteria = new List<CustomizedCriteriaValues>();
            resultTable = aResultTable;
        }

        /// <summary>For the XML file.</summary>
        public QueryIStaffs()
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
            // Age is checked through the birth year against the school year's start year: a start
            // in 2020 with ages 6 to 11 keeps births from 2009 to 2014. With Sex.id 3, no gender
            // condition is added.
            QuerySql.Aggregate(this, _resultTable, "COUNT(DISTINCT i_c.i_staff_id)", "i_staff_curriculum i_c", "i_c.school_branch_id",
                " INNER JOIN i_staff i_st ON i_st.id = i_c.i_staff_id INNER JOIN y_school_year y ON y.id = i_c.y_school_year_id",
                new List<string>
                {
                    "i_c.y_school_year_id = " + _schoolYear.id,
                    Sex.id != 3 ? "i_st.gender_id = " + Sex.id : "",
                    "YEAR(i_st.date_of_birth) BETWEEN YEAR(y.date_start) - " + _iAgeMax + " AND YEAR(y.date_start) - " + _iAgeMin,
                    QuerySql.Subset("i_c.cat_staff_id", m_staffCategories.Select(o => o.id), MainForm.oedb.Context.cat_staff.Count()),
                    QuerySql.Criteria(this, "i_staff", "i_st"),
                    QuerySql.BranchEducation(this)
                });
        }
    }
}
