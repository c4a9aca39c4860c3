/*
 * Counts distinct individual students for one result-table column, grouped per school, per school
 * sector or per geographic unit, depending on the row type of the result table. UpdateResults
 * picks one of three aggregation methods. Each one clears ResultsCache and builds a MySQL query
 * from the filters held here and in the base Query: education, grade, branch type, sector,
 * category, age, gender, school year and individual-student filters. It then logs the SQL and
 * hands it to the shared threadSQL instance, which runs on a newly started thread. The
 * individual-student filters come in pairs of a value and a *Used flag, and a condition is written
 * only when the flag is set and the value is present. Free-form criteria from customized_criteria
 * are split into school or branch conditions and student or curriculum conditions, with values
 * escaped and column names backtick-quoted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GardaDexDatabaseFramework;
using System.Xml.Serialization;
using System.Data;
using System.Threading;
using EmisUser.Monitoring;
using MySql.Data.MySqlClient; 

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Registers the type with XmlSerializer so a stored query of this type can be read back;
    /// reading goes through the parameterless constructor.
    /// </summary>
    [XmlInclude(typeof(QueryIStudents))]
    public class QueryIStudents : Query
    {

        #region Variables
        /// <summary>
        /// Selected student categories. In the per-school and per-sector queries, an empty list or
        /// one as long as the whole cat_student table adds no category condition, while the
        /// per-geo-unit query filters on any non-empty list. Count is read without a null test, so
        /// this must be set before any aggregation runs.
        /// </summary>
        private List<cat_student> m_studentCategories;
        /// <summary>
        /// Address unit, used only when m_adressPlaceUsed is true. Matching is by lineage prefix,
        /// so choosing a unit also matches every unit whose lineage starts with the chosen lineage.
        /// </summary>
        private geo_unit m_currentAdress;
        /// <summary>
        /// Birth-place unit, matched the same way as the address and gated by m_birthPlaceUsed.
        /// </summary>
        private geo_unit m_birthPlace;
        private bool m_birthPlaceUsed;
        private bool m_adressPlaceUsed;
        /// <summary>
        /// Parent profession lists; each becomes an IN condition on i_student only when its *Used
        /// flag is set and the list is non-empty.
        /// </summary>
        private List<profession> m_professionFather;
        private List<profession> m_professionMother;
        /// <summary>
        /// Parent highest-diploma lists, gated like the professions; a null list here is tolerated
        /// and adds no condition.
        /// </summary>
        private List<es_diploma> m_diplomaFather;
        private List<es_diploma> m_diplomaMother;
        /// <summary>
        /// Gates for the three yes/no student attributes. While a gate is false the matching value
        /// is ignored, so a false value on its own never filters anything.
        /// </summary>
        private bool m_isHerdersUsed;
        private bool m_hasMentalDisableUsed;
        private bool m_hasPhysicalDisableUsed;
        /// <summary>
        /// Compared as 1 or 0 against the i_student columns herders, mental_disable and
        /// physical_disable once the matching gate is set.
        /// </summary>
        private bool m_isHerders;
        private bool m_hasMentalDisable;
        private bool m_hasPhysicalDisable;
        /// <summary>
        /// Gates for the parent profession and diploma lists above.
        /// </summary>
        private bool m_professionFatherUsed;
        private bool m_professionMotherUsed;
        private bool m_diplomaFatherUsed;
        private bool m_diplomaMotherUsed;

        #endregion
        #region PublicProperties

        /// <summary>
        /// \~english Represents the categories of students concerned by the query
        /// \~french represente les categories de cet etudiants qui sont cocernes par cette requete
        /// </summary>
        public List<cat_student> StudentCategories
        {
            get { return m_studentCategories; }
            set { m_studentCategories = value; }
        }
        /// <summary>
        /// \~english mentains the current adress of the students
        /// \~french garde de la region de l'adresse de l'eleve 
        /// </summary>
        public geo_unit sutdentCurrentAdress
        {
            get { return m_currentAdress; }
            set { m_currentAdress = value; }
        }
        /// <summary>
        /// \~english mentains the geographical birthPlace of the students 
        /// \~french garde le lieu de naissance de l'eleve
        /// </summary>
        public geo_unit sutdentBirthPlace
        {
            get { return m_birthPlace; }
            set { m_birthPlace = value; }
        }
        /// <summary>
        /// \~english mentains the profession file of the students 
        /// \~french garde le fichier de profession de l'eleve 
        /// </summary>
        public List<profession> professionFather
        {
            get { return m_professionFather; }
            set { m_professionFather = value; }
        }
        /// <summary>
        /// \~english mentains the profession file of the students 
        /// \~french garde le fichier de profession de l'eleve 
        /// </summary>
        public List<profession> professionMother
        {
            get { return m_professionMother; }
            set { m_professionMother = value; }
        }
        /// <summary>
        /// \~english mentains the diploma file of the students 
        /// \~french garde le fichier de diplome de l'eleve 
        /// </summary>
        public List<es_diploma> diplomaFather
        {
            get { return m_diplomaFather; }
            set { m_diplomaFather = value; }
        }
        /// <summary>
        /// \~english mentains the diploma file of the students 
        /// \~french garde le fichier de diplome de l'eleve 
        /// </summary>
        public List<es_diploma> diplomaMother
        {
            get { return m_diplomaMother; }
            set { m_diplomaMother = value; }
        }
        /// <summary>
        /// \~english mentains the student is a herder 
        /// \~french garde si l'etudiant est un eleveur 
        /// </summary>
        public bool isHerders
        {
            get { return m_isHerders; }
            set { m_isHerders = value; }
        }
        /// <summary>
        /// \~english mentains if the student has a mental disable
        /// \~french garde si l'etudiant a un handicap
        /// </summary>
        public bool hasMentalDisable
        {
            get { return m_hasMentalDisable; }
            set { m_hasMentalDisable = value; }
        }
        /// <summary>
        /// \~english mentains if the student has a physical disable
        /// \~french garde si l'etudiant a un handicap
        /// </summary>
        public bool hasPhysicalDisable
        {
            get { return m_hasPhysicalDisable; }
            set { m_hasPhysicalDisable = value; }
        }

        /// <summary>
        /// \~english mentains if the iSherders is used
        /// \~french garde si iSherders peut etre utilise
        /// </summary>
        public bool isHerdersUsed
        {
            get { return m_isHerdersUsed; }
            set { m_isHerdersUsed = value; }
        }
        /// <summary>
        /// \~english mentains if the istudent disable mental is used
        /// \~french garde si le handicap mental est utilise
        /// </summary>
        public bool hasMentalDisableUsed
        {
            get { return m_hasMentalDisableUsed; }
            set { m_hasMentalDisableUsed = value; }
        }
        /// <summary>
        /// \~english mentains if the physical disable is used
        /// \~french garde si le handicap physique est utilise
        /// </summary>
        public bool hasPhysicalDisableUsed
        {
            get { return m_hasPhysicalDisableUsed; }
            set { m_hasPhysicalDisableUsed = value; }
        }
        /// <summary>
        /// \~english mentains the student Birthplace usage
        /// \~french garde l'utilisation des lieu de naissance
        /// </summary>
        public bool birthPlaceUsed
        {
            get { return m_birthPlaceUsed; }
            set { m_birthPlaceUsed = value; }
        }
        /// <summary>
        /// \~english mentains the student Adress usage
        /// \~french garde l'utilisation de l'adresse
        /// </summary>
        public bool adressPlaceUsed
        {
            get { return m_adressPlaceUsed; }
            set { m_adressPlaceUsed = value; }
        }
        /// <summary>
        /// \~english mentains the father current profession usage
        /// \~french garde le profession du pere de l'eleve
        /// </summary>
        public bool professionFatherUsed
        {
            get { return m_professionFatherUsed; }
            set { m_professionFatherUsed = value; }
        }
        /// <summary>
        /// \~english mentains the mother current profession usage
        /// \~french garde le profession de lal mere de l'eleve
        /// </summary>
        public bool professionMotherUsed
        {
            get { return m_professionMotherUsed; }
            set { m_professionMotherUsed =value; }
        }
        /// <summary>
        /// \~english mentains the father current diploma
        /// \~french garde le diplome du pere 
        /// </summary>
        public bool diplomaFatherUsed
        {
            get { return m_diplomaFatherUsed; }
            set { m_diplomaFatherUsed = value; }
        }
        /// <summary>
        /// \~english mentains the mother current diploma
        /// \~french garde le diplome de la mere
        /// </summary>
        public bool diplomaMotherUsed
        {
            get { return m_diplomaMotherUsed; }
            set { m_diplomaMotherUsed = value; }
        }
        #endregion

        #region Constructors
        /// <summary>
        ///  \~english to used ONLY when we create new Query and AFTER calling to main constructeur 
        ///  \~french a utiliser seulement quand on cree une nouvelle Query et apres l'appel du constructeur par defaut
        /// </summary>
        public QueryIStudents(ResultTable aResultTable)
            : base(aResultTable)
        {
            // One threadSQL runner is created per query object; every aggregation reuses it by
            // calling setMessage and then starting a thread on its start method.
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            customized_criteria = new List<CustomizedCriteriaValues>();
            // Both _resultTable and resultTable receive the table; the aggregation methods read
            // _resultTable for the row type, geo division and geo unit type.
            _resultTable = aResultTable; resultTable = aResultTable;
            IsSet = false;
        }
        /// <summary>
        /// \~english to use when the xml file is stored
        /// \~french a utiliser quand on est en train de lire un fichier xml
        /// </summary>
        public QueryIStudents()
        {
            // XmlSerializer needs this parameterless constructor. It assigns neither
            // customized_criteria nor the result table, and UpdateResults reads _resultTable, so
            // both must be in place before results are updated.
            ts = new threadSQL(this);
            ResultsCache = new List<double>();
            IsSet = false;
        }
        #endregion

        #region OverridenMethods

        /// <summary>
        /// TypeRows holds a single value, so at most one branch runs. Any other row type starts no
        /// query.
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

        #endregion

        #region Methodes
        /// <summary>
        /// Counts distinct students per school id. In the WHERE chain, every optional condition
        /// ends with AND and the school-year test closes the chain. Individual filters and custom
        /// criteria follow with their own leading "and", and a final parenthesis closes the one
        /// opened after WHERE.
        /// </summary>
        private void AggregateBySchools()
        {
            MonitorPerformance.getInstance().beginMethod();

            // Previous counts are cleared before the new query is handed to the runner.
            if (ResultsCache != null){ResultsCache.Clear();}
            string studentCategoriesIdList = GetStudentCategoriesIdList();
            string query_string = "";

            query_string = "SELECT s.id, count(distinct(i_c.i_student_id)) FROM i_student_curriculum i_c \n" +
                    "INNER JOIN i_student as i_s on i_s.id = i_c.i_student_id \n" +
                    "INNER JOIN school_branch as sb ON sb.id=i_c.school_branch_id \n" +
                    "INNER JOIN school as s ON s.id=sb.school_id \n" +
                    "INNER JOIN y_school_year as y_s_s on y_s_s.id = i_c.y_school_year_id ";
            // The gb and gp joins are added under exactly the tests
            // BuildIndividualStudentQueryParameters uses, because its conditions refer to those
            // aliases; changing one test without the other leaves an unknown alias or an unused
            // join.
            if(m_birthPlaceUsed && m_birthPlace!=null){
                query_string += "\n INNER JOIN geo_unit as gb on i_s.geo_unit_birth = gb.id  \n";
            }
            if (m_adressPlaceUsed && m_currentAdress!=null)
            {
                query_string += "\n INNER JOIN geo_unit as gp on i_s.geo_unit_current = gp.id  \n";
            }
            // The branch-type join and filter are needed only for a partial selection, since none
            // selected and all selected both mean every type. Example: 2 of 5 types selected adds
            // the join, but 5 of 5 does not.
            if (SchoolBranchType.Count > 0 && SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                query_string += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";
            }
            // The sector and grade joins are always present, because the sector clause uses s and
            // the grade-rank and education conditions use g.
            query_string += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id \n";
            query_string += "\n INNER JOIN es_grade as g ON g.id=i_c.es_grade_id \n";

            // BuildEducationQueryParameters returns either nothing or its own joins followed by
            // "WHERE (" and a first condition. In both cases exactly one parenthesis is opened
            // here and closed after the custom criteria.
            if (this.BuildEducationQueryParameters() == "")
            {
                query_string += " WHERE  (\n";
            }
            else
            {
                query_string += BuildEducationQueryParameters() + " AND \n";
            }
            // Grade ranks restrict through the joined es_grade row, for example "g.rank in
            // (1,2,3)".
            if (_selectedGradeRanks.Count() > 0) query_string += "g.rank in (" + BuildGradeRankQueryParameters() + ") AND \n";

            if (SchoolBranchType.Count > 0 && SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
                query_string += "sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ") AND \n";
            // This is empty when no sector or every sector is selected, so the AND is added only
            // after a non-empty clause.
            query_string += BuildSchoolQueryParametersClauseOnSchoolSector();
            if (BuildSchoolQueryParametersClauseOnSchoolSector() != "") query_string += " AND \n";
            // GetStudentCategoriesIdList returns ids separated by ", ", which is valid inside IN.
            if (m_studentCategories.Count > 0 && m_studentCategories.Count < MainForm.oedb.Context.cat_student.Count())
                query_string += "i_c.cat_student_id in (" + GetStudentCategoriesIdList() + ") AND \n";
            // Age is the start year of the school year minus the birth year, inclusive on both
            // ends. With _iAgeMin 6, _iAgeMax 11 and a start year Y, students born in years Y-11
            // through Y-6 are counted.
            query_string += " YEAR(i_s.date_of_birth) BETWEEN YEAR(y_s_s.date_start)-" + _iAgeMax + " AND YEAR(y_s_s.date_start)-" + _iAgeMin + " AND \n";
            // A Sex id of 3 adds no gender condition; any other id restricts i_s.gender_id to that
            // id.
            if (Sex.id != 3) query_string += " i_s.gender_id = " + Sex.id + " AND \n";
            // The school-year test is the only condition without a trailing AND, so it must stay
            // last in the chain; everything appended after it brings its own connector.
            query_string += "y_s_s.id =" + _schoolYear.id + "  \n";
            // Each individual filter begins with " AND ", so an empty result leaves the clause
            // valid.
            query_string += BuildIndividualStudentQueryParameters();
            // The school and branch custom clause comes back without a leading "and", so the
            // connector is added here only when that clause is non-empty.
            if (BuildCustomControlQueryParameters() != "") query_string += " and ";
            query_string += BuildCustomControlQueryParameters();
            // The student and curriculum criteria keep their own leading "and". The ")" matches
            // the parenthesis opened after WHERE.
            query_string += " " + BuildCustomControl_I_QueryParameters() + ") \n";
            query_string += "GROUP BY s.id ;";

            // The selected branch type names are logged alongside the SQL for performance
            // monitoring.
            foreach (school_branch_type qi in this.SchoolBranchType)
            {
                MonitorPerformance.getInstance().message(qi.name);
            }

            MonitorPerformance.getInstance().message("SQL: \n" + query_string);

            // The SQL and its grouping kind are stored on the shared runner before the thread
            // starts. This method returns while the query may still be running, so counts are not
            // guaranteed to be ready when UpdateResults returns.
            ts.setMessage(query_string,  threadSQL.queryAgregedBy.bySchool);
         
            Thread thr_on_read = new Thread(new ThreadStart(ts.start));
            thr_on_read.Start();
            
            MonitorPerformance.getInstance().endMethod();
        }
        /// <summary>
        /// Uses the same filter chain as the per-school query but groups by school sector. No
        /// sector-list condition is added, so every sector that has matching students produces a
        /// row.
        /// </summary>
        private void AggregateBySchoolSectors()
        {
            MonitorPerformance.getInstance().beginMethod();

            if (ResultsCache != null){ResultsCache.Clear();}
            string studentCategoriesIdList = GetStudentCategoriesIdList();
            string query_string = "";
            // Counts distinct i_s.id; the join makes it equal to i_c.i_student_id, so each student
            // is counted once per sector.
            query_string= "SELECT ss.id, count(distinct(i_s.id)) FROM i_student_curriculum as i_c \n"+
                                 "INNER JOIN school_branch as sb ON sb.id=i_c.school_branch_id \n"+
                                 "INNER JOIN school as s ON s.id=sb.school_id \n";
            query_string += "\n INNER JOIN i_student as i_s on i_s.id = i_c.i_student_id ";
            query_string += "\n INNER JOIN y_school_year as y_s_s on y_s_s.id = i_c.y_school_year_id ";
            if (m_birthPlaceUsed && m_birthPlace != null)
            {
                query_string += "\n INNER JOIN geo_unit as gb on i_s.geo_unit_birth = gb.id \n";
            }
            if (m_adressPlaceUsed && m_currentAdress != null)
            {
                query_string += "\n INNER JOIN geo_unit as gp on i_s.geo_unit_current = gp.id  \n";
            }
            if (SchoolBranchType.Count > 0 && SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
            {
                query_string += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";
            }
            query_string += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n";
            query_string += "INNER JOIN es_grade as g ON g.id=i_c.es_grade_id \n";

            // The same WHERE-opening rule as in AggregateBySchools applies: one parenthesis is
            // opened here and closed before GROUP BY.
            if(BuildEducationQueryParameters()==""){
                query_string += " WHERE  (\n";
            }
            else
            {
                query_string += BuildEducationQueryParameters() + " AND \n";
            }
            if (_selectedGradeRanks.Count() > 0) query_string += "g.rank in (" + BuildGradeRankQueryParameters() + ") AND \n";

            if (SchoolBranchType.Count > 0 && SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
                query_string += "sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ") AND \n";
            if (m_studentCategories.Count > 0 && m_studentCategories.Count < MainForm.oedb.Context.cat_student.Count())
                query_string += "i_c.cat_student_id in (" + GetStudentCategoriesIdList() + ") AND \n";
            query_string += " YEAR(i_s.date_of_birth) BETWEEN YEAR(y_s_s.date_start)-" + _iAgeMax + " AND YEAR(y_s_s.date_start)-" + _iAgeMin + " AND \n";
            if (Sex.id != 3) query_string += "i_s.gender_id= " + Sex.id + " AND \n";
            query_string += "y_s_s.id =" + _schoolYear.id + "  \n"; 
            query_string += BuildIndividualStudentQueryParameters();
            if (BuildCustomControlQueryParameters() != "") query_string += " and ";
            query_string += BuildCustomControlQueryParameters();
            query_string += " " + BuildCustomControl_I_QueryParameters() + ") \n";
            query_string += "GROUP BY ss.id ;";

            MonitorPerformance.getInstance().message("SQL: \n" + query_string);

            // The byGeo, bySchool and bySector kinds tell the runner which grouping the first
            // column holds.
            ts.setMessage(query_string, threadSQL.queryAgregedBy.bySector);

            Thread thr_on_read = new Thread(new ThreadStart(ts.start));
            thr_on_read.Start();
            MonitorPerformance.getInstance().endMethod();
        }
        /// <summary>
        /// Counts distinct students per geo unit of the row geo type. An inner derived table,
        /// geo_selected, pairs each such unit id with the ids of school branches located under it;
        /// curricula for those branches are then joined and filtered.
        /// </summary>
        private void AggregateByGeoUnits()
        {
            MonitorPerformance.getInstance().beginMethod();

            if (ResultsCache!=null){ResultsCache.Clear();}
            double[] arrResults = new double[this.CountRows()];
            string studentCategoriesIdList = GetStudentCategoriesIdList();
            string query_string = "";
            // The row geo type is held as a general object on the result table and is cast here.
            geo_unit_type geoUnit = (geo_unit_type)_resultTable.RowGeoUnitType;


            // This compares the row type's rank with the greatest rank among types of the row geo
            // division. Example: with ranks 1, 2 and 3, a rank-2 row type takes the first branch
            // and a rank-3 row type takes the second.
            if (geoUnit.rank != MainForm.oedb.Context.geo_unit_type.Where(o =>
                o.geo_division.id == _resultTable.RowGeoDivision.id).OrderByDescending(o => o.rank).First().rank)
            {
                // Every lineage starts with itself, so the child join also keeps the unit itself.
                // A school located in any unit under a selected unit is attributed to that unit.
                query_string = " select geo_selected.geoid, count(distinct(i_s.id)) from ( " +
                    "select geo.id as geoid , sb.id as sbid " +
                    "from ( "+
                    "select id, lineage from geo_unit where  geo_unit_type_id = " + geoUnit.id + "  " +
                    ") as geo\n" +
                    " INNER JOIN geo_unit as child on child.lineage like concat(geo.lineage, '%')";
                query_string += "\n INNER JOIN school_location as sl on sl.geo_unit_id=child.id";
            }
            else
            {
                // For the greatest-rank type, only schools located directly in the unit are
                // matched, and no lineage join is needed.
                query_string = " select geo_selected.geoid, count(distinct(i_s.id)) from ( \n" +
                    " select geo.id as geoid , sb.id as sbid " +
                    "from ( \n" +
                        "    select id from geo_unit where  geo_unit_type_id = " + geoUnit.id + "  " +
                        ") as geo";
                query_string += "\n   INNER JOIN  school_location as sl " +
                                    " on sl.geo_unit_id=geo.id ";

            }
            query_string += "\n   INNER JOIN school_branch as sb" +
                                    " on sb.id=sl.school_branch_id";
            // && binds tighter than ||, so the school join is added when sectors are partly
            // selected, when branch types are partly selected, or when there are custom school or
            // branch criteria.
            if (this.SchoolSectors.Count != 0 && this.SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count()
                || this.SchoolBranchType.Count > 0 && this.SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count()
                || this.BuildCustomControlQueryParameters() != "")
            {
                query_string += "\n   INNER JOIN school as s on s.id = sb.school_id";
                string q_school_branch_type = "";
                if (this.SchoolBranchType.Count > 0 && this.SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
                {
                    query_string += "\n   INNER JOIN  school_branch_type as sbt " +
                         " ON sb.school_branch_type_id=sbt.id ";
                    q_school_branch_type = " sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ")";
                }
                // Connectors are placed only between non-empty parts. With a sector and a
                // branch-type filter the clause reads "where s.school_sector_id in (...) and
                // sbt.id in (...)"; with only custom criteria it reads "where" followed by those
                // criteria.
                query_string += " where " + BuildSchoolQueryParametersClauseOnSchoolSector();
                if (BuildSchoolQueryParametersClauseOnSchoolSector() != "" && q_school_branch_type != "") query_string += " and ";
                query_string += q_school_branch_type;
                if ((BuildSchoolQueryParametersClauseOnSchoolSector() != "" || q_school_branch_type != "")
                    && BuildCustomControlQueryParameters()!="") query_string += " and ";
                query_string += BuildCustomControlQueryParameters();

            }

            // This closes the derived table that yields geoid and sbid pairs.
            query_string += " ) \nas geo_selected";

            // Curricula are reached through the branch ids collected in geo_selected.
            query_string += "\n INNER JOIN i_student_curriculum as i_c on i_c.school_branch_id = geo_selected.sbid";
            query_string += "\n INNER JOIN i_student as i_s on i_s.id = i_c.i_student_id";
            query_string += "\n INNER JOIN y_school_year as y_s_s on y_s_s.id = i_c.y_school_year_id ";
            if (m_birthPlaceUsed && m_birthPlace != null)
            {
                query_string += "\n INNER JOIN geo_unit as gb on i_s.geo_unit_birth = gb.id  \n";
            }
            if (m_adressPlaceUsed && m_currentAdress != null)
            {
                query_string += "\n INNER JOIN geo_unit as gp on i_s.geo_unit_current = gp.id  \n";
            }

            query_string += "\n INNER JOIN es_grade as g ON g.id=i_c.es_grade_id ";
            // The education joins and their "WHERE (" come after all joins. Otherwise "WHERE (" is
            // opened here, and the next condition gets a leading "and" only when the education
            // clause already holds one.
            query_string += this.BuildEducationQueryParameters(); 
            if (this.BuildEducationQueryParameters() == "") query_string += "\n WHERE ( ";
            else query_string += " and ";

            query_string += " y_s_s.id = "+this._schoolYear.id.ToString()+" ";
            query_string += BuildIndividualStudentQueryParameters();
            // Unlike the other two aggregations, this filters on any non-empty category list, even
            // when every category is selected.
            if (studentCategoriesIdList != "")
            {
                query_string += " and i_c.cat_student_id in (" + studentCategoriesIdList + ") ";
            }
            if (_selectedGradeRanks.Count() > 0) query_string += "\n and g.rank in (" + BuildGradeRankQueryParameters() + ") ";
            query_string += " and YEAR(i_s.date_of_birth) BETWEEN YEAR(y_s_s.date_start)-" + _iAgeMax + " AND YEAR(y_s_s.date_start)-" + _iAgeMin + " \n";
            if (Sex.id != 3)
            {
                query_string += " and i_s.gender_id = " + Sex.id.ToString();
            }
            // The student and curriculum custom criteria carry their own "and"; the ")" closes the
            // parenthesis opened with WHERE.
            query_string += " " + BuildCustomControl_I_QueryParameters() + " ) \n"; 
            // A student enrolled in several branches under one unit is counted once for that unit
            // because of the distinct count.
            query_string += " group by geo_selected.geoid asc; ";

            MonitorPerformance.getInstance().message("SQL: \n" +query_string);
            ts.setMessage(query_string, threadSQL.queryAgregedBy.byGeo);

            Thread thr_on_read = new Thread(new ThreadStart(ts.start));
            thr_on_read.Start();

          
            MonitorPerformance.getInstance().endMethod();
          }
        /// <summary>
        /// Joins ranks with commas and drops the trailing one. For example, ranks 1, 2 and 3 become
        /// "1,2,3", and an empty list becomes "".
        /// </summary>
        private string BuildGradeRankQueryParameters()
        {
            string q = "";
            if (_selectedGradeRanks.Count > 0){
                foreach (int r in _selectedGradeRanks)
                {
                    q += r + ",";
                }
                q = q.Substring(0, q.Length - 1);
            }           
            return q;
        }
        /// <summary>
        /// Callers invoke this only when SchoolBranchType is non-empty. With an empty list, the
        /// Substring length would be -1 and the call would throw.
        /// </summary>
        private string BuildSchoolBranchTypeQueryParameters()
        {
            string q = "";
            foreach (school_branch_type qi in this.SchoolBranchType)
            {
                q += qi.id + ",";
            }
            q = q.Substring(0, q.Length - 1);
            return q;
        }
        /// <summary>
        /// Returns either "" or the joins needed for one education filter, followed by "WHERE ("
        /// and that filter, left open for the caller to extend and close.
        /// </summary>
        private string BuildEducationQueryParameters()
        {
            string q = "";
            string q_es_field_study = "";
            string q_es_prog_orientation = "";
            string q_es_level_cycle = "";
            string q_es_level = "";
            string q_es_education_system = "";
            q_es_field_study = GetIdListAsSqlString(this._selectedFieldstudyIds);
            q_es_prog_orientation = GetIdListAsSqlString(this._selectedProgorientationsIds);
            q_es_level_cycle = GetIdListAsSqlString(this._selectedLevelCyclesIds);
            q_es_level = GetIdListAsSqlString(this._selectedLevelsIds);
            q_es_education_system = GetIdListAsSqlString(this._selectedEducsystemsIds);
            // When all five id lists are empty there is no education filter and no
            // es_educ_programme join.
            if (q_es_field_study == "" && q_es_prog_orientation == "" && q_es_level_cycle == "" && q_es_level == "" && q_es_education_system == "") { return ""; }
            else
            {
                q += "\n INNER JOIN es_educ_programme as educ";
                               q+=" on g.es_educ_programme_id = educ.id \n";



                // Only the first non-empty list becomes a condition, in the order field of study,
                // programme orientation, level cycle, level, education system. For example, with
                // both field-of-study and level ids selected, only educ.es_field_study_id is
                // tested.
                if (q_es_field_study.Length > 0)
                {
                    q += "\n WHERE (educ.es_field_study_id IN ( " + q_es_field_study + ") ";
                }
                else if (q_es_prog_orientation.Length > 0)
                {
                    q += "\n WHERE (educ.es_prog_orientation_id IN ( " + q_es_prog_orientation + ") ";
                }
                else if (q_es_level_cycle.Length > 0)
                {
                    q += "\n WHERE (educ.es_level_cycle_id IN ( " + q_es_level_cycle + ") ";
                }
                else if (q_es_level.Length > 0)
                {
                    // Levels are reached only through the level cycle, so that join is added for
                    // this case.
                    q += "\n INNER JOIN es_level_cycle as lc ON educ.es_level_cycle_id = lc.id\n" +
                        " WHERE (lc.es_level_id IN ( " + q_es_level + ") ";
                }
                else if (q_es_education_system.Length > 0)
                {
                    // Education systems sit above levels, so both the level-cycle and level joins
                    // are needed before the test.
                    q += 
                        "\n INNER JOIN es_level_cycle as lc  on educ.es_level_cycle_id=lc.id " +
                        "\n INNER JOIN es_level as lev  on lc.es_level_id = lev.id " +
                        "\n WHERE ( lev.es_education_system_id IN ( " + q_es_education_system +  ") ";
                }
                else return q;
            }
            return q;
        }
        /// <summary>
        /// Produces a sector IN condition on alias s only for a partial selection; none selected or
        /// all selected gives "".
        /// </summary>
        private string BuildSchoolQueryParametersClauseOnSchoolSector()
        {
            string q = "";
            string q_schoolSector = GetSchoolSectorsIdList();
            if (this.SchoolSectors.Count != 0 && this.SchoolSectors.Count !=MainForm.oedb.Context.school_sector.Count())
            {
                q += " s.school_sector_id in (" + q_schoolSector + ") ";
            }
            
            return q;
        }
        private string BuildSchoolBranchQueryParameters()
        {
            string q = "";
            string q_branchType = GetSchoolBranchTypesIdList();
            if (q_branchType.Length > 0)
            {
                q += " ss.school_branch_type_id in (" + q_branchType + ") ";
            }
            return q;
        }
        /// <summary>
        /// Each condition starts with " AND " because it is appended after the school-year test.
        /// The gp and gb aliases exist only when the callers added the matching joins under the
        /// same tests.
        /// </summary>
        private string BuildIndividualStudentQueryParameters()
        {
            string q = "";
            if (m_adressPlaceUsed && m_currentAdress != null) 
            {
                // Lineage prefix match: with the chosen unit's lineage L, any gp whose lineage
                // starts with L passes, which covers the unit and every unit beneath it. The value
                // is escaped before being placed inside the double-quoted literal.
                q+=" AND gp.lineage like\"" + EscapeSqlValue(m_currentAdress.lineage) + "%\" ";
            }
            if (m_birthPlaceUsed && m_birthPlace != null)
            {
                q += " AND gb.lineage like\"" + EscapeSqlValue(m_birthPlace.lineage) + "%\" ";
            }
            // Profession ids become an IN list on the father or mother profession column.
            if (m_professionFatherUsed && m_professionFather.Count!=0)
            {
                q += " AND i_s.father_profession_id in (" + GetIdListAsSqlString(
                    m_professionFather.Select(o => o.id).ToList()) + ") ";
            }
            if (m_professionMotherUsed && m_professionMother.Count != 0)
            {
                q += " AND i_s.mother_profession_id in (" + GetIdListAsSqlString(
                    m_professionMother.Select(o => o.id).ToList()) + ") ";
            }
            // Each flag pair emits an equality with 1 or 0 only when its gate is set.
            if (m_isHerdersUsed)
            {
                q += " AND i_s.herders = " + (m_isHerders ? "1" : "0") + " ";
            }
            if (m_hasMentalDisableUsed)
            {
                q += " AND i_s.mental_disable = " + (m_hasMentalDisable ? "1" : "0") + " ";
            }
            if (m_hasPhysicalDisableUsed)
            {
                q += " AND i_s.physical_disable = " + (m_hasPhysicalDisable ? "1" : "0") + " ";
            }
            // Diploma lists are additionally checked for null before Count is read.
            if (m_diplomaFatherUsed && m_diplomaFather != null && m_diplomaFather.Count != 0)
            {
                q += " AND i_s.father_higher_diploma_id in (" + GetIdListAsSqlString(
                    m_diplomaFather.Select(o => o.id).ToList()) + ") ";
            }
            if (m_diplomaMotherUsed && m_diplomaMother != null && m_diplomaMother.Count != 0)
            {
                q += " AND i_s.mother_higher_diploma_id in (" + GetIdListAsSqlString(
                    m_diplomaMother.Select(o => o.id).ToList()) + ") ";
            }
         
            return q;
        }
        /// <summary>
        /// \~english from the list that comes from queryBuilder, this method construct the clause for the other tables
        /// \~french depuis la liste qui vient du queryBuilder, cette methode construit le clause pour les autres tables
        /// </summary>

        private string BuildCustomControlQueryParameters()
        {
            // Builds conditions for custom criteria on school and school_branch columns. Each
            // condition is prefixed with "and ", and the first "and" is stripped at the end.
            string q = "";
            string b_table = "";
            string value_name="";
            foreach (CustomizedCriteriaValues c_q in this.customized_criteria)
            {
                // Criteria on i_student and i_student_curriculum are skipped here and handled by
                // BuildCustomControl_I_QueryParameters.
                if (c_q.table != "i_student" && c_q.table != "i_student_curriculum")
                {
                    q += "and " ;
                    // School columns use alias s and branch columns use alias sb; both aliases
                    // exist in every query that includes this clause.
                    if (c_q.table == "school")
                    {
                        b_table = "s.";
                    }
                    if (c_q.table == "school_branch")
                    {
                        b_table = "sb.";
                    }
                    value_name = b_table+"" + QuoteSqlIdentifier(c_q.name);
                    // The number of values decides the comparison form.
                    switch (c_q.value.Count)
                    {
                        // With no values, the "and " just added (4 characters) is removed, so the
                        // criterion contributes nothing.
                        case 0: q = q.Substring(0, q.Length - 4); break;
                        case 1:
                            q += value_name +  "='" + EscapeSqlValue(c_q.value.First()) + "' ";
                            break;
                        case 2:
                            // Two values on a non-enum column form an exclusive range. With values
                            // 10 and 20, the condition is name > '10' and name < '20'; an enum
                            // column instead gets name in ('10','20').
                            if (c_q.type != "enum") q += value_name + " > '" + EscapeSqlValue(c_q.value.First()) + "' and "
                                + value_name + " < '" + EscapeSqlValue(c_q.value.ElementAt(1)) + "' ";
                            else { q += value_name + " in (" + GetQuotedValueList(c_q.value); q += ") "; }
                            break;
                        // Three or more values always become a quoted IN list.
                        default: q += value_name + " in (" + GetQuotedValueList(c_q.value); q += ") "; break;
                    }
                }
            } 
            // This drops the leading "and" and the final space. For example, "and s.`x`='1' "
            // becomes " s.`x`='1'".
            if (q.Length != 0) q = q.Substring(3, q.Length - 4);
            return q;
        }
        private string BuildCustomControl_I_QueryParameters()
        {
            // Builds the i_student (alias i_s) and i_student_curriculum (alias i_c) custom
            // conditions. Each one keeps its leading "and", because the result is appended after
            // other conditions.
            string q = "";
            string i_table = "";
            string value_name = "";
            foreach (CustomizedCriteriaValues c_q in this.customized_criteria)
            {
                
                if (c_q.table == "i_student")
                {
                    q += "and ";
                    i_table = "i_s.";
                    value_name = i_table + "" + QuoteSqlIdentifier(c_q.name);
                    switch (c_q.value.Count)
                    {
                        // With no values, the 4-character "and " prefix is removed again.
                        case 0: q = q.Substring(0, q.Length - 4); break;
                        case 1:
                            q += value_name +  "='" + EscapeSqlValue(c_q.value.First()) + "' ";
                            break;
                        case 2:
                            if (c_q.type != "enum") q += value_name +  " > '" + EscapeSqlValue(c_q.value.First()) + "' and "
                                + value_name + " < '" + EscapeSqlValue(c_q.value.ElementAt(1)) + "' ";
                            else { q += value_name + " in (" + GetQuotedValueList(c_q.value); q += ") "; }
                            break;
                        default: q += value_name + " in (" + GetQuotedValueList(c_q.value); q += ") "; break;
                    }
                }

                if (c_q.table == "i_student_curriculum")
                {
                    // Curriculum criteria use a 5-character " and " prefix, which is why their
                    // empty case removes 5 characters.
                    q += " and ";
                    i_table = "i_c.";
                    value_name = i_table + "" + QuoteSqlIdentifier(c_q.name);
                    switch (c_q.value.Count)
                    {
                        case 0: q = q.Substring(0, q.Length - 5); break;
                        case 1:
                            q += value_name + "='" + EscapeSqlValue(c_q.value.First()) + "' ";
                            break;
                        case 2:
                            if (c_q.type != "enum") q += value_name + " > '" + EscapeSqlValue(c_q.value.First()) + "' and "
                                + value_name + " < '" + EscapeSqlValue(c_q.value.ElementAt(1)) + "' ";
                            else { q += value_name + " in (" + GetQuotedValueList(c_q.value); q += ") "; }
                            break;
                        default: q += value_name + " in (" + GetQuotedValueList(c_q.value); q += ") "; break;
                    }
                }
            }            
            return q;
        }

        /// <summary>
        /// A null value becomes an empty string. Otherwise MySqlHelper.EscapeString escapes quotes
        /// and backslashes so the value can sit inside a quoted literal.
        /// </summary>
        private static string EscapeSqlValue(string value)
        {
            if (value == null) return "";
            return MySqlHelper.EscapeString(value);
        }

        /// <summary>
        /// Wraps a column name in backticks and doubles any backtick inside it. For example, a`b
        /// becomes `a``b`, and null becomes ``.
        /// </summary>
        private static string QuoteSqlIdentifier(string name)
        {
            return "`" + (name ?? "").Replace("`", "``") + "`";
        }

        /// <summary>
        /// Quotes and escapes each value and joins them with commas. For example, a and b become
        /// 'a','b'.
        /// </summary>
        private static string GetQuotedValueList(IEnumerable<string> values)
        {
            return string.Join(",", values.Select(v => "'" + EscapeSqlValue(v) + "'").ToArray());
        }

        /// <summary>
        /// Joins category ids with ", " and removes the last separator. For example, ids 4 and 7
        /// give "4, 7", and an empty list gives "".
        /// </summary>
        private string GetStudentCategoriesIdList()
        {
            string q = "";
            if (m_studentCategories.Count == 0)
            {
                return q;
            }
            foreach(cat_student cs in m_studentCategories)
            {
                q += cs.id.ToString()+", ";
            }
            q= q.Substring(0, q.Length - 2);
            return q;
        }
        private string GetIdListChildOfAGeo_Unit(geo_unit geo_unit)
        {
            string q = "select id from geo_unit where lineage like \""+ EscapeSqlValue(geo_unit.lineage) +"%\" ";
            return q;
        }
        private string GetListIdSchoolBranch_Of_ListIdGeo_Unit(string list_id_geo_unit,int id_sector)
        {
            string q = "select school_branch_id from school_location  sl where sl.geo_unit_id in (" + list_id_geo_unit + ") ";
            string final_q = "select id from school_branch sb where sb.id in (" + q + ")";
          
            string SchoolSector_string = GetSchoolSectorsIdList();
            if(SchoolSectors.Count != 0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.ToList().Count)
            {
                final_q += "and sb.school_id in ( select id from school where school_sector_id in( ";
                final_q += GetSchoolSectorsIdList() + " ) )";
            }

         

            return final_q;
        }
        
        #endregion
    }
}
