/*
 * Confirms a proposed change of a user's rights and chooses which geographic units or schools the
 * user may reach. The constructor uses the proposed rights to decide what the checked list holds.
 * It holds units when UserRightsManager.IsRegionAdmin accepts them, schools when IsNormalUser
 * does, and nothing otherwise. The items the user already has are ticked. The Load handler cancels
 * at once when no user was given. OK writes the ticked items and the new rights into the shared
 * context and saves in one call. Only after that does it expose ValidatedNewUserRights and return
 * DialogResult.OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using EmisUser.CoreModules;

namespace EmisUser.AdminModules
{
    /// <summary>
    /// Confirms a change of a user's rights (EditUser) and the geographic units (level 3, user.geo_unit) or schools
    /// (level 4, user.schools) the user may access, among those of the logged-in user; OK saves them.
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
            // A null user stops the setup here. The Load handler then shows a message and cancels
            // the dialog.
            if (_userToEdit == null)
                return;

            // Loads the stored rights so the label can show the old level. A user with no rights
            // shows an empty old level.
            _userToEdit.user_rightsReference.Load();
            lblRights.Text = string.Format("{0} : {1} -> {2}", _userToEdit.username,
                _userToEdit.user_rights == null ? "" : _userToEdit.user_rights.levelname, _proposedUserRights.levelname);
            clbAccess.DisplayMember = "name";
            if (UserRightsManager.IsRegionAdmin(_proposedUserRights))
            {
                lblAccess.Text = MainForm.locRM.GetString("unite");
                // The units are loaded before the loop so that Contains sees the stored links when
                // ticking the boxes.
                _userToEdit.geo_unit.Load();
                // A logged-in user who passes IsRegionAdmin is offered only the units of
                // GeoUnitsOfCurrentUser. Any other logged-in user sees every unit of the context.
                List<geo_unit> units = UserRightsManager.IsRegionAdmin(_currentLoggedUser)
                    ? UserRightsManager.GeoUnitsOfCurrentUser : MainForm.oedb.Context.geo_unit.ToList();
                foreach (geo_unit g in units.OrderBy(g => g.lineage))
                    clbAccess.Items.Add(g, _userToEdit.geo_unit.Contains(g));
            }
            else if (UserRightsManager.IsNormalUser(_proposedUserRights))
            {
                lblAccess.Text = MainForm.locRM.GetString("ecole1");
                _userToEdit.schools.Load();
                // Only schools returned by GetSchoolsAccessibleByCurrentUser are offered, in name
                // order.
                foreach (school s in UserRightsManager.GetSchoolsAccessibleByCurrentUser().OrderBy(s => s.name))
                    clbAccess.Items.Add(s, _userToEdit.schools.Contains(s));
            }
            else
            {
                // Other levels take no per-item access, so OK saves them without any ticked item.
                lblAccess.Visible = false;
                clbAccess.Visible = false;
            }
        }

        /// <summary>Rights confirmed by the user (read after DialogResult.OK).</summary>
        public user_rights ValidatedNewUserRights { get; private set; }

        private void EditUserRights_Load(object sender, EventArgs e)
        {
            // The constructor returned early for a null user, so the form closes with Cancel as
            // soon as it loads and OK is never reached.
            if (_userToEdit == null)
            {
                MessageBox.Show(this, MainForm.locRM.GetString("SaveUserBeforePermissions"));
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            bool units = UserRightsManager.IsRegionAdmin(_proposedUserRights);
            bool schools = UserRightsManager.IsNormalUser(_proposedUserRights);
            // A unit or school level needs at least one ticked item. For example, a normal user
            // with no school ticked gets the warning and nothing is saved.
            if ((units || schools) && clbAccess.CheckedItems.Count == 0)
            {
                MessageBox.Show(this, MainForm.locRM.GetString(units ? "_atLeastOneGeoUnit" : "_atLeastOneSchool"),
                    MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            try
            {
                // Both collections are loaded before they change, so Clear and Remove act on the
                // stored links.
                _userToEdit.geo_unit.Load();
                _userToEdit.schools.Load();
                // Links that do not match the proposed level are dropped. A user moved to a unit
                // level loses every school, and the other way round.
                if (!units)
                    _userToEdit.geo_unit.Clear();
                if (!schools)
                    _userToEdit.schools.Clear();
                // Only items shown in the list are touched. Linked items the logged-in user was
                // not offered stay as they are.
                for (int i = 0; i < clbAccess.Items.Count; i++)
                {
                    bool on = clbAccess.GetItemChecked(i);
                    if (units)
                    {
                        geo_unit g = (geo_unit)clbAccess.Items[i];
                        if (on && !_userToEdit.geo_unit.Contains(g)) _userToEdit.geo_unit.Add(g);
                        if (!on) _userToEdit.geo_unit.Remove(g);
                    }
                    else if (schools)
                    {
                        school s = (school)clbAccess.Items[i];
                        if (on && !_userToEdit.schools.Contains(s)) _userToEdit.schools.Add(s);
                        if (!on) _userToEdit.schools.Remove(s);
                    }
                }
                // The rights are set after the links, so one SaveChanges writes the level and its
                // access together.
                _userToEdit.user_rights = _proposedUserRights;
                MainForm.oedb.Context.SaveChanges();
            }
            catch (Exception ex)
            {
                // The message is chosen by the schools flag, so a failure at a unit level or any
                // other level shows the unit message.
                MessageBox.Show(this, MainForm.locRM.GetString(schools ? "errorModifyUserEduc" : "errorModifyUserUnit") + "\n" + ex.Message,
                    MainForm.locRM.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(this, MainForm.locRM.GetString("UserAccountChange"));
            // This is set only after a successful save, so a caller reading it after Cancel gets
            // null.
            ValidatedNewUserRights = _proposedUserRights;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
