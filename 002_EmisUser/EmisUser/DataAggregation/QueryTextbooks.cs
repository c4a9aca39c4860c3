/*
 * Builds a SQL statement that sums nb_textbook.value per school, per school sector or per
 * geographic unit, according to the row type of the attached result table, and hands the text to a
 * threadSQL worker that runs on a new thread. UpdateResults picks one aggregation; each Aggregate
 * method clears ResultsCache, assembles the statement from the selected grade ranks, education
 * filters, school sectors, branch types, custom criteria and school year, and then starts the
 * worker. The Build helpers return SQL fragments or empty strings. The Aggregate methods join them
 * with AND so that one WHERE parenthesis, opened either by BuildEducationQueryParameters or by the
 * caller, is closed once at the end.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using GardaDexDatabaseFramework;
using System.Threading;

namespace EmisUser.DataAggregation
{
    [XmlInclude(typeof(QueryTextbooks))]
    public class QueryTextbooks : Query
    {
        /// <summary>
        /// Get school types ids
        /// </summary>
        public List<GardaDexDatabaseFramework.school_branch_type> school_branch_type
        {
            get { return _schoolBranchTypes; }
            set { _schoolBranchTypes = value; }
        }

        /// <summary>
        /// Both result-table constructors create the worker bound to this query, an empty cache and
        /// an empty criteria list, and store the result table under both field names; IsSet starts
        /// false.
        /// </summary>
        public QueryTextbooks(ResultTable aResultTable, Spreadsheet p)
            : base(aResultTable)
        {
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            customized_criteria = new List<CustomizedCriteriaValues>();
            _resultTable = aResultTable;
            resultTable = aResultTable;
            IsSet = false;
        }

        public QueryTextbooks(ResultTable aResultTable)
            : base(aResultTable)
        {
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            customized_criteria = new List<CustomizedCriteriaValues>();
            _resultTable = aResultTable;
            resultTable = aResultTable;
            IsSet = false;
        }

        /// <summary>
        /// XmlSerializer can create instances only through a parameterless constructor; this one
        /// leaves customized_criteria and the result table unset, so both must be assigned before
        /// UpdateResults or the custom-criteria builder runs.
        /// </summary>
        public QueryTextbooks()
        {
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            IsSet = false;
        }
        /// <summary>
        /// Override method of super class Query
        /// </summary>
        /// <param name="allResultColumns"></param>
        public override void UpdateResults(List<Query> allResultColumns)
        {
            // These are separate checks; a TypeRows value that matches none of them builds no
            // query and leaves ResultsCache as it was.
            if (_resultTable.TypeRows == ResultTableRows.Schools)
                AggregateBySchools();

            if (_resultTable.TypeRows == ResultTableRows.SchoolSectors)
                AggregateBySchoolSectors();

            if (_resultTable.TypeRows == ResultTableRows.GeoUnits)
                AggregateByGeoUnits();
        }//end method UpdateResults

        private void AggregateBySchools()
        {
            Monitoring.MonitorPerformance mp = Monitoring.MonitorPerformance.getInstance();
            mp.beginMethod();
            if (ResultsCache != null)
            {
                // The cache is emptied before the new query is started, so results from an earlier
                // run are dropped.
                ResultsCache.Clear();
            }

            string sSql = "";
            sSql = "SELECT s.id,sum(n.value) FROM nb_textbook n " +
                    "\nINNER JOIN school_branch as sb ON sb.id=n.school_branch_educ_prog_school_branch_id " +
                    "\nINNER JOIN school as s ON s.id=sb.school_id " +
                    "\n";
            // The branch-type join and filter are added only for a non-empty proper subset;
            // selecting no types, or every type in the database (for example 3 of 3), applies no
            // restriction.
            if (school_branch_type.Count > 0 &&
                school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sSql += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id " +
                    "\n";
            }
            sSql += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id" +
                    "\nINNER JOIN es_grade as g ON g.id=n.es_grade_id " +
                    "\n";
            // BuildEducationQueryParameters returns either empty text or joins followed by an
            // unclosed "WHERE ("; when it is empty, the WHERE and its parenthesis are opened here
            // instead, and the ") " added after the custom criteria closes it in both cases.
            if (BuildEducationQueryParameters() == "")
            {
                sSql += " WHERE  (" + "\n";
             }
            else
            {
                sSql = sSql + BuildEducationQueryParameters() + " AND " + "\n";
            }

            // Each optional condition ends in AND because the school-year condition always follows
            // it.
            if (BuildGradeRankQueryParameters() != "")
            {
                sSql = sSql + "g.rank in (" + BuildGradeRankQueryParameters() + ") AND " + "\n";
            }

            if (school_branch_type.Count > 0 &&
                school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sSql = sSql + "sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ") AND " + "\n";
            }

            // The sector clause carries no AND of its own, so one is added only when the clause is
            // non-empty; the helper is rebuilt on each call.
            sSql += BuildSchoolQueryParametersClauseOnSchoolSector();

            if (BuildSchoolQueryParametersClauseOnSchoolSector() !="")
                sSql += " AND " + "\n";

            // Example: with no education filters, ranks 1 and 2, no branch or sector filter and
            // school year 5, the WHERE part becomes "WHERE ( g.rank in (1,2) AND
            // n.y_school_year_id =5 )".
            sSql += "n.y_school_year_id =" + _schoolYear.id + "  " + "\n";

            // The custom-criteria text comes back without a leading "and", so the connector is
            // added here.
            if (BuildCustomControlQueryParameters() != "")
                sSql += " and ";

            sSql += BuildCustomControlQueryParameters();
            sSql = sSql + ") " + "\n";
            sSql += "GROUP BY s.id ;";
            mp.message("SQL: \n" + sSql);

            // The worker receives the text and the grouping kind, then runs on its own thread;
            // this method returns right after starting it and does not wait for results.
            ts.setMessage(sSql, threadSQL.queryAgregedBy.bySchool);
            Thread t = new Thread(ts.start);
            t.Start();
            mp.endMethod();
        }

        /// <summary>
        /// Built the same way as AggregateBySchools, but grouped by ss.id and without the
        /// school-sector condition in the WHERE clause.
        /// </summary>
        private void AggregateBySchoolSectors()
        {
            Monitoring.MonitorPerformance mp = Monitoring.MonitorPerformance.getInstance();
            mp.beginMethod();
            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }

            string sSql = "";
            sSql = "SELECT ss.id,sum(n.value) FROM nb_textbook n " +
                    "\nINNER JOIN school_branch as sb ON sb.id=n.school_branch_educ_prog_school_branch_id " +
                    "\nINNER JOIN school as s ON s.id=sb.school_id " +
                    "\n";
            if (school_branch_type.Count > 0 &&
                school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sSql += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id " +
                    "\n";
            }
            sSql += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id" +
                    "\nINNER JOIN es_grade as g ON g.id=n.es_grade_id " +
                    "\n";
            if (BuildEducationQueryParameters() == "")
            {
                sSql += " WHERE  (" + "\n";
            }
            else
            {
                sSql = sSql + BuildEducationQueryParameters() + " AND " + "\n";
            }

            if (BuildGradeRankQueryParameters() != "")
            {
                sSql = sSql + "g.rank in (" + BuildGradeRankQueryParameters() + ") AND " + "\n";
            }

            if (school_branch_type.Count > 0 &&
                school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sSql = sSql + "sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ") AND " + "\n";
            }

            sSql += "n.y_school_year_id =" + _schoolYear.id + "  " + "\n";

            if (BuildCustomControlQueryParameters() != "")
                sSql += " and ";

            sSql += BuildCustomControlQueryParameters();
            sSql = sSql + ") " + "\n";
            sSql += "GROUP BY ss.id ;";
            mp.message("SQL: \n" + sSql);

            ts.setMessage(sSql, threadSQL.queryAgregedBy.bySector);
            Thread t = new Thread(ts.start);
            t.Start();
            mp.endMethod();
        }

        private void AggregateByGeoUnits()
        {
            Monitoring.MonitorPerformance mp = Monitoring.MonitorPerformance.getInstance();
            mp.beginMethod();
            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }
            double[] valeurs = new double[CountRows()];

            string sSql = "";
            geo_unit_type geo_unit_type_selected = _resultTable.RowGeoUnitType;

            // The selected unit type is compared with the highest-ranked type of the row geo
            // division; First throws if that division has no unit types.
            if (geo_unit_type_selected.rank != MainForm.oedb.Context.geo_unit_type
                   .Where(o => o.geo_division.id == _resultTable.RowGeoDivision.id)
                   .OrderByDescending(o => o.rank)
                   .First()
                   .rank)
            {
                // For any type other than the highest rank, each selected unit is joined to every
                // unit whose lineage starts with its own lineage, including itself, so schools
                // located in any descendant unit count toward it.
                sSql = " select geo_selected.geoid, sum(n.value) from ( " +
                "select geo.id as geoid , sb.id as sbid from ( " +
                "select id, lineage from geo_unit where  geo_unit_type_id = "
                    + geo_unit_type_selected.id + "  ) as geo" +
                "\n INNER JOIN geo_unit as child on child.lineage like concat(geo.lineage, '%')";
                sSql += "\n INNER JOIN school_location as sl on sl.geo_unit_id=child.id";
            }
            else
            {
                sSql = " select geo_selected.geoid, sum(n.value) from ( " +
                "\nselect geo.id as geoid , sb.id as sbid from ( " +
                "\n    select id from geo_unit where  geo_unit_type_id = "
                    + geo_unit_type_selected.id + "  ) as geo";

                // At the highest rank, schools are matched only to units located directly in the
                // selected units.
                sSql += "\n   INNER JOIN  school_location as sl  on sl.geo_unit_id=geo.id ";
                
            }

            sSql += "\n   INNER JOIN school_branch as sb on sb.id=sl.school_branch_id";

            string sRestriction;
            // The school table and a WHERE are added to the inner query only when a sector,
            // branch-type or custom restriction exists, so at least one fragment follows " where
            // ".
            if ((SchoolSectors.Count() != 0 &&
                    SchoolSectors.Count() != MainForm.oedb.Context.school_sector.Count()) || 
                (school_branch_type.Count() > 0 &&                    
                    school_branch_type.Count() < MainForm.oedb.Context.school_branch_type.Count()) ||
                BuildCustomControlQueryParameters() != "")
            {
                sSql += "\n   INNER JOIN school as s on s.id = sb.school_id";
                sRestriction = "";
                if (school_branch_type.Count() > 0 &&
                    school_branch_type.Count() < MainForm.oedb.Context.school_branch_type.Count())
                {
                    sSql += "\n   INNER JOIN  school_branch_type as sbt  ON sb.school_branch_type_id=sbt.id ";
                    sRestriction = " sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ")";
                }

                sSql += " where " + BuildSchoolQueryParametersClauseOnSchoolSector();

                // An "and" is placed only between two non-empty fragments, so empty filters leave
                // no dangling connector.
                if (BuildSchoolQueryParametersClauseOnSchoolSector() != "" && sRestriction!="")
                    sSql += " and ";

                sSql += sRestriction;

                if ((BuildSchoolQueryParametersClauseOnSchoolSector() != "" || sRestriction != "")
                    && BuildCustomControlQueryParameters()!="")
                sSql += " and ";

                sSql += BuildCustomControlQueryParameters();
            }

            // This closes the inner query, which yields one (geoid, sbid) row per school branch
            // and unit; these rows are then joined to the textbook counts.
            sSql += " ) " + "\nas geo_selected";

            sSql += "\n INNER JOIN nb_textbook as n on n.school_branch_educ_prog_school_branch_id = geo_selected.sbid";

            // es_grade is joined only when ranks are selected, because g.rank is referenced only
            // in that case.
            if (_selectedGradeRanks.Count() > 0)
            {
                sSql += "\n INNER JOIN es_grade as g ON g.id=n.es_grade_id";
            }

            sSql += BuildEducationQueryParameters();

            // As in the other aggregations, the WHERE parenthesis is opened here when no education
            // filter opened it, and the final " ) " closes it.
            if (BuildEducationQueryParameters() == "")
                sSql += "\n WHERE ( ";
            else
                sSql += " and ";

            sSql += " n.y_school_year_id in (" + _schoolYear.id + ") ";

            if (_selectedGradeRanks.Count() > 0)
            {
                sSql += "\n and g.rank in ("
                                + BuildGradeRankQueryParameters() + ") ";
            }

            sSql += " ) " +
                    "\n group by geo_selected.geoid asc; ";
            mp.message("SQL: \n"+sSql);

            ts.setMessage(sSql, threadSQL.queryAgregedBy.byGeo);
            Thread t = new Thread(ts.start);
            t.Start();
            mp.endMethod();
        }

        /// <summary>
        /// Joins the ranks with commas and cuts the trailing one; for example, ranks 3 and 4 give
        /// "3,4", and no ranks give an empty string.
        /// </summary>
        private string BuildGradeRankQueryParameters()
        {
            string sql_selected_Grade_Ranks = "";
            if (_selectedGradeRanks.Count > 0)
            {
                foreach (int rank in _selectedGradeRanks)
                {
                    sql_selected_Grade_Ranks = sql_selected_Grade_Ranks + rank + ",";
                }
                sql_selected_Grade_Ranks = sql_selected_Grade_Ranks.Substring(0, sql_selected_Grade_Ranks.Length - 1);
            }
            return sql_selected_Grade_Ranks;
        }

        /// <summary>
        /// Callers invoke this only when school_branch_type has at least one entry, because
        /// trimming the trailing comma needs a non-empty string; for example, types with ids 2 and
        /// 7 give "2,7".
        /// </summary>
        private string BuildSchoolBranchTypeQueryParameters()
        {
            string sql_selected_est_types = "";

            foreach (school_branch_type sbt in school_branch_type)
            {
                sql_selected_est_types = sql_selected_est_types + sbt.id + ",";
            }
            sql_selected_est_types = sql_selected_est_types.Substring
                                            (0, 
                                            sql_selected_est_types.Length - 1);

            return sql_selected_est_types;
        }

        /// <summary>
        /// Build String clause to be added to the WHERE clause in for the DB query.
        /// </summary>
        /// <returns></returns>
        private string BuildEducationQueryParameters()
        {
            string sOutput = "";
            string sql_fieldStudies;
            string sql_progOrients;
            string sql_levelCycle;
            string sql_level;
            string sql_levelSystem = "";

            sql_fieldStudies = GetIdListAsSqlString(_selectedFieldstudyIds);
            sql_progOrients = GetIdListAsSqlString(_selectedProgorientationsIds);
            sql_levelCycle = GetIdListAsSqlString(_selectedLevelCyclesIds);
            sql_level = GetIdListAsSqlString(_selectedLevelsIds);
            sql_levelSystem = GetIdListAsSqlString(_selectedEducsystemsIds);

            // With no selection in any of the five lists, no join and no WHERE are produced, and
            // callers open the WHERE themselves.
            if (sql_fieldStudies == "" && sql_progOrients == "" && sql_levelCycle == "" && 
                sql_level == "" && sql_levelSystem == "") return "";

            sOutput = sOutput + "\n INNER JOIN es_educ_programme as educ on n.school_branch_educ_prog_es_educ_programme_id = educ.id \n";

            

            // Only the first non-empty list, in the order field of study, programme orientation,
            // level cycle, level, education system, becomes a filter; for example, with both
            // field-study and level ids selected, only the field-study filter is applied.
            if (sql_fieldStudies.Length > 0)
            {
                sOutput = sOutput + "\n WHERE (educ.es_field_study_id IN ( " + sql_fieldStudies + ") ";
                return sOutput;
            }

            if (sql_progOrients.Length > 0)
            {
                sOutput = sOutput + "\n WHERE (educ.es_prog_orientation_id IN ( " + sql_progOrients + ") ";
                return sOutput;
            }

            if (sql_levelCycle.Length > 0)
            {
                sOutput = sOutput + "\n WHERE (educ.es_level_cycle_id IN ( " + sql_levelCycle + ") ";
                return sOutput;
            }

            // Filtering by level or by education system needs extra joins through es_level_cycle,
            // and also es_level for the system, to reach the column being tested.
            if (sql_level.Length > 0)
            {
                sOutput = sOutput + "\n INNER JOIN es_level_cycle as lc ON educ.es_level_cycle_id = lc.id\n WHERE (lc.es_level_id IN ( " + sql_level + ") ";
                return sOutput;
            }

            if (sql_levelSystem.Length > 0)
            {
                sOutput = sOutput + "\n INNER JOIN es_level_cycle as lc  on educ.es_level_cycle_id=lc.id "
                                        + "\n INNER JOIN es_level as lev  on lc.es_level_id = lev.id "
                                        + "\n WHERE ( lev.es_education_system_id IN ( " + sql_levelSystem + ") ";
                return sOutput;
            }

            return sOutput;
        }

        private string BuildSchoolQueryParametersClauseOnSchoolSector()
        {
            string sOutput = "";
            string sql_school_sectors = GetSchoolSectorsIdList();

            // Selecting no sector, or every sector in the database, produces no condition;
            // otherwise the clause uses the alias s for the school table.
            if (SchoolSectors.Count() != 0 &&
                            SchoolSectors.Count() !=
                            MainForm.oedb.Context.school_sector.Count())
            {
                sOutput = sOutput + " s.school_sector_id in (" +
                            sql_school_sectors + ") ";
            }
            return sOutput;

        }

        /// <summary>
        /// Returns a condition on ss.school_branch_type_id when the branch-type id list is
        /// non-empty, and an empty string otherwise.
        /// </summary>
        private string BuildSchoolBranchQueryParameters()
        {
            string sOutput = "";

            string sql_school_branches = GetSchoolBranchTypesIdList();

            if (sql_school_branches.Length > 0)
            {
                sOutput = sOutput + " ss.school_branch_type_id in (" +
                            sql_school_branches + ") ";
            }
            return sOutput;
        }

        /// <summary>
        /// Each criterion is written with a leading "and "; the connector from the first criterion
        /// and the final trailing space are cut off after the loop.
        /// </summary>
        private string BuildCustomControlQueryParameters()
        {
            string sOutput = "";
            string table="";
            string columnName="";

            foreach (CustomizedCriteriaValues cv in customized_criteria)
            {
                sOutput += "and ";

                // table starts empty and keeps its value between iterations; only "school" and
                // "school_branch" set an alias.
                if (cv.table == "school")
                {
                    table = "s.";
                }

                if (cv.table == "school_branch")
                {
                    table = "sb.";
                }

                columnName = table + QuoteSqlIdentifier(cv.name);

                switch (cv.value.Count)
                {
                    // A criterion with no values takes back the four-character "and " it just
                    // added.
                    case 0: //No value selected
                        sOutput = sOutput.Substring(0, sOutput.Length - 4);
                        break;

                    case 1://Enum or Number
                        sOutput = sOutput + columnName + "='" + EscapeSqlValue(cv.value.First()) + "' ";

                        break;

                    // Two values on a non-enum column form an exclusive range, column > first and
                    // column < second; on an enum they form an IN list.
                    case 2://Number range
                        if (cv.type != "enum")
                        {
                            sOutput = sOutput 
                                        + columnName + " > '" + EscapeSqlValue(cv.value.First()) 
                                        + "' and " + columnName + " < '" + EscapeSqlValue(cv.value.ElementAt(1))  
                                        + "' ";
                            break;
                        }
                        else
                        {
                            sOutput = sOutput + columnName
                            + " in (" + QuoteSqlValueList(cv.value);
                            sOutput += ") ";
                        }
                    break;

                    default:
                        sOutput = sOutput + columnName
                        + " in (" + QuoteSqlValueList(cv.value);
                        sOutput += ") ";

                        break;
                    }
            }

            // Example: a single school criterion named code with value 7 builds "and s.`code`='7'
            // "; Substring(3, Length - 4) turns it into " s.`code`='7'". If every criterion had
            // zero values, the text is already empty.
            if (sOutput.Length != 0)
                sOutput = sOutput.Substring(3, sOutput.Length - 4);

            return sOutput;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so that the value stays inside its quoted literal;
        /// for example, a'b becomes a''b. Null is returned unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
                return null;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Wraps each escaped value in single quotes and joins them with commas; for example, x and
        /// y give 'x','y'.
        /// </summary>
        private static string QuoteSqlValueList(IEnumerable<string> values)
        {
            return string.Join(",", values.Select(v => "'" + EscapeSqlValue(v) + "'").ToArray());
        }

        /// <summary>
        /// Wraps the name in backticks and doubles any backtick inside it.
        /// </summary>
        private static string QuoteSqlIdentifier(string name)
        {
            if (name == null)
                return null;
            return "`" + name.Replace("`", "``") + "`";
        }

        /// <summary>
        /// Builds a subquery that selects the ids of every unit whose lineage starts with the given
        /// unit's lineage, which includes the unit itself.
        /// </summary>
        private string GetIdListChildOfAGeo_Unit(geo_unit geo_unit)
        {
            string sql=
                "select id from geo_unit where lineage like \"" + geo_unit.lineage + "%\" ";
            return sql;
        }

        /// <summary>
        /// Nests a query for the school branches located in the listed units inside a select on
        /// school_branch, so that a sector condition can be added on sb.school_id.
        /// </summary>
        private string GetListIdSchoolBranch_Of_ListIdGeo_Unit(string list_id_geo_unit, int id_sector)
        {
            string sql = "select school_branch_id from school_location  sl where sl.geo_unit_id in (" +
                list_id_geo_unit + ") ";

            sql = "select id from school_branch sb where sb.id in (" + sql + ")";

            string sql_school_sectors = GetSchoolSectorsIdList();

            // As in the sector clause, the sector condition is added only for a non-empty
            // selection that does not cover every sector.
            if (SchoolSectors.Count() != 0 &&
                            SchoolSectors.Count() !=
                            MainForm.oedb.Context.school_sector.ToList().Count())
            {
                sql = sql + "and sb.school_id in ( select id from school where school_sector_id in( ";
                sql = sql + GetSchoolSectorsIdList() + " ) )";
            }
            return sql;
        }
    }//end class
}//end namespace
