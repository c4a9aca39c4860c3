/*
 * Wraps OLAP columns and string key/value pairs so they can be placed in list-style controls,
 * whose displayed text comes from ToString. getSystem gives back the wrapped item. Also declares a
 * delegate type taking a control, a property name and a value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using EmisUser.Monitoring;

namespace EmisUser.DataAggregation
{
    public partial class SpreadsheetOlap : Form
    {
       
        /// <summary>
        /// Displays the column's Title while keeping the OlapColumn retrievable through getSystem.
        /// </summary>
        public class Olapcolumn_wrapper
        {
            private OlapColumn hv;

            private OlapColumn system
            {
                get { return hv; }
                set { hv = value; }
            }

            public OlapColumn getSystem()
            {
                return this.system;
            }

            public Olapcolumn_wrapper(OlapColumn essu)
            {
                this.system = essu;
            }

            public override string ToString()
            {
                return this.system.Title;
            }
        }

        /// <summary>
        /// Displays the pair's Value; the Key stays available through getSystem.
        /// </summary>
        public class Olaprow_wrapper
        {
            private KeyValuePair<string, string> hw;

            private KeyValuePair<string, string> system
            {
                get { return hw; }
                set { hw = value; }
            }
            public KeyValuePair<string, string> getSystem()
            {
                return this.system;
            }

            public Olaprow_wrapper(KeyValuePair<string, string> essu)
            {
                this.system = essu;
            }

            public override string ToString()
            {
                return this.system.Value;
            }
        }

        /// <summary>
        /// Called to update a control property from a worker thread.
        /// </summary>
        /// <param name="oControl"></param>
        /// <param name="propName"></param>
        /// <param name="propValue"></param>
        private delegate void SetControlValueCallback(Control oControl, string propName, object propValue);
    }
}
