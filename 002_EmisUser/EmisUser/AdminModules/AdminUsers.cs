using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.AdminModules
{
    /// <summary>
    /// Lists, creates and edits the users the current user may manage (MainForm: Admin>Users). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class AdminUsers : DockContent
    {
        /// <summary>
        /// Creates the user manager.
        /// </summary>
        public AdminUsers()
        {
            InitializeComponent();
        }
    }
}
