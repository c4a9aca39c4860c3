/*
 * Builds one MySQL-style statement that sums nb_teacher values for a single gender and school
 * year, grouped by school, school sector or geo unit according to the result table's row type. It
 * then hands the statement to a threadSQL worker on a new thread. Filters come from inherited
 * selections (education programme levels, school sectors, branch types, grade ranks, customized
 * criteria) and from the teacher categories held here. Each Build/Get helper returns a SQL
 * fragment that is empty when its filter does not apply. The aggregate methods splice these
 * fragments together and add AND connectors only around non-empty ones. No result is read back
 * here: the cache is cleared and the worker receives the SQL through setMessage before its thread
 * starts.
 */
using System;
using GardaDexDatabaseFramework;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EmisUser.Monitoring;
using System.Xml.Serialization;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// XmlInclude lets XmlSerializer recognise a QueryTeacher instance stored where a Query is
    /// declared.
    /// </summary>
    [XmlInclude(typeof(QueryTeacher))]
    /// <summary> 
    /// This query give the number of teacher as data result
    /// </summary>
    public class QueryTeacher : Query
    {
        /// <summary> 
        /// The teacher category is the only filter to work with. The way to set a filter on children, NEVER use any criteria of the Query class(like setSelected etc.)
        /// In this CLass teacher categories are used.
        /// </summary>
        private List<cat_teacher> m_teacherCategories;

        /// <summary> 
        /// See the class description
        /// </summary>
        public List<cat_teacher> TeacherCategories
        {
            // Returns the stored list reference itself, so changes made through it by a caller
            // apply to the next UpdateResults.
            get { return this.m_teacherCategories; }
            set { this.m_teacherCategories = value; }
        }

        /// <summary>
        /// Assigns the same table to both _resultTable and resultTable; UpdateResults and
        /// AggregateByGeoUnits read _resultTable for the row dimension and geo settings.
        /// </summary>
        public QueryTeacher(ResultTable aResultTable, Spreadsheet p)
            : base(aResultTable)
        {
            // One worker object serves all aggregation calls; each call sets a new message on it
            // before starting a fresh thread.
            this.ts = new threadSQL(this);
            this.ResultsCache = new List<double>();
            this.customized_criteria = new List<CustomizedCriteriaValues>();

            this._resultTable = aResultTable;
            this.resultTable = aResultTable;
            this.IsSet = false;
        }

        public QueryTeacher(ResultTable aResultTable)
            : base(aResultTable)
        {
            this.ts = new threadSQL(this);
            this.ResultsCache = new List<double>();
            this.customized_criteria = new List<CustomizedCriteriaValues>();

            this._resultTable = aResultTable;
            this.resultTable = aResultTable;
            this.IsSet = false;
        }


        /// <summary>
        /// Parameterless form needed by XmlSerializer; it assigns neither a result table nor
        /// customized_criteria.
        /// </summary>
        public QueryTeacher()
        {
            this.ts = new threadSQL(this);
            this.ResultsCache = new List<double>();
            this.IsSet = false;

        }

        /// <summary> 
        /// All the query will be fired under an UpdateResults call. 
        /// The framework will go see the result table to know the 2 dimension of data.
        /// Possible dimension of a data set:
        /// - School.
        /// - School Sector.
        /// - Geo.
        /// </summary>
        public override void UpdateResults(List<Query> allResultColumns)
        {


            // The three checks are independent, and a row type matching none of them issues no
            // query at all.
            if (this._resultTable.TypeRows == ResultTableRows.Schools)
            {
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
        /// <summary> 
        /// Builds the SQL query counting the teachers by school, logs it and runs it on a worker thread.
        /// </summary> 
        private void AggregateBySchools()
        {
            // Timing brackets only the building of the SQL, because the query itself runs on the
            // worker thread started below.
            MonitorPerformance mp = MonitorPerformance.getInstance();
            mp.beginMethod();

            // Clear the results cache to force the recalculation of the report
            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }

            String sql = "";
         
            



            // Joins each teacher count row to its school branch and school so the sum can be
            // grouped by s.id.
            sql = "SELECT s.id,sum(n.`value`) FROM nb_teacher n \nINNER JOIN school_branch as sb ON sb.id=n.school_branch_educ_prog_school_branch_id \nINNER JOIN school as s ON s.id=sb.school_id \n";

            //if the user has filtered school branch type
            if (this.SchoolBranchType.Count > 0 && this.SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";
            }

            sql += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n";

            // Alias g is joined only when grade ranks are selected, because only the g.rank clause
            // below uses it.
            if ((this._selectedGradeRanks).Count() > 0)
            {
                sql += "\n INNER JOIN es_grade as g ON g.id=n.es_grade_id";
            }

            // BuildEducationQueryParameters returns either "" or a join ending in an opened "WHERE
            // (" condition; writing "WHERE (" here in the empty case means both paths leave one
            // open parenthesis, closed before GROUP BY.
            if (this.BuildEducationQueryParameters() == "")
            {
                sql += " WHERE  (\n";
            }
            else
            {
                sql += BuildEducationQueryParameters() + " AND \n";
            }
            // Same proper-subset test as the join above, so alias sbt is always present whenever
            // it is referenced.
            if (this.SchoolBranchType.Count > 0 && this.SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql += "sbt.id" + " in (" + this.BuildSchoolBranchTypeQueryParameters() + ") AND \n";
            }
            sql += this.BuildSchoolQueryParametersClauseOnSchoolSector();

            // The sector fragment carries no connector of its own, so AND is appended only when it
            // is non-empty.
            if (this.BuildSchoolQueryParametersClauseOnSchoolSector() != "") sql += " AND \n";


            // Teacher categories follow the same rule against the full cat_teacher table: none or
            // all selected adds no clause.
            if (m_teacherCategories.Count > 0 && m_teacherCategories.Count < MainForm.oedb.Context.cat_teacher.Count())
            {
                sql += "n.cat_teacher_id" + " in (" + this.GetTeacherCategoriesIdList() + ") AND \n";
            }



            if (this._selectedGradeRanks.Count() > 0)
            {
                sql += "\n g.rank" + " in (" + this.BuildGradeRankQueryParameters() + ") and ";
            }


            // Gender and school year are always filtered, so Sex and _schoolYear must be set
            // before UpdateResults. The year clause has no trailing connector, which is why every
            // earlier fragment ends in AND.
            sql += "n.gender_id" + "= " + Sex.id + " AND \n";
            sql += "n.y_school_year_id" + " =" + _schoolYear.id + "  \n";


            // The custom fragment comes back without a leading "and", so the connector is added
            // here when it is non-empty.
            if (this.BuildCustomControlQueryParameters() != "") sql += " and ";
            sql += this.BuildCustomControlQueryParameters();

            // Closes the parenthesis opened with WHERE.
            sql += ") \n";
            sql += "GROUP BY s.id ;";

            foreach (school_branch_type t in this.SchoolBranchType)
            {
                mp.message(t.name);
            }

            mp.message("SQL: \n" + sql);

            // The SQL and the aggregation kind are set on the worker before the thread starts; the
            // method returns without waiting for results.
            this.ts.setMessage(sql, threadSQL.queryAgregedBy.bySchool);
            Thread worker = new Thread(ts.start);
            worker.Start();

            mp.endMethod();

        }


        /// <summary>
        /// Builds the same statement as AggregateBySchools but groups by sector id (ss from the
        /// always-present school_sector join), and adds no school sector clause or branch type log
        /// lines.
        /// </summary>
        private void AggregateBySchoolSectors()
        {
            MonitorPerformance mp = MonitorPerformance.getInstance();
            mp.beginMethod();

            // Clear the results cache to force the recalculation of the report
            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }

            string teacherCatIds = this.GetTeacherCategoriesIdList();



            String sql = "";
            sql = "SELECT ss.id,sum(n.`value`) FROM nb_teacher n \nINNER JOIN school_branch as sb ON sb.id=n.school_branch_educ_prog_school_branch_id \nINNER JOIN school as s ON s.id=sb.school_id \n";

            //if the user has filtered school branch type
            if (this.SchoolBranchType.Count > 0 && this.SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql +="INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";
            }

            sql += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n";

            if ((this._selectedGradeRanks).Count() > 0)
            {
                sql += "\n INNER JOIN es_grade as g ON g.id=n.es_grade_id";
            }

            if (this.BuildEducationQueryParameters() == "")
            {
                sql += " WHERE  (\n";
            }
            else
            {
                sql += BuildEducationQueryParameters() + " AND \n";
            }
            if (this.SchoolBranchType.Count > 0 && this.SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                sql += "sbt.id" + " in (" + this.BuildSchoolBranchTypeQueryParameters() + ") AND \n";
            }
            if (m_teacherCategories.Count > 0 && m_teacherCategories.Count < MainForm.oedb.Context.cat_teacher.Count())
            {
                sql += "n.cat_teacher_id" + " in (" + this.GetTeacherCategoriesIdList() + ") AND \n";
            }


            if (this._selectedGradeRanks.Count() > 0)
            {
                sql += "\n g.rank" + " in (" + this.BuildGradeRankQueryParameters() + ") and ";
            }


            sql += "n.gender_id" + "= " + Sex.id + " AND \n";
            sql += "n.y_school_year_id" + " =" + _schoolYear.id + "  \n";

            if (this.BuildCustomControlQueryParameters() != "") sql += " and ";
            sql += this.BuildCustomControlQueryParameters();

            sql += ") \n";

            // Grouping by ss.id yields one summed value per school sector.
            sql += "GROUP BY ss.id ;";
            mp.message("SQL: \n" + sql);

            this.ts.setMessage(sql, threadSQL.queryAgregedBy.bySector);
            Thread worker = new Thread(ts.start);
            worker.Start();

            mp.endMethod();

        }


        /// <summary>
        /// Builds a nested query. The inner part, geo_selected, pairs every geo unit of the row
        /// type with the school branches located in it, optionally narrowed by school-level
        /// filters. The outer part joins the teacher counts to those branches and sums them per geo
        /// unit.
        /// </summary>
        private void AggregateByGeoUnits()
        {
            MonitorPerformance mp = MonitorPerformance.getInstance();
            mp.beginMethod();

            // Clear the results cache to force the recalculation of the report
            if (ResultsCache != null)
            {
                ResultsCache.Clear();
            }

            double[] bufferResults = new double[this.CountRows()];

            //what teacher will be count so what is the filters.
            string teacherCatIds = this.GetTeacherCategoriesIdList();


            string sDoQuery = "";
            geo_unit_type rowGeoUnitType = this._resultTable.RowGeoUnitType;



            // Sorting the division's unit types by rank descending and taking First gives the
            // highest rank. For ranks 1 to 3, a row type of rank 2 takes the lineage branch and
            // rank 3 takes the direct branch.
            if (rowGeoUnitType.rank < (from grut in MainForm.oedb.Context.geo_unit_type
                                       where grut.geo_division.id == this._resultTable.RowGeoDivision.id
                                       orderby grut.rank descending
                                       select grut).First<geo_unit_type>().rank)
            {
                //the row geo unit type(school, country, region etc.) is not the lowest.

                sDoQuery = " select geo_selected.geoid, sum(n.value) from ( select geo.id as geoid , sb.id as sbid from "
                        + " ( select id, lineage from geo_unit where  geo_unit_type_id = " + rowGeoUnitType.id + "  ) as geo\n "
                        + " INNER JOIN geo_unit as child on child.lineage like concat(geo.lineage, '%')";
                // LIKE concat(geo.lineage, '%') matches every unit whose lineage starts with the
                // row unit's lineage, including the row unit itself. The branches returned are
                // those located in that subtree.
                sDoQuery += "\n INNER JOIN school_location as sl on sl.geo_unit_id=child.id";

            }
            else
            {
                //the row geo unit type is the lowest one, the schools are located directly on it
                sDoQuery = " select geo_selected.geoid, sum(n.value) from ( \nselect geo.id as geoid , sb.id as sbid from ( \n    select id from geo_unit where  geo_unit_type_id = " + rowGeoUnitType.id + "  ) as geo";
                sDoQuery += "\n   INNER JOIN  school_location as sl  on sl.geo_unit_id=geo.id ";
            }
           
                // Both branches converge here; the branch id becomes sbid, which the outer query
                // joins on.
                sDoQuery += "\n   INNER JOIN school_branch as sb on sb.id=sl.school_branch_id";

            bool schoolSectorFilter = false;
            // Sector filtering uses the same proper-subset rule as the other filters: none or all
            // sectors selected means no filter.
            if (this.SchoolSectors.Count != 0 && this.SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count())
            {
                schoolSectorFilter = true;
            }
            bool schoolBranchTypeFilter = false;
            if (this.SchoolBranchType.Count > 0 && this.SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                schoolBranchTypeFilter = true;
            }
            bool schoolFilter = this.BuildCustomControlQueryParameters() != "";


            // School and branch type tables are joined only when some school-level filter needs
            // aliases s or sbt.
            if(schoolSectorFilter || schoolBranchTypeFilter || schoolFilter){
                sDoQuery += "\n   INNER JOIN school as s on s.id = sb.school_id";
                string schoolbranch_types_selected = "";
            if (schoolBranchTypeFilter)
            {
                sDoQuery += "\n   INNER JOIN  school_branch_type as sbt "
                            +" ON sb.school_branch_type_id=sbt.id ";

                schoolbranch_types_selected = " sbt.id" + " in (" + this.BuildSchoolBranchTypeQueryParameters() + ")";
            }


            
            // Entering this block guarantees at least one non-empty fragment. With only branch
            // types selected, the result is " where  sbt.id in (...)", and " and " is placed only
            // between non-empty fragments.
            sDoQuery += " where "+this.BuildSchoolQueryParametersClauseOnSchoolSector();
            if (this.BuildSchoolQueryParametersClauseOnSchoolSector() != "" && schoolbranch_types_selected!="") sDoQuery += " and ";
            sDoQuery += schoolbranch_types_selected;

            if ((this.BuildSchoolQueryParametersClauseOnSchoolSector() != "" ||schoolbranch_types_selected!="") && this.BuildCustomControlQueryParameters() != "") sDoQuery += " and ";
            sDoQuery += this.BuildCustomControlQueryParameters();
            }
            //end filters

            sDoQuery += " ) \nas geo_selected";
            // Teacher counts are attached per branch, so a branch counts once for each selected
            // geo unit whose subtree contains its location.
            sDoQuery += "\n INNER JOIN nb_teacher as n on n.school_branch_educ_prog_school_branch_id = geo_selected.sbid";

            if ((this._selectedGradeRanks).Count() > 0)
            {
                sDoQuery += "\n INNER JOIN es_grade as g ON g.id=n.es_grade_id";
            }
            

            // Either the education fragment opens "WHERE (" or the next line does; the closing
            // parenthesis is appended before the group by.
            sDoQuery += this.BuildEducationQueryParameters();
            if (this.BuildEducationQueryParameters() == "") sDoQuery += "\n WHERE ( ";
            else sDoQuery += " and ";
            // The school year clause comes first in the open condition, so every later clause can
            // start with " and ".
            sDoQuery += " n.y_school_year_id in (" + this._schoolYear.id + ") ";
            if (teacherCatIds != "")
            {
                sDoQuery += " and n.cat_teacher_id in (" + teacherCatIds + ") ";
            }

            if ((this._selectedGradeRanks).Count() > 0)
            {
                sDoQuery +="\n and g.rank in (" + BuildGradeRankQueryParameters() + ") ";
            }

            sDoQuery += " and n.gender_id = " + Sex.id;

            sDoQuery += " ) \n group by geo_selected.geoid asc; ";

            mp.message("SQL: \n" + sDoQuery);

            //fire query
            this.ts.setMessage(sDoQuery, threadSQL.queryAgregedBy.byGeo);
            // As in the other aggregations, the query runs asynchronously under the byGeo kind.
            Thread worker = new Thread(ts.start);
            worker.Start();

            mp.endMethod();
        }




        /// <summary>
        /// Joins the selected type ids with commas and trims the last one, e.g. 3 and 7 give "3,7".
        /// With no types, Substring(0, -1) throws ArgumentOutOfRangeException, so each caller first
        /// checks Count &gt; 0.
        /// </summary>
        private string BuildSchoolBranchTypeQueryParameters()
        {
            string sSql = "";

            foreach (school_branch_type EST in this.SchoolBranchType)
            {
                sSql += EST.id + ",";
            }
            sSql = sSql.Substring(0, sSql.Length - 1);
            return sSql;
        }
        /// <summary>
        /// Returns "" when no education selection exists. Otherwise it returns a join to
        /// es_educ_programme plus an opened "WHERE (" on the first non-empty selection, in the
        /// order field of study, programme orientation, level cycle, level, education system. For
        /// example, with field study {4} and level {2}, only field study is filtered.
        /// </summary>
        private string BuildEducationQueryParameters()
        {
            string sSql = "";

            
            string fieldStudyParameter;
            string progOrientationParameter;
            string levelCycleParameter;
            string levelParameter;
            string educSystemParameter;

            fieldStudyParameter = this.GetIdListAsSqlString(this._selectedFieldstudyIds);
            progOrientationParameter = this.GetIdListAsSqlString(this._selectedProgorientationsIds);
            levelCycleParameter = this.GetIdListAsSqlString(this._selectedLevelCyclesIds);
            levelParameter = this.GetIdListAsSqlString(this._selectedLevelsIds);
            educSystemParameter = this.GetIdListAsSqlString(this._selectedEducsystemsIds);



            

            if (fieldStudyParameter == "" && progOrientationParameter == "" && levelCycleParameter == "" && levelParameter == "" && educSystemParameter == "") return "";


            else
            {
                sSql += "\n INNER JOIN es_educ_programme as educ on n.school_branch_educ_prog_es_educ_programme_id = educ.id \n";
                
                if (fieldStudyParameter.Length > 0)
                {
                    sSql += "\n WHERE (educ.es_field_study_id"+ " IN ( " + fieldStudyParameter + ") ";
                    return sSql;
                }
                else if (progOrientationParameter.Length > 0)
                {
                    sSql += "\n WHERE (educ.es_prog_orientation_id" + " IN ( " + progOrientationParameter + ") ";
                    return sSql;
                }
                else if (levelCycleParameter.Length > 0)
                {
                    sSql += "\n WHERE (educ.es_level_cycle_id" + " IN ( " + levelCycleParameter + ") ";
                    return sSql;
                }
                else if (levelParameter.Length > 0)
                {
                    // Level ids live on es_level_cycle, so that table is joined before filtering.
                    sSql += "\n INNER JOIN es_level_cycle as lc ON educ.es_level_cycle_id = lc.id\n";
                    sSql += " WHERE (lc.es_level_id"+ " IN ( " + levelParameter + ") ";
                    return sSql;
                }
                else if (educSystemParameter.Length > 0)
                {
                    // Education system ids need two hops, programme to level cycle to level,
                    // before filtering.
                    sSql += "\n INNER JOIN es_level_cycle as lc "
                             +" on educ.es_level_cycle_id=lc.id "
                             + "\n INNER JOIN es_level as lev "
                             + " on lc.es_level_id = lev.id "
                             + "\n WHERE ( lev.es_education_system_id" + " IN ( " + educSystemParameter + ") ";
                    return sSql;
                }
                else return sSql;
            }

        }

        /// <summary>
        /// Returns "" when none or all sectors are selected. The clause uses alias s, so any query
        /// adding it must join school as s.
        /// </summary>
        private string BuildSchoolQueryParametersClauseOnSchoolSector()
        {
            string sqlWhereClause = "";
            string schoolSectorIds = this.GetSchoolSectorsIdList();

            if (this.SchoolSectors.Count != 0 && this.SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count())
            {
                sqlWhereClause += " s.school_sector_id" + " in ("+schoolSectorIds+") ";
                
            }
            return sqlWhereClause;
        }
        private string BuildSchoolBranchQueryParameters()
        {
            string sqlWhereClause = "";
            string schoolBranchTypeIds = this.GetSchoolBranchTypesIdList();



            if (schoolBranchTypeIds.Length > 0)
            {
                sqlWhereClause +=  " ss.school_branch_type_id" + " in (" + schoolBranchTypeIds + ") ";
                
            }
            return sqlWhereClause;
        }
        /// <summary>
        /// Each criterion adds "and " plus one condition on alias s. or sb. chosen from its table.
        /// The leading "and" is stripped at the end, so callers supply their own connector.
        /// </summary>
        private string BuildCustomControlQueryParameters()
        {
            string sqlWhereClause = "";
            string lowTableName = "";
            string sCriteria = "";

            foreach (CustomizedCriteriaValues critReal in this.customized_criteria)
            {
                sqlWhereClause += "and ";

                if (critReal.table == "school")
                {
                    lowTableName = "s.";
                }
                if(critReal.table=="school_branch")
                {
                   lowTableName = "sb.";
                }
                // The column name is quoted with backticks, with any embedded backtick doubled.
                sCriteria = lowTableName + QuoteSqlIdentifier(critReal.name);






                switch (critReal.value.Count)
                {

                    case 0:
                        {
                            // Removes the "and " just added, so a criterion with no values
                            // contributes nothing.
                            sqlWhereClause = sqlWhereClause.Substring(0, sqlWhereClause.Length - 4);
                            break;
                        }
                    case 1:
                        {
                            sqlWhereClause += sCriteria + "='" + EscapeSqlLiteral(critReal.value.First()) + "' ";
                            break;
                        }
                    default:
                        {
                            //A range is given by exactly two values, otherwise the values are a set.
                            if (critReal.type != "enum" && critReal.value.Count == 2)
                            {
                                // The two values act as exclusive bounds. For a non-enum criterion
                                // "size" with values "10" and "50", this gives s.`size` > '10' and
                                // s.`size` < '50'.
                                sqlWhereClause += sCriteria + " > '" + EscapeSqlLiteral(critReal.value.First()) + "' and " + sCriteria + " < '" + EscapeSqlLiteral(critReal.value.ElementAt<string>(1)) + "' ";
                            }
                            else
                            {
                                
                                // Every value is quoted and escaped, e.g. values a and b give in
                                // ('a', 'b').
                                sqlWhereClause += sCriteria + " in (" + string.Join(", ", critReal.value.Select(v => "'" + EscapeSqlLiteral(v) + "'"));
                                sqlWhereClause = sqlWhereClause + ") ";
                            }
                            break;
                        }

                }
            }

            //if there is no school filtering the query will break on a "		and 		 and n.y_school_year_id in (1) "
            if (sqlWhereClause.Length != 0) sqlWhereClause = sqlWhereClause.Substring(3, sqlWhereClause.Length - 4);


            return sqlWhereClause;
        }

        /// <summary>
        /// Doubles backslashes and single quotes, so O'Neil becomes O''Neil. A null input returns
        /// null, which string concatenation turns into an empty literal ''.
        /// </summary>
        private static string EscapeSqlLiteral(string value)
        {
            if (value == null) return null;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// A null name becomes the empty quoted identifier ``.
        /// </summary>
        private static string QuoteSqlIdentifier(string name)
        {
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }

        /// <summary>
        /// Returns "" for an empty list; otherwise ids separated by ", ", e.g. "1, 4", with the
        /// trailing separator removed.
        /// </summary>
        private string GetTeacherCategoriesIdList()
        {
            string sReferences = "";
            if (this.m_teacherCategories.Count == 0) return sReferences;


            foreach (cat_teacher o in this.m_teacherCategories)
            {
                sReferences = sReferences + o.id.ToString() + ", ";
            }

            //Remove the trailing separator
            sReferences = sReferences.Substring(0, sReferences.Length - (2));

            return sReferences;
        }


        private string GetIdListChildOfAGeo_Unit(geo_unit geo_unit)
        {
            string result;
            result = "select id from geo_unit where " + "lineage"+" like \"" + geo_unit.lineage + "%\" ";

            return result;
        }
        /// <summary>
        /// Returns "" when no ranks are selected; otherwise a comma list such as "1,2,3".
        /// </summary>
        private string BuildGradeRankQueryParameters()
        {
            string Params = "";

            if (this._selectedGradeRanks.Count > 0)
            {

                foreach (int EST in this._selectedGradeRanks)
                {
                    Params += EST + ",";
                }
                Params = Params.Substring(0, Params.Length - 1);
            }
            return Params;
        }
        private string GetListIdSchoolBranch_Of_ListIdGeo_Unit(string list_id_geo_unit, int id_sector)
        {
            string tt = "select school_branch_id from school_location  sl where sl.geo_unit_id in (" + list_id_geo_unit + ") ";
            string result = "select id from school_branch sb where sb.id in (" + tt + ")";

            string schoolSectorsIds = this.GetSchoolSectorsIdList();
            if (this.SchoolSectors.Count != 0 && this.SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count())
            {  // if there are selected school sectors

                result += "and sb.school_id in ( select id from school where school_sector_id in( ";
                result += this.GetSchoolSectorsIdList() + " ) )";

            }
            return result;
        }

        
    }
}
