/*
 * Sums the nb_student values per row through QuerySql.Aggregate. The branch key comes from the
 * branch half of nb_student's school_branch_educ_prog reference. The education structure filters
 * its programme half, and the grade ranks filter es_grade_id directly.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: number of pupils (nb_student) of a school year, gender and age range, by student category,
    /// education structure and grade rank.
    /// </summary>
    [XmlInclude(typeof(QueryStudents))]
    public class QueryStudents : Query
    {
        private Spreadsheet _spreadsheet;
        /// <summary>
        /// Null after the parameterless constructor until StudentCategories is set; UpdateResults
        /// calls Select on it.
        /// </summary>
        private List<cat_student> m_studentCategories;

        public QueryStudents(ResultTable aResultTable, Spreadsheet aSpreadsheet)
            : base(aResultTable)
        {
            _spreadsheet = aSpreadsheet;
            ts = new threadSQL(this);
            customized_criteria = new List<CustomizedCriteriaValues>();
            resultTable = aResultTable;
        }

        /// <summary>For the XML file.</summary>
        public QueryStudents()
        {
            ts = new threadSQL(this);
        }

        public List<cat_student> StudentCategories
        {
            get { return m_studentCategories; }
            set { m_studentCategories = value; }
        }

        public override void UpdateResults(List<Query> allResultColumns)
        {
            // The age is a stored column here, so BETWEEN keeps both ends: ages 6 to 11 include 6
            // and 11. Education and Ranks each return "" when nothing is chosen, and Aggregate
            // then drops them.
            QuerySql.Aggregate(this, _resultTable, "SUM(n.`value`)", "nb_student n", "n.school_branch_educ_prog_school_branch_id", "",
                new List<string>
                {
                    "n.y_school_year_id = " + _schoolYear.id,
                    "n.gender_id = " + Sex.id,
                    "n.age BETWEEN " + _iAgeMin + " AND " + _iAgeMax,
                    QuerySql.Subset("n.cat_student_id", m_studentCategories.Select(o => o.id), MainForm.oedb.Context.cat_student.Count()),
                    QuerySql.Education(this, "n.school_branch_educ_prog_es_educ_programme_id"),
                    QuerySql.Ranks(this, "n.es_grade_id")
                });
        }
    }
}
