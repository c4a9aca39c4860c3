/*
 * Counts schools per row of a result table by generating SQL text from the inherited filters and
 * running it on a background thread. UpdateResults picks one of three builders from the table's
 * TypeRows: every school with a constant 1, distinct schools per school sector, or distinct
 * schools per geo unit. Each builder clears ResultsCache, assembles the statement from the Build
 * helpers and logs it through MonitorPerformance. It then passes the statement to ts with the
 * matching aggregation kind and starts a new Thread on ts.start without waiting. The helpers
 * return empty strings for absent filters, and the callers use those empty strings to decide where
 * WHERE, AND and the opening parenthesis go.
 */
using System;
using System.Collections.Generic;
using GardaDexDatabaseFramework;
using System.Windows.Forms;
using System.Data;
using EmisUser.Monitoring;
using System.Xml.Serialization;
using System.Threading;
using System.Linq;
using System.Data.Entity;

namespace EmisUser.DataAggregation
{
    [XmlInclude(typeof(QueryISchools))]
    public class QueryISchools : Query
    {

        /// <summary>
        /// Points both table references at the same object and gives this query its own threadSQL
        /// worker and an empty criteria list; IsSet stays false until SetResultTable is called.
        /// </summary>
        public QueryISchools(ResultTable aResultTable, Spreadsheet p)  : base(aResultTable)
        {
            ts = new threadSQL(this);
            ResultsCache = new List<double>();

            customized_criteria = new List<CustomizedCriteriaValues>();
            _resultTable = aResultTable;
            resultTable = aResultTable;// syncronization with the base class
            IsSet = false;
        }

        public QueryISchools(ResultTable aResultTable)
            : base(aResultTable)
        {
            ts = new threadSQL(this);
            ResultsCache = new List<double>();

            customized_criteria = new List<CustomizedCriteriaValues>();
            _resultTable = aResultTable;
            resultTable = aResultTable;// syncronization with the base class
            IsSet = false;
        }

        /// <summary>
        /// Used by XmlSerializer. It leaves customized_criteria null and both table references
        /// unset, so the criteria list must come from deserialization or the caller, and
        /// SetResultTable must run before UpdateResults.
        /// </summary>
        public QueryISchools()
        {
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            IsSet = false;
        }
        /// <summary>
        /// The three tests are separate ifs, but TypeRows holds a single value, so at most one
        /// builder runs; any other row kind starts no query.
        /// </summary>
        public override void UpdateResults(List<Query> allResultColumns)
        {
            if (_resultTable.TypeRows == ResultTableRows.Schools)
            {
                AggregateBySchools();
            }
            if (_resultTable.TypeRows == ResultTableRows.SchoolSectors)
            {
                AggregateBySchoolSectors();
            }
            if (_resultTable.TypeRows == ResultTableRows.GeoUnits)
            {
                AggregateByGeoUnits();
            }
        }
        /// <summary>
        /// Lists every school id with the value 1; none of the filters, the school year or the
        /// customized criteria are applied here.
        /// </summary>
        void AggregateBySchools()
        {
            MonitorPerformance mp = MonitorPerformance.getInstance();
            mp.beginMethod();
            
            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }

            string sQuery = "";
            sQuery = "SELECT s.id, 1 FROM school s \n";

            
            mp.message("SQL: \n" + sQuery);

            ts.setMessage(sQuery, threadSQL.queryAgregedBy.bySchool);
            // The thread is started and not awaited, so this method returns while the query is
            // still running.
            Thread proc = new Thread(ts.start);
            proc.Start();
            mp.endMethod();
        }

        /// <summary>
        /// Counts distinct schools per school sector for the selected school year, restricted by
        /// branch type, education programme and customized criteria when these are set.
        /// </summary>
        void AggregateBySchoolSectors()
        {
            MonitorPerformance mp = MonitorPerformance.getInstance();
            mp.beginMethod();
             
            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }

            string sQuery = "";

            sQuery = "SELECT ss.id, count(distinct(s.id)) FROM  school_branch sb  \nINNER JOIN school as s ON s.id=sb.school_id \n";
            // y_school_year is joined without an ON condition; the WHERE clause later fixes the
            // year through y_s_s.id, and its date_start drives the closure test.
            sQuery += "\n INNER JOIN y_school_year as y_s_s ";
            // The branch type join and filter are added only for a proper subset: an empty
            // selection, or one covering every school_branch_type row in the database, means no
            // restriction.
            if (SchoolBranchType.Count > 0 && SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sQuery += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";
            }
            sQuery += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n";

