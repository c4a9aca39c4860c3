using System;
using System.Windows.Forms;

namespace EmisUser.AdminModules
{
    /// <summary>
    /// Update of the teachers' required hours (MainForm: Admin>Manage required hours). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class AdminWorkingHours : Form
    {
        /// <summary>
        /// Creates the required-hours update.
        /// </summary>
        public AdminWorkingHours()
        {
            InitializeComponent();
        }
    }
}
