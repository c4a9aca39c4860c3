using System;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.UserModules
{
    /// <summary>
    /// The users a message can be sent to (all but the mailbox's owner); the checked ones become receivers of the
    /// message being written in the mailbox.
    /// </summary>
    public partial class MailBoxUserList : DockContent
    {
        private MailBox _mailBox;
        private user _owner;

        /// <summary>
        /// Creates the list for the message being written in mailBox, whose owner is not listed.
        /// </summary>
        public MailBoxUserList(MailBox mailBox, user owner)
        {
            InitializeComponent();
            _mailBox = mailBox;
            _owner = owner;
        }

        private void MailBoxUserList_Load(object sender, EventArgs e)
        {
            clbUsers.DisplayMember = "username";
            clbUsers.Items.Clear();
            foreach (user u in MainForm.oedb.Context.users.Where(u => u.id != _owner.id).OrderBy(u => u.username))
                clbUsers.Items.Add(u);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            _mailBox.AddRecipients(clbUsers.CheckedItems.Cast<user>());
            this.Close();
        }
    }
}
