/*
 * A dialog that either creates a user or edits an existing one, depending on which constructor is
 * called, and saves the result through the shared database context. Both constructors fill the
 * rights combo; the edit constructor also copies the user's fields into the controls. OK copies
 * the controls back into the entity after checking that the username is free, hashing
 * CreatedPassword when one is set. The rights combo starts disabled: it is enabled only by
 * btnChangeRights in edit mode, each selection goes through EditUserRights, and the combo is then
 * disabled again.
 */
using System;
using System.Text;
using System.Windows.Forms;

using GardaDexDatabaseFramework;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Linq;
using EmisUser.CoreModules;
using EmisUser.UserModules;

namespace EmisUser.AdminModules
{
    public partial class EditUser : Form
    {
        /// <summary>
        /// True when editing an existing user. It picks the branch taken by OK and which id the
        /// username check ignores.
        /// </summary>
        bool _editMode;
        user _newUser = null;
        user _currentLoggedUser = null;
        /// <summary>
        /// Not assigned in this file. When it is non-null at OK, its MD5 hash replaces the stored
        /// password. When it is null in create mode, saving is refused.
        /// </summary>
        public string CreatedPassword;
        /// <summary>
        /// The rights the combo is reset to after the rights dialog closes, which is either what
        /// that dialog accepted or the earlier value.
        /// </summary>
        user_rights _currentNewUserRights = null;
        user_rights _proposedNewUserRights = null;

        public EditUser(user CurrentlyLoggedUser)
        {
            InitializeComponent();

            _editMode = false;
            _currentLoggedUser = CurrentlyLoggedUser;            
            // Defaults a new user to the analyst right. The combo is still disabled at this point,
            // so this selection does not open the rights dialog.
            cboUserRights.DataSource = UserRightsManager.AvailableUserRightsToGive();
            cboUserRights.DisplayMember = "levelname";
            cboUserRights.SelectedItem = UserRightsManager.GetAnalystUserRight();

            _currentNewUserRights = UserRightsManager.GetAnalystUserRight();
            lbl_lastLoginInfo.Text = MainForm.locRM.GetString("_NeverLogin");
        }

