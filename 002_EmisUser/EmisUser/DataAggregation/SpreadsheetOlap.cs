using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// OLAP (pivot table) form (MainForm: Query>OLAP): the user chooses a cube (an olap_* view over an nb_* table), its row
    /// dimensions, its columns (a column per value or a column grouping chosen values) and its filters, then runs the
    /// pivot (OlapQuery) and exports the grid to Excel. This piece holds the constructor, the state and the result display;
    /// the handlers are in the five first-commit pieces.
    /// </summary>
    public partial class SpreadsheetOlap : Form
    {
        /// <summary>The cubes, in the order of cbxOlapCube's items.</summary>
        private static readonly string[] OlapCubes = { "olap_nb_student", "olap_nb_students_double_shift", "olap_nb_teacher", "olap_nb_staff",
            "olap_nb_building", "olap_nb_textbook", "olap_nb_rooms", "olap_nb_equipment", "olap_nb_class" };

        private string _olapCube = "";
        private List<KeyValuePair<string, string>> _OlapRows = new List<KeyValuePair<string, string>>();
        private List<OlapColumn> _olapColumns = new List<OlapColumn>();
        private List<OlapColumn> _OlapWhereClauses = new List<OlapColumn>();
        private bool _addTotalColumn;
        private OlapQuery query;

        public SpreadsheetOlap()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Chooses the cube: the rows, columns and filters of the previous one are cleared and the menus show the
        /// dimensions of the new one.
        /// </summary>
        private void cbxOlapCube_SelectedIndexChanged(object sender, EventArgs e)
        {
            _olapCube = OlapCubes[cbxOlapCube.SelectedIndex];
            CleanAllOlapParameters();
            new Action[] { SetParametersFor_Nb_Student, SetParametersFor_Nb_Student_double_shift, SetParametersFor_Nb_Teacher,
                SetParametersFor_Nb_Staff, SetParametersFor_Nb_Building, SetParametersFor_Nb_Textbook, SetParametersFor_Nb_Room,
                SetParametersFor_Nb_Equipment, SetParametersFor_Nb_Class }[cbxOlapCube.SelectedIndex]();
        }

        /// <summary>
        /// Shows the result of the pivot in the grid (called by threadSQL's worker thread when the query has ended).
        /// </summary>
        private void DisplayResult(int status)
        {
            SetControlPropertyValue(dgvResults, "DataSource", query._dataTableResult);
        }

        /// <summary>
        /// Sets a property of a control on the thread that owns it.
        /// </summary>
        private void SetControlPropertyValue(Control oControl, string propName, object propValue)
        {
            if (oControl.InvokeRequired)
            {
                try
                {
                    oControl.Invoke(new SetControlValueCallback(SetControlPropertyValue), oControl, propName, propValue);
                }
                catch (Exception)
                {
                    // the form was closed before the query ended
                }
            }
            else
                oControl.GetType().GetProperty(propName).SetValue(oControl, propValue, null);
        }
    }
}
