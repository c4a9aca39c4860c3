using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Result table of a query spreadsheet: its rows (schools, sectors or geo units of one level) and its columns
    /// (queries, numbered from 1 as in the grid, whose column 0 holds the row names). Saved to and read from XML.
    /// </summary>
    public class ResultTable
    {
        /// <summary>The column classes, which the XML file holds as columns.</summary>
        static readonly Type[] ColumnTypes =
        {
            typeof(QueryStudents), typeof(QueryDoubleShiftStudents), typeof(QueryTeacher), typeof(QueryStaffs),
            typeof(QueryBuilding), typeof(QueryTextbooks), typeof(QueryRooms), typeof(QueryEquipments), typeof(QueryClasses),
            typeof(QueryFinance), typeof(QueryIStudents), typeof(QueryITeachers), typeof(QueryIStaffs), typeof(QueryISchools),
            typeof(QueryDemography), typeof(QueryMuParser)
        };

        [XmlIgnore]
        public DateTime m_dtLastUpdate;

        public ResultTable()
        {
            TypeRows = ResultTableRows.NotSet;
            RowSchools = new List<school>();
            RowSchoolSectors = new List<school_sector>();
            RowGeoUnits = new List<geo_unit>();
            Columns = new List<Query>();
            DateCreated = DateTime.Now;
            m_dtLastUpdate = DateCreated;
        }

        public ResultTableRows TypeRows { get; set; }
        public List<school> RowSchools { get; set; }
        public List<school_sector> RowSchoolSectors { get; set; }
        public List<geo_unit> RowGeoUnits { get; set; }
        public geo_unit_type RowGeoUnitType { get; set; }
        public geo_division RowGeoDivision { get; set; }
        public List<Query> Columns { get; set; }
        public DateTime DateCreated { get; set; }
        public DateTime DateLastUpdated
        {
            get { return m_dtLastUpdate; }
            set { m_dtLastUpdate = value; }
        }
        public string Title { get; set; }
        public string SubTitle { get; set; }
        public string Comment { get; set; }

        public int NumberOfColumns
        {
            get { return Columns.Count; }
        }

        public override string ToString()
        {
            return string.IsNullOrEmpty(Title) ? MainForm.locRM.GetString("NewResultTable") : Title;
        }

        public void SetRows(List<geo_unit> rows)
        {
            SetRows(ResultTableRows.GeoUnits, new List<school>(), new List<school_sector>(), rows);
        }

        public void SetRows(List<school_sector> rows)
        {
            SetRows(ResultTableRows.SchoolSectors, new List<school>(), rows, new List<geo_unit>());
        }

        public void SetRows(List<school> rows)
        {
            SetRows(ResultTableRows.Schools, rows, new List<school_sector>(), new List<geo_unit>());
        }

        void SetRows(ResultTableRows type, List<school> schools, List<school_sector> sectors, List<geo_unit> units)
        {
            TypeRows = type;
            RowSchools = schools.ToList();
            RowSchoolSectors = sectors.ToList();
            RowGeoUnits = units.ToList();
        }

        public List<Query> GetResultColumns()
        {
            return Columns;
        }

        /// <summary>The column shown at this index of the grid (1 = first column after the row names).</summary>
        public Query GetColumn(int index)
        {
            return Columns[index - 1];
        }

        public void AddColumn(Query column)
        {
            Columns.Add(column);
        }

        public void RemoveColumn(int index)
        {
            Columns.RemoveAt(index - 1);
        }

        /// <summary>Computes again every column that has its parameters, except the formulas (each on its own thread).</summary>
        public void UpdateResults()
        {
            foreach (Query q in Columns.Where(c => c.IsSet && !(c is QueryMuParser)).ToList())
                q.UpdateResults(Columns);
        }

        /// <summary>Computes the formula columns from the results the other columns hold.</summary>
        public void UpdateResultsQueryMuParser()
        {
            foreach (Query q in Columns.Where(c => c.IsSet && c is QueryMuParser).ToList())
                q.UpdateResults(Columns);
        }

        /// <summary>Joins the columns read from a file to this table again.</summary>
        public void ReinitializeQueries()
        {
            foreach (Query q in Columns)
                q.SetResultTable(this);
        }

        static XmlSerializer serializer;

        /// <summary>One serializer for the program's life: each one made with extra types builds an assembly.</summary>
        static XmlSerializer Serializer
        {
            get { return serializer ?? (serializer = new XmlSerializer(typeof(ResultTable), ColumnTypes)); }
        }

        public static void WriteToXMLFile(ResultTable table, string fileName)
        {
            using (StreamWriter writer = new StreamWriter(fileName))
                Serializer.Serialize(writer, table);
        }

        public static ResultTable ReadFromXMLFile(string fileName)
        {
            using (StreamReader reader = new StreamReader(fileName))
                return (ResultTable)Serializer.Deserialize(reader);
        }
    }
}