        public EditUser(user CurrentlyLoggedUser, user UserToEdit)
        {
            InitializeComponent();

            _editMode = true;
            _newUser = UserToEdit;
            _currentLoggedUser = CurrentlyLoggedUser;
            cboUserRights.DataSource = UserRightsManager.AvailableUserRightsToGive();
            cboUserRights.DisplayMember = "levelname";

            // Loads the related rights explicitly so user_rights is filled before it is selected
            // in the combo.
            _newUser.user_rightsReference.Load();
            cboUserRights.SelectedItem = _newUser.user_rights;
            _currentNewUserRights = _newUser.user_rights;


            tbFirstName.Text = _newUser.firstname;
            tbLastName.Text = _newUser.lastname;
            tbUserName.Text = _newUser.username;
            // banned is stored as a byte; any nonzero value shows as checked.
            cbBanned.Checked = Convert.ToBoolean(_newUser.banned);
            tbPhone.Text = _newUser.phone;
            tbEmail.Text = _newUser.email; ;
            tbAddress.Text = _newUser.adresse;
            lbl_lastLoginInfo.Text = _newUser.lastlogin.ToString();
                        
            
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (_editMode)
            {
                // The check runs before any field is copied, so a name clash leaves the entity
                // untouched and the dialog open.
                if (UsernameAlreadyInUse(tbUserName.Text))
                    MessageBox.Show(MainForm.locRM.GetString("usernameAlreadyExists"));
                else
                {
                    _newUser.firstname = tbFirstName.Text;
                    _newUser.lastname = tbLastName.Text;
                    
                    _newUser.banned = cbBanned.Checked ? (byte)1 : (byte)0;

                    _newUser.adresse = tbAddress.Text;
                    _newUser.email = tbEmail.Text;
                    _newUser.phone = tbPhone.Text;

                    _newUser.username = tbUserName.Text;
                
                    if (CreatedPassword != null)
                    {
                        _newUser.password = CryptoHash.ComputeHash(CreatedPassword, "MD5", null);                                            
                    }

                    // Changes are saved only when validation passes; otherwise every message is
                    // joined, one per line, into a single warning.
                    ValidationResults valResults = Validation.Validate<user>(_newUser);
                    if (valResults.IsValid)
                    {
                        MainForm.oedb.Context.SaveChanges();
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        string errorMessage = "";
                        foreach (ValidationResult vr in valResults)
                            errorMessage += vr.Message.ToString() + '\n';
                        MessageBox.Show(errorMessage,MainForm.locRM.GetString("warning"),MessageBoxButtons.OK,MessageBoxIcon.Warning);
                    }
                }              

            }
            else
            {
                // A fresh entity is built on each click, so a failed attempt leaves nothing behind
                // for the next one.
                _newUser = new user();

                _newUser.firstname = tbFirstName.Text;
                _newUser.lastname = tbLastName.Text;
                // Convert.ToSByte of a bool gives 1 or 0, the same encoding the edit branch uses.
                _newUser.banned = (byte)Convert.ToSByte(cbBanned.Checked);
                _newUser.adresse = tbAddress.Text;
                _newUser.email = tbEmail.Text;
                _newUser.phone = tbPhone.Text;

                if (UsernameAlreadyInUse(tbUserName.Text))
                    MessageBox.Show(MainForm.locRM.GetString("usernameAlreadyExists"));
                else
                {
                    _newUser.username = tbUserName.Text;

                    if (CreatedPassword != null)
                    {

                        _newUser.password = CryptoHash.ComputeHash(CreatedPassword, "MD5", null);
                        // In create mode the rights come straight from the combo selection, which
                        // is the analyst default unless changed.
                        _newUser.user_rights = (user_rights)cboUserRights.SelectedItem;

                        MainForm.oedb.Context.AddTousers(_newUser);

                        MainForm.oedb.Context.SaveChanges();
                        _editMode = true;

                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                        MessageBox.Show(MainForm.locRM.GetString("ChoosePassword"));
                }
            }
        }

        private void btnChangeRights_Click(object sender, EventArgs e)
        {
            if (_editMode)
                cboUserRights.Enabled = true;
            else
                MessageBox.Show(MainForm.locRM.GetString("SaveUserBeforePermissions"));
        }

        private void btnChangePassword_Click(object sender, EventArgs e)
        {
            using (CreatePassword cp = new CreatePassword(this))
            {
                if (cp.ShowDialog() == DialogResult.OK)
                {}
            }
        }

        /// <summary>
        /// Returns true when a user with a different id already has this name. For example, when
        /// editing id 7 and the only match is id 7, it returns false. When creating, currentUserId
        /// is 0, so any match returns true. Only the first match is compared.
        /// </summary>
        private bool UsernameAlreadyInUse(string username)
        {
            long currentUserId;
            if (_editMode)
                currentUserId = _newUser.id;
            else
                currentUserId = 0;

            var res = from u in MainForm.oedb.Context.users
                      where u.username == username
                      select u;

            if (res.ToList().Count > 0 && res.ToList().First().id != currentUserId)
                return true;
            else
                return false;
        }

        private void cboUserRights_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo is disabled whenever the selection is changed from code, so this guard
            // keeps those changes from opening the rights dialog.
            if (cboUserRights.Enabled) //To avoid bug
            {
                _proposedNewUserRights = (user_rights)cboUserRights.SelectedItem;
                using (EditUserRights eur = new EditUserRights(_currentLoggedUser, _newUser, _proposedNewUserRights))
                {
                    if (eur.ShowDialog() == DialogResult.OK)
                        _currentNewUserRights = eur.ValidatedNewUserRights;
                }

                //This line is scecial cause can be ceusing infite loop when switching rights before cliking on cancel in EditUserRights
                cboUserRights.Enabled = false;

                // The combo was disabled just before this line, so this reset does not re-enter
                // the handler. It shows the accepted rights, or the earlier ones if the dialog was
                // cancelled.
                cboUserRights.SelectedItem = _currentNewUserRights;
            }
        }

        private void btnGeoRights_Click(object sender, EventArgs e)
        {
             // This runs whether or not the combo is enabled. In create mode, _newUser is still
             // null when it is passed to the dialog.
             _proposedNewUserRights = (user_rights)cboUserRights.SelectedItem;
            using (EditUserRights eur = new EditUserRights(_currentLoggedUser, _newUser, _proposedNewUserRights))
            {
                if (eur.ShowDialog() == DialogResult.OK)
                    _currentNewUserRights = eur.ValidatedNewUserRights;
            }
        }
    }
}