            // BuildEducationQueryParameters opens "WHERE (" itself whenever an education filter is
            // set, so this code writes the opening only when that call returns empty. Its
            // geo_selected.sbid reference is rewritten to this query's sb alias. In both cases the
            // parenthesis is closed after the custom criteria.
            if (BuildEducationQueryParameters() == "")
            { 
                sQuery += " WHERE  (\n";
            }
            else
            {
                sQuery += BuildEducationQueryParameters().Replace("geo_selected.sbid", "sb.id") +" AND \n";
            }
            
            //School Branch Type
            if (SchoolBranchType.Count > 0 && SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sQuery += "sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ") AND \n";
            }

            // year of closure of an school is greater than the year of start
            sQuery += " ( s.y_school_year_close IS NULL OR s.y_school_year_close>y_s_s.date_start ) AND \n";
            // school year
            sQuery += "y_s_s.id =" + _schoolYear.id + "  \n";

            // Custom criteria come back without a leading "and", so the connector is added here
            // only when they are non-empty.
            if (BuildCustomControlQueryParameters() != "")
                sQuery += " and ";
            sQuery += BuildCustomControlQueryParameters();
            sQuery += ") \n";
            sQuery += "GROUP BY ss.id ;";

            mp.message("SQL: \n"+sQuery);

            ts.setMessage(sQuery, threadSQL.queryAgregedBy.bySector);
            Thread proc = new Thread(ts.start);
            proc.Start();

            mp.endMethod();
        }

        /// <summary>
        /// Counts distinct schools per geo unit at the row level. An inner select yields (sbid,
        /// geoid, sid) rows filtered by sector, branch type and custom criteria. The outer query
        /// applies the education filters through geo_selected.sbid, fixes the school year and
        /// groups by geoid.
        /// </summary>
        void AggregateByGeoUnits()
        {
            MonitorPerformance mp = MonitorPerformance.getInstance();
            mp.beginMethod();

            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }


            double[] columnValues = new double[CountRows()];
            string sQuery = "";


            GardaDexDatabaseFramework.geo_unit_type rowLevel = _resultTable.RowGeoUnitType;

            // When the row level is not the highest-ranked geo_unit_type of its division, each row
            // unit is joined to every unit whose lineage starts with its own, itself included, so
            // schools located in descendant units count toward it. At the highest rank, locations
            // are matched to the unit id directly. First() throws if the division has no geo unit
            // types.
            if (rowLevel.rank != MainForm.oedb.Context.geo_unit_type.Where(o => o.geo_division.id == _resultTable.RowGeoDivision.id).OrderByDescending(o => o.rank).First().rank)
            {
                sQuery = " select geo_selected.geoid, count(distinct(sid)) from ( select sb.id as sbid, geo.id as geoid , s.id as sid from ( select id, lineage from geo_unit where  geo_unit_type_id = " + rowLevel.id + "  ) as geo\n INNER JOIN geo_unit as child on child.lineage like concat(geo.lineage, '%')";
                sQuery += "\n INNER JOIN school_location as sl on sl.geo_unit_id=child.id";
            }
            else
            {

                sQuery = " select  geo_selected.geoid, count(distinct(sid)) from ( \nselect sb.id as sbid, geo.id as geoid , s.id as sid from ( \n    select id from geo_unit where  geo_unit_type_id = " + rowLevel.id + "  ) as geo";
                sQuery += "\n   INNER JOIN  school_location as sl  on sl.geo_unit_id=geo.id ";
            }
                sQuery += "\n   INNER JOIN school_branch as sb on sb.id=sl.school_branch_id";
                sQuery += "\n   INNER JOIN school as s on s.id = sb.school_id";
                
                // The inner WHERE is written only when at least one of a sector subset, a branch
                // type subset or a custom criterion is present. Pieces are joined with "and" only
                // when both sides are non-empty, e.g. no sector filter, branch types 2 and 5 and
                // one criterion give " where  sbt.id in (2,5) and  s.`x`='v'".
                if (SchoolSectors.Count != 0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count() || 
                    (SchoolBranchType.Count > 0 && SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count()) ||
                    BuildCustomControlQueryParameters() != ""
                    )
                {
                    string s = "";
                    //School Branch Type
                    if (SchoolBranchType.Count > 0 && SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
                    {
                        sQuery += "\n   INNER JOIN  school_branch_type as sbt  ON sb.school_branch_type_id=sbt.id ";
                        s = " sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ")";
                    }
                    sQuery += " where " + BuildSchoolQueryParametersClauseOnSchoolSector();
                    if (BuildSchoolQueryParametersClauseOnSchoolSector() != "" &&
                        s != "")
                        sQuery += " and ";
                    sQuery += s ;
                    if ((BuildSchoolQueryParametersClauseOnSchoolSector() != "" || s != "") &&
                        BuildCustomControlQueryParameters() != "")
                        sQuery += " and ";
                    sQuery += BuildCustomControlQueryParameters();
                }
                sQuery += " ) \n as geo_selected";
                sQuery += "\n INNER JOIN y_school_year as y_s_s  ";
                
                // Education filters join school_branch_educ_prog on geo_selected.sbid and open
                // "WHERE ("; without them "WHERE (" is opened below instead. In both cases the
                // year condition is added next and the parenthesis closes before the grouping.
                sQuery += BuildEducationQueryParameters();

                if (BuildEducationQueryParameters() == "")
                    sQuery += "\n WHERE ( ";
                else
                    sQuery += " and ";

                sQuery += " y_s_s.id = " + _schoolYear.id.ToString() + " ";
                sQuery += " ) \n group by geo_selected.geoid asc; ";

                mp.message("SQL: \n" + sQuery);
                ts.setMessage(sQuery, threadSQL.queryAgregedBy.byGeo);
                Thread proc = new Thread(ts.start);
                proc.Start();

            mp.endMethod();
        }

        /// <summary>
        /// Comma-joins the grade rank ids without spaces, e.g. 1 and 4 give "1,4"; an empty
        /// selection gives an empty string.
        /// </summary>
        string BuildGradeRankQueryParameters()
        {
            string sQuery = "";
            if (_selectedGradeRanks.Count > 0)
            {
                foreach (int gr_id in _selectedGradeRanks)
                {
                    sQuery += gr_id + ",";
                }
                sQuery = sQuery.Substring(0, sQuery.Length - 1);
            }
            return sQuery;
        }

        /// <summary>
        /// Comma-joins the selected branch type ids. The list must be non-empty, because trimming
        /// one character from an empty string throws, which is why every caller checks
        /// SchoolBranchType.Count &gt; 0 first.
        /// </summary>
        string BuildSchoolBranchTypeQueryParameters()
        {
            string sQuery = "";

            foreach (school_branch_type sbt in SchoolBranchType)
            {
                sQuery += sbt.id + ",";
            }
            sQuery = sQuery.Substring(0, sQuery.Length - 1);

            return sQuery;
        }

        /// <summary>
        /// Only the most specific non-empty selection is used, checked in the order field of study,
        /// programme orientation, level cycle, level, then education system. Level and system
        /// selections reach educ through extra joins to es_level_cycle and es_level. The returned
        /// text joins on geo_selected.sbid and leaves "WHERE (" open for the caller to extend and
        /// close; an empty string means no education joins or filter.
        /// </summary>
        string BuildEducationQueryParameters()
        {
            string sQuery = "";
            string ids_fieldstudies;
            string ids_progorientations;
            string ids_lvcycles;
            string ids_lvls;
            string ids_edusys;
            string sFrom = "";

            ids_fieldstudies = GetIdListAsSqlString(_selectedFieldstudyIds);
            ids_progorientations = GetIdListAsSqlString(_selectedProgorientationsIds);
            ids_lvcycles = GetIdListAsSqlString(_selectedLevelCyclesIds);
            ids_lvls = GetIdListAsSqlString(_selectedLevelsIds);
            ids_edusys = GetIdListAsSqlString(_selectedEducsystemsIds);
            if (ids_fieldstudies == "" &&
                ids_progorientations == "" &&
                ids_lvcycles == "" &&
                ids_lvls == "" &&
                ids_edusys == "")
                return "";

            sQuery += "\n INNER JOIN school_branch_educ_prog as sbep on sbep.school_branch_id = geo_selected.sbid";
            sQuery += "\n INNER JOIN es_educ_programme as educ on sbep.es_educ_programme_id = educ.id \n";
            if (ids_fieldstudies.Length > 0)
            {
                sQuery += "\n WHERE (educ.es_field_study_id IN ( " + ids_fieldstudies + ") ";
                return sQuery;
            }
            else if (ids_progorientations.Length > 0)
            {
                sQuery += "\n WHERE (educ.es_prog_orientation_id IN ( " + ids_progorientations + ") ";
                return sQuery;
            }
            else if (ids_lvcycles.Length > 0)
            {
                sQuery += "\n WHERE (educ.es_level_cycle_id IN ( " + ids_lvcycles + ") ";
                return sQuery;
            }
            else if (ids_lvls.Length > 0)
            {
                sQuery += "\n INNER JOIN es_level_cycle as lc ON educ.es_level_cycle_id = lc.id";
                sQuery += "\n WHERE (lc.es_level_id IN ( " + ids_lvls + ") ";
                return sQuery;
            }
            else if (ids_edusys.Length > 0)
            {
                sQuery += "\n INNER JOIN es_level_cycle as lc  on educ.es_level_cycle_id=lc.id ";
                sQuery += "\n INNER JOIN es_level as lev  on lc.es_level_id = lev.id ";
                sQuery += "\n WHERE ( lev.es_education_system_id IN ( " + ids_edusys + ") ";
                return sQuery;
            }
          return sQuery;
        }

        /// <summary>
        /// Filters on sector only when the selection is a proper subset of the sectors in the
        /// database; selecting none or all gives an empty string.
        /// </summary>
        string BuildSchoolQueryParametersClauseOnSchoolSector()
        {
            string sQuery = "";
            string idList = GetSchoolSectorsIdList();

            if (SchoolSectors.Count != 0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count())
            {
                sQuery += " s.school_sector_id in (" + idList + ") ";
            }

            return sQuery;
        }

        /// <summary>
        /// Builds an IN clause on ss.school_branch_type_id from the selected branch types, or an
        /// empty string when none are selected.
        /// </summary>
        string BuildSchoolBranchQueryParameters()
        {
            string sQuery = "";
            string idList = GetSchoolBranchTypesIdList();

            if (idList.Length > 0)
            {
                sQuery += " ss.school_branch_type_id in (" + idList + ") ";
            }

            return sQuery;
        }

        /// <summary>
        /// Each criterion adds "and " plus a condition on s. or sb., depending on its table. No
        /// values removes that "and " again, one value gives equality, and two values give an
        /// exclusive range unless the type is enum. Enum pairs and longer lists give an IN list of
        /// quoted values. The final Substring drops the first "and" and the trailing space, e.g.
        /// "and s.`city`='X' " becomes " s.`city`='X'".
        /// </summary>
        string BuildCustomControlQueryParameters()
        {
            string  query = "";
            string sField = "";
            string sBigField = "";
            foreach (CustomizedCriteriaValues custom in customized_criteria)
            {
                query += "and ";
                if (custom.table == "school")
                {
                    sField = "s.";
                }
                if (custom.table == "school_branch")
                {
                    sField = "sb.";
                }
                sBigField = sField + QuoteColumnName(custom.name);
                switch (custom.value.Count)
                {
                    case 0: //it is empty
                        query = query.Substring(0, query.Length - 4);
                        break;
                    case 1:
                        query += sBigField + "='" + EscapeSqlValue(custom.value.First()) + "' ";
                        break;
                    case 2:
                        if (custom.type != "enum") // range of values
                        {
                            query += sBigField + " > '" + EscapeSqlValue(custom.value.First()) + "' and " + sBigField + " < '" + EscapeSqlValue(custom.value.ElementAt(1)) + "' ";
                        }
                        else
                        {
                            query += sBigField + " in (" + GetIdListAsSqlString(custom.value);
                            query += ") ";
                        }
                        break;
                    default://list
                        query += sBigField + " in (" + GetIdListAsSqlString(custom.value);
                        query += ") ";
                        break;
                }
            }
            if (query.Length != 0)
                query = query.Substring(3, query.Length - 4);
            return query;
        }

        /// <summary>
        /// Wraps a column name in backticks and doubles any backtick inside it, e.g. na`me becomes
        /// `na``me`; null becomes an empty quoted name.
        /// </summary>
        private static string QuoteColumnName(string name)
        {
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }

        /// <summary>
        /// Returns subquery text that selects the unit and all its descendants, matching lineage by
        /// prefix inside a double-quoted literal.
        /// </summary>
        string GetIdListChildOfAGeo_Unit(geo_unit geo_unit)
        {
            string query = "select id from geo_unit where lineage like \"" + geo_unit.lineage + "%\" ";
            return query;
        }

        /// <summary>
        /// Builds nested subquery text for the branches located in the given geo unit ids, which
        /// are inserted as given. The result is restricted to schools of the selected sectors only
        /// when those are a proper subset of all sectors.
        /// </summary>
        string GetListIdSchoolBranch_Of_ListIdGeo_Unit(string list_id_geo_unit, int id_sector)
        {
            string query = "select school_branch_id from school_location  sl where sl.geo_unit_id in (" + list_id_geo_unit + ") ";
            string query1 = "select id from school_branch sb where sb.id in (" + query + ")";
            string listSector = GetSchoolSectorsIdList();
            if (SchoolSectors.Count != 0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.ToList().Count)
            {
                query1 += "and sb.school_id in ( select id from school where school_sector_id in( ";
                query1 += GetSchoolSectorsIdList() + " ) )";
            }
            return query1;
        }
    }

}
