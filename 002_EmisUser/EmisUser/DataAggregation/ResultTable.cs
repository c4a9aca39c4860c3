using System;
using System.Collections.Generic;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Result table of a query spreadsheet: its rows (schools, sectors or geo units) and its columns (queries).
    /// Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public class ResultTable
    {
        public DateTime m_dtLastUpdate;

        public ResultTable()
        {
        }

        public ResultTableRows TypeRows { get; set; }
        public List<school> RowSchools { get; set; }
        public List<school_sector> RowSchoolSectors { get; set; }
        public List<geo_unit> RowGeoUnits { get; set; }
        public geo_unit_type RowGeoUnitType { get; set; }
        public geo_division RowGeoDivision { get; set; }
        public List<Query> Columns { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateLastUpdated { get; set; }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Comment { get; set; }

        public int NumberOfColumns
        {
            get { throw new NotImplementedException(); }
        }

        public void SetRows(List<geo_unit> rows)
        {
            throw new NotImplementedException();
        }

        public void SetRows(List<school_sector> rows)
        {
            throw new NotImplementedException();
        }

        public void SetRows(List<school> rows)
        {
            throw new NotImplementedException();
        }

        public List<Query> GetResultColumns()
        {
            throw new NotImplementedException();
        }

        public Query GetColumn(int index)
        {
            throw new NotImplementedException();
        }

        public void AddColumn(Query column)
        {
            throw new NotImplementedException();
        }

        public void RemoveColumn(int index)
        {
            throw new NotImplementedException();
        }

        public void UpdateResults()
        {
            throw new NotImplementedException();
        }

        public void UpdateResultsQueryMuParser()
        {
            throw new NotImplementedException();
        }

        public void ReinitializeQueries()
        {
            throw new NotImplementedException();
        }

        public static void WriteToXMLFile(ResultTable table, string fileName)
        {
            throw new NotImplementedException();
        }

        public static ResultTable ReadFromXMLFile(string fileName)
        {
            throw new NotImplementedException();
        }
    }
}
