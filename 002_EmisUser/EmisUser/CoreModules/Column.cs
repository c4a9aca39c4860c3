/*
 * Holds one column's name, type and long name as plain strings, all set by the constructor; the
 * public setters allow later changes, and nothing here checks or alters the values.
 */
using System;

namespace EmisUser.CoreModules
{
    public class Column
    {
        private String _Name;
        private String _Type;
        private String _LongName;
        #region Properties

        public String Name
        {
            set { _Name = value; }
            get { return _Name; }
        }
        public String Type
        {
            set { _Type = value; }
            get { return _Type; }
        }
        public String LongName
        {
            set { _LongName = value; }
            get { return _LongName; }
        }
        #endregion
        #region Methods
        public Column(string columnName, string columnType,string longName)
        {
            Name = columnName;
            Type = columnType;
            LongName=longName;
        }

        #endregion
    }
}
