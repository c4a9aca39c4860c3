/*
 * Builds MySQL aggregation queries that sum nb_building values for one school year, grouped per
 * school, per school sector or per geographic unit, according to the row type of the result table.
 * UpdateResults picks one of three Aggregate methods. Each clears ResultsCache and assembles SQL
 * text from the selected building categories, ownership categories, branch types, sectors,
 * education-programme filters and custom criteria. It then logs the text through
 * MonitorPerformance and hands it to the threadSQL instance made in the constructor, which runs on
 * a new thread, so the method returns before the query finishes. The Build and Get helpers return
 * SQL fragments or comma-separated id lists, and the callers rely on how each one starts and ends.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using Devart.Data.MySql;

using System.Security.Cryptography;
using GardaDexDatabaseFramework;
using EmisUser.Monitoring;
using System.Data.SqlClient;
using System.Xml.Serialization;

#endregion

namespace EmisUser.DataAggregation
{
    [XmlInclude(typeof(QueryBuilding))]
    public class QueryBuilding : Query
    {
        ////building categories list maintain by custom control
        private List<cat_building> m_buildingCategories;

        /// <summary>
        /// Selected building categories. The school and sector queries add no category condition
        /// when this list is empty or as long as the cat_building table.
        /// </summary>
        public List<cat_building> BuildingCategories
        {
            get { return m_buildingCategories; }
            set { m_buildingCategories = value; }
        }
        private List<cat_building_ownership> m_buildingOwnerShipCategories;

        /// <summary>
        /// Selected ownership categories. Every aggregation reads this list directly, so it must be
        /// assigned before UpdateResults runs; an empty or complete selection adds no condition.
        /// </summary>
        public List<cat_building_ownership> BuildingCategoriesOwnerShip
        {
            get { return m_buildingOwnerShipCategories; }
            set { m_buildingOwnerShipCategories = value; }
        }

        /// <summary>
        /// Exposes the base field _schoolBranchTypes. A partial selection adds a join on
        /// school_branch_type and an sbt.id filter to each aggregation.
        /// </summary>
        public List<school_branch_type> school_branch_type
        {
            get { return _schoolBranchTypes; }
            set { _schoolBranchTypes = value; }
        }

        /// <summary>
        /// Creates the threadSQL runner bound to this query and empty cache and criteria lists, and
        /// stores the table both in _resultTable, which UpdateResults reads, and in resultTable.
        /// </summary>
        public QueryBuilding(ResultTable aResultTable, Spreadsheet p)
            : base(aResultTable)
        {
            this.ts = new threadSQL(this);
            ResultsCache = new List<double>();
            customized_criteria = new List<CustomizedCriteriaValues>();
            _resultTable = aResultTable;
            this.resultTable = aResultTable;
            IsSet = false;
        }

        public QueryBuilding(ResultTable aResultTable)
            : base(aResultTable)
        {
            this.ts = new threadSQL(this);
            ResultsCache = new List<double>();
            customized_criteria = new List<CustomizedCriteriaValues>();

            _resultTable = aResultTable;
            this.resultTable = aResultTable;
            IsSet = false;
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor. This one does not create
        /// customized_criteria, so that list must be set before the custom criteria builder runs.
        /// </summary>
        public QueryBuilding()
        {
            this.ts = new threadSQL(this);
            ResultsCache = new List<double>();
            IsSet = false;
        }

        /// <summary>
        /// Starts only the aggregation matching the table's row type; any other row type starts no
        /// query.
        /// </summary>
        public override void UpdateResults(List<Query> allResultColumns)
        {
            if (_resultTable.TypeRows == ResultTableRows.Schools)
                AggregateBySchools();

            if (_resultTable.TypeRows == ResultTableRows.SchoolSectors)
                AggregateBySchoolSectors();

            if (_resultTable.TypeRows == ResultTableRows.GeoUnits)
                AggregateByGeoUnits();
        }

        /// <summary>
        /// Builds a query whose rows are ids of geo units of the table's row geo unit type, each
        /// with its summed building value, and starts it in byGeo mode.
        /// </summary>
        private void AggregateByGeoUnits()
        {
            MonitorPerformance monitorPerf = MonitorPerformance.getInstance();
            monitorPerf.beginMethod();

            if (ResultsCache != null)
                ResultsCache.Clear();
            double[] rowsAcumulatedResults = new double[CountRows()];
            //building categories
            string cat_building_ids = GetBuildingCategoriesIdList();

            String SQL_search = "";
            geo_unit_type geoUnitType = _resultTable.RowGeoUnitType;
            // The geo_units of the specified type
            if (this.BuildEducationQueryParameters() != "")
            {

                // With education filters, each (geo unit, branch) pair gets a value in subquery
                // gg, and the outer SELECT sums them per unit. The education joins refer to n, so
                // they are appended only after nb_building is joined further down.
                SQL_search +=
                    SQL_search = SQL_search + "SELECT gg.geoid, sum(gg.value) from \n(select geo_selected.geoid, geo_selected.lineage, geo_selected.sbid, \nsum(n.value)/count(distinct(educ.id)) as value from \n" +
                "(select geo.id as geoid , geo.lineage as lineage, sb.id as sbid from \n" +
"( \n" +
"select id, lineage from geo_unit where  geo_unit_type_id = " + geoUnitType.id + " \n" +
") \n" +
"as geo \n" +
"INNER JOIN geo_unit as child on child.lineage like concat(geo.lineage, '%') \n" +
"INNER JOIN school_location as sl on sl.geo_unit_id=child.id \n";
            }
            else
            {
                // If the row type has the largest rank among the types of the row geo division,
                // locations are joined to the unit itself. For any other type, the lineage prefix
                // join also brings in the locations of every unit whose lineage starts with the
                // unit's own.
                if (geoUnitType.rank != MainForm.oedb.Context.geo_unit_type.Where(o => o.geo_division.id == this._resultTable.RowGeoDivision.id)
                    .OrderByDescending(o => o.rank).First().rank)
                {
                    SQL_search = SQL_search + "SELECT geo_selected.geoid, sum(n.value) FROM ( " +
                    "select geo.id as geoid , sb.id as sbid from ( " +
                    "select id, lineage from geo_unit where  geo_unit_type_id = " + geoUnitType.id + "  ) as geo\n"
                      + " INNER JOIN geo_unit as child on child.lineage like concat(geo.lineage, '%')";
                    SQL_search = SQL_search + "\n INNER JOIN school_location as sl on sl.geo_unit_id=child.id";
                }
                else
                {
                    SQL_search =
                        " select geo_selected.geoid, sum(n.value) from ( \n" +
                    "select geo.id as geoid , sb.id as sbid from ( \n" +
                                      "    select id from geo_unit where  geo_unit_type_id = " + geoUnitType.id + "  ) as geo";


                    SQL_search = SQL_search + "\n   INNER JOIN  school_location as sl  on sl.geo_unit_id=geo.id ";


                }
            }

            // Every variant joins school_branch, which gives the sb alias used by the filters and
            // by the later nb_building join through sbid.
            SQL_search = SQL_search + "\n   INNER JOIN school_branch as sb on sb.id=sl.school_branch_id";




            //if the query has criteria on school level , so we must look in the school table it the criteria is on the table school we can't look in the school branch


            if (this.SchoolSectors.Count != 0 && this.SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count() ||
              this.school_branch_type.Count > 0 && this.school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count()
                 || BuildCustomControlQueryParameters() != string.Empty)
            {
                // School is joined only when one of these needs s or sb columns: a partial sector
                // selection, a partial branch type selection or custom criteria. Each of those
                // yields a non-empty clause, so the WHERE below never stays empty.
                SQL_search = SQL_search + "\n   INNER JOIN school as s on s.id = sb.school_id";

                string branch_type_clause = "";
                if (this.school_branch_type.Count > 0 && this.school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
                {
                    SQL_search = SQL_search + "\n   INNER JOIN  school_branch_type as sbt  ON sb.school_branch_type_id=sbt.id ";
                    branch_type_clause = " sbt.id in (" + this.BuildSchoolBranchTypeQueryParameters() + ")";
                }

                SQL_search = SQL_search + " WHERE " + this.BuildSchoolQueryParametersClauseOnSchoolSector();

                // Pieces are joined with ' and ' only between non-empty parts, so a missing clause
                // leaves no dangling operator.
                if (this.BuildSchoolQueryParametersClauseOnSchoolSector() != "" && branch_type_clause != "")
                    SQL_search += " and ";
                SQL_search += branch_type_clause;

                if ((this.BuildSchoolQueryParametersClauseOnSchoolSector() != "" || branch_type_clause != "") && BuildCustomControlQueryParameters() != string.Empty)
                    SQL_search += " and ";
                SQL_search += BuildCustomControlQueryParameters();
            }

            // Closes the subquery that lists (geo unit, branch) pairs; nb_building rows are then
            // joined to it by branch id.
            SQL_search = SQL_search + " ) " + " \nas geo_selected";
            SQL_search = SQL_search + "\n INNER JOIN nb_building as n on n.school_branch_id = geo_selected.sbid";



            // Without education filters, the outer WHERE is opened here. Otherwise the education
            // fragment already ends with an open 'WHERE (' clause. In both cases the ') ' added
            // after the last filter closes it.
            if (BuildEducationQueryParameters() == "")
            {
                SQL_search += "\n WHERE ( ";

            }
            else
            {
                SQL_search += this.BuildEducationQueryParameters();
                SQL_search += " and ";
            }

            // The school year condition is always written, so the optional category and ownership
            // filters can follow it with ' and '.
            SQL_search = SQL_search + " n.y_school_year_id in (" + _schoolYear.id.ToString() + ") ";
            // end year
            if (cat_building_ids != "")
            {

                // Applied whenever any category is selected, unlike the school and sector queries,
                // which also skip it when every category is chosen.
                SQL_search = SQL_search + " and n.cat_building_id in (" + cat_building_ids + ") ";
            }

            if (m_buildingOwnerShipCategories.Count > 0 && m_buildingOwnerShipCategories.Count < MainForm.oedb.Context.cat_building_ownership.Count())
            {
                SQL_search = SQL_search + " and n.cat_building_ownership_id in (" + this.GetBuildingOwnershipIdList() + ")  \n";

            }
            SQL_search += " ) \n";
            // With education filters, the inner query groups by unit and branch and the outer
            // query sums those values per unit. Otherwise one GROUP BY on the unit suffices.
            if (BuildEducationQueryParameters() != "")
            {
                SQL_search += " GROUP BY geo_selected.geoid, geo_selected.sbid) AS gg GROUP BY gg.geoid;";
            }
            else
            {
                SQL_search += " GROUP BY geo_selected.geoid asc; ";
            }

            monitorPerf.message("SQL: \n" + SQL_search);

            // Results come back through threadSQL, not through this method, which returns as soon
            // as the thread is started.
            this.ts.setMessage(SQL_search, threadSQL.queryAgregedBy.byGeo);
            Thread thread = new Thread(this.ts.start);
            thread.Start();

            monitorPerf.endMethod();
        }



        /// <summary>
        /// Sums nb_building values per school id and starts the query in bySchool mode.
        /// </summary>
        private void AggregateBySchools()
        {
            MonitorPerformance monitorPerf = MonitorPerformance.getInstance();
            monitorPerf.beginMethod();

            if (ResultsCache != null) ResultsCache.Clear();

            string cat_building_ids = GetBuildingCategoriesIdList();

            String SQL_search = "";
            if (this.BuildEducationQueryParameters() != "")
            {
                // With education filters, each nb_building row is repeated once per matching
                // programme link, so dividing by the distinct programme count gives back the
                // branch total before it is summed per school. For example, rows 10 and 5 matching
                // 3 programmes give 45 / 3 = 15.
                SQL_search = SQL_search + "SELECT gg.id, sum(gg.value) FROM \n( SELECT s.id, sum(n.`value`)/count(distinct(educ.id)) as value ";
            }
            else
                SQL_search = SQL_search + "SELECT s.id,sum(n.`value`) ";
            SQL_search = SQL_search + " FROM nb_building n " +
            "\nINNER JOIN school_branch as sb ON sb.id=n.school_branch_id " +
                    "\nINNER JOIN school as s ON s.id=sb.school_id " + "\n";


            if (this.school_branch_type.Count > 0 && this.school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                SQL_search += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";

            }
              // school_sector is always joined, so the ss alias exists even when no sector
              // condition is added.
              SQL_search += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n";
            
   
            if (this.BuildEducationQueryParameters() == "")
            {
                SQL_search += " WHERE  (\n";
            }
            else
            {

                SQL_search = SQL_search + this.BuildEducationQueryParameters() + " AND " + "\n";
            }
            // Each optional filter ends with ' AND ', so the school year condition, which is
            // always written, ends the chain.
            if (this.school_branch_type.Count > 0 && this.school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                SQL_search = SQL_search + "sbt.id in (" + this.BuildSchoolBranchTypeQueryParameters() + ") AND " + "\n";
            }


            SQL_search += this.BuildSchoolQueryParametersClauseOnSchoolSector();
            if (this.BuildSchoolQueryParametersClauseOnSchoolSector() != "") SQL_search += " AND " + "\n";

            if (m_buildingCategories.Count > 0 && m_buildingCategories.Count < MainForm.oedb.Context.cat_building.Count())
            {
                SQL_search = SQL_search + "n.cat_building_id in (" + this.GetBuildingCategoriesIdList() + ") AND " + "\n";
            }

            if (m_buildingOwnerShipCategories.Count > 0 && m_buildingOwnerShipCategories.Count < MainForm.oedb.Context.cat_building_ownership.Count())
            {
                SQL_search = SQL_search + "n.cat_building_ownership_id in (" + this.GetBuildingOwnershipIdList() + ") AND " + "\n";
            }
            SQL_search = SQL_search + "n.y_school_year_id =" + this._schoolYear.id + "  \n";
            // Custom criteria follow the year with ' and ' only when the builder returned text.
            if (BuildCustomControlQueryParameters() != string.Empty) SQL_search += " and ";
            SQL_search += BuildCustomControlQueryParameters();

            // Closes the parenthesis opened either by ' WHERE  (' or by the education fragment.
            SQL_search += ") \n";
            // The education case groups twice: per school and branch for the division, then per
            // school for the sum.
            if (this.BuildEducationQueryParameters() != "")
                SQL_search += "GROUP BY s.id, sb.id) as gg group by gg.id;";
            else
                SQL_search += "GROUP BY s.id ;";


            // Logs each selected branch type name before the SQL text.
            foreach (school_branch_type sbt in this._schoolBranchTypes)
            {

                monitorPerf.message(sbt.name);
            }

            monitorPerf.message("SQL: \n" + SQL_search);

            this.ts.setMessage(SQL_search, threadSQL.queryAgregedBy.bySchool);
            Thread thread = new Thread(this.ts.start);
            thread.Start();
            monitorPerf.endMethod();
        }



        /// <summary>
        /// Built like AggregateBySchools, but the rows are school sector ids, no sector condition
        /// is added, and the query runs in bySector mode.
        /// </summary>
        private void AggregateBySchoolSectors()
        {
            MonitorPerformance monitorPerf = MonitorPerformance.getInstance();
            monitorPerf.beginMethod();

            if (ResultsCache != null) ResultsCache.Clear();

            string cat_building_ids = GetBuildingCategoriesIdList();

            string SQL_search = "";
            if (this.BuildEducationQueryParameters() != "")
            {
                SQL_search = SQL_search + "SELECT gg.id, sum(gg.value) FROM \n( SELECT ss.id, sum(n.`value`)/count(distinct(educ.id)) as value ";
            }
            else
                SQL_search = SQL_search + "SELECT ss.id,sum(n.`value`) ";

            SQL_search = SQL_search + "FROM nb_building n \n" +
            "INNER JOIN school_branch as sb ON sb.id=n.school_branch_id " +
                    "\nINNER JOIN school as s ON s.id=sb.school_id " + "\n";

            if (this.school_branch_type.Count > 0 && this.school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                SQL_search += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";

            }
            SQL_search += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n";
            if (this.BuildEducationQueryParameters() == "")
            {
                SQL_search += " WHERE  (\n";
            }
            else
            {

                SQL_search = SQL_search + this.BuildEducationQueryParameters() + " AND " + "\n";
            }


            if (this.school_branch_type.Count > 0 && this.school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                SQL_search = SQL_search + "sbt.id in (" + this.BuildSchoolBranchTypeQueryParameters() + ") AND " + "\n";
            }

            if (m_buildingCategories.Count > 0 && m_buildingCategories.Count < MainForm.oedb.Context.cat_building.Count())
            {


                SQL_search = SQL_search + "n.cat_building_id in (" + this.GetBuildingCategoriesIdList() + ") AND " + "\n";
            }

            if (m_buildingOwnerShipCategories.Count > 0 && m_buildingOwnerShipCategories.Count < MainForm.oedb.Context.cat_building_ownership.Count())
            {


                SQL_search = SQL_search + "n.cat_building_ownership_id in (" + this.GetBuildingOwnershipIdList() + ") AND " + "\n";
            }

            SQL_search = SQL_search + "n.y_school_year_id =" + this._schoolYear.id + "  \n";

            if (BuildCustomControlQueryParameters() != string.Empty) SQL_search += " and ";
            SQL_search += BuildCustomControlQueryParameters();

            SQL_search += ") \n";
            if (this.BuildEducationQueryParameters() != "")
            {
                // The outer query sums the inner per-branch values by sector id.
                SQL_search += " GROUP BY ss.id, sb.id)as gg group by gg.id";

            }
            else
            {
                SQL_search += " GROUP BY ss.id ;";
            }
            monitorPerf.message("SQL: \n" + SQL_search);

            this.ts.setMessage(SQL_search, threadSQL.queryAgregedBy.bySector);
            Thread thread = new Thread(this.ts.start);
            thread.Start();
            monitorPerf.endMethod();
        }

        /// <summary>
        /// Comma-joins the branch type ids and drops the final comma, so ids 1 and 3 give 1,3.
        /// Callers call it only when the list is non-empty, because an empty list gives Substring a
        /// negative length and it throws ArgumentOutOfRangeException.
        /// </summary>
        private string BuildSchoolBranchTypeQueryParameters()
        {
            String query_params = "";
            foreach (school_branch_type sbt in this.school_branch_type)
            {
                query_params += sbt.id + ",";
            }
            query_params = query_params.Substring(0, query_params.Length - 1);

            return query_params;
        }

        /// <summary>
        /// Returns '' when no education list is selected. Otherwise it returns the joins from
        /// n.school_branch_id to es_educ_programme, followed by a WHERE with one open parenthesis
        /// that the caller must continue and close.
        /// </summary>
        private String BuildEducationQueryParameters()
        {
            String EducationQueryParameters = "";
            string fieldstudyListId, progorientationListId, LevelCyclesListId, levelsListId, educSystemsListId;

            fieldstudyListId = this.GetIdListAsSqlString(this._selectedFieldstudyIds);
            progorientationListId = this.GetIdListAsSqlString(this._selectedProgorientationsIds);
            LevelCyclesListId = this.GetIdListAsSqlString(this._selectedLevelCyclesIds);
            levelsListId = this.GetIdListAsSqlString(this._selectedLevelsIds);
            educSystemsListId = this.GetIdListAsSqlString(this._selectedEducsystemsIds);

            if (fieldstudyListId == "" && progorientationListId == "" && LevelCyclesListId == "" && levelsListId == "" && educSystemsListId == "") return "";
            EducationQueryParameters = EducationQueryParameters + "\n INNER JOIN school_branch_educ_prog sbep on sbep.school_branch_id = n.school_branch_id ";
            EducationQueryParameters = EducationQueryParameters + "\n INNER JOIN es_educ_programme as educ on sbep.es_educ_programme_id = educ.id \n";


            // Only the first non-empty list in this order becomes the condition: field of study,
            // programme orientation, level cycle, level, education system. If both field-of-study
            // and level ids are selected, the level ids are ignored.
            if (fieldstudyListId.Length > 0)
            {
                EducationQueryParameters = EducationQueryParameters + "\n WHERE (educ.es_field_study_id IN ( " + fieldstudyListId + ") ";
                return EducationQueryParameters;
            }
            if (progorientationListId.Length > 0)
            {
                EducationQueryParameters = EducationQueryParameters + "\n WHERE (educ.es_prog_orientation_id IN ( " + progorientationListId + ") ";
                return EducationQueryParameters;
            }

            if (LevelCyclesListId.Length > 0)
            {
                EducationQueryParameters = EducationQueryParameters + "\n WHERE (educ.es_level_cycle_id IN ( " + LevelCyclesListId + ") ";
                return EducationQueryParameters;

            }
            if (levelsListId.Length > 0)
            {
                // Levels and education systems are filtered through lc and lev, so the joins from
                // the programme's cycle id are added before the WHERE.
                EducationQueryParameters = EducationQueryParameters + "\n INNER JOIN es_level_cycle as lc ON educ.es_level_cycle_id = lc.id\n WHERE (lc.es_level_id IN ( " + levelsListId + ") ";
                return EducationQueryParameters;
            }

            if (educSystemsListId.Length > 0)
            {
                EducationQueryParameters = EducationQueryParameters + "\n INNER JOIN es_level_cycle as lc  on educ.es_level_cycle_id=lc.id \n INNER JOIN es_level as lev "
                                                  + " on lc.es_level_id = lev.id \n WHERE ( lev.es_education_system_id IN ( " + educSystemsListId + ") ";
                return EducationQueryParameters;
            }



            return EducationQueryParameters;
        }




        /// <summary>
        /// Returns the s.school_sector_id condition only for a partial sector selection. No
        /// sectors, or all sectors, give '', which callers treat as no filter; the condition needs
        /// the s alias.
        /// </summary>
        private String BuildSchoolQueryParametersClauseOnSchoolSector()
        {
            String query_params = "";
            string list_id_sectors = "";

            list_id_sectors = this.GetSchoolSectorsIdList();
            if (this.SchoolSectors.Count != 0 && this.SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count())
            {
                query_params = query_params + " s.school_sector_id in (" + list_id_sectors + ") ";
            }

            return query_params;
        }

        /// <summary>
        /// Builds a condition on ss.school_branch_type_id from GetSchoolBranchTypesIdList, or ''
        /// when that id text is empty.
        /// </summary>
        private String BuildSchoolBranchQueryParameters()
        {
            String query_params = "";

            string list_id_school_branch_types = GetSchoolBranchTypesIdList();
            if (list_id_school_branch_types.Length > 0)
            {
                query_params = query_params + " ss.school_branch_type_id in (" + list_id_school_branch_types + ") ";
            }
            return query_params;

        }


        /// <summary>
        /// Each criterion is written as 'and ' plus a condition and a trailing space, on s. columns
        /// for school and sb. columns for school_branch. After the loop, the leading 'and' and the
        /// final space are cut off.
        /// </summary>
        private String BuildCustomControlQueryParameters()
        {
            String query_params = "";
            string table_name = "";
            string attribute = "";
            foreach (CustomizedCriteriaValues criteria in this.customized_criteria)
            {
                query_params += "and ";

                if (criteria.table == "school")
                {
                    table_name = "s.";
                }
                if (criteria.table == "school_branch")
                {
                    table_name = "sb.";
                }

                attribute = table_name + criteria.name;
                // The value count picks the form. None removes the 4-character 'and ' just
                // appended, one gives equality, two give an exclusive range unless the type is
                // enum, and more give an IN list.
                switch (criteria.value.Count)
                {
                    case 0:
                        query_params = query_params.Substring(0, query_params.Length - 4);
                        break;
                    case 1:
                        query_params += attribute + "='" + EscapeSqlValue(criteria.value.First()) + "' ";
                        break;
                    case 2:
                        if (criteria.type != "enum")
                        {
                            query_params += attribute + " > '" + EscapeSqlValue(criteria.value.First())
                                + "' and " + attribute + " < '" + EscapeSqlValue(criteria.value.ElementAt(1)) + "' ";
                        }
                        else
                        {
                            query_params += attribute + " in (" + this.GetIdListAsSqlString(criteria.value);
                            query_params += ") ";
                        }
                        break;
                    default:
                        query_params += attribute + " in (" + this.GetIdListAsSqlString(criteria.value);
                        query_params += ") ";
                        break;
                }
            }
            // For example, one school criterion name with value x builds: and s.name='x' followed
            // by a space. Substring(3, length - 4) then removes 'and' and that trailing space.
            if (query_params.Length != 0)
                query_params = query_params.Substring(3, query_params.Length - 4);
            return query_params;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value stays inside its quoted literal; for
        /// example, O'Brien becomes O''Brien. null is returned unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
                return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Joins category ids with ', ' and trims the last two characters, so ids 2 and 5 give 2,
        /// 5. An empty list returns '' before the loop, so Substring never receives a negative
        /// length.
        /// </summary>
        private String GetBuildingCategoriesIdList()
        {
            String cat_building_ids = "";
            if (m_buildingCategories.Count == 0)
            {
                return cat_building_ids;
            }
            foreach (cat_building cat in m_buildingCategories)
            {
                cat_building_ids = cat_building_ids + cat.id.ToString() + ", ";
            }
            cat_building_ids = cat_building_ids.Substring(0, cat_building_ids.Length - 2);
            return cat_building_ids;
        }

        /// <summary>
        /// Uses the same format and empty-list handling as the category list, for ownership
        /// category ids.
        /// </summary>
        private String GetBuildingOwnershipIdList()
        {
            String cat_building_ownership = "";
            if (m_buildingOwnerShipCategories.Count == 0)
            {
                return cat_building_ownership;
            }
            foreach (var cat in m_buildingOwnerShipCategories)
            {
                cat_building_ownership = cat_building_ownership + cat.id.ToString() + ", ";
            }
            cat_building_ownership = cat_building_ownership.Substring(0, cat_building_ownership.Length - 2);
            return cat_building_ownership;
        }

        // get query for ids of geo_units who are child of a given geo_unit 

        private String GetIdListChildOfAGeo_Unit(geo_unit geo_unit)
        {
            // The prefix match also returns the given unit itself, because its own lineage starts
            // with itself.
            String child_geo_unit = "select id from geo_unit where lineage like \"" +
                geo_unit.lineage + "%\" ";
            return child_geo_unit;


        }


        //get ids of school branch list who have sl locate in list of geo_unit arg
        private String GetListIdSchoolBranch_Of_ListIdGeo_Unit(String list_id_geo_unit, int id_sector)
        {
            // Returns nested subquery text for the branch ids located in the given units. It
            // narrows them to schools of the selected sectors only when the sector selection is
            // partial.
            String sl = "select school_branch_id from school_location  sl where sl.geo_unit_id in (" + list_id_geo_unit + ") ";
            String sb_list_id = "select id from school_branch sb where sb.id in (" + sl + ")";
            String list_id_sector = GetSchoolSectorsIdList();
            if (this.SchoolSectors.Count != 0 && this.SchoolSectors.Count != MainForm.oedb.Context.school_sector.ToList().Count)
            {
                sb_list_id += "and sb.school_id in ( select id from school where school_sector_id in( ";
                sb_list_id += GetSchoolSectorsIdList() + " ) )";



            }



            return sb_list_id;

        }
    }
}
