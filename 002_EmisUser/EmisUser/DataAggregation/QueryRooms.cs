/*
 * Builds and launches one SQL query that totals nb_rooms values for each row of the result table,
 * grouped by school, by school sector or by geographic unit, depending on the table's row type.
 * UpdateResults picks one of three aggregation methods. Each one clears ResultsCache and assembles
 * the SQL from several inputs: the education filters, the selected school branch types, sectors,
 * room, wall and wall-state categories, the custom criteria and the current school year. It then
 * logs the SQL and passes it to the per-instance threadSQL worker, which runs on a new thread, so
 * the method returns before the query has run. The private builders return SQL fragments and id
 * lists that the aggregation methods join into WHERE clauses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Threading;
using GardaDexDatabaseFramework;
using EmisUser.Monitoring;
namespace EmisUser.DataAggregation
{
    /// <summary>
    /// XmlInclude lets XmlSerializer write and read this subtype where a Query is expected;
    /// XmlSerializer also relies on the parameterless constructor below.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(QueryRooms))]
    public class QueryRooms : Query
    {

        /// <summary>
        /// Selected room categories; a strict subset of the cat_room table adds an n.cat_room_id
        /// filter in the school and sector queries, while an empty or complete selection adds none.
        /// </summary>
        private List<cat_room> m_roomCategories;

        /// <summary>
        /// Selected wall categories; filtered on n.cat_wall_id only when the selection is a
        /// non-empty strict subset of cat_wall.
        /// </summary>
        private List<cat_wall> m_wallCategories;

        /// <summary>
        /// Selected wall states; filtered on n.cat_wall_state_id only when the selection is a
        /// non-empty strict subset of cat_wall_state.
        /// </summary>
        private List<cat_wall_state> m_wallState;

        /// <summary>
        /// Room categories to include in the query
        /// </summary>
        public List<cat_room> roomCategories
        {
            get { return m_roomCategories; }
            set { m_roomCategories = value; }
        }

        /// <summary>
        /// Wall states to include in the query
        /// </summary>
        public List<cat_wall_state> Wallstate
        {
            get { return m_wallState; }
            set { m_wallState = value; }
        }
        /// <summary>
        /// Wall categories to include in the query
        /// </summary>
        public List<cat_wall> WallCategories
        {
            get { return m_wallCategories; }
            set { m_wallCategories = value; }
        }

        /// <summary>
        /// School branch types to include in the query
        /// </summary>
        public List<school_branch_type> school_branch_type
        {
            // Backed by a base-class field; every aggregation method reads its Count, so it must
            // be non-null before UpdateResults runs.
            get { return _schoolBranchTypes; }
            set { _schoolBranchTypes = value; }
        }


        /// <summary>
        /// Binds a new query worker to this instance, starts an empty result cache and criteria
        /// list, and stores the table in both result-table fields read by this class and the base.
        /// </summary>
        public QueryRooms(ResultTable aResultTable, Spreadsheet p):base(aResultTable)
        {
           
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            customized_criteria = new List<CustomizedCriteriaValues>();
            _resultTable = aResultTable;
            resultTable = aResultTable;
            IsSet = false;
        }
        /// <summary>
        /// Same setup as the constructor above, without the spreadsheet argument.
        /// </summary>
        public QueryRooms(ResultTable aResultTable)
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
        /// Used by XML deserialization; it creates only the worker and the result cache, and sets
        /// no criteria list or result table here.
        /// </summary>
        public  QueryRooms()
        {
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            IsSet = false;
        }

       /// <summary>
       /// Dispatches on the table's row type; at most one branch matches, and any other row type
       /// starts no query.
       /// </summary>
       public  override void UpdateResults(List<Query> allResultColumns)
        {
            
            if (_resultTable.TypeRows == ResultTableRows.Schools)
            {

                // Do the aggregation
                AggregateBySchools();
            }

            if (_resultTable.TypeRows == ResultTableRows.SchoolSectors)
            {

                // Do the aggregation
                AggregateBySchoolSectors();


            }

            if (_resultTable.TypeRows == ResultTableRows.GeoUnits)
            {

                // Do the aggregation
                AggregateByGeoUnits();
            }
            
            
        }


        /// <summary>
        /// Builds a per-school total query, guarding each optional join and filter on the same
        /// condition that later references its alias.
        /// </summary>
        private void  AggregateBySchools()
        {

            MonitorPerformance monitor = MonitorPerformance.getInstance();
            monitor.beginMethod();
            // Clear results if already set
            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }

            // FIRST BUILD THE PARAMETERS FOR THE QUERY 
            string idsCategories = GetRoomsCategoriesIdList();

            //NOW BUILD THE SEARCH STRINGS FOR THE SEARCH QUERY

            string sqlPart_SearchFor_numRoomsF = "";

            // Partial Query to sum the rooms of every school
            string sqlPartSearchForF = "";
            // With an education filter, each room row is repeated once per matching programme, so
            // the inner query divides by the distinct programme count per branch: rows 5 and 2
            // joined to 3 programmes sum to 21, and 21/3 gives 7. The outer query then sums the
            // branches of each school.
            if (BuildEducationQueryParameters() != "") sqlPartSearchForF += "SELECT gg.id, sum(gg.value) FROM \n( SELECT s.id, sum(n.`value`)/count(distinct(educ.id)) as value ";
            else sqlPartSearchForF += "SELECT s.id,sum(n.`value`) ";

            sqlPart_SearchFor_numRoomsF = sqlPartSearchForF + " FROM nb_rooms n "
            + "\nINNER JOIN school_branch as sb ON sb.id=n.school_branch_id "
            + "\nINNER JOIN school as s ON s.id=sb.school_id \n";
             // The sbt join is added only for a non-empty strict subset of branch types, the same
             // test that guards the sbt.id filter below; a full or empty selection filters
             // nothing.
             if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
                 sqlPart_SearchFor_numRoomsF += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";

            sqlPart_SearchFor_numRoomsF +=    "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n"
            ;

            // CONNECT THE ENTIRE SQL STRING

                // Add Education Condition types on Query 
                if (BuildEducationQueryParameters()!=""){
                    // The education fragment brings its own joins and an opening "WHERE (", so
                    // only the AND separator is appended here.
                    sqlPart_SearchFor_numRoomsF +=  BuildEducationQueryParameters() +" AND \n";
                }
                else {
                    // Without education filters, the parenthesis of the WHERE clause is opened
                    // here; it is closed after the custom criteria.
                    sqlPart_SearchFor_numRoomsF += " WHERE  (\n";
                }

                // Add the condition to filter in specific school_branch_type, if a certain subset of school branch_types have been selected.
                if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count() )
                {
                    sqlPart_SearchFor_numRoomsF +="sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ") AND \n";
                }

                // Add condition to filter the query, if a certain subset of school_sectors has been selected
                 sqlPart_SearchFor_numRoomsF += BuildSchoolQueryParametersClauseOnSchoolSector();


                // The sector clause is empty when no sector filter applies, so the AND is added
                // only after real text.
                if (BuildSchoolQueryParametersClauseOnSchoolSector() != "")
                {
                    sqlPart_SearchFor_numRoomsF += " AND \n";
                }

                // Filter on room, wall and wall state categories
                if (roomCategories.Count > 0 && roomCategories.Count < MainForm.oedb.Context.cat_room.Count())
                {
                    // Every category filter ends in AND because the school-year condition always
                    // follows as the last plain term.
                    sqlPart_SearchFor_numRoomsF += "n.cat_room_id in (" + GetRoomsCategoriesIdList() + ") AND \n";
                }
                if (WallCategories.Count >0 && WallCategories.Count < MainForm.oedb.Context.cat_wall.Count())
                {
                    sqlPart_SearchFor_numRoomsF += "n.cat_wall_id in (" + GetWallCategoriesIdList() + ") AND \n";
                }

                if (Wallstate.Count > 0 && Wallstate.Count < MainForm.oedb.Context.cat_wall_state.Count())
                {
                    sqlPart_SearchFor_numRoomsF += "n.cat_wall_state_id in (" + GetWallStatesIdList() + ") AND \n";
                }


                // Add Condition to SQL string that belongs to n.year_school
                // enforce that we only use the data
                // from this years school statistics
                sqlPart_SearchFor_numRoomsF += "n.y_school_year_id =" + _schoolYear.id + "  \n";


                // The year condition has no trailing AND, so the custom criteria get their own
                // leading "and" only when they produce text.
                if (BuildCustomControlQueryParameters() != "") 
                {
                    sqlPart_SearchFor_numRoomsF += " and ";
                }


                // Add Condition to SQL string that belongs to CustomControl
                sqlPart_SearchFor_numRoomsF += BuildCustomControlQueryParameters();
                // Closes the parenthesis opened either by the education fragment or by the plain
                // "WHERE (".
                sqlPart_SearchFor_numRoomsF+= ") \n";

            // The inner query groups per school and branch so the programme division is done per
            // branch, and the outer query totals them per school.
            if (BuildEducationQueryParameters() != "") sqlPart_SearchFor_numRoomsF += "GROUP BY s.id, sb.id) as gg group by gg.id;";
            else sqlPart_SearchFor_numRoomsF += "GROUP BY s.id ;";


            foreach (school_branch_type type in school_branch_type)
            {
                monitor.message(type.name);
            }

            // Print the SQL to some console area
            monitor.message("SQL: \n" + sqlPart_SearchFor_numRoomsF);
            // The SQL and its grouping kind are handed to the shared worker before its start
            // method runs on a new thread.
            ts.setMessage(sqlPart_SearchFor_numRoomsF, threadSQL.queryAgregedBy.bySchool);
            // The thread is not joined, so the monitor's endMethod times only the query building.
            Thread oldestThreadF = new Thread(new ThreadStart(ts.start));
            oldestThreadF.Start();

            monitor.endMethod();
            return ;

        }

        /// <summary>
        /// Same construction as the per-school query, but rows are keyed and grouped by school
        /// sector id.
        /// </summary>
        private void AggregateBySchoolSectors()
        {

            MonitorPerformance monitor = MonitorPerformance.getInstance();
            monitor.beginMethod();
            // Clear results if already set
            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }

            // FIRST BUILD THE PARAMETERS FOR THE QUERY 
            string idsCategories = GetRoomsCategoriesIdList();

            //NOW BUILD THE SEARCH STRINGS FOR THE SEARCH QUERY

            string sqlPart_SearchFor_numRoomsF = "";

            // Partial Query to sum the rooms of every school sector
            string sqlPartSearchForF = "";
            // Same per-branch division by distinct programme count as in the school query, so
            // repeated programme rows are not counted twice.
            if (BuildEducationQueryParameters() != "") sqlPartSearchForF += "SELECT gg.id, sum(gg.value) FROM \n( SELECT ss.id, sum(n.`value`)/count(distinct(educ.id)) as value ";
            else  sqlPartSearchForF += "SELECT ss.id,sum(n.`value`) ";




            sqlPart_SearchFor_numRoomsF = sqlPartSearchForF + "FROM nb_rooms n "
            + "\nINNER JOIN school_branch as sb ON sb.id=n.school_branch_id "
            + "\nINNER JOIN school as s ON s.id=sb.school_id \n";
            if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
                sqlPart_SearchFor_numRoomsF += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";

            sqlPart_SearchFor_numRoomsF += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n"
            ;
            
            // CONNECT THE ENTIRE SQL STRING

            
            // Add Education Condition types on Query
            if (BuildEducationQueryParameters() != "")
            {
                sqlPart_SearchFor_numRoomsF += BuildEducationQueryParameters() + " AND \n";
            }
            else
            {
                sqlPart_SearchFor_numRoomsF += " WHERE  (\n";
            }

               
            // Add the condition to filter in specific school_branch_type
            if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sqlPart_SearchFor_numRoomsF += "sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ") AND \n";
            }

             if (roomCategories.Count > 0 && roomCategories.Count< MainForm.oedb.Context.cat_room.Count())
             {
                sqlPart_SearchFor_numRoomsF += "n.cat_room_id in (" + GetRoomsCategoriesIdList() + ") AND \n";
             }
            if (WallCategories.Count > 0 && WallCategories.Count < MainForm.oedb.Context.cat_wall.Count())
            {
                sqlPart_SearchFor_numRoomsF += "n.cat_wall_id in (" + GetWallCategoriesIdList() + ") AND \n";
            }

            if (Wallstate.Count > 0 && Wallstate.Count < MainForm.oedb.Context.cat_wall_state.Count())
            {
                sqlPart_SearchFor_numRoomsF += "n.cat_wall_state_id in (" + GetWallStatesIdList() + ") AND \n";
            }

                // Add Condition to SQL string that belongs to n.year_school
                // enforce that we only use the data
                // from this years school statistics
            sqlPart_SearchFor_numRoomsF += "n.y_school_year_id =" + _schoolYear.id + "  \n";

            if (BuildCustomControlQueryParameters() != "")
            {
                sqlPart_SearchFor_numRoomsF += " and ";
            }

                // Add Condition to SQL string that belongs to CustomControl
                sqlPart_SearchFor_numRoomsF += BuildCustomControlQueryParameters();
                sqlPart_SearchFor_numRoomsF += ") \n";

            if (BuildEducationQueryParameters() != "")
            {
                // Inner grouping per sector and branch, outer grouping per sector.
                sqlPart_SearchFor_numRoomsF += " GROUP BY ss.id, sb.id)as gg group by gg.id" ;
                 
            }
            else
            {
                sqlPart_SearchFor_numRoomsF += " GROUP BY ss.id ;";
            }

            // Print the SQL to some console area
            monitor.message("SQL: \n" + sqlPart_SearchFor_numRoomsF);

            // Runs asynchronously like the per-school query, tagged as a sector aggregation.
            ts.setMessage(sqlPart_SearchFor_numRoomsF, threadSQL.queryAgregedBy.bySector);
            Thread oldestThreadF = new Thread(new ThreadStart(ts.start));
            oldestThreadF.Start();
            



            monitor.endMethod();
            return;
           
        }

        /// <summary>
        /// Builds a per-geographic-unit total: each unit of the row type collects the school
        /// branches located in it or, when it is above the lowest level, in any unit whose lineage
        /// begins with its lineage.
        /// </summary>
        private void AggregateByGeoUnits()
        {
            MonitorPerformance monitor = MonitorPerformance.getInstance();
            monitor.beginMethod();
            // Clear results if already set
            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }

            // FIRST BUILD THE PARAMETERS FOR THE QUERY 
            double[] values_for_rows = new double[CountRows()];

            string idsCategories = GetRoomsCategoriesIdList();

            //NOW BUILD THE SEARCH STRINGS FOR THE SEARCH QUERY

            string sqlPart_SearchFor_numRoomsF = "";
            // Only units of this type become result rows; they come from geo_unit by
            // geo_unit_type_id.
            geo_unit_type rowUnitType = _resultTable.RowGeoUnitType;

            
            if (BuildEducationQueryParameters() != "") {
                // With education filters, geo_selected also carries the lineage and branch id so
                // that the outer query can divide per branch before summing per unit; the child
                // join matches the unit itself too, because a lineage is a prefix of itself.
                sqlPart_SearchFor_numRoomsF = "SELECT gg.geoid, sum(gg.value) from \n(select geo_selected.geoid, geo_selected.lineage, geo_selected.sbid, \nsum(n.value)/count(distinct(educ.id)) as value from "
                + "\n(select geo.id as geoid , geo.lineage as lineage, sb.id as sbid from \n" 
                + "( \nselect id, lineage from geo_unit where  geo_unit_type_id = " + rowUnitType.id + " \n) \nas geo"
                + " \nINNER JOIN geo_unit as child on child.lineage like concat(geo.lineage, '%')"
                + " \nINNER JOIN school_location as sl on sl.geo_unit_id=child.id \n";
            
            
            }
            else {

                // Units above the lowest level of the division collect the schools of their children
                if (rowUnitType.rank != MainForm.oedb.Context.geo_unit_type.Where(o => o.geo_division.id == _resultTable.RowGeoDivision.id).OrderByDescending(o => o.rank).First().rank)
                {
                    // The rank check compares with the highest rank in the row division, which
                    // marks its lowest level; higher levels join child units by lineage prefix to
                    // reach their schools.
                    sqlPart_SearchFor_numRoomsF = "SELECT geo_selected.geoid, sum(n.value) FROM "
                    +"( select geo.id as geoid , sb.id as sbid from ( select id, lineage from geo_unit where  geo_unit_type_id = " + rowUnitType.id + "  ) as geo\n"; 
                    sqlPart_SearchFor_numRoomsF +=" INNER JOIN geo_unit as child on child.lineage like concat(geo.lineage, '%')";
                    sqlPart_SearchFor_numRoomsF += "\n INNER JOIN school_location as sl on sl.geo_unit_id=child.id"; 

                
                }else
                {
                    // At the lowest level, schools are located directly in the unit, so
                    // school_location is joined on geo.id with no lineage match.
                    sqlPart_SearchFor_numRoomsF = " select geo_selected.geoid, sum(n.value) from ( "
                    + "\nselect geo.id as geoid , sb.id as sbid from ( " 
                    + "\n    select id from geo_unit where  geo_unit_type_id = " + rowUnitType.id + "  ) as geo";
                    sqlPart_SearchFor_numRoomsF += "\n   INNER JOIN  school_location as sl  on sl.geo_unit_id=geo.id ";

                }

            }
                // Every path reaches school branches through school_location, giving geo_selected
                // one row per unit and branch pair.
                sqlPart_SearchFor_numRoomsF +="\n   INNER JOIN school_branch as sb on sb.id=sl.school_branch_id";

                //Case Schools are filter with some criteria
                if (SchoolSectors.Count!=0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count()||
                    school_branch_type.Count >0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count()
                    || BuildCustomControlQueryParameters()!="")
                {
                    // Because && binds tighter than ||, this block runs when the sector filter is
                    // a strict subset, when the branch-type filter is a non-empty strict subset,
                    // or when custom criteria produce text; the school table is joined because
                    // those clauses use the alias s.
                    sqlPart_SearchFor_numRoomsF += "\n   INNER JOIN school as s on s.id = sb.school_id";
                    string branchTypeCondition = "";
                   // Case There are filter on school_branch_type
                    if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
                    {
                        sqlPart_SearchFor_numRoomsF += "\n   INNER JOIN  school_branch_type as sbt  ON sb.school_branch_type_id=sbt.id ";
                        branchTypeCondition = " sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ")";
                    }
                    // WHERE is written first, and each later clause adds its own "and" only when
                    // an earlier clause produced text, e.g. only the branch-type filter gives
                    // "WHERE  sbt.id in (3,5)".
                    sqlPart_SearchFor_numRoomsF += " WHERE " + BuildSchoolQueryParametersClauseOnSchoolSector();

                    if (BuildSchoolQueryParametersClauseOnSchoolSector() != "" && branchTypeCondition != "")
                        sqlPart_SearchFor_numRoomsF += " and ";
                    sqlPart_SearchFor_numRoomsF += branchTypeCondition;

                    // The custom criteria are joined with "and" only if a sector or branch-type
                    // condition precedes them.
                    if ((BuildSchoolQueryParametersClauseOnSchoolSector() != "" || branchTypeCondition != "") && BuildCustomControlQueryParameters() != "")
                        sqlPart_SearchFor_numRoomsF += " and ";
                    sqlPart_SearchFor_numRoomsF += BuildCustomControlQueryParameters();

                }
                // Closes the unit and branch subquery; its rows are then joined to the room
                // counts.
                sqlPart_SearchFor_numRoomsF +=" ) \nas geo_selected" ;
                // nb_rooms is joined before the education fragment, which joins programmes on
                // n.school_branch_id and so needs the alias n in scope.
                sqlPart_SearchFor_numRoomsF +="\n INNER JOIN nb_rooms as n on n.school_branch_id = geo_selected.sbid";

                //CASE Education Parameters are set
                sqlPart_SearchFor_numRoomsF += BuildEducationQueryParameters();
                // Opens the room-level WHERE when no education filter exists; otherwise the
                // education fragment has already opened "WHERE (", and the year condition is
                // chained with "and".
                if (BuildEducationQueryParameters() == "")
                {
                    sqlPart_SearchFor_numRoomsF +=  "\n WHERE ( " ;
                }else
                {
                    sqlPart_SearchFor_numRoomsF += " and ";
                }
            
                sqlPart_SearchFor_numRoomsF += " n.y_school_year_id in (" + _schoolYear.id.ToString() + ") ";
                // Unlike the school and sector queries, the room filter here is added whenever any
                // room category is selected, including all of them.
                if (idsCategories!="")
                {
                    sqlPart_SearchFor_numRoomsF += " and n.cat_room_id in (" + idsCategories + ") ";
                }
                    if (WallCategories.Count>0 && WallCategories.Count < MainForm.oedb.Context.cat_wall.Count())
                    {
                        sqlPart_SearchFor_numRoomsF += " AND n.cat_wall_id in ("+GetWallCategoriesIdList()+") \n";
                    }
                    if (Wallstate.Count > 0 && Wallstate.Count < MainForm.oedb.Context.cat_wall_state.Count())
                    {
                        sqlPart_SearchFor_numRoomsF += " AND n.cat_wall_state_id in (" + GetWallStatesIdList() + ") \n";
                    }
             // Closes the parenthesis opened by either form of WHERE.
             sqlPart_SearchFor_numRoomsF +=  " ) \n";

            //Case Education is filters
            if (BuildEducationQueryParameters() != "")
            {

                // Division per unit and branch inside, then totals per unit outside, as in the
                // other two queries.
                sqlPart_SearchFor_numRoomsF += " GROUP BY geo_selected.geoid, geo_selected.sbid) AS gg GROUP BY gg.geoid;";

            }
            else
            {
                sqlPart_SearchFor_numRoomsF += " GROUP BY geo_selected.geoid asc; ";
            }
            

                // Print the SQL to some console area
                monitor.message("SQL: \n" + sqlPart_SearchFor_numRoomsF);                

            // Started on its own thread like the other aggregations, tagged as a geographic
            // aggregation.
            ts.setMessage(sqlPart_SearchFor_numRoomsF, threadSQL.queryAgregedBy.byGeo);
            Thread oldestThreadF = new Thread(new ThreadStart(ts.start));
            oldestThreadF.Start();



            monitor.endMethod();
            return;

        }


        /// <summary>
        /// Build the list of the selected school branch type ids
        /// </summary>
        /// <returns></returns>
        private string BuildSchoolBranchTypeQueryParameters()
        {
            // Joins the selected branch type ids with commas and then drops the trailing comma,
            // e.g. ids 3 and 5 give "3,5".
            string queryParameters = "";
            foreach(school_branch_type sbt in school_branch_type)
            {
                queryParameters += sbt.id + ",";

            }
            // Callers invoke this only after checking that Count is above zero; an empty list
            // would pass a length of -1 to Substring and throw.
            queryParameters = queryParameters.Substring(0, queryParameters.Length-1);

            return queryParameters;
        }
        /// <summary>
        /// Returns "" when no education dimension is selected; otherwise it returns programme joins
        /// followed by an opening "WHERE (" that the caller must close.
        /// </summary>
        private string BuildEducationQueryParameters()
        {
            string queryParameters = "";

             string strFieldstudyIds;
            string strLevelCycleIds;
            string strLevelsIds;
            string strProgorientationsIds;
            string strEducsystemsIds;

            // Each selection becomes a SQL id list, and an empty string marks a dimension with no
            // selection.
            strFieldstudyIds = GetIdListAsSqlString(_selectedFieldstudyIds);
            strProgorientationsIds = GetIdListAsSqlString(_selectedProgorientationsIds);
            strLevelCycleIds = GetIdListAsSqlString(_selectedLevelCyclesIds);
            strLevelsIds = GetIdListAsSqlString(_selectedLevelsIds);
            strEducsystemsIds = GetIdListAsSqlString(_selectedEducsystemsIds);


            // Case there are not educations filter we return empty sqltring, else
            //  we build the initial parameters 
            if (strFieldstudyIds == "" && strProgorientationsIds == "" && strLevelCycleIds == "" && strLevelsIds == "" && strEducsystemsIds == "")
                return "";
            else
            {
                // These joins reference n.school_branch_id, so the fragment must come after
                // nb_rooms n is in scope.
                queryParameters += "\n INNER JOIN school_branch_educ_prog sbep on sbep.school_branch_id = n.school_branch_id ";
                queryParameters += "\n INNER JOIN es_educ_programme as educ on sbep.es_educ_programme_id = educ.id \n";
                                // Only one dimension filters, chosen in this order: field of
                                // study, programme orientation, level cycle, level, then education
                                // system; later selections are ignored when an earlier one is set.
                                if (strFieldstudyIds.Length > 0)
                {
                    queryParameters += "\n WHERE (educ.es_field_study_id IN ( " + strFieldstudyIds + ") ";

                }
                else if (strProgorientationsIds.Length > 0)
                {
                    queryParameters += "\n WHERE (educ.es_prog_orientation_id IN ( " + strProgorientationsIds + ") ";
                }
                else if (strLevelCycleIds.Length > 0)
                {


                    queryParameters += "\n WHERE (educ.es_level_cycle_id IN ( " + strLevelCycleIds + ") ";
                }
                else if (strLevelsIds.Length > 0)
                {

                    // Levels are reached through the programme's level cycle.
                    queryParameters += "\n INNER JOIN es_level_cycle as lc ON educ.es_level_cycle_id = lc.id\n WHERE (lc.es_level_id IN ( " + strLevelsIds + ") ";
                }
                else if (strEducsystemsIds.Length > 0)
                {

                    // Education systems are reached through level cycle and then level.
                    queryParameters += "\n INNER JOIN es_level_cycle as lc " +
                        " on educ.es_level_cycle_id=lc.id "
                        + "\n INNER JOIN es_level as lev "
                        + " on lc.es_level_id = lev.id "
                        + "\n WHERE ( lev.es_education_system_id IN ( " + strEducsystemsIds + ") ";
                }

                // The opening parenthesis is left unclosed so that the caller can append further
                // conditions before closing it.
                return queryParameters;

            }
        }


        /// <summary>
        /// Build parameter for query with School_Parameter table
        /// </summary>
        /// <returns></returns>
        private string BuildSchoolQueryParametersClauseOnSchoolSector()
        {
            // Produces a sector condition on alias s only for a non-empty strict subset of all
            // sectors; otherwise it returns "" so callers can skip the separator.
            string queryParameters = "";
            string ids = GetSchoolSectorsIdList();
            if (SchoolSectors.Count != 0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count())
                queryParameters += " s.school_sector_id in (" + ids + ") ";

            return queryParameters;
        }
        /// <summary>
        /// Build parameter for query with School_Parameter table
        /// </summary>
        /// <returns></returns>
        private string BuildSchoolBranchQueryParameters()
        {
            // Produces an ss.school_branch_type_id condition when any branch type ids are
            // returned, else "".
            string queryParameters = "";
            string ids = GetSchoolBranchTypesIdList();
            if (ids.Length > 0)
                queryParameters += " ss.school_branch_type_id in (" + ids + ") ";

            return queryParameters;
        }

        /// <summary>
        /// Build parameter for query with Custom_Parameter table
        /// </summary>
        /// <returns></returns>
        private string BuildCustomControlQueryParameters()
        {
            // Each criterion is prefixed with "and " so that the final Substring can strip the
            // first prefix; the column alias depends on the criterion's table.
            string queryParameters = "";
            string table = "";
            string colterm = "";
            foreach (CustomizedCriteriaValues p in customized_criteria)
            {
                queryParameters += "and ";


                // Criteria on the school table map to alias s and those on the school branch table
                // to sb, matching the aliases in the aggregation queries.
                if (p.table == "school")
                {
                    table = "s.";
                }
                if (p.table == "school_branch")
                {
                    table = "sb.";
                }
                colterm = table + p.name;

                switch (p.value.Count)
                {
                    // One value gives an equality test on an escaped, quoted literal.
                    case 1:


                        queryParameters += colterm + "='" + EscapeSqlLiteral(p.value.First()) + "' ";


                        break;
                    case 2:

                        // Two values of a non-enum type form an exclusive range: values 10 and 20
                        // give "col > '10' and col < '20'".
                        if (p.type != "enum")
                        {
                            queryParameters += colterm + " > '" + EscapeSqlLiteral(p.value.First()) + "' and " + colterm + " < '" + EscapeSqlLiteral(p.value.ElementAt(1)) + "' ";
                        }
                        else
                        {
                            // Two enum values are treated as a set of ids.
                            queryParameters += colterm + " in (" + GetIdListAsSqlString(p.value);
                            queryParameters += ") ";

                        }
                        break;
                    case 0:
                        // A criterion with no values removes the four characters of the "and "
                        // just appended, so it contributes nothing.
                        queryParameters = queryParameters.Substring(0, queryParameters.Length - 4);
                        break;

                    default:
                        // Three or more values become an IN list.
                        queryParameters += colterm + " in (" + GetIdListAsSqlString(p.value);
                        queryParameters += ") ";

                        break;
                }
            }
            if (queryParameters.Length != 0)
                queryParameters = queryParameters.Substring(3, queryParameters.Length - 4);
            return queryParameters;
        }

        private static string EscapeSqlLiteral(string value)
        {
            if (value == null)
                return value;
            // Backslashes are doubled first so that the backslashes added for quotes are not
            // doubled again: a'b becomes a\'b. A null input is returned as null.
            return value.Replace("\\", "\\\\").Replace("'", "\\'").Replace("\"", "\\\"");
        }

        private string GetRoomsCategoriesIdList()
        {

            string ids = "";
            // Returns "" for no categories; otherwise it returns ids separated by ", " with the
            // final two characters stripped, e.g. "1, 4".
            if (m_roomCategories.Count == 0)
                return ids;
            foreach (cat_room c in m_roomCategories)
            {
                ids += c.id.ToString() + ", ";
            }

            ids = ids.Substring(0, ids.Length - 2);
            return ids;
        }


        private string GetWallCategoriesIdList()
        {

            // Same format as the room category list, over the wall categories.
            string ids = "";
            if (m_wallCategories.Count == 0)
                return ids;
            foreach (cat_wall c in m_wallCategories)
            {
                ids += c.id.ToString() + ", ";
            }

            ids = ids.Substring(0, ids.Length - 2);
            return ids;
        }

        private string GetWallStatesIdList()
        {

            // Same format as the room category list, over the wall states.
            string ids = "";
            if (m_wallState.Count == 0)
                return ids;
            foreach (cat_wall_state c in m_wallState)
            {
                ids += c.id.ToString() + ", ";

            }

            ids = ids.Substring(0, ids.Length - 2);
            return ids;
        }

        private string GetIdListChildOfAGeo_Unit(geo_unit geo_unit)
        {

            // Builds a subquery for all units whose lineage starts with the given unit's lineage,
            // the unit itself included; the lineage is escaped because it sits inside a
            // double-quoted literal.
            string child_geo_unit = "select id from geo_unit where lineage like \"" + EscapeSqlLiteral(geo_unit.lineage) + "%\" ";
            return child_geo_unit;
        }

        private string GetListIdSchoolBranch_Of_ListIdGeo_Unit(string list_id_geo_unit, int id_sector)
        {
            // Selects the branches located in the given unit ids; the caller supplies a ready SQL
            // id list or subquery.
            string queryListid_sbranch = "select school_branch_id from school_location "
                + " sl where sl.geo_unit_id in (" + list_id_geo_unit + ") ";

            string queryList_id_school_branch = "select id from school_branch sb where sb.id in ("+queryListid_sbranch+")";

            string school_sectors = GetSchoolSectorsIdList();
           // Branches are limited by school sector only when the sector selection is a non-empty
           // strict subset of the school_sector table.
           if (SchoolSectors.Count != 0 && 
               SchoolSectors.Count != MainForm.oedb.Context.school_sector.ToList().Count)
            {
                queryList_id_school_branch += "and sb.school_id in ( select id from school where school_sector_id in( ";
                    queryList_id_school_branch += GetSchoolSectorsIdList()  + " ) )";
            }
            return queryList_id_school_branch;
        }

    }
}
