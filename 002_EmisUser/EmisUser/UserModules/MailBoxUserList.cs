using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.UserModules
{
    /// <summary>
    /// List of users to pick message recipients from. Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class MailBoxUserList : DockContent
    {
        /// <summary>
        /// Creates the list.
        /// </summary>
        public MailBoxUserList()
        {
            InitializeComponent();
        }
    }
}
