/*
 * Holds the definition of one aggregation query: titles, the filter selections (sectors, branch
 * types, school year, education-system ids, grade ranks, age range, sex, customized criteria) and
 * a cache of numeric results. Subclasses override UpdateResults to turn these filters into SQL
 * text. They use the protected helpers here to render id lists and escape strings, and
 * formatResult to turn returned text into doubles. A result table must be attached before
 * CountRows or UpdateResults reads it, either through the one-argument constructor or through
 * SetResultTable. XmlSerializer writes the public read/write properties and the
 * customized_criteria field; resultTable and ts are excluded by XmlIgnore.
 */
using System;
using System.Collections.Generic;
using GardaDexDatabaseFramework;
using System.Windows.Forms;
using EmisUser.Monitoring;
using System.Xml.Serialization;
using System.Globalization;
using System.Resources;
using System.Linq;

namespace EmisUser.DataAggregation
{
    [XmlInclude(typeof(Query))]
    public class Query
       
    {
        //aggregate data per schools or geolevel
        private string _sTitle;
        private string _sShortTitle;
        private string _sComment;
        private bool _bIsSet;
        /// <summary>
        /// Numeric results of the last aggregation; the constructors and SetResultTable reset it to
        /// an empty list, and QueryISchools clears it before starting a new query.
        /// </summary>
        private List<double> _resultsCache;
        /// <summary>
        /// Supplies the row kind (TypeRows) and the row collections that CountRows and the
        /// aggregations read; it stays null after the parameterless constructor until
        /// SetResultTable is called.
        /// </summary>
        protected ResultTable _resultTable;
        protected List<school_sector> _schoolSectors;
        protected List<school_branch_type> _schoolBranchTypes;
        protected y_school_year _schoolYear;
        protected List<int> _selectedEducsystemsIds;
        protected List<int> _selectedLevelsIds;
        protected List<int> _selectedLevelCyclesIds;
        protected List<int> _selectedProgorientationsIds;
        protected List<int> _selectedFieldstudyIds;
        protected List<int> _selectedGradeRanks;
        protected int _iAgeMin;
        protected int _iAgeMax;
        protected gender _Sex;
        protected bool _hide;
        /// <summary>
        /// Extra filters on school or school_branch columns; the base constructors never create
        /// this list, so it stays null unless a subclass constructor or deserialization assigns it.
        /// </summary>
        public List<CustomizedCriteriaValues> customized_criteria;
        [XmlIgnore]
        public ResultTable resultTable; // it is the same as _resultTable
        [XmlIgnore]
        public threadSQL ts;

        /// <summary>
        /// Display text is the short title, so it is null until ShortTitle is set.
        /// </summary>
        public override string ToString()
        {
            return _sShortTitle;
        }

        public bool Hide
        {
            get { return _hide; }
            set { _hide = value; }
        }

        public gender Sex
        {
            get { return _Sex; }
            set { _Sex = value; }
        }

        public int ageMin
        {
            get { return _iAgeMin; }
            set { _iAgeMin = value; }
        }

        public int ageMax
        {
            get { return _iAgeMax; }
            set { _iAgeMax = value; }
        }
        public List<school_sector> SchoolSectors
        {
            get { return _schoolSectors; }
            set { _schoolSectors = value; }
        }
        public List<school_branch_type> SchoolBranchType
        {
            get { return _schoolBranchTypes; }
            set { _schoolBranchTypes = value; }
        }
        public y_school_year SchoolYear
        {
            get { return _schoolYear; }
            set { _schoolYear = value; }
        }
        public string Title
        {
            get
            {
                return _sTitle;
            }
            set
            {
                _sTitle = value;
            }
        }
        public string ShortTitle
        {
            get
            {
                return _sShortTitle;
            }
            set
            {
                _sShortTitle = value;
            }
        }
        public string Comment
        {
            get
            {
                return _sComment;
            }
            set
            {
                _sComment = value;
            }
        }
        public bool IsSet
        {
            get
            {
                return _bIsSet;
            }
            set
            {
                _bIsSet = value;
            }
        }
        public List<double> ResultsCache
        {
            get
            {
                return _resultsCache;
            }
            set { _resultsCache = value; }
        }
        public List<int> SelectedEducsystemsIds
        {
            get { return _selectedEducsystemsIds; }
            set { _selectedEducsystemsIds = value; }
        }
        public List<int> SelectedLevelsIds
        {
            get { return _selectedLevelsIds; }
            set { _selectedLevelsIds = value; }
        }
        public List<int> SelectedLevelCyclesIds
        {
            get { return _selectedLevelCyclesIds; }
            set { _selectedLevelCyclesIds = value; }
        }

