/*
 * Lists the users returned by UserRightsManager.GetUserAllChilds, each row keeping its user entity
 * in Tag. New and Edit open EditUser for the current user, with the chosen user when editing.
 * Access flips the user's banned flag and saves it through MainForm.oedb.Context. Each change
 * reloads the list.
 */
using System;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using EmisUser.CoreModules;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.AdminModules
{
    /// <summary>
    /// The users the current user may manage (UserRightsManager.GetUserAllChilds) (MainForm: Admin>Users): create one
    /// or edit one through EditUser, and enable or disable a user's access (user.banned).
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

        private void AdminUsers_Load(object sender, EventArgs e)
        {
            LoadUsers();
        }

        private void LoadUsers()
        {
            lvUsers.Items.Clear();
            foreach (user u in UserRightsManager.GetUserAllChilds())
            {
                ListViewItem item = new ListViewItem(new string[] { u.username, u.firstname, u.lastname,
                    u.user_rights == null ? "" : u.user_rights.levelname,
                    MainForm.locRM.GetString(u.banned == 1 ? "no" : "yes"),
                    u.lastlogin == null ? MainForm.locRM.GetString("_NeverLogin") : u.lastlogin.ToString() });
                item.Tag = u;
                lvUsers.Items.Add(item);
            }
        }

        private user SelectedUser()
        {
            // Every action needs a selection; without one a message is shown and null is returned.
            if (lvUsers.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, MainForm.locRM.GetString("selectUser"));
                return null;
            }
            return (user)lvUsers.SelectedItems[0].Tag;
        }

        private void lvUsers_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvUsers.SelectedItems.Count > 0)
                tsbAccess.Text = MainForm.locRM.GetString(((user)lvUsers.SelectedItems[0].Tag).banned == 1 ? "EnableAccess" : "DisableAccess");
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            using (EditUser edit = new EditUser(UserRightsManager.CurrentUser))
            {
                // The list is reloaded only when the dialog returns OK.
                if (edit.ShowDialog(this) == DialogResult.OK)
                    LoadUsers();
            }
        }

        private void tsbEdit_Click(object sender, EventArgs e)
        {
            user u = SelectedUser();
            if (u == null)
                return;
            using (EditUser edit = new EditUser(UserRightsManager.CurrentUser, u))
            {
                edit.ShowDialog(this);
            }
            // The list is reloaded whatever the dialog returned.
            LoadUsers();
        }

        private void tsbAccess_Click(object sender, EventArgs e)
        {
            user u = SelectedUser();
            if (u == null)
                return;
            // banned 1 becomes 0, and any other value becomes 1.
            u.banned = u.banned == 1 ? (byte)0 : (byte)1;
            MainForm.oedb.Context.SaveChanges();
            LoadUsers();
        }
    }
}
