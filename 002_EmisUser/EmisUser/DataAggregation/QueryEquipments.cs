/*
 * Builds an SQL query that sums nb_equipment values for each row of a result table, keyed by
 * school, school sector or geographic unit, then hands the text to a threadSQL worker and runs it
 * on a new thread. UpdateResults picks one of three builders from the table's row type. Each
 * builder gathers clause fragments from helper methods, and a helper returns "" when its filter is
 * inactive. Filters come from the selected equipment categories and statuses, school branch types,
 * school sectors, education selections, custom criteria and the school year. Two small wrapper
 * classes expose an equipment status or student category object and use its name as their string
 * form.
 */
namespace EmisUser.DataAggregation
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Serialization;

    using GardaDexDatabaseFramework;
    using EmisUser.Monitoring;
    using System.Data.Common;

    [XmlInclude(typeof(QueryEquipments))]
    public class QueryEquipments : Query
    {

        
        #region DataMembers
        /// <summary>
        /// Selected equipment categories. The school and sector builders filter only when this
        /// holds a strict subset of the cat_equipment table. The geo builder filters whenever it is
        /// non-empty. It must be non-null before any builder runs, because each builder reads its
        /// Count.
        /// </summary>
        private List<cat_equipment> m_Categories ;

        /// <summary>
        /// Backing field shared by EquipState and EquipmentStatus, so assigning either property
        /// replaces the list the other returns. It must be non-null before a builder runs.
        /// </summary>
        private List<cat_equipment_status> m_status;

        public List<GardaDexDatabaseFramework.cat_equipment> equipmentCategories
        {
            get { return  m_Categories; }
            set { m_Categories = value; }
        }

        public List<cat_equipment_status> EquipState
        {
            get { return m_status; }
            set { m_status = value; }
        }

        
        
        
        public List<GardaDexDatabaseFramework.cat_equipment_status> EquipmentStatus 
        {
            get { return m_status; }
            set { m_status = value; }
        }

        /// <summary>
        /// Within this class the bare name school_branch_type means this property, the selected
        /// branch types. Inside the generic argument of Count&lt;school_branch_type&gt;() the same
        /// name means the entity type.
        /// </summary>
        public List<school_branch_type> school_branch_type
        {
            get { return _schoolBranchTypes; }
            set { _schoolBranchTypes = value; }
        }



        #endregion DataMembers

        #region Constructor
        /// <summary>
        /// Stores the result table in _resultTable, which UpdateResults reads to choose a builder.
        /// Also creates a threadSQL worker bound to this query, an empty results cache and an empty
        /// custom-criteria list.
        /// </summary>
        public QueryEquipments(ResultTable aResultTable, Spreadsheet p)
            : base(aResultTable)
        {
            // The worker receives this instance, so the thread started by a builder runs against
            // this query.
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            customized_criteria = new List<CustomizedCriteriaValues>();
            _resultTable = aResultTable;
            resultTable = aResultTable;
            IsSet = false;
        }

        public QueryEquipments(ResultTable aResultTable)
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
        /// XmlSerializer needs a public parameterless constructor to deserialize. This body does
        /// not assign _resultTable or customized_criteria, so both must be set before UpdateResults
        /// or BuildCustomControlQueryParameters reads them.
        /// </summary>
        public QueryEquipments()
        {
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            
            IsSet = false;
        }
        #endregion Constructor


        #region Methods

        /// <summary>
        /// TypeRows holds one value, so at most one builder runs, and any other row type does
        /// nothing. Each builder returns once the worker thread has started, not when the query has
        /// finished.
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
        /// The SELECT keys rows by s.id. Example with no education, branch-type, sector or custom
        /// filter, categories 3 and 5 out of more, all statuses, and year 7: "SELECT
        /// s.id,sum(n.`value`) FROM nb_equipment n INNER JOIN school_branch … INNER JOIN
        /// school_sector … WHERE ( n.Cat_equipment_id in (3, 5) AND n.y_school_year_id =7 ) GROUP
        /// BY s.id ;".
        /// </summary>
        private void AggregateBySchools()
        {
            EmisUser.Monitoring.MonitorPerformance p = EmisUser.Monitoring.MonitorPerformance.getInstance();
            p.beginMethod();
            // Clears results from a previous run before a new query is issued.
            if (ResultsCache != null)
                ResultsCache.Clear();

            string sql = "";

            // The education joins repeat each equipment row once per matching programme, so the
            // inner query divides by the distinct programme count. Example: a branch with values 4
            // and 6 linked to 2 matching programmes sums to 20 across the join, and 20/2 gives
            // back 10. The outer query then re-sums per school.
            if (this.BuildEducationQueryParameters()!="")
            {
                sql = sql + "SELECT gg.id, sum(gg.value) FROM \n( SELECT s.id, sum(n.`value`)/count(distinct(educ.id)) as value ";
            }
            else
            {
                sql = sql + "SELECT s.id,sum(n.`value`) ";
            }
            sql = sql + " FROM nb_equipment n " +
            "\nINNER JOIN school_branch as sb ON sb.id=n.school_branch_id " +
            "\nINNER JOIN school as s ON s.id=sb.school_id " + "\n";

            // if school_branch_type != all teams => get only selected type
            if (school_branch_type.Count > 0 && school_branch_type.Count<(MainForm.oedb.Context.school_branch_type.Count<school_branch_type>()))
            {
                // This join and the sbt.id clause further down sit behind identical conditions,
                // because the WHERE may only name sbt when this join is present.
                sql = sql + "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";
            }

            sql = sql + "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n";

            // Exactly one path opens the "(" that the ") " after the custom criteria closes. It is
            // either this " WHERE (" or the "WHERE (" that ends the education fragment.
            if (this.BuildEducationQueryParameters() == "")
            {
                sql = sql + " WHERE  (\n";
            }
            else
            {
                // The education fragment ends inside its open WHERE group, so the next terms
                // continue with AND.
                sql += this.BuildEducationQueryParameters() + " AND \n";
            }
            // if school_branch_type != all teams => get only selected type
            if (school_branch_type.Count > 0 && school_branch_type.Count < (MainForm.oedb.Context.school_branch_type.Count<school_branch_type>()))
            {
                sql += "sbt.id in (" + this.BuildSchoolBranchTypeQueryParameters() + ") AND \n";
            }

            // The sector clause is "" when no sectors or all sectors are selected, and then no AND
            // is added.
            sql = sql + this.BuildSchoolQueryParametersClauseOnSchoolSector();
            if (this.BuildSchoolQueryParametersClauseOnSchoolSector()!="")
                sql = sql + " AND \n";
            

            // Selecting every category means the same as selecting none, so the IN filter is only
            // added for a strict subset.
            if (m_Categories.Count > 0 &&
                m_Categories.Count < (MainForm.oedb.Context.cat_equipment.Count())) // get only selected equipment categories
            {
                sql = sql + "n.Cat_equipment_id in (" + this.GetEquipmentCategoriesIdList() + ") AND \n";
            }
            if (m_status.Count > 0 &&
                m_status.Count < (MainForm.oedb.Context.cat_equipment_status.Count()))
            {
                sql = sql + "n.Cat_equipment_status_id in (" + this.GetEquipmentStatusCategoriesIdList() + ") AND \n";
            }





            // add criteria year
            sql = sql + "n.y_school_year_id =" + _schoolYear.id + "  \n";

            // Custom criteria are added with a leading "and" only when the helper returns a
            // non-empty clause. The ")" always closes the WHERE group.
            if (BuildCustomControlQueryParameters() != "")
                sql = sql + " and ";

            sql = sql + BuildCustomControlQueryParameters() + ") \n";
            
            // With an education filter the inner query groups by school and branch so each branch
            // is divided by its own programme count. The outer query then groups by gg.id.
            if (this.BuildEducationQueryParameters() != "")
                sql = sql + "GROUP BY s.id, sb.id) as gg group by gg.id;";
            else
                sql = sql + "GROUP BY s.id ;";

            // Logs each selected branch type name, then the full SQL, through the performance
            // monitor.
            foreach (school_branch_type a in school_branch_type)
            {
                p.message(a.name);
            }

            p.message("SQL: \n" + sql);
            // Passes the SQL and the aggregation kind to the worker, then starts the worker's
            // start method on a new thread without waiting for it.
            ts.setMessage(sql, threadSQL.queryAgregedBy.bySchool);

            System.Threading.Thread t = new System.Threading.Thread(ts.start);
            t.Start();
            p.endMethod();

        }

        /// <summary>
        /// Same construction as the school builder, but rows are keyed by ss.id and no
        /// school-sector restriction is added.
        /// </summary>
        private void AggregateBySchoolSectors()
        {
            EmisUser.Monitoring.MonitorPerformance p = EmisUser.Monitoring.MonitorPerformance.getInstance();
            p.beginMethod();
            if (ResultsCache != null)
                ResultsCache.Clear();

            string category_ids = GetEquipmentCategoriesIdList();
            string sql = "";

            if (this.BuildEducationQueryParameters() != "")
            {
                sql = sql + "SELECT gg.id, sum(gg.value) FROM \n" +
                    "( SELECT ss.id, sum(n.`value`)/count(distinct(educ.id)) as value ";
            }
            else
            {
                sql = sql + "SELECT ss.id,sum(n.`value`) ";
            }
            sql = sql + "FROM nb_equipment n " +
            "\nINNER JOIN school_branch as sb ON sb.id=n.school_branch_id " +
            "\nINNER JOIN school as s ON s.id=sb.school_id " + "\n";

            // if school_branch_type != all teams => get only selected type
            if (school_branch_type.Count > 0 && school_branch_type.Count < (MainForm.oedb.Context.school_branch_type.Count<school_branch_type>()))
            {
                sql = sql + "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";
            }
            sql = sql + "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n";

            // As in the school builder, exactly one of these branches opens the WHERE group that
            // is closed after the custom criteria.
            if (this.BuildEducationQueryParameters() == "")
            {
                sql = sql + " WHERE  (\n";
            }
            else
            {
                sql += this.BuildEducationQueryParameters() + " AND \n";
            }

            // if school_branch_type != all teams => get only selected type
            if (school_branch_type.Count > 0 && school_branch_type.Count < (MainForm.oedb.Context.school_branch_type.Count<school_branch_type>()))
            {
                sql += "sbt.id in (" + this.BuildSchoolBranchTypeQueryParameters() + ") AND \n";
            }
           

            if (m_Categories.Count > 0 &&
                m_Categories.Count < (MainForm.oedb.Context.cat_equipment.Count())) // get only selected equipment categories
            {
                sql = sql + "n.Cat_equipment_id in (" + this.GetEquipmentCategoriesIdList() + ") AND \n";
            }
            if (m_status.Count > 0 &&
                m_status.Count < (MainForm.oedb.Context.cat_equipment_status.Count()))
            {
                sql = sql + "n.Cat_equipment_status_id in (" + this.GetEquipmentStatusCategoriesIdList() + ") AND \n";
            }
              



            // add criteria year
            sql = sql + "n.y_school_year_id =" + _schoolYear.id + "  \n";


            if (BuildCustomControlQueryParameters() != "")
                sql = sql + " and ";

            sql = sql + BuildCustomControlQueryParameters() + ") \n";
            // With education filters the inner query groups per sector and branch, and the outer
            // query re-sums per sector id.
            if (this.BuildEducationQueryParameters() != "")
                sql = sql + " GROUP BY ss.id, sb.id)as gg group by gg.id";
            else
                sql = sql + " GROUP BY ss.id ;";




            p.message("SQL: \n" + sql);
            // Tags the query as a sector aggregation so the worker can treat the rows it returns
            // as sector keys.
            ts.setMessage(sql, threadSQL.queryAgregedBy.bySector);
            System.Threading.Thread t = new System.Threading.Thread(ts.start);
            t.Start();
            p.endMethod();

        }

        /// <summary>
        /// Builds a derived table geo_selected that pairs each geo unit of the row type with the
        /// school branches located in it or its descendants. It then joins equipment to those
        /// branches and sums per unit.
        /// </summary>
        private void AggregateByGeoUnits()
        {
            EmisUser.Monitoring.MonitorPerformance p = EmisUser.Monitoring.MonitorPerformance.getInstance();
            p.beginMethod();
            if (ResultsCache != null)
                ResultsCache.Clear();
            int length = this.CountRows();
            double[] resultsForAllRows = new double[length];

            for (int i = 0; i < length; i++)
            {
                resultsForAllRows[i] = 0;
            }


               

            // 1/ criteria parameters
            string category_ids = GetEquipmentCategoriesIdList();



            string sql = "";

            // The row geo unit type comes from the result table; its id picks the units that
            // become output rows.
            geo_unit_type geoUnitType = _resultTable.RowGeoUnitType;



            // get the unit type parent
            if (this.BuildEducationQueryParameters() != "")
            {
                sql = sql + "SELECT gg.geoid, sum(gg.value) from \n" +
                  "(select geo_selected.geoid, geo_selected.lineage, geo_selected.sbid, \n" +
                  "sum(n.value)/count(distinct(educ.id)) as value from \n" +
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
                // Compares the row type's rank with the highest rank in the row's geo division.
                // Schools located on units of that deepest type join school_location on geo.id
                // directly. For any other type, all units whose lineage starts with the row unit's
                // lineage are included. Example: with ranks 1, 2 and 3, rows at rank 3 take the
                // direct join and rows at rank 2 take the lineage join.
                if (geoUnitType.rank == (
                    from o in MainForm.oedb.Context.geo_unit_type.Where(o => o.geo_division.id == _resultTable.RowGeoDivision.id)
                    orderby o.rank descending
                    select o).First().rank)
                {   // Here is the last line

                    sql = sql + " select geo_selected.geoid, sum(n.value) from ( \n" +
                                "select geo.id as geoid , sb.id as sbid from ( \n" +
                                    "    select id from geo_unit where  geo_unit_type_id = " + geoUnitType.id + "  ) as geo";
                    sql = sql + "\n   INNER JOIN  school_location as sl  on sl.geo_unit_id=geo.id ";
                }
                else /* get all children concerned by the category*/
                {



                    // A unit's lineage is a prefix of itself, so the LIKE join includes the unit
                    // as well as its descendants.
                    sql = sql + "SELECT geo_selected.geoid, sum(n.value) FROM" +
                                " ( select geo.id as geoid , sb.id as sbid from (" +
                                " select id, lineage from geo_unit where  geo_unit_type_id = " + geoUnitType.id +
                                "  ) as geo" +
                                "\n INNER JOIN geo_unit as child on child.lineage like concat(geo.lineage, '%')";

                    // on donne tous les enfants
                    sql = sql + "\n INNER JOIN school_location as sl on sl.geo_unit_id=child.id";


                }
            }

            // Every path ends with a school_location alias sl, so the branch join is shared.
            sql = sql + "\n   INNER JOIN school_branch as sb on sb.id=sl.school_branch_id";

            // if condition on school characteristics or custom filter
            if (SchoolSectors.Count != 0 && SchoolSectors.Count != (MainForm.oedb.Context.school_sector.Count()) ||
                school_branch_type.Count > 0 && school_branch_type.Count < (MainForm.oedb.Context.school_branch_type.Count()) ||
                BuildCustomControlQueryParameters() != "")

            {
                sql = sql + "\n   INNER JOIN school as s on s.id = sb.school_id";
                String simple_and = "";

                // if school_branch_type != all teams => get only selected type
                if (school_branch_type.Count > 0 && school_branch_type.Count < (MainForm.oedb.Context.school_branch_type.Count()))
                {
                    sql = sql + "\n   INNER JOIN  school_branch_type as sbt  ON sb.school_branch_type_id=sbt.id ";
                    simple_and = " sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ")";
                }
                // Conjunctions are placed only between non-empty parts. Example: all sectors,
                // branch types {2}, no custom criteria gives " WHERE  sbt.id in (2)".
                sql = sql + " WHERE " + this.BuildSchoolQueryParametersClauseOnSchoolSector();

                if (this.BuildSchoolQueryParametersClauseOnSchoolSector() != "" && simple_and != "")
                    sql = sql + " and ";

                sql = sql + simple_and;
                if ((this.BuildSchoolQueryParametersClauseOnSchoolSector() != "" || simple_and != "") && BuildCustomControlQueryParameters() != "")
                    sql = sql + " and ";

                sql = sql + BuildCustomControlQueryParameters();
            }

            // Closes the subquery opened as "( select geo.id …" in the header and names it
            // geo_selected.
            sql = sql + " ) \n" +
            "as geo_selected";


            sql = sql + "\n INNER JOIN nb_equipment as n on n.school_branch_id = geo_selected.sbid";

            // The education joins refer to n.school_branch_id, so they must follow the
            // nb_equipment join. Because that fragment opens its own "WHERE (", the next term
            // starts with "and" instead.
            sql = sql + BuildEducationQueryParameters();

            if (BuildEducationQueryParameters() == "")
                sql = sql + "\n WHERE ( ";
            else
                sql = sql + " and ";

            // add year criteria
            sql = sql + " n.y_school_year_id in (" + _schoolYear.id.ToString() + ") ";


            // add equipment category criteria
            if (category_ids != "")
            {
                sql = sql + " and n.Cat_equipment_id in (" + category_ids + ") ";
            }
            if (m_status.Count > 0 &&
                m_status.Count < (MainForm.oedb.Context.cat_equipment_status.Count()))
            {
                sql = sql + " AND n.Cat_equipment_status_id in (" + this.GetEquipmentStatusCategoriesIdList() + ")  \n";
            }


            // Closes the WHERE group opened either by " WHERE ( " or by the education fragment.
            sql = sql + " ) \n";
            if (this.BuildEducationQueryParameters() != "")
                sql = sql + " GROUP BY geo_selected.geoid, geo_selected.sbid) AS gg GROUP BY gg.geoid;";
            else
                sql = sql + " GROUP BY geo_selected.geoid asc; ";

            p.message("SQL: \n" + sql);
            ts.setMessage(sql, threadSQL.queryAgregedBy.byGeo);
            System.Threading.Thread t = new System.Threading.Thread(ts.start);
            t.Start();
            p.endMethod();


        }


        /// <summary>
        /// Joins the selected branch type ids with "," and drops the final comma, so {2, 5} becomes
        /// "2,5". Callers only reach this behind Count &gt; 0 checks, so there is always a comma to
        /// drop.
        /// </summary>
        private string BuildSchoolBranchTypeQueryParameters()
        {
            String result = "";
            foreach (school_branch_type type in school_branch_type)
            {
                result +=type.id + ",";
            }            
            result = result.Substring(0, result.Length - 1);
            return result;
        }

        /// <summary>
        /// Returns the programme joins plus one "WHERE (" condition for the first non-empty
        /// selection. The order checked is field of study, programme orientation, level cycle,
        /// level, then education system, and later lists are ignored. The group is left open for
        /// the caller to continue and close. Each builder calls this several times, and each call
        /// builds the string again.
        /// </summary>
        private string BuildEducationQueryParameters()
        {
            string buildEducationQueryParameters = "";
            
            string str6;
            string levelIdsAsString;
            string str3;
            string str4;
            string str5;
            string educationSystemIdsAsString = "";
            str6 = GetIdListAsSqlString(_selectedFieldstudyIds);
            str4 = GetIdListAsSqlString(_selectedProgorientationsIds);
            str5 = GetIdListAsSqlString(_selectedLevelCyclesIds);
            levelIdsAsString = GetIdListAsSqlString(_selectedLevelsIds);
            educationSystemIdsAsString = GetIdListAsSqlString(_selectedEducsystemsIds);
            // When nothing is selected the method returns "", which every builder treats as no
            // education filter and uses its simpler single-level SELECT.
            if (((((str6 == "") && (str4 == "")) && (str5 == "")) && (levelIdsAsString == "")) && (educationSystemIdsAsString == ""))
            {
                return "";
            }
            // These joins use the alias n, so callers must alias nb_equipment as n and place this
            // fragment after it.
            buildEducationQueryParameters = buildEducationQueryParameters + "\n INNER JOIN school_branch_educ_prog sbep on sbep.school_branch_id = n.school_branch_id ";
            buildEducationQueryParameters = buildEducationQueryParameters + "\n INNER JOIN es_educ_programme as educ on sbep.es_educ_programme_id = educ.id \n";
            if (str6.Length > 0)
            {
                string educationQueryParameters = buildEducationQueryParameters;
                buildEducationQueryParameters = educationQueryParameters + "\n WHERE (educ.es_field_study_id IN ( " + str6 + ") ";
                return buildEducationQueryParameters;
            }
            if (str4.Length > 0)
            {
                string str2 = buildEducationQueryParameters;
                buildEducationQueryParameters = str2 + "\n WHERE (educ.es_prog_orientation_id IN ( " + str4 + ") ";
                return buildEducationQueryParameters;
            }
            if (str5.Length > 0)
            {
                string str9 = buildEducationQueryParameters;
                buildEducationQueryParameters = str9 + "\n WHERE (educ.es_level_cycle_id IN ( " + str5 + ") ";
                return buildEducationQueryParameters;
            }
            if (levelIdsAsString.Length > 0)
            {
                string str8 = buildEducationQueryParameters;
                // Levels are reached through es_level_cycle, so a selected level adds that join
                // before its condition.
                buildEducationQueryParameters = str8 + "\n INNER JOIN es_level_cycle as lc ON educ.es_level_cycle_id = lc.id\n WHERE (lc.es_level_id IN ( " + levelIdsAsString + ") ";
                return buildEducationQueryParameters;
            }
            if (educationSystemIdsAsString.Length <= 0)
            {
                return buildEducationQueryParameters;
            }
            string str7 = buildEducationQueryParameters;
            // Education systems sit two steps up, reached through level cycle and then level, so
            // both joins are added.
            return (str7 + "\n INNER JOIN es_level_cycle as lc  on educ.es_level_cycle_id=lc.id \n INNER JOIN es_level as lev  on lc.es_level_id = lev.id \n WHERE ( lev.es_education_system_id IN ( " + educationSystemIdsAsString + ") ");

        }

        /// <summary>
        /// Returns an s.school_sector_id IN clause only for a strict subset of sectors. Otherwise
        /// it returns "", and each caller decides whether to add a conjunction.
        /// </summary>
        private string BuildSchoolQueryParametersClauseOnSchoolSector()
        {
            string criteria = "";
            string sector_ids = GetSchoolSectorsIdList();
            
            // Build criteria on School Sector level
            if (SchoolSectors.Count != 0 && SchoolSectors.Count != (MainForm.oedb.Context.school_sector.Count()))
            {
                criteria = criteria + " s.school_sector_id in (" + sector_ids + ") ";
            }

            return criteria;
        }

        private string BuildSchoolBranchQueryParameters()
        {
            string criteria = "";
            string school_branch_types_ids = GetSchoolBranchTypesIdList();
            
            // Build criteria on School Branch Type level
            if (school_branch_types_ids.Length>0)
            {
                criteria = criteria + " ss.school_branch_type_id in (" + school_branch_types_ids + ") ";
            }

            return criteria;
        }

        /// <summary>
        /// Each criterion becomes "and &lt;alias&gt;&lt;name&gt; &lt;test&gt; ". At the end the
        /// first three characters and the last one are removed. Example: one criterion on table
        /// school named type with value X gives "and s.type='X' ", which trims to " s.type='X'".
        /// </summary>
        private string BuildCustomControlQueryParameters()
        {
            string criteria = "";
            string custom_criteria_school_sector = "";

            // customized_criteria must be non-null; the parameterless constructor does not create
            // it.
            foreach (CustomizedCriteriaValues custom_criteria in customized_criteria)
            {
                criteria = criteria + "and ";

                
                // Columns of the school table take the prefix s. and columns of school_branch take
                // sb., matching the aliases the builders use.
                if (custom_criteria.table == "school")
                {
                    custom_criteria_school_sector = "s.";
                }
                if (custom_criteria.table == "school_branch")
                {
                    custom_criteria_school_sector = "sb.";
                }

                



                String criteria_name = custom_criteria_school_sector+custom_criteria.name;

                switch (custom_criteria.value.Count)
                {
                    case 0:
                        // A criterion with no values removes the "and " just added, so it
                        // contributes nothing.
                        criteria = criteria.Substring(0, criteria.Length - 4);
                        break;
                    case 1:
                        criteria = criteria +criteria_name+ "='" + EscapeSqlValue(custom_criteria.value.First()) + "' ";
                        break;
                    case 2:
                        // Two values on a non-enum criterion form an open range, first < column <
                        // second. Enum criteria with two values use IN instead.
                        if (custom_criteria.type != "enum")
                        {
                            // get the young and the oldest
                            criteria = criteria + criteria_name + " > '" + EscapeSqlValue(custom_criteria.value.First()) + "' and " + criteria_name + " < '" + EscapeSqlValue(custom_criteria.value.ElementAt(1)) + "' ";
                            break;
                        }
                        else
                        {
                            criteria = criteria + criteria_name + " in (" + GetIdListAsSqlString(custom_criteria.value) + ") ";
                            break;
                        }
                    default:
                        criteria = criteria + criteria_name + " in (" + GetIdListAsSqlString(custom_criteria.value) + ") ";
                        break;
                }

            }
            // An empty string means no criterion added anything, and the trim is skipped.
            if( criteria.Length!=0)
                criteria = criteria.Substring(3, criteria.Length - 4);
            return criteria;
        }

        /// <summary>
        /// Doubles backslashes, then single quotes, so the value stays one literal inside '…'. For
        /// example it's becomes it''s and a\b becomes a\\b. A null input is returned as null.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null)
                return value;
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Joins category ids with ", " and drops the last two characters, so ids 3 and 5 give "3,
        /// 5". An empty list returns "" before the trim.
        /// </summary>
        private string GetEquipmentCategoriesIdList()
        {
            string result = "";

            if (m_Categories.Count == 0)
            {
                return result;
            }
            else
            {
                foreach (cat_equipment a in m_Categories)
                {
                    result += a.id.ToString()+", ";
                }
            }
            result = result.Substring(0, result.Length - 2);
            return result;


        }

        /// <summary>
        /// Same as the category list, but over the selected statuses; an empty list returns "".
        /// </summary>
        private string GetEquipmentStatusCategoriesIdList()
        {
            string result = "";

            if (m_status.Count == 0)
            {
                return result;
            }
            else
            {
                foreach (cat_equipment_status a in m_status) 
                {
                    result += a.id.ToString() + ", ";
                }
            }
            result = result.Substring(0, result.Length - 2);
            return result;
        }

        // it return all the tuple just below in the aggregation process //
        private string GetIdListChildOfAGeo_Unit(geo_unit geo_unit)
        {
            // Builds subquery text selecting the unit and every unit whose lineage starts with its
            // lineage. The string literal is in double quotes.
            string sql = "select id from geo_unit where lineage like \"" + geo_unit.lineage + "%\" ";
            return sql;
        }

        /// <summary>
        /// Builds subquery text for branch ids located in the given geo unit ids. A sector
        /// restriction is added only when a strict subset of sectors is selected.
        /// </summary>
        private string GetListIdSchoolBranch_Of_ListIdGeo_Unit(string list_id_geo_unit, int id_sector)
        {
            string sql = "select school_branch_id from school_location  sl" +
                " where sl.geo_unit_id in (" + list_id_geo_unit + ") ";
            string sql2 = "select id from school_branch sb where sb.id in (" + sql + ")";
            string sectors = GetSchoolSectorsIdList();
            if (SchoolSectors.Count != 0 && SchoolSectors.Count != (MainForm.oedb.Context.school_sector.ToList().Count)) 		
            {
                sql2 = sql2 + "and sb.school_id in ( select id from school where school_sector_id in( ";
                sql2 = sql2 +GetSchoolSectorsIdList() + " ) )";
            }
            return sql2;
        }

        #endregion Methods
    }





    /// <summary>
    /// Holds one equipment status. getSystem returns it and ToString returns its name, so a null
    /// status makes ToString throw.
    /// </summary>
    public class Cat_equipement_status_wrapper
    {

        private cat_equipment_status system { get; set; }

        public cat_equipment_status getSystem() { return system; }

        public Cat_equipement_status_wrapper(cat_equipment_status essu)
        {
            this.system = essu;
        }

        public override string ToString()
        {
            return this.system.name;
        }
    }



    /// <summary>
    /// Same pattern as the status wrapper, for a cat_student object: getSystem returns it and
    /// ToString returns its name.
    /// </summary>
    public class Cat_student_wrapper
    {

        private cat_student system { get; set; }

        public cat_student getSystem() { return system; }

        public Cat_student_wrapper(cat_student essu)
        {
            this.system = essu;
        }

        public override string ToString()
        {
            return this.system.name;
        }
    }
}
