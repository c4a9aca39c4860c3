/*
 * Builds and launches SQL aggregate queries that sum class counts from nb_class, or seat counts
 * when isForSeat is set, per school, per school sector or per geographic unit, chosen by the row
 * type of the result table. UpdateResults picks one aggregation. Each Aggregate method clears
 * ResultsCache, assembles the SQL text from the Build helpers, hands it to the threadSQL worker
 * with a grouping tag, and starts a new thread running that worker, so the call returns before the
 * query finishes. The helpers turn the selected education, grade rank, branch type, sector and
 * custom criteria into join and filter fragments. A selection that is empty, or that covers every
 * row of its lookup table, adds no filter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// XmlInclude names this type to XmlSerializer, which needs the public parameterless
    /// constructor below.
    /// </summary>
    [System.Xml.Serialization.XmlInclude(typeof(QueryClasses))]
    public class QueryClasses : Query
    {
        #region Private members

        /// <summary>
        /// When true the aggregates sum nb_of_seats; when false, nb_of_classes.
        /// </summary>
        private bool forSeat = false;
        #endregion
        #region Public properties

        public bool isForSeat
        {
            get
            {
                return this.forSeat;
            }
            set
            {
                this.forSeat = value;
            }
        }

        /// <summary>
        /// Exposes the inherited _schoolBranchTypes list; an empty list or one holding every branch
        /// type means no branch-type filter.
        /// </summary>
        public List<school_branch_type> school_branch_type
        {
            get
            {
                return _schoolBranchTypes;
            }
            set
            {
                _schoolBranchTypes = value;
            }
        }
        #endregion

        #region Methods

        ///<summary>Default constructor</summary>
        public QueryClasses(ResultTable aResultTable)
            : base(aResultTable)
        {
            // The worker receives this query and is reused by every aggregation, which sets new
            // SQL on it before starting a fresh thread.
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            customized_criteria = new List<CustomizedCriteriaValues>();
            _resultTable = aResultTable;
            this.resultTable = aResultTable;
            this.IsSet = false;
        }

        /// <summary>
        /// Sets up the worker and the empty cache, but takes no result table and does not create
        /// the custom criteria list.
        /// </summary>
        public QueryClasses()
        {
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            this.IsSet = false;
        }
        ///<summary>Update result values for result column if set</summary>        
        public override void UpdateResults(List<Query> allResultColumns)
        {
            // The three checks are independent, so any other row type starts no query and leaves
            // ResultsCache untouched.
            if (this._resultTable.TypeRows == ResultTableRows.Schools)
            {
                //the line is : indicator * schools = ? then ResultsCache = results for each schools as defined by  by the ResultTable
                AggregateBySchools();
            }
            if (this._resultTable.TypeRows == ResultTableRows.SchoolSectors)
            {
                AggregateBySchoolSectors();
            }

            if (this._resultTable.TypeRows == ResultTableRows.GeoUnits)
            {
                AggregateByGeoUnits();
            }
        }

        private void AggregateBySchools()
        {
            EmisUser.Monitoring.MonitorPerformance monitor = EmisUser.Monitoring.MonitorPerformance.getInstance();
            monitor.beginMethod();
            // Clearing before the worker starts means the cache is empty, not holding the previous
            // results, until new ones arrive.
            if (this.ResultsCache != null)
            {
                this.ResultsCache.Clear();
            }

            string ch;
            if (this.isForSeat)
                ch = "`nb_of_seats`";
            else
                ch = "`nb_of_classes`";

            string sql = "";

            // Backticks quote the chosen column in MySQL style; n is the nb_class row being
            // summed.
            sql = "SELECT s.id,sum(n." + ch + ") FROM nb_class n " +
                  "\nINNER JOIN school_branch as sb ON sb.id=n.school_branch_educ_prog_school_branch_id " +
                  "\nINNER JOIN school as s ON s.id=sb.school_id " +
                  "\n"
            ;
            // Branch types are joined only for a proper subset: an empty selection, or one as
            // large as the school_branch_type table, adds nothing. The same test guards the sbt.id
            // filter below, which needs this join.
            if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id " +
                  "\n";
            }
            sql +=
                  "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id" +
                  "\nINNER JOIN es_grade as g ON g.id=n.es_grade_id " +
                  "\n";
            // BuildEducationQueryParameters returns either nothing or its own join plus an opened
            // WHERE (, so a parenthesis is open in both cases. Every later condition ends in AND,
            // the year test ends the chain, and the ) below closes the parenthesis. Example: no
            // education filter, ranks 1 and 2, year 5 and no other filters give WHERE ( g.rank in
            // (1,2) AND n.y_school_year_id =5 ) GROUP BY s.id.
            if (this.BuildEducationQueryParameters() == "")
            {
                sql += " WHERE  (" +
                    "\n";
            }
            else
            {
                sql += this.BuildEducationQueryParameters() + " AND " +
                    "\n";
            }

            if (this.BuildGradeRankQueryParameters() != "")
            {
                sql += "g.rank in (" + this.BuildGradeRankQueryParameters() + ") AND " +
                    "\n";
            }

            if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql += "sbt.id in (" + this.BuildSchoolBranchTypeQueryParameters() + ") AND " +
                    "\n";
            }

            // The sector filter uses the s alias, hence the school join above.
            sql += this.BuildSchoolQueryParametersClauseOnSchoolSector();
            if (this.BuildSchoolQueryParametersClauseOnSchoolSector() != "") sql += " AND " +
                "\n";

            sql += "n.y_school_year_id =" + _schoolYear.id + "  " +
                        "\n";
            // Custom criteria come back without a leading and, so the connector is added only when
            // there is at least one criterion.
            if (this.BuildCustomControlQueryParameters() != "")
                sql += " and ";
            sql += this.BuildCustomControlQueryParameters();
            sql += ") " +
                "\n";

            sql += "GROUP BY s.id ;";
            monitor.message("SQL: \n" + sql);
            ts.setMessage(sql, threadSQL.queryAgregedBy.bySchool);
            // The thread runs ts.start with the SQL and tag just set; endMethod therefore times
            // only building and launching, not the query itself.
            System.Threading.Thread numberOfSeatThread = new System.Threading.Thread(new System.Threading.ThreadStart(ts.start));
            numberOfSeatThread.Start();
            monitor.endMethod();
        }

        /// <summary>
        /// Same query shape as AggregateBySchools, but grouped by sector id and without the sector
        /// filter.
        /// </summary>
        private void AggregateBySchoolSectors()
        {
            EmisUser.Monitoring.MonitorPerformance monitor = EmisUser.Monitoring.MonitorPerformance.getInstance();
            monitor.beginMethod();
            if (this.ResultsCache != null)
            {
                this.ResultsCache.Clear();
            }

            string ch;
            if (this.isForSeat)
                ch = "`nb_of_seats`";
            else
                ch = "`nb_of_classes`";

            string sql = "";

            sql = "SELECT ss.id,sum(n." + ch + ") FROM nb_class n " +
                  "\nINNER JOIN school_branch as sb ON sb.id=n.school_branch_educ_prog_school_branch_id " +
                  "\nINNER JOIN school as s ON s.id=sb.school_id " +
                  "\n"
            ;
            if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id " +
                  "\n";
            }
            sql +=
                  "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id" +
                  "\nINNER JOIN es_grade as g ON g.id=n.es_grade_id " +
                  "\n";
            if (this.BuildEducationQueryParameters() == "")
            {
                sql += " WHERE  (" +
                    "\n";
            }
            else
            {
                sql += this.BuildEducationQueryParameters() + " AND " +
                    "\n";
            }

            if (this.BuildGradeRankQueryParameters() != "")
            {
                sql += "g.rank in (" + this.BuildGradeRankQueryParameters() + ") AND " +
                    "\n";
            }

            if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql += "sbt.id in (" + this.BuildSchoolBranchTypeQueryParameters() + ") AND " +
                    "\n";
            }
            sql += "n.y_school_year_id =" + _schoolYear.id + "  " +
                        "\n";
            if (this.BuildCustomControlQueryParameters() != "")
                sql += " and ";
            sql += this.BuildCustomControlQueryParameters();
            sql += ") " +
                "\n";

            sql += "GROUP BY ss.id ;";
            monitor.message("SQL: \n" + sql);
            ts.setMessage(sql, threadSQL.queryAgregedBy.bySector);
            System.Threading.Thread numberOfSeatThread = new System.Threading.Thread(new System.Threading.ThreadStart(ts.start));
            numberOfSeatThread.Start();
            monitor.endMethod();
        }

        /// <summary>
        /// Sums counts per geographic unit of the result table's row type. An inner query,
        /// geo_selected, pairs each unit id with the school branches located in it. The outer query
        /// joins nb_class on those branches, applies the education, year and grade filters, and
        /// groups by unit.
        /// </summary>
        private void AggregateByGeoUnits()
        {
            EmisUser.Monitoring.MonitorPerformance monitor = EmisUser.Monitoring.MonitorPerformance.getInstance();
            monitor.beginMethod();
            if (this.ResultsCache != null)
            {
                this.ResultsCache.Clear();
            }
            double[] results = new double[CountRows()];
            string ch;
            if (this.isForSeat)
                ch = "`nb_of_seats`";
            else
                ch = "`nb_of_classes`";

            string sql = "";

            geo_unit_type geo_unit_type = _resultTable.RowGeoUnitType;
            // When the row type is not the highest-ranked type of its geo division, schools may
            // sit in descendant units. Every geo_unit whose lineage starts with the selected
            // unit's lineage, the unit itself included, is joined. For the highest-ranked type,
            // schools are matched on the unit directly.
            if (geo_unit_type.rank != MainForm.oedb.Context.geo_unit_type
                .Where(o => o.geo_division.id == _resultTable.RowGeoDivision.id)
                .OrderByDescending(o => o.rank)
                .First().rank)
            {
                sql = " select geo_selected.geoid, sum(n." + ch + ") from ( select geo.id as geoid , sb.id as sbid from ( " +
                    "select id, lineage from geo_unit where  geo_unit_type_id = " + geo_unit_type.id + "  ) as geo" +
                    "\n INNER JOIN geo_unit as child on child.lineage like concat(geo.lineage, '%')";
                sql += "\n INNER JOIN school_location as sl on sl.geo_unit_id=child.id";
            }
            else
            {
                sql = " select geo_selected.geoid, sum(n." + ch + ") from ( " +
                    "\nselect geo.id as geoid , sb.id as sbid from ( " +
                    "\n    select id from geo_unit where  geo_unit_type_id = " + geo_unit_type.id + "  ) as geo";
                sql += "\n   INNER JOIN  school_location as sl  on sl.geo_unit_id=geo.id ";
            }
            sql += "\n   INNER JOIN school_branch as sb on sb.id=sl.school_branch_id";
            // School and branch-type joins are added only when a sector subset, a branch-type
            // subset or a custom criterion needs them. The inner WHERE then holds those
            // conditions, joined with and.
            if ((SchoolSectors.Count != 0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count())
                 || (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
                 || BuildCustomControlQueryParameters() != "")
            {
                sql += "\n   INNER JOIN school as s on s.id = sb.school_id";
                string sql2 = "";
                if (school_branch_type.Count > 0 && school_branch_type.Count < MainForm.oedb.Context.school_branch_type.Count())
                {
                    sql += "\n   INNER JOIN  school_branch_type as sbt  ON sb.school_branch_type_id=sbt.id ";
                    sql2 = " sbt.id in (" + this.BuildSchoolBranchTypeQueryParameters() + ")";
                }

                sql += " where " + this.BuildSchoolQueryParametersClauseOnSchoolSector();
                // Each connector is added only when conditions sit on both sides. Example: a
                // sector subset plus branch type 4 gives where s.school_sector_id in (...) and
                // sbt.id in (4).
                if (this.BuildSchoolQueryParametersClauseOnSchoolSector() != "" && sql2 != "") sql += " and ";
                sql += sql2;
                if ((this.BuildSchoolQueryParametersClauseOnSchoolSector() != "" || sql2 != "") && this.BuildCustomControlQueryParameters() != "")
                    sql += " and ";
                sql += this.BuildCustomControlQueryParameters();
            }

            sql += " ) " +
                "\nas geo_selected";

            sql += "\n INNER JOIN nb_class as n on n.school_branch_educ_prog_school_branch_id = geo_selected.sbid";
            // es_grade is joined only when grade ranks are selected, which matches the rank filter
            // below.
            if (_selectedGradeRanks.Count()>0)
            {
                sql += "\n INNER JOIN es_grade as g ON g.id=n.es_grade_id";
            }
            // Any education joins come after the nb_class join they reference and bring their own
            // opened WHERE (. Otherwise one is opened here, and the ) before group by closes it
            // either way.
            sql += this.BuildEducationQueryParameters();
            if (this.BuildEducationQueryParameters() == "")
                sql += "\n WHERE ( ";
            else
                sql += " and ";

            sql += " n.y_school_year_id in (" + _schoolYear.id.ToString() + ") ";
            if (_selectedGradeRanks.Count() > 0)
            {
                sql += "\n and g.rank in (" + this.BuildGradeRankQueryParameters() + ") ";
            }
            sql += " ) "+
            "\n group by geo_selected.geoid asc; ";
           
            monitor.message("SQL: \n" + sql);
            ts.setMessage(sql, threadSQL.queryAgregedBy.byGeo);
            System.Threading.Thread numberOfSeatThread = new System.Threading.Thread(new System.Threading.ThreadStart(ts.start));
            numberOfSeatThread.Start();
            monitor.endMethod();
        }

        /// <summary>
        /// Joins the selected ranks with commas: ranks 3, 4 and 5 give 3,4,5, and no ranks give an
        /// empty string.
        /// </summary>
        private string BuildGradeRankQueryParameters()
        {
            string gradeRank = "";
            if (_selectedGradeRanks.Count > 0)
            {
                foreach (int id in _selectedGradeRanks)
                {
                    gradeRank += id + ",";
                }
                gradeRank = gradeRank.Substring(0, gradeRank.Length - 1); //remove last , from the list    
            }
            return gradeRank;
        }

        /// <summary>
        /// Comma-joins the selected branch type ids and trims the trailing comma, so the list must
        /// be non-empty; every caller here checks its count first.
        /// </summary>
        private string BuildSchoolBranchTypeQueryParameters()
        {
            string schoolTypes = "";

            foreach (school_branch_type school_branch_type in this.school_branch_type)
            {
                schoolTypes += school_branch_type.id + ",";
            }
            schoolTypes = schoolTypes.Substring(0, schoolTypes.Length - 1);//remove last , from the list
            return schoolTypes;
        }

        /// <summary>
        /// Only the first non-empty list is applied, in the order field of study, programme
        /// orientation, level cycle, level, education system; the later lists are ignored. Level
        /// and education system filters go through es_level_cycle, and through es_level as well, to
        /// reach their column. The result opens WHERE ( without closing it.
        /// </summary>
        private string BuildEducationQueryParameters()
        {
            string educationQuery = "";
            string fieldstudyIdList = this.GetIdListAsSqlString(this._selectedFieldstudyIds);
            string progorientationIdList = this.GetIdListAsSqlString(this._selectedProgorientationsIds);
            string levelcyclesIdList = this.GetIdListAsSqlString(this._selectedLevelCyclesIds);
            string levelsIdList = this.GetIdListAsSqlString(this._selectedLevelsIds);
            string educsystemsIdList = this.GetIdListAsSqlString(this._selectedEducsystemsIds);

            if (fieldstudyIdList == "" && progorientationIdList == "" && levelcyclesIdList == "" && levelsIdList == "" && educsystemsIdList == "")
                return "";
            else
            {
                educationQuery += "\n INNER JOIN es_educ_programme as educ on n.school_branch_educ_prog_es_educ_programme_id = educ.id \n";
                if (fieldstudyIdList.Length > 0)
                {
                    educationQuery += "\n WHERE (educ.es_field_study_id IN ( " + fieldstudyIdList + ") ";
                    return educationQuery;
                }
                else if (progorientationIdList.Length > 0)
                {
                    educationQuery += "\n WHERE (educ.es_prog_orientation_id IN ( " + progorientationIdList + ") ";
                    return educationQuery;
                }
                else if (levelcyclesIdList.Length > 0)
                {
                    educationQuery += "\n WHERE (educ.es_level_cycle_id IN ( " + levelcyclesIdList + ") ";
                    return educationQuery;
                }
                else if (levelsIdList.Length > 0)
                {
                    educationQuery += "\n INNER JOIN es_level_cycle as lc ON educ.es_level_cycle_id = lc.id\n WHERE (lc.es_level_id IN ( " + levelsIdList + ") ";
                    return educationQuery;
                }
                else if (educsystemsIdList.Length > 0)
                {
                    educationQuery += "\n INNER JOIN es_level_cycle as lc  on educ.es_level_cycle_id=lc.id " +
                        "\n INNER JOIN es_level as lev  on lc.es_level_id = lev.id " +
                        "\n WHERE ( lev.es_education_system_id IN ( " + educsystemsIdList + ") ";
                    return educationQuery;
                }
                else
                    return educationQuery;
            }
        }

        /// <summary>
        /// Returns the s.school_sector_id filter only for a proper subset of sectors; no selection,
        /// or all sectors, gives an empty string.
        /// </summary>
        private string BuildSchoolQueryParametersClauseOnSchoolSector()
        {
            string schoolQuery = "";

            string sectorIdList = this.GetSchoolSectorsIdList();

            if (this.SchoolSectors.Count != 0
                && this.SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count())
            {
                schoolQuery += " s.school_sector_id in (" + sectorIdList + ") ";
            }
            return schoolQuery;
        }

        /// <summary>
        /// Builds a branch-type filter on the ss alias from GetSchoolBranchTypesIdList; it is empty
        /// when that list is empty.
        /// </summary>
        private string BuildSchoolBranchQueryParameters()
        {
            string branchQuery = "";
            string sectorIdList = this.GetSchoolBranchTypesIdList();

            if (sectorIdList.Length > 0)
            {
                branchQuery += " ss.school_branch_type_id in (" + sectorIdList + ") ";
            }

            return branchQuery;
        }

        /// <summary>
        /// Doubles backslashes and single quotes so the value can be placed inside a quoted SQL
        /// literal; null comes back unchanged.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
                return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Turns each custom criterion into a condition on s. or sb., chosen by its table name. No
        /// values add nothing, one value gives an equality, and two values give a strict range
        /// unless the type is enum. Enum pairs, and three or more values, give an in-list.
        /// Conditions are chained with and, and the final Substring drops the first and and the
        /// last character. Example: a school criterion name with value A gives and s.name='A' plus
        /// a space, 15 characters, which is cut to a space plus s.name='A'.
        /// </summary>
        private string BuildCustomControlQueryParameters()
        {
            string resultat = "";
            string temporaire = "";
            string full_string = "";
            foreach (CustomizedCriteriaValues item in customized_criteria)
            {
                resultat += "and ";
                if (item.table == "school")
                {
                    temporaire = "s.";
                }
                if (item.table == "school_branch")
                {
                    temporaire = "sb.";
                }
                full_string = temporaire + item.name;
                //type de input
                switch (item.value.Count)
                {
                    case 0:
                        // Removes the and appended at the top of this iteration.
                        resultat = resultat.Substring(0, resultat.Length - 4);
                        break;
                    case 1:
                        resultat += full_string + "='" + EscapeSqlValue(item.value.First()) + "' ";
                        break;
                    case 2:
                        if (item.type != "enum")
                        {
                            // Both bounds are exclusive and are written as quoted literals.
                            resultat += full_string + " > '" + EscapeSqlValue(item.value.First()) + "' and " + full_string + " < '" + EscapeSqlValue(item.value.ElementAt(1)) + "' ";
                        }
                        else
                        {
                            resultat += full_string + " in (" + this.GetIdListAsSqlString(item.value);
                            resultat += ") ";
                        }
                        break;
                    default:
                        resultat += full_string + " in (" + this.GetIdListAsSqlString(item.value);
                        resultat += ") ";
                        break;
                }
            }
            if (resultat.Length!=0)
                resultat = resultat.Substring(3, resultat.Length - 4);
            return resultat;
        }

        /// <summary>
        /// Returns subquery text selecting every geo_unit whose lineage starts with this unit's
        /// lineage, the unit itself included, with the lineage placed in a double-quoted literal.
        /// </summary>
        private string GetIdListChildOfAGeo_Unit(geo_unit geo_unit)
        {
            string list_id_geo_unit = "select id from geo_unit where lineage like \"" + geo_unit.lineage + "%\" ";
            return list_id_geo_unit;

        }

        /// <summary>
        /// Returns nested subquery text for the ids of school branches located in the given geo
        /// units. It is narrowed to schools of the selected sectors when they form a proper subset.
        /// </summary>
        private string GetListIdSchoolBranch_Of_ListIdGeo_Unit(string list_id_geo_unit, int id_sector)
        {

            string list_school_branch_Intermidiaire = "select school_branch_id from school_location  sl where sl.geo_unit_id in (" + list_id_geo_unit + ") ";

            string list_id_school_branch = "select id from school_branch sb where sb.id in (" + list_school_branch_Intermidiaire + ")";

            string sectorIdList = this.GetSchoolSectorsIdList();

            if (this.SchoolSectors.Count != 0
                && this.SchoolSectors.Count != MainForm.oedb.Context.school_sector.ToList().Count())
            {
                list_id_school_branch += "and sb.school_id in ( select id from school where school_sector_id in( " + this.GetSchoolSectorsIdList() + " ) )";
            }
            return list_id_school_branch;
        }
        #endregion
    }
}
