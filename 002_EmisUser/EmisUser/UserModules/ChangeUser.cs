using System;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using EmisUser.CoreModules;
using EmisUser.Monitoring;

namespace EmisUser.UserModules
{
    /// <summary>
    /// Log in as another EMIS user without reconnecting to the server (MainForm: User>Change user): the EMIS part of
    /// ConnectionForm (first-login password, password hash, banned), then rights, menus and status bar of the new user.
    /// A refused login leaves the current user logged in.
    /// </summary>
    public partial class ChangeUser : Form
    {
        /// <summary>
        /// Read only after the CreatePassword dialog, which receives this form, returns OK.
        /// </summary>
        public string CreatedPassword = "";

        public ChangeUser()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            MonitorPerformance performance = MonitorPerformance.getInstance();
            performance.beginMethod();
            try
            {
                string usernameEMIS = this.tbUsernameEMIS.Text;
                string typedPasswordEMIS = CryptoHash.ComputeHash(this.tbPasswordEMIS.Text, "MD5", null);

                // A first login is an unbanned user with no last login whose stored password is
                // empty or matches the typed one. That user must set a password before the normal
                // check.
                var firstLogin = from u in MainForm.oedb.Context.users
                          where u.username == usernameEMIS && (u.password == typedPasswordEMIS || u.password == "") && u.banned == 0 && u.lastlogin == (DateTime?)null
                          select u;
                if (firstLogin.Count() > 0)
                {
                    MainForm.ConsoleEMIS.AddStatement(MainForm.locRM.GetString("firstlogin"));
                    using (CreatePassword create = new CreatePassword(this))
                    {
                        // On cancel nothing is saved and the current user stays logged in.
                        if (create.ShowDialog(this) != DialogResult.OK)
                            return;
                    }
                    firstLogin.First<user>().password = CryptoHash.ComputeHash(this.CreatedPassword, "MD5", null);
                    MainForm.oedb.Context.SaveChanges();
                    // The second query hashes this text box again, so it must hold the new
                    // password or the check below fails right after the password was changed.
                    this.tbPasswordEMIS.Text = this.CreatedPassword;
                }

                string passwordEMIS = CryptoHash.ComputeHash(this.tbPasswordEMIS.Text, "MD5", null);
                var matchingUsers = from u in MainForm.oedb.Context.users
                           where u.username == usernameEMIS && u.password == passwordEMIS && u.banned == 0
                           select u;
                // Rejects both no match and more than one matching row.
                if (matchingUsers.Count() != 1)
                {
                    performance.message("USER INVALIDED");
                    MessageBox.Show(this, MainForm.locRM.GetString("usernameErr"));
                    return;
                }

                user newUser = matchingUsers.First<user>();
                if (UserRightsManager.CurrentUser != null)
                    UserRightsManager.CurrentUser.is_online = (sbyte)0;
                newUser.is_online = (sbyte)1;
                newUser.lastlogin = DateTime.Now;
                // One save both sets the previous user offline and sets the new one online. If it
                // throws, the catch reports it and SetCurrentUser is never reached.
                MainForm.oedb.Context.SaveChanges();
                UserRightsManager.SetCurrentUser(newUser);

                MainForm main = MainForm.thisMainForm;
                string message = MainForm.locRM.GetString("nowconnected") + MainForm.locRM.GetString("asa") + newUser.username;
                main.tssl_UserInfo.Text = string.Format("{0} / {1}     ", newUser.username, newUser.user_rights.levelname);
                main.toolStripINFO.Text = message;
                MainForm.ConsoleEMIS.AddStatement(message);

                // Documents are closed before menus are rebuilt for the new user's rights.
                MainForm.CloseAllDocuments(null);
                main.isConnectedAs(UserRightsManager.UserRightOfCurrentUser);
                main.SetHomeDocuments();
                this.Close();
            }
            catch (Exception er)
            {
                MainForm.ConsoleEMIS.AddStatement(er.Message);
                MessageBox.Show(this, er.Message, MainForm.locRM.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                performance.endMethod();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
