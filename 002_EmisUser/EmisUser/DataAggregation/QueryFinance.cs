/*
 * Builds one SQL query that sums f_operation amounts per geographic unit, per school sector or per
 * school, and passes it to a threadSQL worker on a new thread. The sums are filtered by school
 * year, chosen funding sources and categories, grade ranks, branch types, sectors and custom
 * criteria. UpdateResults picks the aggregation from the result table's row type. Each Aggregate
 * method clears ResultsCache, builds the SQL from the Build/Get helpers, logs it through
 * MonitorPerformance, then starts the thread and returns without waiting. Sources and Categories
 * must be assigned before any aggregation, because the id-list helpers read their Count.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using GardaDexDatabaseFramework;
using System.Xml.Serialization;
using EmisUser.Monitoring;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Lets XmlSerializer recognise QueryFinance when it is serialized through its Query base type.
    /// </summary>
    [XmlInclude(typeof(QueryFinance))]
   
    public class QueryFinance:Query
    {
        /// <summary>
        /// Funding sources whose ids go into the "fsb.f_source_id IN (...)" condition of every
        /// aggregation.
        /// </summary>
        private List<f_source> m_sources;
        /// <summary>
        /// Funding categories whose ids go into the "fsb.f_category_id IN (...)" condition of every
        /// aggregation.
        /// </summary>
        private List<f_category> m_categories;


        /// <summary>
        /// Wraps the base field _schoolBranchTypes. The property has the same name as the entity
        /// type, so in an expression like "foreach (school_branch_type item in school_branch_type)"
        /// the first name is the type and the second is this property.
        /// </summary>
        public List<school_branch_type> school_branch_type
        {
            get { return _schoolBranchTypes; }
            set { _schoolBranchTypes = value; }
        }

        public List<f_source> Sources
        {
            get { return m_sources; }
            set { m_sources = value; }
        }

        public List<f_category> Categories
        {
            get { return m_categories; }
            set { m_categories = value; }
        }
        /// <summary>
        /// constructor to create a finance query bound to a result table.
        /// </summary>
        /// <param name="aResultTable"></param>
        public QueryFinance(ResultTable aResultTable)
            : base(aResultTable)
        {
            // The single threadSQL worker is bound to this query, and every aggregation reuses it
            // through setMessage and start.
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            customized_criteria = new List<CustomizedCriteriaValues>();
            _resultTable = aResultTable;
            resultTable = aResultTable;
            IsSet = false;
        }

        /// <summary>
        /// XmlSerializer needs a parameterless constructor. This one assigns neither the result
        /// table nor customized_criteria.
        /// </summary>
        public QueryFinance()
        {
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            IsSet = false;
        }

        /// <summary>
        /// TypeRows holds one value, so at most one branch runs. Any other row type builds no query
        /// and leaves ResultsCache untouched.
        /// </summary>
        public override void UpdateResults(List<Query> allResultColumns)
        {
            if (_resultTable.TypeRows == ResultTableRows.GeoUnits)
            {
                AggregateByGeoUnits();
            }
            if (_resultTable.TypeRows == ResultTableRows.SchoolSectors)
            {

                AggregateBySchoolSectors();
            }
            if (_resultTable.TypeRows == ResultTableRows.Schools)
            {
                AggregateBySchools();
            }

        }

        ///aggregate the value acording to the geologic selection
        private void AggregateByGeoUnits()
        {
            EmisUser.Monitoring.MonitorPerformance firstMonitoringPerformance = EmisUser.Monitoring.MonitorPerformance.getInstance();
            firstMonitoringPerformance.beginMethod();

            string SourcesIdList = GetSourcesIdList();
            string CategoriesIdList = GetCategoriesIdList();

            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }

            double[] arrayAggregatesByDivision = new double[this.CountRows()];
            string sql_aggreated_by_geo_unit;


            geo_unit_type geo = this._resultTable.RowGeoUnitType; //the geo_unit_type database object selected on the interface by the user
            // If the selected type has the highest rank in its division, schools are located
            // directly on its units. Otherwise each selected unit is matched with every unit whose
            // lineage begins with its own lineage, itself included, so schools located in
            // descendant units are summed into it.
            if (geo.rank != MainForm.oedb.Context.geo_unit_type.Where(o => o.geo_division.id == _resultTable.RowGeoDivision.id).OrderByDescending(o => o.rank).First().rank)
            {
                sql_aggreated_by_geo_unit = " select geo_selected.geoid, sum(fsb.amount) from ( " +
                                        "select geo.id as geoid , sb.id as sbid from ( " +
                                        "    select id, lineage from geo_unit where " +
                                        " geo_unit_type_id = " + geo.id + " " +
                                        " ) as geo\n" +
                                        " INNER JOIN geo_unit as child on child.lineage like concat(geo.lineage, '%')";

                sql_aggreated_by_geo_unit += "\n INNER JOIN school_location as sl on sl.geo_unit_id=child.id";
            }
            else
            {
                sql_aggreated_by_geo_unit = " select geo_selected.geoid, sum(fsb.amount) from ( \n" +
                                        "select geo.id as geoid , sb.id as sbid from ( \n" +
                                        "    select id from geo_unit where " +
                                        " geo_unit_type_id = " + geo.id + " " +
                                        " ) as geo";

                sql_aggreated_by_geo_unit += "\n   INNER JOIN  school_location as sl  on sl.geo_unit_id=geo.id ";

            }
            // The inner subquery yields one (geoid, sbid) row per selected unit and school branch
            // located in it, and the outer query sums operations over these pairs.
            sql_aggreated_by_geo_unit += "\n   INNER JOIN school_branch as sb on sb.id=sl.school_branch_id";


            // A filter only matters when it is partial: sectors chosen but not all of them, or
            // branch types chosen but not all of them, or any custom criterion present. Choosing
            // none or all adds no join and no WHERE clause.
            if (SchoolSectors.Count != 0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count()
                || school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count()
                || BuildCustomControlQueryParameters() != "")
            {
                // The school join supplies the "s." alias used by the sector clause and by custom
                // criteria on the school table.
                sql_aggreated_by_geo_unit += "\n   INNER JOIN school as s on s.id = sb.school_id";

                string function_QueryParametersClause = "";
                if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
                {
                    sql_aggreated_by_geo_unit += "\n   INNER JOIN  school_branch_type as sbt  ON sb.school_branch_type_id=sbt.id ";
                    function_QueryParametersClause = " sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ")";
                }
                // Pieces are joined with " and " only when both neighbours are non-empty. For
                // example, with no sector clause, branch types 3 and 5, and one custom criterion,
                // the result is " where  sbt.id in (3,5) and  s.col='v'".
                sql_aggreated_by_geo_unit += " where " +
                                             BuildSchoolQueryParametersClauseOnSchoolSector();

                if (BuildSchoolQueryParametersClauseOnSchoolSector() != "" && function_QueryParametersClause != "")
                    sql_aggreated_by_geo_unit += " and ";
                sql_aggreated_by_geo_unit += function_QueryParametersClause;

                if ((BuildSchoolQueryParametersClauseOnSchoolSector() != "" || function_QueryParametersClause != "")
                    && BuildCustomControlQueryParameters() != "")

                    sql_aggreated_by_geo_unit += " and ";

                sql_aggreated_by_geo_unit += BuildCustomControlQueryParameters();
            }

            // Closes the subquery opened by "from (". The alias geo_selected is what the outer
            // join and the GROUP BY refer to.
            sql_aggreated_by_geo_unit += " ) \nas geo_selected";

           
            sql_aggreated_by_geo_unit += "\n INNER JOIN f_operation as fsb  on fsb.school_branch_id = geo_selected.sbid";

            sql_aggreated_by_geo_unit += " where ( " +
                                         " fsb.y_school_year_id in (" + this._schoolYear.id.ToString() + ") ";

            if (this._selectedGradeRanks.Count() > 0)
            {
                sql_aggreated_by_geo_unit += "\n and " + BuildGradeRankBranchClause() + " ";
            }

            sql_aggreated_by_geo_unit += "   and fsb.f_source_id IN (" + SourcesIdList + ")" +
                    "   and fsb.f_category_id IN (" + CategoriesIdList + ")";

            // Grouping by geoid with "asc" also orders the result rows by geo unit id.
            sql_aggreated_by_geo_unit += " ) \n group by geo_selected.geoid asc; ";

            firstMonitoringPerformance.message("SQL: \n" + sql_aggreated_by_geo_unit);

            // The queryAgregedBy value tells the worker which kind of row id the result set
            // carries. The method returns before the query has run.
            ts.setMessage(sql_aggreated_by_geo_unit, threadSQL.queryAgregedBy.byGeo);
            Thread job = new Thread(ts.start);
            job.Start();

            firstMonitoringPerformance.endMethod();

        }

        /// <summary>
        /// compute aggregate for each sector.
        /// uses a threadSQL is used since the coponent does not wait for th answer ofthe request
        /// to answer 
        /// </summary>
        private void AggregateBySchoolSectors()
        {
            EmisUser.Monitoring.MonitorPerformance firstMonitoringPerformance = EmisUser.Monitoring.MonitorPerformance.getInstance();
            firstMonitoringPerformance.beginMethod();

            string SourcesIdList = GetSourcesIdList();
            string CategoriesIdList = GetCategoriesIdList();

            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }


            string sql_aggreated_by_sector = "";

            

            // Sums operations per sector by reaching the sector through the branch and its school.
            // The school_sector join is always added because ss.id is the grouping key.
            sql_aggreated_by_sector = "SELECT ss.id,sum(fsb.amount) FROM  f_operation fsb  \n" +
                                      "INNER JOIN school_branch as sb ON sb.id=fsb.school_branch_id \n" +
                                      "INNER JOIN school as s ON s.id=sb.school_id \n";

            if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql_aggreated_by_sector += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";
            }
			
			sql_aggreated_by_sector += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n";
			
            sql_aggreated_by_sector += " WHERE  (\n";

            // Each optional condition ends with "AND", so the mandatory school-year condition that
            // always follows completes the chain. For example, ranks 1 and 2 give
            // "fsb.school_branch_id in (...g.rank in (1,2)) AND" followed by the year.
            if (BuildGradeRankQueryParameters() != "")
            {
                sql_aggreated_by_sector += BuildGradeRankBranchClause() + " AND \n";
            }
            if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql_aggreated_by_sector += "sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ") AND \n";
            }

            sql_aggreated_by_sector += "fsb.y_school_year_id =" + _schoolYear.id + "  \n" +
                                        "   and fsb.f_source_id IN (" + SourcesIdList + ")" +
                                        "   and fsb.f_category_id IN (" + CategoriesIdList + ")";

            // The custom clause comes back without a leading "and", so the connector is added here
            // only when the clause is non-empty.
            if (BuildCustomControlQueryParameters() != "") sql_aggreated_by_sector += " and ";
            sql_aggreated_by_sector += BuildCustomControlQueryParameters();

            // Closes the parenthesis opened after WHERE, which groups all conditions.
            sql_aggreated_by_sector += ") \n";
            sql_aggreated_by_sector += "GROUP BY ss.id ;";

            firstMonitoringPerformance.message("SQL: \n" + sql_aggreated_by_sector);

            ts.setMessage(sql_aggreated_by_sector, threadSQL.queryAgregedBy.bySector);
            Thread job = new Thread(ts.start);
            job.Start();


            firstMonitoringPerformance.endMethod();

        }

        /// <summary>
        /// compute aggregate for each school
        /// uses a threadSQL is used since the coponent does not wait for th answer ofthe request
        /// to answer 
        /// </summary>
        private void AggregateBySchools()
        {
            EmisUser.Monitoring.MonitorPerformance firstMonitoringPerformance = EmisUser.Monitoring.MonitorPerformance.getInstance();
            firstMonitoringPerformance.beginMethod();

			if (ResultsCache != null)
			{
				ResultsCache.Clear();
			}
            string SourcesIdList = GetSourcesIdList();
            string CategoriesIdList = GetCategoriesIdList();

            string sql_aggreated_by_school = "";

            // Same shape as the sector query, but grouped by school id, and it also applies the
            // sector filter, since here sectors restrict rather than form the rows.
            sql_aggreated_by_school = "SELECT s.id,sum(fsb.amount) FROM  f_operation fsb \n" +
                                       "INNER JOIN school_branch as sb ON sb.id=fsb.school_branch_id \n" +
                                       "INNER JOIN school as s ON s.id=sb.school_id \n";

            if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql_aggreated_by_school += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";
            }
			
			sql_aggreated_by_school += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n";
			
            sql_aggreated_by_school += " WHERE  (\n";

            if (BuildGradeRankQueryParameters() != "")
            {
                sql_aggreated_by_school += BuildGradeRankBranchClause() + " AND \n";
            }
            if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql_aggreated_by_school += "sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ") AND \n";
            }


            // Adds the sector condition only when some but not all sectors are selected. When it
            // is empty, no "AND" is added, so the year condition follows directly.
            sql_aggreated_by_school += BuildSchoolQueryParametersClauseOnSchoolSector();

            if (BuildSchoolQueryParametersClauseOnSchoolSector() != "") sql_aggreated_by_school += " AND \n";
						
            sql_aggreated_by_school += "fsb.y_school_year_id =" + _schoolYear.id + "  \n" +
                "   and fsb.f_source_id IN (" + SourcesIdList + ")" +
                "   and fsb.f_category_id IN (" + CategoriesIdList + ")";

            if (BuildCustomControlQueryParameters() != "") sql_aggreated_by_school += " and ";
            sql_aggreated_by_school += BuildCustomControlQueryParameters();

            sql_aggreated_by_school += ") \n";
            sql_aggreated_by_school += "GROUP BY s.id ;";

            firstMonitoringPerformance.message("SQL: \n" + sql_aggreated_by_school);

            ts.setMessage(sql_aggreated_by_school, threadSQL.queryAgregedBy.bySchool);
            Thread job = new Thread(ts.start);
            job.Start();

            firstMonitoringPerformance.endMethod();
        }

        /// <summary>
        /// Operations of the branches that teach a grade of the selected ranks (an operation has no grade of its own).
        /// </summary>
        private string BuildGradeRankBranchClause()
        {
            // Keeps operations of branches that run an educational programme containing a grade of
            // a selected rank. Callers add it only when at least one rank is selected, since an
            // empty list would leave "in ()".
            return "fsb.school_branch_id in (select sbep.school_branch_id from school_branch_educ_prog as sbep inner join es_grade as g on g.es_educ_programme_id = sbep.es_educ_programme_id where g.rank in (" + BuildGradeRankQueryParameters() + "))";
        }

        /// <summary>
        /// Joins the source ids with ", " and cuts the last two characters. For example, ids 3 and
        /// 7 give "3, 7". An empty list returns "".
        /// </summary>
        private string GetSourcesIdList()
        {
            string sourceIdList = "";
            if (m_sources.Count == 0) { return sourceIdList; }


            foreach (f_source currentF_source in m_sources)
            {

                sourceIdList += currentF_source.id.ToString() + ", ";

            }
            sourceIdList = sourceIdList.Substring(0, sourceIdList.Length - 2);
            return sourceIdList;
        }

        /// <summary>
        /// Same scheme as GetSourcesIdList, for category ids.
        /// </summary>
        private string GetCategoriesIdList()
        {
            string CategoryIdList = "";
            if (m_categories.Count == 0) { return CategoryIdList; }


            foreach (f_category current in m_categories)
            {

                CategoryIdList += current.id.ToString() + ", ";

            }
            CategoryIdList = CategoryIdList.Substring(0, CategoryIdList.Length - 2);
            return CategoryIdList;
        }

        /// <summary>
        /// Joins branch-type ids with "," and drops the trailing comma. It has no empty guard: with
        /// no items Substring(0, -1) throws, so callers invoke it only when Count &gt; 0.
        /// </summary>
        private string BuildSchoolBranchTypeQueryParameters()
        {
            string Parameters = "";
            foreach (school_branch_type item in school_branch_type)
            {
                Parameters += item.id + ",";
            }
            Parameters = Parameters.Substring(0, Parameters.Length - 1);
            return Parameters;
        }
        /// <summary>
        /// Builds one condition per customized criterion, each prefixed with "and ". Criteria on
        /// school use alias "s." and those on school_branch use "sb.". A criterion with any other
        /// table keeps the alias set by the previous criterion, or none if it is first.
        /// </summary>
        private string BuildCustomControlQueryParameters()
        {
            string Parameters = "";
			string CustomizedCriteriaTableName = "";
			string columnName = "";
            foreach (CustomizedCriteriaValues current in customized_criteria)
            {
                Parameters += "and ";
				if (current.table == "school")
				{
					CustomizedCriteriaTableName = "s.";
				}
				if (current.table == "school_branch")
				{
					CustomizedCriteriaTableName = "sb.";
				}
				columnName = CustomizedCriteriaTableName + current.name;
                // The number of values picks the form. Zero values removes the four-character "and
                // " just added. One value gives an equality. Two values give an IN list for enums
                // and otherwise a strict range between them. Three or more values give an IN list.
                switch (current.value.Count())
                {
                    case 0:
                        Parameters = Parameters.Substring(0, Parameters.Length - 4);
                        break;
                    case 1:
                        Parameters += columnName + "='" + EscapeSqlLiteral(current.value.First()) + "' ";
                        break;
                    case 2:
                        if (current.type == "enum")
                        {
                            Parameters += columnName + " in (" + GetIdListAsSqlString(current.value);
                            Parameters += ") ";
                        }
                        else
                        {
                            // Both bounds are compared as quoted strings and excluded. For
                            // example, values "10" and "20" on column x give "x > '10' and x <
                            // '20'".
                            Parameters += columnName + " > '" + EscapeSqlLiteral(current.value.First()) + "' and " +
                                columnName + " < '" + EscapeSqlLiteral(current.value.ElementAt(1)) + "' ";
                        }
                        break;
                    default:
                        Parameters += columnName + " in (" + GetIdListAsSqlString(current.value);
                        Parameters += ") ";
                        break;
                }


            }
            // Drops the leading "and" (characters 0 to 2) and the trailing space. For example,
            // "and s.a='1' and sb.b='2' " becomes " s.a='1' and sb.b='2'", keeping the inner "and"
            // as a joiner. With no criteria it returns "".
            if (Parameters.Length != 0) Parameters = Parameters.Substring(3, Parameters.Length - 4);
            return Parameters;
        }

        /// <summary>
        /// Doubles backslashes first and then single quotes, so a value can sit inside a
        /// single-quoted literal. For example, it's becomes it''s. Null is returned as null, and
        /// string concatenation then treats it as empty.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            if (value == null) return null;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Returns "" when no sector or every sector is selected, because neither case restricts
        /// schools. It uses the "s." alias, so the query must already join school.
        /// </summary>
        private string BuildSchoolQueryParametersClauseOnSchoolSector()
        {
            string Parameters = "";
            string SchoolSectorIdList = GetSchoolSectorsIdList();

            if (SchoolSectors.Count != 0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count())
            {
                Parameters += " s.school_sector_id in (" + SchoolSectorIdList + ") ";

            }

            return Parameters;
        }
		
		
	/// <summary>
	/// Joins the selected grade ranks with "," and drops the trailing comma. For example, ranks 1,
	/// 2, 3 give "1,2,3". An empty selection returns "", which callers test to skip the grade
	/// condition.
	/// </summary>
	private string BuildGradeRankQueryParameters()
        {
            string Parameters = "";
            if (_selectedGradeRanks.Count > 0)
            {
                foreach (int item in _selectedGradeRanks)
                {
                    Parameters += item + ",";
                }
                Parameters = Parameters.Substring(0, Parameters.Length - 1);
            }
            return Parameters;
        }
	
	}
}
