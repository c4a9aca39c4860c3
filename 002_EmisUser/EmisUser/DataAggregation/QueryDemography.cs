using System.Collections.Generic;
using System.Xml.Serialization;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: population (geo_demography) of a civil year, gender and age range. The population is kept by
    /// geo unit only: a row unit counts its own population and that of the units under it; school and sector rows
    /// have none (empty column).
    /// </summary>
    [XmlInclude(typeof(QueryDemography))]
    public class QueryDemography : Query
    {
        public QueryDemography(ResultTable aResultTable)
            : base(aResultTable)
        {
            ts = new threadSQL(this);
            customized_criteria = new List<CustomizedCriteriaValues>();
            resultTable = aResultTable;
        }

        /// <summary>For the XML file.</summary>
        public QueryDemography()
        {
            ts = new threadSQL(this);
        }

        public y_civil_year Civil_year { get; set; }

        public override void UpdateResults(List<Query> allResultColumns)
        {
            string sql = "";
            if (_resultTable.TypeRows == ResultTableRows.GeoUnits)
                sql = "SELECT geo.id, SUM(d.`value`) FROM geo_unit geo INNER JOIN geo_unit child ON child.lineage LIKE CONCAT(geo.lineage, '%')"
                    + " INNER JOIN geo_demography d ON d.geo_unit_id = child.id\nWHERE geo.geo_unit_type_id = " + _resultTable.RowGeoUnitType.id
                    + " AND d.y_civil_year_id = " + Civil_year.id + " AND d.gender_id = " + Sex.id
                    + " AND d.age BETWEEN " + _iAgeMin + " AND " + _iAgeMax + "\nGROUP BY geo.id;";
            QuerySql.Run(this, sql, threadSQL.queryAgregedBy.byGeo);
        }
    }
}
