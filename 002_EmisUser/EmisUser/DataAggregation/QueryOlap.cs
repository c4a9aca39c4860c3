#region Using directives

using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using System.Threading;

using Devart.Data.MySql;

using System.Security.Cryptography;
using GardaDexDatabaseFramework;
using EmisUser.Monitoring;
using System.Xml.Serialization;

#endregion

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Builds one SELECT over the cube table aliased "olap": one output column per row key, one
    /// conditional sum per OlapColumn, and an optional Total. The text is stored in _olapQuery only
    /// by BuildOlapQuery.
    /// </summary>
    [XmlInclude(typeof(OlapQuery))]
    public class OlapQuery : Query
    { 
        private string _olapQuery = "";
        private string _olapCube = "";
        private string _sTitle;
        private string _sShortTitle;
        private string _sComment;
        private List<KeyValuePair<string, string>> _rows;
        private List<OlapColumn> _columns;
        private bool _addTotalColumn;
        private List<OlapColumn> _wheres;

        public DataTable _dataTableResult = new DataTable();

        public OlapQuery(string OlapCube, 
            List<KeyValuePair<string, string>> Rows, 
            List<OlapColumn> Columns,
            bool Add_Total_Column, 
            List<OlapColumn> Wheres)
        {
            _olapCube = OlapCube;
            _rows = Rows;
            _columns = Columns;
            _addTotalColumn = Add_Total_Column;
            _wheres = Wheres;
            ts = new threadSQL(this);
        }

        /// <summary>
        /// Builds the Query string for this class, using the other 4 build methods in combination with MergeClauses
        /// </summary>
        /// <returns>string query string for this class</returns>
        public string BuildOlapQuery()
        {
            // The clauses are joined in SQL order with single spaces. For example: "SELECT
            // district.name AS 'District', SUM(olap.value) as 'Total'  FROM cube AS olap LEFT JOIN
            // district ON district.id = olap.district_id   GROUP BY olap.district_id;".
            _olapQuery = MergeClauses(BuildSelectClause(), BuildFromClause(), BuildWhereClause(), BuildGroupByClause());
            return _olapQuery;
        }

        /// <summary>
        /// Builds The SELECT clause for this Query class.
        /// </summary>
        /// <returns>returns the SQL select clause for this class as a string.</returns>
        private string BuildSelectClause()
        {
            string select = "SELECT ";
            foreach(KeyValuePair<string, string> row in _rows)//builds row sql
            {
                // "age" has no lookup table, so its id is selected directly. BuildFromClause skips
                // the join for the same key, and the two checks must stay in step.
                if (row.Key == "age"){
                     select += "olap.age_id AS '" + row.Value.Replace("'", "''") + "', ";}
                else{
                    select += row.Key + ".name AS '" + row.Value.Replace("'", "''") + "', ";}
            }
            foreach (OlapColumn column in _columns)
            {   //builds column query
                // A column on table "region" with ids 3,5 becomes SUM(IF(olap.region_id IN (3,5),
                // olap.value, 0)), so cube rows outside the ids add 0.
                select += "SUM(IF(olap." + this.OlapIdKey(column.TableName) + " IN (" + this.GetIdListAsSqlString(column.Ids) + "), olap.value, 0)) AS '" + column.Title.Replace("'", "''") + "', ";
            }
            if (_addTotalColumn)
            {//builds total column
                select += "SUM(olap.value) as 'Total' ";
            }
            else
            {//removes trailing ", "
                // The Total item is written without a separator. Otherwise the last item's ", " is
                // cut here.
                select = select.Substring(0, select.Length - 2);
            }
            return select;
        }

        /// <summary>
        /// Builds the FROM clause of this class
        /// </summary>
        /// <returns>the string to be used for the from clause or an empty string</returns>
        private string BuildFromClause()
        {
            string from = "FROM ";
            from = from + _olapCube + " AS olap ";
            foreach (KeyValuePair<string, string> row in _rows)
            {//if its a row, join that table
                if (row.Key != "age")
                {
                    // LEFT JOIN keeps cube rows that have no matching lookup row, so their values
                    // still count toward the sums.
                    from += "LEFT JOIN " + row.Key + " ON " + row.Key + ".id = olap." + this.OlapIdKey(row.Key) +" ";
                }
            }
            return from;
        }

        /// <summary>
        /// Builds the WHERE clause of this class
        /// </summary>
        /// <returns>the string to be used as the where clause or an empty string</returns>
        private string BuildWhereClause()
        {
            //if not empty, build the where clause
            if (_wheres != null && _wheres.Count > 0)
            {
                string where = "WHERE ";
                // Each filter ends in " AND". The last three characters are cut afterwards, so the
                // filters end up ANDed together.
                foreach (OlapColumn column in _wheres)
                {
                    where += " olap." + this.OlapIdKey(column.TableName) + " IN (" + this.GetIdListAsSqlString(column.Ids) + ") AND";
                }
                where = where.Substring(0, where.Length - 3);
                return where;
            }
            else return " ";
        }

        /// <summary>
        /// Builds the group by clause for this class
        /// </summary>
        /// <returns>the string to be used for the group by clause or an empty string</returns>
        private string BuildGroupByClause()
        {
            string groupby = "GROUP BY ";
            foreach (KeyValuePair<string, string> row in _rows)
            {
                // Rows are grouped by the id columns, while the select shows the joined name. Age
                // is grouped by the same age_id it selects.
                groupby = groupby + "olap." + this.OlapIdKey(row.Key) + ", ";
            }
            groupby = groupby.Substring(0, groupby.Length - 2);
            return groupby;
        }

        /// <summary>
        /// Merges the strings together into a query string
        /// </summary>
        /// <param name="select">string containing the select query</param>
        /// <param name="from">string containing the from query</param>
        /// <param name="where">string containing the where query</param>
        /// <param name="groupby">string containing the group by query</param>
        /// <returns>a string containing the passed in queries merged in order</returns>
        private string MergeClauses(string select, string from, string where, string groupby)
        {
            string query = select + " " + from + " " + where + " " + groupby + ";";
            return query;
        }
        private string OlapIdKey(string TableName)
        {
            // The cube's foreign key naming rule is that "district" becomes "district_id".
            string key = TableName + "_id";
            return key;
        }

        public void Run(){
            // This sends whatever BuildOlapQuery last produced, which is "" if it was never
            // called. The thread is not awaited, so results arrive later through ts.
            ts.setMessage(_olapQuery, threadSQL.queryAgregedBy.byGeo);
            Thread thread = new Thread(this.ts.start);
            thread.Start();
        }
    }
}
