using System;
using System.Windows.Forms;
using GardaDexDatabaseFramework;

namespace EmisUser.AdminModules
{
    /// <summary>
    /// Confirms a change of a user's rights and the geo units or schools attached (EditUser). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class EditUserRights : Form
    {
        private user _currentLoggedUser;
        private user _userToEdit;
        private user_rights _proposedUserRights;

        /// <summary>
        /// Confirms proposedUserRights for userToEdit, on behalf of currentLoggedUser.
        /// </summary>
        public EditUserRights(user currentLoggedUser, user userToEdit, user_rights proposedUserRights)
        {
            InitializeComponent();
            _currentLoggedUser = currentLoggedUser;
            _userToEdit = userToEdit;
            _proposedUserRights = proposedUserRights;
        }

        /// <summary>Rights confirmed by the user (read after DialogResult.OK).</summary>
        public user_rights ValidatedNewUserRights { get; private set; }
    }
}
