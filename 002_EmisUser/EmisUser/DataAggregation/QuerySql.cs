using System.Collections.Generic;
using System.Linq;
using System.Threading;
using EmisUser.Monitoring;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// The SQL the columns QueryStudents, QueryStaffs, QueryITeachers and QueryIStaffs share: one value per school,
    /// school sector or geo unit (the unit and every unit under it, through the lineage), with the filters common to
    /// every column (sectors, school-branch types, customised criteria, education structure, grade ranks).
    /// </summary>
    internal static class QuerySql
    {
        /// <summary>
        /// Builds the query of value over fact (the table with its alias, joined to the school branch on branchColumn,
        /// then to joins), with the column's own conditions, and runs it on a worker thread through the column's threadSQL.
        /// </summary>
        public static void Aggregate(Query q, ResultTable table, string value, string fact, string branchColumn, string joins, List<string> conditions)
        {
            List<string> where = new List<string>(conditions);
            string key, from = " FROM " + fact + " INNER JOIN school_branch sb ON sb.id = " + branchColumn + " INNER JOIN school s ON s.id = sb.school_id ";
            threadSQL.queryAgregedBy by;
            if (table.TypeRows == ResultTableRows.Schools)
            {
                key = "s.id";
                by = threadSQL.queryAgregedBy.bySchool;
            }
            else if (table.TypeRows == ResultTableRows.SchoolSectors)
            {
                key = "s.school_sector_id";
                by = threadSQL.queryAgregedBy.bySector;
            }
            else
            {
                key = "geo.id";
                by = threadSQL.queryAgregedBy.byGeo;
                from = " FROM geo_unit geo INNER JOIN geo_unit child ON child.lineage LIKE CONCAT(geo.lineage, '%')"
                    + " INNER JOIN school_location sl ON sl.geo_unit_id = child.id INNER JOIN school_branch sb ON sb.id = sl.school_branch_id"
                    + " INNER JOIN school s ON s.id = sb.school_id INNER JOIN " + fact + " ON " + branchColumn + " = sb.id ";
                where.Insert(0, "geo.geo_unit_type_id = " + table.RowGeoUnitType.id);
            }
            if (table.TypeRows != ResultTableRows.SchoolSectors && q.SchoolSectors.Count > 0 && q.SchoolSectors.Count < MainForm.oedb.Context.school_sector.Count())
                where.Add("s.school_sector_id IN (" + Ids(q.SchoolSectors.Select(o => o.id)) + ")");
            if (q.SchoolBranchType.Count > 0 && q.SchoolBranchType.Count < MainForm.oedb.Context.school_branch_type.Count())
                where.Add("sb.school_branch_type_id IN (" + Ids(q.SchoolBranchType.Select(o => o.id)) + ")");
            where.Add(Criteria(q, "school", "s"));
            where.Add(Criteria(q, "school_branch", "sb"));
            Run(q, "SELECT " + key + ", " + value + from + joins + "\nWHERE " + string.Join(" AND ", where.Where(c => c != "")) + "\nGROUP BY " + key + ";", by);
        }

        /// <summary>Logs the query and runs it on a worker thread; the results come back in the column's ResultsCache.</summary>
        public static void Run(Query q, string sql, threadSQL.queryAgregedBy by)
        {
            MonitorPerformance mp = MonitorPerformance.getInstance();
            mp.beginMethod();
            if (q.ResultsCache != null) q.ResultsCache.Clear();
            mp.message("SQL: \n" + sql);
            q.ts.setMessage(sql, by);
            new Thread(q.ts.start) { IsBackground = true }.Start();
            mp.endMethod();
        }

        public static string Ids(IEnumerable<int> ids)
        {
            return string.Join(", ", ids.Select(i => i.ToString()).ToArray());
        }

        /// <summary>"column IN (ids)" when some but not all of the count items are chosen, else "".</summary>
        public static string Subset(string column, IEnumerable<int> ids, int count)
        {
            int n = ids.Count();
            return n > 0 && n < count ? column + " IN (" + Ids(ids) + ")" : "";
        }

        /// <summary>The customised criteria of the column on one table (table_additional_fields), on that table's alias.</summary>
        public static string Criteria(Query q, string table, string alias)
        {
            List<string> parts = new List<string>();
            foreach (CustomizedCriteriaValues c in q.customized_criteria.Where(c => c.table == table && c.value.Count > 0))
            {
                string column = alias + ".`" + c.name.Replace("`", "``") + "`";
                List<string> values = c.value.Select(v => "'" + (v ?? "").Replace("\\", "\\\\").Replace("'", "''") + "'").ToList();
                if (values.Count == 1)
                    parts.Add(column + " = " + values[0]);
                else if (values.Count == 2 && c.type != "enum")
                    parts.Add(column + " > " + values[0] + " AND " + column + " < " + values[1]);
                else
                    parts.Add(column + " IN (" + string.Join(", ", values.ToArray()) + ")");
            }
            return string.Join(" AND ", parts.ToArray());
        }

        /// <summary>
        /// "programme IN (the programmes of the chosen education structure)": the finest level chosen wins (fields of
        /// study, orientations, cycles, levels, systems); "" when nothing is chosen.
        /// </summary>
        public static string Education(Query q, string programme)
        {
            string sql = "SELECT educ.id FROM es_educ_programme educ ";
            if (q.SelectedFieldstudyIds.Count > 0)
                sql += "WHERE educ.es_field_study_id IN (" + Ids(q.SelectedFieldstudyIds) + ")";
            else if (q.SelectedProgorientationsIds.Count > 0)
                sql += "WHERE educ.es_prog_orientation_id IN (" + Ids(q.SelectedProgorientationsIds) + ")";
            else if (q.SelectedLevelCyclesIds.Count > 0)
                sql += "WHERE educ.es_level_cycle_id IN (" + Ids(q.SelectedLevelCyclesIds) + ")";
            else if (q.SelectedLevelsIds.Count > 0)
                sql += "INNER JOIN es_level_cycle lc ON lc.id = educ.es_level_cycle_id WHERE lc.es_level_id IN (" + Ids(q.SelectedLevelsIds) + ")";
            else if (q.SelectedEducsystemsIds.Count > 0)
                sql += "INNER JOIN es_level_cycle lc ON lc.id = educ.es_level_cycle_id INNER JOIN es_level lev ON lev.id = lc.es_level_id"
                    + " WHERE lev.es_education_system_id IN (" + Ids(q.SelectedEducsystemsIds) + ")";
            else
                return "";
            return programme + " IN (" + sql + ")";
        }

        /// <summary>"grade IN (the grades of the chosen ranks)"; "" when no rank is chosen.</summary>
        public static string Ranks(Query q, string grade)
        {
            return q.SelectedGradeRanks.Count > 0 ? grade + " IN (SELECT g.id FROM es_grade g WHERE g.rank IN (" + Ids(q.SelectedGradeRanks) + "))" : "";
        }

        /// <summary>Staff belong to a branch, not to a programme: the branches that teach the chosen structure.</summary>
        public static string BranchEducation(Query q)
        {
            string education = Education(q, "sbep.es_educ_programme_id");
            return education == "" ? "" : "sb.id IN (SELECT sbep.school_branch_id FROM school_branch_educ_prog sbep WHERE " + education + ")";
        }
    }
}
