using System;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.UserModules
{
    /// <summary>
    /// The logged-in user's own profile (MainForm: User>Profile). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class UserProfile : DockContent
    {
        /// <summary>
        /// Creates the profile; set User before showing it.
        /// </summary>
        public UserProfile()
        {
            InitializeComponent();
        }

        /// <summary>User whose profile is shown.</summary>
        public user User { get; set; }
    }
}