        public List<int> SelectedProgorientationsIds
        {
            get { return _selectedProgorientationsIds; }
            set { _selectedProgorientationsIds = value; }
        }
        public List<int> SelectedFieldstudyIds
        {
            get { return _selectedFieldstudyIds; }
            set { _selectedFieldstudyIds = value; }
        }
        public List<int> SelectedGradeRanks
        {
            get { return _selectedGradeRanks; }
            set { _selectedGradeRanks = value; }
        }




        /// <summary>
        /// Starts with empty filter lists and a new y_school_year object; IsSet stays false even
        /// though a table is attached, because only SetResultTable sets it to true.
        /// </summary>
        public Query(ResultTable aResultTable)
        {
            _resultsCache = new List<double>();
            _resultTable = aResultTable;
            _bIsSet = false;
            _schoolSectors = new List<school_sector>();
            _schoolYear = new y_school_year();
            _schoolBranchTypes = new List<school_branch_type>();
            _selectedEducsystemsIds = new List<int>();
            _selectedLevelsIds = new List<int>();
            _selectedLevelCyclesIds = new List<int>();
            _selectedProgorientationsIds = new List<int>();
            _selectedFieldstudyIds = new List<int>();
            _selectedGradeRanks = new List<int>();
        }

        /// <summary>
        /// Parameterless form needed by XmlSerializer; it leaves _resultTable null, so
        /// SetResultTable must run before CountRows or UpdateResults.
        /// </summary>
        public Query()
        {
            _resultsCache = new List<double>();
            _bIsSet = false;
            _schoolSectors = new List<school_sector>();
            _schoolYear = new y_school_year();
            _schoolBranchTypes = new List<school_branch_type>();
            _selectedEducsystemsIds = new List<int>();
            _selectedLevelsIds = new List<int>();
            _selectedLevelCyclesIds = new List<int>();
            _selectedProgorientationsIds = new List<int>();
            _selectedFieldstudyIds = new List<int>();
            _selectedGradeRanks = new List<int>();
        }

        /// <summary>
        /// Counts the rows of the attached table in whichever collection matches TypeRows (schools,
        /// school sectors or geo units); any other row kind gives 0. With no table attached,
        /// reading TypeRows throws NullReferenceException.
        /// </summary>
        public int CountRows()
        {
            if (_resultTable.TypeRows == ResultTableRows.Schools)
            {
                return _resultTable.RowSchools.Count();
            }
            else if (_resultTable.TypeRows == ResultTableRows.SchoolSectors)
            {
                return _resultTable.RowSchoolSectors.Count();
            }
            else if (_resultTable.TypeRows == ResultTableRows.GeoUnits)
            {
                return _resultTable.RowGeoUnits.Count();
            }
            return 0;
        }

        /// <summary>
        /// Does nothing in the base class, and the list argument is not read here; subclasses build
        /// and run their own query.
        /// </summary>
        public virtual void UpdateResults(List<Query> allResultColumns)
        {
        }

