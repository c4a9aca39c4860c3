using System.Collections.Generic;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// A criterion on an additional field (table_additional_fields) of a query column: the field, its type, the value(s) and its table.
    /// </summary>
    public class CustomizedCriteriaValues
    {
        public string name;
        public string type;
        public List<string> value;
        public string table;

        /// <summary>For XML deserialisation.</summary>
        public CustomizedCriteriaValues()
        {
        }

        public CustomizedCriteriaValues(string name, string type, List<string> value, string table)
        {
            this.name = name;
            this.type = type;
            this.value = value;
            this.table = table;
        }
    }
}
