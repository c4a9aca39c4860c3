/*
 * Shows one school as a docked tab: its general fields, a sector combo, a panel of custom extra
 * fields, and a list of its branch locations. Load first works out the current user's role and
 * sets which toolbar buttons are visible, then fills the fields and the branch list, and finally
 * builds the extra-field controls in a disabled state. The Edit button switches between view and
 * edit, and Save validates the school and writes it through the shared MainForm.oedb.Context. The
 * branch actions (open/close, suspend, delete) write through that same context and then rebuild
 * the list with FillSchoolBranches. The Stopwatch sw is shared by the constructor, Load,
 * FillSchoolBranches and the suspend handler, and only feeds debug timing output.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EmisUser.CoreModules;
using System.Data.Entity;
using GardaDexDatabaseFramework;
using BrightIdeasSoftware;
using EmisUser.Reports;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.SchoolModules
{
    public partial class SchoolManager : DockContent
    {

        #region attributes
        /// <summary>
        /// The school shown by this tab. Edits are assigned straight onto this entity, and they
        /// reach the database only when SaveChanges is called on MainForm.oedb.Context.
        /// </summary>
        school _currentSchool;
        /// <summary>
        /// Set to true only by the admin branch of SetFormToUserRights.
        /// </summary>
        bool _userIsAdmin;
        /// <summary>
        /// Flipped by tsbEditSchool_Click, which uses it to choose between entering and leaving
        /// edit mode. At load it is false when it is passed to CreateCustomControls.
        /// </summary>
        bool _editMode;
        /// <summary>
        /// When true, entering edit mode keeps the national id, the name and the sector locked.
        /// </summary>
        bool _userIsDirector;
        /// <summary>
        /// Passed on to every branch window opened from here, and to the new-branch dialog.
        /// </summary>
        bool _userHasRightsOnSchool;
        /// <summary>
        /// The year row with is_current set, read once when the tab is built. Its id is written
        /// into y_school_year_close whenever the school or a branch is closed.
        /// </summary>
        y_school_year current_year;
        /// <summary>
        /// Shared debug timer. Load and the suspend handler reset it, and FillSchoolBranches reads
        /// it without resetting.
        /// </summary>
        Stopwatch sw;
        #endregion

        #region constructor
        /// <summary>
        /// Takes the school to display and uses its name as the tab title.
        /// </summary>
        public SchoolManager(school s)
        {
            sw = new Stopwatch();
            sw.Start();
            InitializeComponent();
            _currentSchool = s; 
            // First throws InvalidOperationException if no year has is_current true, so the tab
            // cannot be built without a current year.
            current_year = MainForm.oedb.Context.y_school_year.Where(i => i.is_current == true).First();
            this.Text = _currentSchool.name;
            sw.Stop();
            System.Diagnostics.Debug.WriteLine("SCHOOL MANAGER: " + sw.ElapsedMilliseconds);
        }
        #endregion

        #region SchoolManager_Load
        /// <summary>
        /// The order of steps matters here. Rights come first, so button visibility is settled
        /// before any data is shown. The extra-field controls are created after _editMode is reset
        /// to false, and then every one of them is disabled explicitly.
        /// </summary>
        private void SchoolManager_Load(object sender, EventArgs e)
        {
            sw.Reset();
            sw.Start();

            _editMode = false;
            // The container and the group stay enabled while their child controls are disabled.
            // This is needed because a child inside a disabled container stays unusable even after
            // the child itself is enabled in edit mode.
            gbAdditionalFields.Enabled = true;
            pnlAdditionalInformation.Enabled = true;

            SetFormToUserRights();

            System.Diagnostics.Debug.WriteLine("LOAD 1: " +sw.ElapsedMilliseconds);
            FillGeneralInformation();
            System.Diagnostics.Debug.WriteLine("LOAD 2: " + sw.ElapsedMilliseconds);
            FillSchoolBranches();
            System.Diagnostics.Debug.WriteLine("LOAD 3: " + sw.ElapsedMilliseconds);

            // The string "school" and the school id are the key that selects which custom fields
            // are loaded into the panel.
            SharedMethods.CreateCustomControls(pnlAdditionalInformation, _editMode, "school", _currentSchool.id);

            // Each generated control is locked so that extra values can be changed only after Edit
            // is pressed.
            foreach (Control c in pnlAdditionalInformation.Controls)
            {
                c.Enabled = false;
            }
            System.Diagnostics.Debug.WriteLine("LOAD 4: " + sw.ElapsedMilliseconds);
            sw.Stop();
            System.Diagnostics.Debug.WriteLine("SCHOOL MANAGER_LOAD: " + sw.ElapsedMilliseconds);

        }

        /// <summary>
        /// Collects the geo unit of every location of every branch of the school, loading each
        /// navigation property as it goes. It then picks one of three profiles: admin, director, or
        /// read-only. For example, a region admin opening a school that has no branches falls into
        /// the admin profile, because of the third region-admin clause.
        /// </summary>
        private void SetFormToUserRights()
        {
            List<geo_unit> allGeoUnitsOfCurrentSchool = new List<geo_unit>();
            _currentSchool.school_branch.Load();
            foreach (school_branch sb in _currentSchool.school_branch.ToList<school_branch>())
            {
                sb.school_location.Load();
                foreach (school_location sl in sb.school_location.ToList<school_location>())
                {
                    sl.geo_unitReference.Load();
                    allGeoUnitsOfCurrentSchool.Add(sl.geo_unit);
                }
            }
            // Super admins and admins always qualify. A region admin qualifies if they have rights
            // on any of the collected geo units, if the school has zero branches, or if no
            // locations were found.
            if (UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser) || UserRightsManager.IsAdmin(UserRightsManager.CurrentUser) 
                || (UserRightsManager.IsRegionAdmin(UserRightsManager.CurrentUser) 
                && UserRightsManager.HasRightOnAnyGeoUnits(allGeoUnitsOfCurrentSchool))
                || (UserRightsManager.IsRegionAdmin(UserRightsManager.CurrentUser) 
                && _currentSchool.school_branch.Count == 0)
                || (UserRightsManager.IsRegionAdmin(UserRightsManager.CurrentUser) 
                && allGeoUnitsOfCurrentSchool.Count == 0))
            {
                _userIsDirector = false;
                _userIsAdmin = true;
                _userHasRightsOnSchool = true;
                tsbEditSchool.Visible = true;
                tbOpenCloseSchool.Visible = true;
                tsbSave.Visible = true;
                tsbAddSchoolBranch.Visible = true;
                tsbSuspendSchoolBranch.Visible = true;
                tsbDeleteSchoolBranch.Visible = true;
            }
            else if (UserRightsManager.IsNormalUser(UserRightsManager.CurrentUser) && UserRightsManager.HasRightOnSchool(_currentSchool))
            {
                _userIsDirector = true;
                _userIsAdmin = false;
                _userHasRightsOnSchool = true;
                tsbEditSchool.Visible = true;
                tbOpenCloseSchool.Visible = false;
                tsbSave.Visible = true;
                tsbAddSchoolBranch.Visible = false;
                tsbSuspendSchoolBranch.Visible = false;
                tsbDeleteSchoolBranch.Visible = false;
            }
            else
            {
                // Every other user gets a read-only view, and the three flow panels around the
                // branch list are hidden too.
                _userIsDirector = false;
                _userIsAdmin = false;
                _userHasRightsOnSchool = false;
                tsbEditSchool.Visible = false;
                tbOpenCloseSchool.Visible = false;
                tsbSave.Visible = false;
                tsbAddSchoolBranch.Visible = false;
                tsbSuspendSchoolBranch.Visible = false;
                tsbDeleteSchoolBranch.Visible = false;
                flowLayoutPanel3.Visible = false;
                flowLayoutPanel1.Visible = false;
                flowLayoutPanel2.Visible = false;
            }
        }

        /// <summary>
        /// Copies the school entity into the general-information controls. Leaving edit mode calls
        /// this again, which throws away any text that was typed but not saved.
        /// </summary>
        private void FillGeneralInformation()
        {
            tbSchoolId.Text = _currentSchool.id_national;
            tbSchoolName.Text = _currentSchool.name;
            tbAddress.Text = _currentSchool.address;
            tbDirectorName.Text = _currentSchool.director_name;
            tbPhone.Text = _currentSchool.tel;
            tbFax.Text = _currentSchool.fax;
            textBoxEmail.Text = _currentSchool.email;

            // Donne des infos dans lblStatus ('ouvert depuis l'annee xxxx')
            if (_currentSchool.y_school_year_close != null)
            {
                   // Looks up the closing year row by its id and shows the calendar year of its
                   // date_start after the localized closed label.
                   lblStatus.Text = MainForm.locRM.GetString("StatusClose") + " " + MainForm.oedb.Context.y_school_year.Where(y => y.id == _currentSchool.y_school_year_close).First().date_start.Year;
            }
             else
                lblStatus.Text = MainForm.locRM.GetString("StatusOpen") ;

            // Remplissage de cboSchoolSector
            cboSchoolSector.BindingContext = new BindingContext();
            // The combo gets its own BindingContext just before this, so its current position is
            // not shared with other controls bound to the same source.
            cboSchoolSector.DataSource = MainForm.oedb.Context.school_sector;
            cboSchoolSector.DisplayMember = "name";
            // The reference is loaded first so that SelectedItem is matched against a sector
            // entity taken from the same context as the DataSource.
            _currentSchool.school_sectorReference.Load();
            cboSchoolSector.SelectedItem = _currentSchool.school_sector;
        }
        #endregion

        #region tsbEditSchool_Click
        /// <summary>
        /// Toggles edit mode. Entering makes the text boxes writable, enables the sector combo, the
        /// extra fields and Save, and then re-locks the id, name and sector for a director. Leaving
        /// sets everything back to read-only, disables the extra fields and reloads the values from
        /// the entity. Save calls this with null arguments to leave edit mode.
        /// </summary>
        private void tsbEditSchool_Click(object sender, EventArgs e)
        {
            if (!_editMode)
            {
                #region General Info
                foreach (Control ctr in pnlGeneralInformation.Controls)
                {
                    // Only controls whose exact type is TextBox match this check, so a TextBox
                    // subclass would not be unlocked.
                    if (ctr.GetType() == (new TextBox()).GetType())
                    {
                        TextBox item = (TextBox)ctr;
                        item.ReadOnly = false;

                    }
                }
                cboSchoolSector.Enabled = true;
                _editMode = true;
                tsbSave.Enabled = true;
                #endregion

                gbAdditionalFields.Enabled = true;
                pnlAdditionalInformation.Enabled = true;
                #region ExtraFields
                foreach (Control ctr in pnlAdditionalInformation.Controls)
                {
                    ctr.Enabled = true;
                }
                #endregion

                // The director restriction is applied after the general unlock, so moving it above
                // the loop would be undone by that loop.
                if (_userIsDirector == true)
                {
                    tbSchoolId.ReadOnly = true;
                    tbSchoolName.ReadOnly = true;
                    cboSchoolSector.Enabled = false;
                }
            }
            else
            {
                #region General Info
                foreach (Control ctr in pnlGeneralInformation.Controls)
                {
                    if (ctr.GetType() == (new TextBox()).GetType())
                    {
                        TextBox item = (TextBox)ctr;
                        item.ReadOnly = true;

                    }
                }
                #endregion

                gbAdditionalFields.Enabled = true;
                pnlAdditionalInformation.Enabled = true;
                #region Extra Info
                foreach (Control ctr in pnlAdditionalInformation.Controls)
                {
                    ctr.Enabled = false;

                }
                #endregion

                cboSchoolSector.Enabled = false;
                _editMode = false;
                tsbSave.Enabled = false;
                // Reloading here also rebinds the sector combo, so an unsaved sector choice is
                // dropped as well.
                FillGeneralInformation();
            }
        }
        #endregion

        #region tsbSave_Click
        /// <summary>
        /// The duplicate check runs only when the national id text differs from the stored one. For
        /// example, if the id stays "A1", no query is made. If it changes to "B2" and another
        /// school already has "B2", the count is 1, a warning is shown and nothing is changed.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            //Check if nationalID is unique : 0 or 1?
            bool duplicateNationalID;
            if (_currentSchool.id_national != tbSchoolId.Text)
            {
                duplicateNationalID = (MainForm.oedb.Context.schools.Where(o => o.id_national == tbSchoolId.Text).Count()) != 0;
            }
            else
                duplicateNationalID = false;
            if (!duplicateNationalID)
            {
                // The old values are captured so a failed validation can put the entity back.
                // Without this, the rejected values would stay on the tracked entity, and any
                // later SaveChanges on the shared context would write them.
                string oldIdNational = _currentSchool.id_national;
                string oldName = _currentSchool.name;
                string oldAddress = _currentSchool.address;
                string oldEmail = _currentSchool.email;
                string oldDirectorName = _currentSchool.director_name;
                string oldFax = _currentSchool.fax;
                string oldTel = _currentSchool.tel;
                school_sector oldSector = _currentSchool.school_sector;
                _currentSchool.id_national = tbSchoolId.Text;
                _currentSchool.name = tbSchoolName.Text;
                _currentSchool.address = tbAddress.Text;
                _currentSchool.email = textBoxEmail.Text;
                _currentSchool.director_name = tbDirectorName.Text;
                _currentSchool.fax = tbFax.Text;
                _currentSchool.tel = tbPhone.Text;
                _currentSchool.school_sector = (school_sector)cboSchoolSector.SelectedItem;


                //School Validation
                ValidationResults results = Validation.Validate(_currentSchool);
                // Order on success: the school is saved first, then the extra fields, and then
                // edit mode is left. Because _editMode is still true at that point, the call to
                // tsbEditSchool_Click takes its leaving branch.
                if (results.IsValid)
                {
                    //insert values in the DB - School
                    MainForm.oedb.Context.SaveChanges();

                    // Save Extra Fields 
                    SaveExtraFields(_currentSchool);
                    

                    //reset the buttons and save button
                    tsbSave.Enabled = false;
                    tsbEditSchool_Click(null, null);
                    // Each extra-field control is disabled again after leaving edit mode.
                    foreach (Control ctr in pnlAdditionalInformation.Controls)
                    {
                        ctr.Enabled = false;
                    }

                    //update title: need to do it again because if it isn't reset the title won't change
                    this.Text = _currentSchool.name;
                    // The title is assigned again after the save so the tab shows the new name,
                    // and Refresh repaints the form.
                    Refresh();

                }
                else
                {
                    // Puts back every field captured before the assignment, including the sector
                    // reference.
                    _currentSchool.id_national = oldIdNational;
                    _currentSchool.name = oldName;
                    _currentSchool.address = oldAddress;
                    _currentSchool.email = oldEmail;
                    _currentSchool.director_name = oldDirectorName;
                    _currentSchool.fax = oldFax;
                    _currentSchool.tel = oldTel;
                    _currentSchool.school_sector = oldSector;
                    string errors = "";
                    // Each validation message goes on its own line in the warning box.
                    foreach (ValidationResult r in results)
                    {
                        errors = errors + r.Message.ToString() + "\n";
                    }
                    MessageBox.Show(errors, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("duplicateNationalId"), MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        #endregion

        #region SaveExtraFields

        /// <summary>
        /// Checks that the school exists by id and then saves the panel's extra-field values under
        /// "school" and that id. Any exception is caught and ignored, whether it comes from First
        /// finding no row or from the save itself, so the caller gets no signal.
        /// </summary>
        private void SaveExtraFields(school school)
        {
            school s;
            try
            {
                s = MainForm.oedb.Context.schools.First(o => o.id == school.id);
                SharedMethods.SaveExtraFieldsSingleId(pnlAdditionalInformation, "school", school.id);
            }//end of try
            catch
            {
            }//end of catch
        }
        #endregion

        /// <summary>
        /// Rebuilds the branch list; other code calls it after each branch change. The geo-unit
        /// column header is set to the name of the highest-ranked unit type in the main division.
        /// For example, with types ranked 1, 2 and 3, the header takes the name of rank 3. It then
        /// installs the status row formatter and binds the school's locations in the main division.
        /// </summary>
        public void FillSchoolBranches()
        {
            System.Diagnostics.Debug.WriteLine("Fill Branches 1: " + sw.ElapsedMilliseconds);
            //Remplissage des colonnes
            var Vdivision = MainForm.oedb.Context.geo_division.Where(geo_division => (geo_division.is_main == 1)).First();
            var V = from p in MainForm.oedb.Context.geo_unit_type where p.geo_division.id == Vdivision.id select p;
            // OrderByDescending on rank followed by First picks the top rank. First throws if the
            // main division has no unit types.
            olvColumnGeoUnit.Text = V.OrderByDescending(geo_unit_type => geo_unit_type.rank).First().name;
            System.Diagnostics.Debug.WriteLine("Fill Branches 2: " + sw.ElapsedMilliseconds);
            System.Diagnostics.Debug.WriteLine("Fill Branches 3: " + sw.ElapsedMilliseconds);

            //Gestion des listItems de la olv
            olvSchoolBranches.RowFormatter = delegate(OLVListItem olvi)
            {
                // Each row is a school_location, and its status comes from its branch: a null
                // close year shows as open in green, any other value as closed in red.
                school_location d = (school_location)olvi.RowObject;

                if (d.school_branch.y_school_year_close == null)
                {
                    // The position is looked up on every call because columns can be reordered.
                    // IndexOf returns -1 when the status column is not among the shown columns,
                    // and then the row is left unchanged.
                    int index = olvSchoolBranches.Columns.IndexOf(olvColumnStatus);
                    if (index >= 0)
                    {
                        // Without turning off UseItemStyleForSubItems, the list would ignore the
                        // sub-item ForeColor.
                        olvi.UseItemStyleForSubItems = false;
                        olvi.SubItems[index].Text = MainForm.locRM.GetString("ouvert");
                        olvi.SubItems[index].ForeColor = Color.Green;
                    }
                }
                else
                {
                    int index = olvSchoolBranches.Columns.IndexOf(olvColumnStatus);
                    if (index >= 0)
                    {
                        olvi.UseItemStyleForSubItems = false;
                        olvi.SubItems[index].Text = MainForm.locRM.GetString("ferme");
                        olvi.SubItems[index].ForeColor = Color.Red;
                    }
                }
            };
            System.Diagnostics.Debug.WriteLine("Fill Branches 4: " + sw.ElapsedMilliseconds);

            //Remplissage des listItems de l'olv
            var sl = from p in MainForm.oedb.Context.school_location where p.geo_division.is_main > 0 && p.school_branch.school.id == _currentSchool.id select p;
            //Load each value for performance
            foreach (school_location sl2 in sl.ToList<school_location>())
            {
                // These references are loaded up front so the columns bound through geo_unit and
                // school_branch do not load lazily row by row. The second ToList runs the query
                // again, but the context returns the same tracked entities, so the loaded
                // references are kept.
                sl2.geo_unitReference.Load();
                sl2.geo_divisionReference.Load();
                sl2.school_branchReference.Load();
            }
            System.Diagnostics.Debug.WriteLine("Fill Branches 5: " + sw.ElapsedMilliseconds);
            // SetObjects replaces the whole list contents, and the row formatter runs for each
            // row.
            this.olvSchoolBranches.SetObjects(sl.ToList<school_location>());
            this.olvSchoolBranches.Refresh();
        }

        #region tsbSchoolBranch_Click
        /// <summary>
        /// Opens a docked branch manager for the selected row's branch, passing this tab and the
        /// rights flag. If no row is selected, an information message is shown instead.
        /// </summary>
        private void tsbSchoolBranch_Click(object sender, EventArgs e)
        {
            if (olvSchoolBranches.SelectedObject != null)
            {
                school_branch selectedBranch = ((school_location)olvSchoolBranches.SelectedObject).school_branch;
                SchoolBranchManager schoolBranchMan = new SchoolBranchManager(_currentSchool, selectedBranch, this, _userHasRightsOnSchool);
                schoolBranchMan.Show(this.DockPanel);
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("SelectSchoolBranch"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        #endregion

        #region tsbAddSchoolBranch_Click
        private void tsbAddSchoolBranch_Click(object sender, EventArgs e)
        {
            // The dialog receives this tab and the rights flag.
            SchoolBranchCreateNew schBranch = new SchoolBranchCreateNew(_currentSchool, this, _userHasRightsOnSchool);
            schBranch.FormClosed += new FormClosedEventHandler(newSchoolBranch_FormClosed);

            // After an OK result the list is filled here and again by the FormClosed handler, so
            // it is rebuilt twice. Other results refill it only through the handler.
            if (DialogResult.OK == schBranch.ShowDialog(this.DockPanel))
            {
                FillSchoolBranches();
            }
        }

        void newSchoolBranch_FormClosed(object sender, FormClosedEventArgs e)
        {
            FillSchoolBranches();
        }
        #endregion

        #region tsbOpenCloseSchool_Click
        /// <summary>
        /// Toggles the school's closed state. Closing writes the current year id onto the school
        /// and onto every loaded branch, saves, swaps the icon and refills the list. Reopening
        /// clears only the school's own close year, so branches closed here remain closed until
        /// each one is reopened with the suspend button.
        /// </summary>
        private void tsbOpenCloseSchool_Click(object sender, EventArgs e)
        {
            if (_currentSchool.y_school_year_close == null)
            {

                _currentSchool.y_school_year_close = current_year.id;
              
                // The closed label is rebuilt the same way FillGeneralInformation builds it, from
                // the start year of the year row.
                lblStatus.Text = MainForm.locRM.GetString("StatusClose") + " " + MainForm.oedb.Context.y_school_year.Where(y => y.id == _currentSchool.y_school_year_close).First().date_start.Year;

                // Close all the branch associated
                if (_currentSchool.school_branch.Count > 0)
                {
                    foreach (school_branch sb in _currentSchool.school_branch)
                    {
                        sb.y_school_year_close = current_year.id;
                    }
                }

                MainForm.oedb.Context.SaveChanges();
                tbOpenCloseSchool.Image = Properties.Resources.RightsEnabledHS;
                FillSchoolBranches();
            }
            else
            {

                // display an icon depending on the status of the school (close/open)
                if (_currentSchool.y_school_year_close != null)
                {
                    _currentSchool.y_school_year_close = null;
                    lblStatus.Text = MainForm.locRM.GetString("StatusOpen");
                    MainForm.oedb.Context.SaveChanges();
                    tbOpenCloseSchool.Image = Properties.Resources.RightsRestrictedHS;
                  

                }
            }

        }
        #endregion

        #region tbSuspendSchoolBranch_Click
        /// <summary>
        /// Switches the selected branch between closed (with the current year id) and open (null),
        /// saves, and rebuilds the list so the status column shows the change. Nothing happens when
        /// no row is selected.
        /// </summary>
        private void tsbSuspendSchoolBranch_Click(object sender, EventArgs e)
        {
            sw.Reset();
            sw.Start();
            System.Diagnostics.Debug.WriteLine("Open/close 1: "+sw.ElapsedMilliseconds);
            if (olvSchoolBranches.SelectedObject != null)
            {
                school_branch sb = ((school_location)olvSchoolBranches.SelectedObject).school_branch;
                if (sb.y_school_year_close == null)
                {
                    sb.y_school_year_close = current_year.id;
                    tsbSuspendSchoolBranch.Image = Properties.Resources.building__exclamation;
                }
                else
                {
                    if (sb.y_school_year_close != null)
                    {
                        sb.y_school_year_close = null;
                        tsbSuspendSchoolBranch.Image = Properties.Resources.building__exclamation;
                    }
                }
                MainForm.oedb.Context.SaveChanges();
                FillSchoolBranches();
            }
            System.Diagnostics.Debug.WriteLine("Open/close 2: " + sw.ElapsedMilliseconds);
            sw.Stop();
        }
        #endregion

        /// <summary>
        /// Makes sure the school_branch reference of the newly selected row is loaded before its
        /// close year is read.
        /// </summary>
        private void olvSchoolBranches_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (olvSchoolBranches.SelectedObject != null)
            {
                school_location school_location = (school_location)olvSchoolBranches.SelectedObject;
                school_location.school_branchReference.Load();
                school_branch sb = school_location.school_branch;
                if (sb.y_school_year_close == null)
                    tsbSuspendSchoolBranch.Image = Properties.Resources.building__exclamation;
                else if (sb.y_school_year_close != null)
                    tsbSuspendSchoolBranch.Image = Properties.Resources.building__exclamation;
            }

        }

        #region tsbReport_Click
        /// <summary>
        /// Opens the report setup as a separate, non-docked window for this school.
        /// </summary>
        private void tsbReport_Click(object sender, EventArgs e)
        {
            SchoolReportConfig sc = new SchoolReportConfig(_currentSchool);
            sc.Show();
        }
        #endregion

        /// <summary>
        /// Called from the tab's context menu; it closes only this tab.
        /// </summary>
        private void tsmiClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region olvSchoolBranches.MouseDoubleClick
        /// <summary>
        /// Opens a branch manager for the row under the cursor. Only the left button counts, and
        /// the hit test on the mouse position gives a null row object on empty space, in which case
        /// the method returns.
        /// </summary>
        private void olvSchoolBranches_MouseDoubleClick(object sender, MouseEventArgs e)
        {
           Cursor.Current = Cursors.WaitCursor;
           if (e.Button != MouseButtons.Left)
               return;
           ObjectListView olv = (ObjectListView)sender;
           OlvListViewHitTestInfo hitInfo = olv.OlvHitTest(e.X, e.Y);
           if (hitInfo.RowObject == null)
           {
               Cursor.Current = Cursors.Default;
               return;
           }
           school_branch sb = ((school_location)hitInfo.RowObject).school_branch;
           SchoolBranchManager newBranchMan = new SchoolBranchManager(_currentSchool, sb, this, _userHasRightsOnSchool);
           newBranchMan.Show(this.DockPanel);
           Cursor.Current = Cursors.Default;
        }
        #endregion

        #region tsbDeleteSchoolBranch_Click

        /// <summary>
        /// Deletes the selected branch after a Yes answer. Dependent rows are removed first, in
        /// this order: staff, student and teacher curriculum, then for each class its i_teaches
        /// rows and then the class itself, with SaveChanges after each group. The loops run from
        /// the last index down, because DeleteObject takes the entity out of the loaded collection
        /// and a forward index would skip items.
        /// </summary>
        private void tsbDeleteSchoolBranch_Click(object sender, EventArgs e)
        {
            if (olvSchoolBranches.SelectedObject != null)
            {

                // pop up selon quel aurait été la réponse choisie
                switch (MessageBox.Show(MainForm.locRM.GetString("deletesb"), MainForm.locRM.GetString("warning"), MessageBoxButtons.YesNo))
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        //suppression des i_class, i_teaches, i_student_curriculum, i_staff_curriculm,teacher_curriculum avant la school_branch
                        school_location school_location = (school_location)olvSchoolBranches.SelectedObject;
                        school_location.school_branchReference.Load();
                        school_branch schoolBranch = school_location.school_branch;

                        schoolBranch.i_staff_curriculum.Load();
                        schoolBranch.i_student_curriculum.Load();
                        schoolBranch.i_teacher_curriculum.Load();

                        for (int i = schoolBranch.i_staff_curriculum.Count() - 1; i >= 0; i--)
                        {
                            i_staff_curriculum c = schoolBranch.i_staff_curriculum.ElementAt(i);
                            MainForm.oedb.Context.DeleteObject(c);

                        }
                        MainForm.oedb.Context.SaveChanges();
                        for (int i = schoolBranch.i_student_curriculum.Count() - 1; i >= 0; i--)
                        {
                            i_student_curriculum c = schoolBranch.i_student_curriculum.ElementAt(i);
                            MainForm.oedb.Context.DeleteObject(c);

                        }
                        MainForm.oedb.Context.SaveChanges();
                        for (int i = schoolBranch.i_teacher_curriculum.Count() - 1; i >= 0; i--)
                        {
                            i_teacher_curriculum c = schoolBranch.i_teacher_curriculum.ElementAt(i);
                            MainForm.oedb.Context.DeleteObject(c);

                        }
                        MainForm.oedb.Context.SaveChanges();
                        schoolBranch.i_class.Load();
                        for (int i = schoolBranch.i_class.Count() - 1; i >= 0; i--)
                        {
                            i_class c = schoolBranch.i_class.ElementAt(i);
                            // Each class's i_teaches rows are deleted before the class itself, and
                            // each class is saved as it is done.
                            c.i_teaches.Load();
                            for (int a = c.i_teaches.Count() - 1; a >= 0; a--)
                            {
                                i_teaches d = c.i_teaches.ElementAt(a);
                                MainForm.oedb.Context.DeleteObject(d);
                            }
                            MainForm.oedb.Context.DeleteObject(c);
                            MainForm.oedb.Context.SaveChanges();
                        }
                        // The branch is deleted only after every collected row that points to it
                        // is gone.
                        MainForm.oedb.Context.DeleteObject(schoolBranch);
                        MainForm.oedb.Context.SaveChanges();
                        FillSchoolBranches();

                        // This is the same call used by the close-all-but-this menu item.
                        MainForm.CloseAllDocuments(this);
                        break;
                }
            }
        }
        #endregion


        #region SchoolManager_Activated
        /// <summary>
        /// Each time the tab is activated, it checks whether the school's id still exists in the
        /// schools set and closes the tab if the count is zero.
        /// </summary>
        private void SchoolManager_Activated(object sender, EventArgs e)
        {
            //Check if the school has been deleted
            if (MainForm.oedb.Context.schools.Where(o => o.id == _currentSchool.id).Count() < 1)
            {
                this.Close();
            }
            
        }
        #endregion

        #region closeAllButThisToolStripMenuItem_Click
        private void closeAllButThisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.CloseAllDocuments(this);
        }
        #endregion


        /// <summary>
        /// Repeats the status logic of the row formatter delegate in FillSchoolBranches; a change
        /// to either one needs the same change in the other.
        /// </summary>
        private void fp(OLVListItem olvi)
        {
            
            school_location d = (school_location)olvi.RowObject;

                if (d.school_branch.y_school_year_close == null)
                {
                    int index = olvSchoolBranches.Columns.IndexOf(olvColumnStatus);
                    if (index >= 0)
                    {
                        olvi.UseItemStyleForSubItems = false;

                        olvi.SubItems[index].Text = MainForm.locRM.GetString("ouvert");
                        olvi.SubItems[index].ForeColor = Color.Green;
                    }
                }
                else
                {
                    int index = olvSchoolBranches.Columns.IndexOf(olvColumnStatus);
                    if (index >= 0)
                    {
                        olvi.UseItemStyleForSubItems = false;
                        olvi.SubItems[index].Text = MainForm.locRM.GetString("ferme");
                        olvi.SubItems[index].ForeColor = Color.Red;
                    }
                }
            
        }



    }
}
