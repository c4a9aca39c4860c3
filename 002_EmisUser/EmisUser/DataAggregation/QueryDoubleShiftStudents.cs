/*
 * Counts double-shift students for a result table by summing nb_students_double_shift values per
 * school, per school sector or per geographic unit, depending on the table's row type.
 * UpdateResults picks one aggregation. That aggregation clears ResultsCache, builds an SQL string
 * from the selected filters, logs it through MonitorPerformance and hands it, with its grouping
 * kind, to the shared threadSQL worker on a new thread, so the call returns before the query runs.
 * Each private Build or Get helper returns either an SQL fragment or an empty string, and the
 * callers use that emptiness to decide whether to open the WHERE clause or to join with AND.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Xml.Serialization;
using EmisUser;
using EmisUser.DataAggregation;
using EmisUser.Monitoring;
using OfficeOpenXml;
using OfficeOpenXml.Style;
using GardaDexDatabaseFramework;
using System.Threading;
using OfficeOpenXml.Drawing;

namespace EmisUser.DataAggregation
{
	/// <summary>
	/// The XmlInclude attribute lets XmlSerializer recognise this derived type wherever a Query is
	/// serialized.
	/// </summary>
	[XmlInclude(typeof(QueryDoubleShiftStudents))]
	public class QueryDoubleShiftStudents : Query
	{
		#region Declarations

		private List<cat_student> m_studentCategories;

		#endregion Declarations

		#region Properties

		/// <summary>
		/// Selected student categories. An empty list adds no category filter. In the school and
		/// sector groupings, selecting every category also adds no filter.
		/// </summary>
		public List<cat_student> StudentCategories
		{
			get { return m_studentCategories; }
			set { m_studentCategories = value; }
		}

		public int AgeMax
		{
			get { return ageMax; }
			set { ageMax = value; }
		}

		public int AgeMin
		{
			get { return ageMin; }
			set { ageMin = value; }
		}

		#endregion Properties

		#region Construction/Destruction

		public QueryDoubleShiftStudents(ResultTable aResultTable, Spreadsheet p)
			: base(aResultTable)
		{
			ts = new threadSQL(this);
			ResultsCache = new List<double>();
			customized_criteria = new List<CustomizedCriteriaValues>();

			_resultTable = aResultTable;
			resultTable = aResultTable;
			IsSet = false;
		}

		public QueryDoubleShiftStudents(ResultTable aResultTable)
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
		/// Parameterless constructor, which XmlSerializer needs in order to create the object.
		/// </summary>
		public QueryDoubleShiftStudents()
		{
			ts = new threadSQL(this);
			ResultsCache = new List<double>();
			IsSet = false;
		}

		#endregion Construction/Destruction

		/// <summary>
		/// The row types are checked independently, so only the branch matching the table's
		/// TypeRows starts a query.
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

		private void AggregateBySchools()
		{
			MonitorPerformance mp = MonitorPerformance.getInstance();
			mp.beginMethod();
			if (ResultsCache != null) ResultsCache.Clear();
			string addstudentcategories = GetStudentCategoriesIdList();
			string query = "";
			query =
				"SELECT s.id,sum(n.`value`) FROM nb_students_double_shift n \n" +
				"INNER JOIN school_branch as sb ON sb.id=n.school_branch_educ_prog_school_branch_id \n" +
				"INNER JOIN school as s ON s.id=sb.school_id \n";
			// The branch-type join and filter are added only for a proper subset of types. For
			// example, 2 of 5 types selected adds them, while 0 or 5 of 5 adds neither.
			if ((SchoolBranchType.Count > 0) && (SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count()))
			{
				// No universal branch join
				query += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";
			}
			query += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n" +
			"INNER JOIN es_grade as g ON g.id=n.es_grade_id \n";

			// A non-empty education fragment already contains its joins, an opening "WHERE (" and
			// its first condition. When it is empty, the WHERE and parenthesis must be opened
			// here. The closing ")" is appended before GROUP BY in both cases.
			if (BuildEducationQueryParameters() == "")
			{
				query += " WHERE  (\n";
			}
			else
			{
				query += BuildEducationQueryParameters() + " AND \n";
			}
			if (BuildGradeRankQueryParameters() != "")
				query += "g.rank in (" + BuildGradeRankQueryParameters() + ") AND \n";

			if ((SchoolBranchType.Count > 0) && (SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count()))
				query += "sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ") AND \n";
			query += BuildSchoolQueryParametersClauseOnSchoolSector();
			// The sector clause carries no trailing connective, so AND is added only when the
			// clause is present.
			if (BuildSchoolQueryParametersClauseOnSchoolSector() != "") query += " AND \n";

			if (m_studentCategories.Count > 0 && m_studentCategories.Count < MainForm.oedb.Context.cat_student.Count())
				query += "n.cat_student_id in (" + GetStudentCategoriesIdList() + ") AND \n";
			// Gender and school year always close the condition list, which lets every earlier
			// clause end with AND. One query covers a single gender.
			query += "n.gender_id= " + Sex.id + " AND \n" +
							 "n.y_school_year_id =" + _schoolYear.id + "  \n";
			// The custom-criteria fragment has no leading connective, so one is inserted only when
			// the fragment is non-empty.
			if (BuildCustomControlQueryParameters() != "")
				query += " and ";
			query += BuildCustomControlQueryParameters();
			query += ") \n";
			query += "GROUP BY s.id ;";

			foreach (school_branch_type st in _schoolBranchTypes)
			{
				mp.message(st.name);
			}

			mp.message("SQL: \n" + query);
			// The same threadSQL instance is reused for every call. The grouping kind tells it
			// which id the first result column holds.
			ts.setMessage(query, threadSQL.queryAgregedBy.bySchool);
			Thread newThread = new Thread(ts.start);
			newThread.Start();
			mp.endMethod();
		}

		private void AggregateBySchoolSectors()
		{
			MonitorPerformance mp = MonitorPerformance.getInstance();
			mp.beginMethod();
			if (ResultsCache != null) ResultsCache.Clear();
			string addstudentcategories = GetStudentCategoriesIdList();
			string query = "";
			query =
				"SELECT ss.id,sum(n.`value`) FROM nb_students_double_shift n \n" +
				"INNER JOIN school_branch as sb ON sb.id=n.school_branch_educ_prog_school_branch_id \n" +
				"INNER JOIN school as s ON s.id=sb.school_id \n";
			if ((SchoolBranchType.Count > 0) && (SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count()))
			{
				// No universal branch join
				query += "INNER JOIN school_branch_type as sbt ON sb.school_branch_type_id=sbt.id \n";
			}
			query += "INNER JOIN school_sector as ss ON ss.id=s.school_sector_id\n" +
			"INNER JOIN es_grade as g ON g.id=n.es_grade_id \n";
			if (BuildEducationQueryParameters() == "")
			{
				query += " WHERE  (\n";
			}
			else
			{
				query += BuildEducationQueryParameters() + " AND \n";
			}
			if (BuildGradeRankQueryParameters() != "")
				query += "g.rank in (" + BuildGradeRankQueryParameters() + ") AND \n";

			if ((SchoolBranchType.Count > 0) && (SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count()))
				query += "sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ") AND \n";

			if (m_studentCategories.Count > 0 && m_studentCategories.Count < MainForm.oedb.Context.cat_student.Count())
				query += "n.cat_student_id in (" + GetStudentCategoriesIdList() + ") AND \n";
			query += "n.gender_id= " + Sex.id + " AND \n" +
							 "n.y_school_year_id =" + _schoolYear.id + "  \n";
			if (BuildCustomControlQueryParameters() != "")
				query += " and ";
			query += BuildCustomControlQueryParameters();
			query += ") \n";
			query += "GROUP BY ss.id ;";

			mp.message("SQL: \n" + query);
			ts.setMessage(query, threadSQL.queryAgregedBy.bySector);
			Thread newThread = new Thread(ts.start);
			newThread.Start();
			mp.endMethod();
		}

		private void AggregateByGeoUnits()
		{
			MonitorPerformance mp = MonitorPerformance.getInstance();
			mp.beginMethod();
			if (ResultsCache != null) ResultsCache.Clear();
			double[] stocks = new double[CountRows()];
			string addstudentcategories = GetStudentCategoriesIdList();
			string query = "";
			geo_unit_type gut = _resultTable.RowGeoUnitType;

			// Compares the selected geo unit type with the highest-ranked type in the row
			// division. For example, with ranks 1 to 3 and rank 3 selected, schools are joined
			// directly to those units. Any lower rank uses lineage matching.
			if (gut.rank != MainForm.oedb.Context.geo_unit_type.Where(o => o.geo_division.id == _resultTable.RowGeoDivision.id).OrderByDescending(o => o.rank).First().rank)
			{
				query = " select geo_selected.geoid, sum(n.value) from ( " +
						"select geo.id as geoid , sb.id as sbid from ( " +
						"    select id, lineage from geo_unit where  geo_unit_type_id = " + gut.id + // Geo_unit list at the level that we have selected in the combo box.
						"  ) as geo";
				// A lineage prefix match links each selected unit to itself and to all its
				// descendants, so schools located anywhere below the unit are counted for it.
				query += "\n INNER JOIN geo_unit as child " +
										"on child.lineage like concat(geo.lineage, '%')";
				query += "\n INNER JOIN school_location as sl " +
								"on sl.geo_unit_id=child.id";

			}
			else
			{
				query = " select geo_selected.geoid, sum(n.value) from ( \n" +
						"select geo.id as geoid , sb.id as sbid from ( \n" +
						"    select id from geo_unit where  geo_unit_type_id = " + gut.id + // Geo_unit list at the level that we have selected in the combo box.
						"  ) as geo";
				query += "\n   INNER JOIN  school_location as sl " +
								" on sl.geo_unit_id=geo.id ";
			}

			query += "\n   INNER JOIN school_branch as sb on sb.id=sl.school_branch_id";
			// The school table, and any inner WHERE, are needed only when a sector subset, a
			// branch-type subset or custom criteria are present.
			if (SchoolSectors.Count != 0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count() ||
				SchoolBranchType.Count > 0 && SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count() ||
				BuildCustomControlQueryParameters() != "")
			{
				query += "\n   INNER JOIN school as s on s.id = sb.school_id";
				string ssbt = "";
				if (SchoolBranchType.Count > 0 && SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
				{
					query += "\n   INNER JOIN  school_branch_type as sbt " +
							" ON sb.school_branch_type_id=sbt.id ";
					ssbt = " sbt.id in (" + BuildSchoolBranchTypeQueryParameters() + ")";
				}
				// The sector clause, the branch-type clause and the custom criteria are joined
				// with "and" only between non-empty parts. For example, with no sector clause but
				// a branch-type clause and custom criteria, the result is " where  sbt.id in (...)
				// and <custom>".
				query += " where " + BuildSchoolQueryParametersClauseOnSchoolSector();
				if (BuildSchoolQueryParametersClauseOnSchoolSector() != "" && ssbt != "")
					query += " and ";
				query += ssbt;
				if ((BuildSchoolQueryParametersClauseOnSchoolSector() != "" || ssbt != "") && BuildCustomControlQueryParameters() != "")
					query += " and ";
				query += BuildCustomControlQueryParameters();
			}


			// geo_selected pairs each selected geo unit id with every school branch id counted
			// under it.
			query += " ) \nas geo_selected";
			query += "\n INNER JOIN nb_students_double_shift as n on n.school_branch_educ_prog_school_branch_id = geo_selected.sbid";
			// The grade table is joined only when grade ranks are selected, because only the rank
			// filter refers to it.
			if (_selectedGradeRanks.Count() > 0)
			{
				query += "\n INNER JOIN es_grade as g ON g.id=n.es_grade_id";
			}
			// As in the other groupings, an empty education fragment means the WHERE and its
			// parenthesis are opened here. The parenthesis is closed before GROUP BY.
			query += BuildEducationQueryParameters();
			if (BuildEducationQueryParameters() == "")
				query += "\n WHERE ( ";
			else
				query += " and ";
			query += " n.y_school_year_id in (" + _schoolYear.id.ToString() + ") ";
			// Unlike the other two groupings, this path applies the category filter whenever any
			// category is selected, even if all of them are.
			if (addstudentcategories != "")
			{
				query += " and n.cat_student_id in (" + addstudentcategories + ") ";
			}
			if (_selectedGradeRanks.Count() > 0)
			{
				query += "\n and g.rank in (" + BuildGradeRankQueryParameters() + ") ";

			}
			query += " and n.gender_id = " + Sex.id.ToString();
			query += " ) \n group by geo_selected.geoid asc; ";

			mp.message("SQL: \n" + query);
			ts.setMessage(query, threadSQL.queryAgregedBy.byGeo);
			Thread newThread = new Thread(ts.start);
			newThread.Start();
			mp.endMethod();
		}

		/// <summary>
		/// Joins the selected ranks with commas and drops the trailing comma. For example, ranks 1,
		/// 2 and 4 give "1,2,4", and no ranks give "".
		/// </summary>
		private string BuildGradeRankQueryParameters()
		{
			string tempString = "";
			if (_selectedGradeRanks.Count > 0)
			{
				foreach (var item in _selectedGradeRanks)
				{
					tempString = tempString + item + ",";
				}
				tempString = tempString.Substring(0, tempString.Length - 1);
			}
			return tempString;
		}

		/// <summary>
		/// Callers invoke this only when SchoolBranchType has at least one entry, because trimming
		/// the trailing comma requires a non-empty string.
		/// </summary>
		private string BuildSchoolBranchTypeQueryParameters()
		{
			string query = "";
			foreach (school_branch_type branch in SchoolBranchType)
			{
				query = query + branch.id + ",";
			}
			query = query.Substring(0, query.Length - 1);
			return query;
		}

		/// <summary>
		/// Only the most specific non-empty id list is used, in this order: field of study,
		/// programme orientation, level cycle, level, education system. The level and
		/// education-system cases add joins up to the table that holds that id. The returned text
		/// opens "WHERE (" without closing it.
		/// </summary>
		private string BuildEducationQueryParameters()
		{
			string query = "";
			var ids = GetIdListAsSqlString(_selectedFieldstudyIds);
			var prog = GetIdListAsSqlString(_selectedProgorientationsIds);
			var cycle = GetIdListAsSqlString(_selectedLevelCyclesIds);
			var level = GetIdListAsSqlString(_selectedLevelsIds);
			var eds = GetIdListAsSqlString(_selectedEducsystemsIds);
			if (ids == "" && prog == "" && cycle == "" && level == "" && eds == "")
				return "";
			query += "\n INNER JOIN es_educ_programme as educ on n.school_branch_educ_prog_es_educ_programme_id = educ.id \n";
			if (ids.Length > 0)
				query += "\n WHERE (educ.es_field_study_id IN ( " + ids + ") ";
			else if (prog.Length > 0)
				query += "\n WHERE (educ.es_prog_orientation_id IN ( " + prog + ") ";
			else if (cycle.Length > 0)
				query += "\n WHERE (educ.es_level_cycle_id IN ( " + cycle + ") ";
			else if (level.Length > 0)
				query += "\n INNER JOIN es_level_cycle as lc ON educ.es_level_cycle_id = lc.id\n" +
					"WHERE (lc.es_level_id IN ( " + level + ") ";
			else if (eds.Length > 0)
				query += "\n INNER JOIN es_level_cycle as lc " +
								" on educ.es_level_cycle_id=lc.id \n" +
						" INNER JOIN es_level as lev " +
								" on lc.es_level_id = lev.id " + "\n" +
						"WHERE ( lev.es_education_system_id IN ( " + eds + ") ";
			return query;
		}

		/// <summary>
		/// Filters on sectors only for a proper subset: none selected or all selected returns "".
		/// </summary>
		private string BuildSchoolQueryParametersClauseOnSchoolSector()
		{
			string query = "";
			string ssi = GetSchoolSectorsIdList();
			if (SchoolSectors.Count != 0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.Count())
			{
				query += " s.school_sector_id in (" + ssi + ") ";
			}
			return query;
		}

		/// <summary>
		/// Returns a branch-type condition on the ss alias when GetSchoolBranchTypesIdList is
		/// non-empty, otherwise "".
		/// </summary>
		private string BuildSchoolBranchQueryParameters()
		{
			string query = "";
			string sbt = GetSchoolBranchTypesIdList();
			if (sbt.Length > 0)
			{
				query += " ss.school_branch_type_id in (" + sbt + ") ";
			}
			return query;
		}

		/// <summary>
		/// Every criterion is prefixed with "and " and the first one is stripped at the end. For
		/// example, one school criterion "x" with value "a" gives "and s.x='a' ". The final
		/// Substring yields " s.x='a'", removing the leading "and" and the trailing space.
		/// </summary>
		private string BuildCustomControlQueryParameters()
		{
			string query = "";
			string table_name = "";
			string name = "";

			foreach (CustomizedCriteriaValues cus in customized_criteria)
			{
				query += "and ";

				if (cus.table == "school")
				{
					table_name = "s.";
				}
				if (cus.table == "school_branch")
				{
					table_name = "sb.";
				}

				name = table_name + cus.name;
				switch (cus.value.Count)
				{
					case 0:
						// A criterion with no values removes the "and " just added, so it
						// contributes nothing.
						query = query.Substring(0, query.Length - 4);
						break;

					case 1:
						query += name + "='" + EscapeSqlLiteral(cus.value.First()) + "' ";
						break;

					case 2:
						// With two values, a non-enum criterion becomes an exclusive range between
						// them, while an enum criterion is treated as an id list.
						if (cus.type != "enum")
						{
							query += name + " > '" + EscapeSqlLiteral(cus.value.First()) + "' and " + name + " < '" + EscapeSqlLiteral(cus.value.ElementAt(1)) + "' ";
							break;
						}
						query += name + " in (" + GetIdListAsSqlString(cus.value);
						query += ") ";
						break;

					default:
						query += name + " in (" + GetIdListAsSqlString(cus.value);
						query += ") ";
						break;
				}
			}
			// Strips the leading "and" from the first criterion and the final trailing space. A
			// query that is still empty skips this step.
			if (query.Length != 0)
				query = query.Substring(3, query.Length - 4);
			return query;
		}

		/// <summary>
		/// Doubles backslashes and single quotes so a value stays inside its quoted literal. A null
		/// value is returned as null.
		/// </summary>
		private static string EscapeSqlLiteral(string value)
		{
			if (value == null)
				return null;
			return value.Replace("\\", "\\\\").Replace("'", "''");
		}

		/// <summary>
		/// Returns category ids separated by ", ", for example "3, 7", or "" when no categories are
		/// selected.
		/// </summary>
		private string GetStudentCategoriesIdList()
		{
			string query = "";
			if (m_studentCategories.Count == 0)
			{
				return query;
			}
			foreach (cat_student cs in m_studentCategories)
			{
				query += cs.id.ToString() + ", ";
			}
			query = query.Substring(0, query.Length - 2);

			return query;
		}

		/// <summary>
		/// Builds a subquery selecting the ids of the given geo unit and every unit whose lineage
		/// begins with its lineage.
		/// </summary>
		private string GetIdListChildOfAGeo_Unit(geo_unit geo_unit)
		{
			string query = "select id from geo_unit where lineage like \"" + geo_unit.lineage + "%\" ";
			return query;
		}

		/// <summary>
		/// Builds a subquery of school branch ids located in the given geo units. When only some
		/// sectors are selected, it further keeps branches whose school belongs to one of those
		/// sectors.
		/// </summary>
		private string GetListIdSchoolBranch_Of_ListIdGeo_Unit(string list_id_geo_unit, int id_sector)
		{
			string query = "select school_branch_id from school_location  sl where sl.geo_unit_id in (" + list_id_geo_unit + ") ";
			string query1 = "select id from school_branch sb where sb.id in (" + query + ")";

			string ssi = GetSchoolSectorsIdList();
			if (SchoolSectors.Count != 0 && SchoolSectors.Count != MainForm.oedb.Context.school_sector.ToList().Count)
			{
				query1 += "and sb.school_id in ( select id from school where school_sector_id in( ";
				query1 += GetSchoolSectorsIdList() + " ) )";
			}

			return query1;
		}
	}
}
