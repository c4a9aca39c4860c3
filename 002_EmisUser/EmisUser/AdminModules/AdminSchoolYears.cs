using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.AdminModules
{
    /// <summary>
    /// Manages the school years (y_school_year) (MainForm: Admin>School years). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class AdminSchoolYears : DockContent
    {
        /// <summary>
        /// Creates the school-year manager.
        /// </summary>
        public AdminSchoolYears()
        {
            InitializeComponent();
        }
    }
}
