using System;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.UserModules
{
    /// <summary>
    /// Messages between users (user_message_content / user_message_reference) (MainForm: User>Messages). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class MailBox : DockContent
    {
        private user _owner;

        /// <summary>
        /// Mailbox of owner.
        /// </summary>
        public MailBox(user owner)
        {
            InitializeComponent();
            _owner = owner;
        }
    }
}
