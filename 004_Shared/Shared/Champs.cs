/*
 * Holds one column's name and SQL type text, built from a DESC row or supplied to AddField and
 * DelField.
 */
using System;

namespace Shared
{
    public class Champs
    {

        /// <summary>
        /// Exposed through the lowercase name property. The type text is stored exactly as given,
        /// such as VARCHAR(45).
        /// </summary>
        string fieldName;

        public string name
        {
            get { return this.fieldName; }
            set { this.fieldName = value; }
        }
        string type;
        public String Type
        {
            get { return this.type; }
            set { this.type = value; }
        }

        public Champs(string nom_champs, string type_champs)
        {
            this.name = nom_champs;
            this.Type = type_champs;
        }
    }
}