        /// <summary>
        /// Attaches a table and starts over. The cached results are dropped by replacing the list
        /// rather than clearing it, so any code holding the previous list keeps its contents; IsSet
        /// then becomes true.
        /// </summary>
        public void SetResultTable(ResultTable r)
        {
            _resultTable = r;
            _resultsCache = new List<double>();
            _bIsSet = true;
        }

        /// <summary>
        /// Joins the selected sector ids into a comma-separated SQL list, e.g. ids 3 and 7 build
        /// "3, 7, " and trimming the last two characters gives "3, 7". The early return matters
        /// because trimming two characters from an empty string would throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        protected string GetSchoolSectorsIdList()
        {
            string categories = "";

            if (_schoolSectors.Count == 0)
            {
                return categories;
            }
            foreach (school_sector category in _schoolSectors)
            {
                categories += category.id.ToString() + ", ";
            }
            categories = categories.Substring(0, categories.Length - 2);

            return categories;
        }

        /// <summary>
        /// Same join-and-trim pattern as for sectors, applied to the selected branch type ids.
        /// </summary>
        protected string GetSchoolBranchTypesIdList()
        {
            string categories = "";

            if (_schoolBranchTypes.Count == 0)
            {
                return categories;
            }

            foreach (school_branch_type category in _schoolBranchTypes)
            {
                categories += category.id.ToString() + ", ";
            }
            categories = categories.Substring(0, categories.Length - 2);
            
            return categories;
        }

        /// <summary>
        /// The int, long and string overloads share this pattern; the long version passes each
        /// value through an int cast before formatting it.
        /// </summary>
        protected string GetIdListAsSqlString(List<int> m_list)
        {
            string idList = "";

            if (m_list.Count == 0)
            {
                return idList;
            }

            foreach (int id in m_list)
            {
                idList += id.ToString() + ", ";
            }
            idList = idList.Substring(0, idList.Length - 2);

            return idList;
        }

        protected string GetIdListAsSqlString(List<long> m_list)
        {
            string idList = "";

            if (m_list.Count == 0)
            {
                return idList;
            }

            foreach (long id_long in m_list)
            {
                int id = (int)id_long;
                idList += id.ToString() + ", ";
            }
            idList = idList.Substring(0, idList.Length - 2);

            return idList;
        }

        /// <summary>
        /// Each string is escaped and wrapped in single quotes with a leading space, e.g. a and b'c
        /// give " 'a',  'b''c'" once the trailing comma and space are trimmed.
        /// </summary>
        protected string GetIdListAsSqlString(List<string> m_list)
        {
            string idList = "";

            if (m_list.Count == 0)
            {
                return idList;
            }

            foreach (string s in m_list)
            {
                idList += " '"+EscapeSqlValue(s)+"', ";
            }
            idList = idList.Substring(0, idList.Length - 2);

            return idList;
        }

        /// <summary>
        /// Doubles backslashes first, then single quotes, so O'Neil\x becomes O''Neil\\x inside a
        /// quoted literal; null passes through unchanged.
        /// </summary>
        protected static string EscapeSqlValue(string value)
        {
            if (value == null)
            {
                return value;
            }
            return value.Replace("\\", "\\\\").Replace("'", "''");
        }

        /// <summary>
        /// Parses query output with "." as the decimal separator whatever the current culture is.
        /// An empty string counts as 0.0. Only AllowDecimalPoint is permitted, so null and text
        /// with a sign, spaces, an exponent or group separators fail TryParse and yield 0, e.g.
        /// "12.5" gives 12.5 but "1,234" gives 0.
        /// </summary>
        protected static double formatResult(string sReturnValue)
        {
            if (sReturnValue == "")
            {
                sReturnValue = "0.0";
            }
            double dResult;
            NumberFormatInfo provider = new NumberFormatInfo();
            provider.NumberDecimalSeparator = ".";
            if (!Double.TryParse(sReturnValue, NumberStyles.AllowDecimalPoint, provider, out dResult))
            {
                dResult = 0;
                return dResult;
            }
            else
            {
                return dResult;
            }
        }

    }
}
