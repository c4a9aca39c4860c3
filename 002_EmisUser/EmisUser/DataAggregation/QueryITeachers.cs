/*
 * Counts the distinct teachers per row through QuerySql.Aggregate, over i_teacher_curriculum
 * joined to i_teacher and y_school_year. The education and rank choices are not applied to the
 * curriculum row itself. They become an EXISTS test over the grades the teacher teaches in that
 * same year and branch.
 */
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: number of teachers of the individual register (i_teacher with their i_teacher_curriculum) of a
    /// school year, gender and age range, by teacher category; with an education structure or grade ranks, the
    /// teachers who teach (i_teaches) grades of it.
    /// </summary>
    [XmlInclude(typeof(QueryITeachers))]
    public class QueryITeachers : Query
    {
        /// <summary>
        /// Null after the parameterless constructor until TeacherCategories is set; UpdateResults
        /// calls Select on it.
        /// </summary>
        private List<cat_teacher> m_teacherCategories;

        public QueryITeachers(ResultTable aResultTable)
            : base(aResultTable)
        {
            ts = new threadSQL(this);
            customized_criteria = new List<CustomizedCriteriaValues>();
            resultTable = aResultTable;
        }

        /// <summary>For the XML file.</summary>
        public QueryITeachers()
        {
            ts = new threadSQL(this);
        }

        public List<cat_teacher> TeacherCategories
        {
            get { return m_teacherCategories; }
            set { m_teacherCategories = value; }
        }

        public override void UpdateResults(List<Query> allResultColumns)
        {
            // Both conditions are written on the grade alias g. The empty ones are dropped, so
            // with no structure and no rank chosen, teaching stays "" and no teaching test is
            // added.
            string teaching = string.Join(" AND ", new[] { QuerySql.Education(this, "g.es_educ_programme_id"), QuerySql.Ranks(this, "g.id") }.Where(c => c != "").ToArray());
            // The subquery is tied to the outer curriculum row by teacher, year and branch. A
            // teacher therefore counts once, via COUNT DISTINCT, when at least one grade they
            // teach there matches.
            if (teaching != "")
                teaching = "EXISTS (SELECT 1 FROM i_teaches it INNER JOIN es_grade g ON g.id = it.es_grade_subject_es_grade_id"
                    + " WHERE it.i_teacher_curriculum_i_teacher_id = i_c.i_teacher_id AND it.i_teacher_curriculum_y_school_year_id = i_c.y_school_year_id"
                    + " AND it.i_teacher_curriculum_school_branch_id = i_c.school_branch_id AND " + teaching + ")";
            // The birth-year window is derived as for staff: a start year of 2021 with ages 25 to
            // 30 keeps births from 1991 to 1996. With Sex.id 3, gender is not filtered.
            QuerySql.Aggregate(this, _resultTable, "COUNT(DISTINCT i_c.i_teacher_id)", "i_teacher_curriculum i_c", "i_c.school_branch_id",
                " INNER JOIN i_teacher i_t ON i_t.id = i_c.i_teacher_id INNER JOIN y_school_year y ON y.id = i_c.y_school_year_id",
                new List<string>
                {
                    "i_c.y_school_year_id = " + _schoolYear.id,
                    Sex.id != 3 ? "i_t.gender_id = " + Sex.id : "",
                    "YEAR(i_t.date_of_birth) BETWEEN YEAR(y.date_start) - " + _iAgeMax + " AND YEAR(y.date_start) - " + _iAgeMin,
                    QuerySql.Subset("i_c.cat_teacher_id", m_teacherCategories.Select(o => o.id), MainForm.oedb.Context.cat_teacher.Count()),
                    QuerySql.Criteria(this, "i_teacher", "i_t"),
                    teaching
                });
        }
    }
}
