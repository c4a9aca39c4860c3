using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.SchoolModules
{
    /// <summary>
    /// School directory: the schools the current user may see (MainForm: Schools>School directory, Export data). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class SchoolsPicker : DockContent
    {
        /// <summary>
        /// Creates the school directory.
        /// </summary>
        public SchoolsPicker()
        {
            InitializeComponent();
        }
    }
}
