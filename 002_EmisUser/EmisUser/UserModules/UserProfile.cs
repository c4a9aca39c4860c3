/*
 * Shows and edits the profile fields of the user set in User, and changes that user's password
 * after checking the current one. The password change runs CreatePassword modally, which writes
 * the new plain text into CreatedPassword; the text is then hashed with MD5 and saved through the
 * shared context.
 */
using System;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.UserModules
{
    /// <summary>
    /// The logged-in user's own profile (MainForm: User>Profile): names, email, phone, address, and a password change
    /// (the current password, then the new one twice through CreatePassword). EditUser is its administrator twin.
    /// </summary>
    public partial class UserProfile : DockContent
    {
        /// <summary>
        /// Filled by CreatePassword when its dialog ends with OK, and read right after that dialog.
        /// </summary>
        public string CreatedPassword;

        /// <summary>
        /// Creates the profile; set User before showing it.
        /// </summary>
        public UserProfile()
        {
            InitializeComponent();
        }

        /// <summary>User whose profile is shown.</summary>
        public user User { get; set; }

        private void UserProfile_Load(object sender, EventArgs e)
        {
            // User must be set before the form loads; its rights are loaded here so the level name
            // can be shown.
            User.user_rightsReference.Load();
            lblAccount.Text = string.Format("{0} / {1}", User.username, User.user_rights.levelname);
            tbFirstName.Text = User.firstname;
            tbLastName.Text = User.lastname;
            tbEmail.Text = User.email;
            tbPhone.Text = User.phone;
            tbAddress.Text = User.adresse;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            User.firstname = tbFirstName.Text;
            User.lastname = tbLastName.Text;
            User.email = tbEmail.Text;
            User.phone = tbPhone.Text;
            User.adresse = tbAddress.Text;
            MainForm.oedb.Context.SaveChanges();
            MessageBox.Show(this, MainForm.locRM.GetString("RecordUpdated"));
        }

        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            // The typed current password is hashed the same way as stored passwords, as unsalted
            // MD5, and compared as lower-case hex text.
            if (CryptoHash.ComputeHash(tbCurrentPassword.Text, "MD5", null) != User.password)
            {
                MessageBox.Show(this, MainForm.locRM.GetString("WroteWrongPass"), MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            using (CreatePassword cp = new CreatePassword(this))
            {
                if (cp.ShowDialog(this) != DialogResult.OK)
                    return;
            }
            try
            {
                // A failed save shows the error and keeps the typed current password; a successful
                // save clears it.
                User.password = CryptoHash.ComputeHash(CreatedPassword, "MD5", null);
                MainForm.oedb.Context.SaveChanges();
            }
            catch (Exception ex)
            {
                MessageBox.Show(this, MainForm.locRM.GetString("ModifyAccountErr") + "\n" + ex.Message, MainForm.locRM.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            tbCurrentPassword.Clear();
            MessageBox.Show(this, MainForm.locRM.GetString("PassSuccessChang"));
        }
    }
}
