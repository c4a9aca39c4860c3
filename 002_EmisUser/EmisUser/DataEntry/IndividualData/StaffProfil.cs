/*
 * Shows and edits one staff member's general details, custom extra fields and the list of
 * curriculum records linked to that person, all through the shared MainForm.oedb.Context. When an
 * existing staff entity is passed in, the constructor fills the controls from it straight away. In
 * create mode only the national ID box is usable until btnCheckValidity_Click either loads the
 * matching database row or builds an unsaved entity whose ID passed validation. The fields _staff,
 * _isNewStaff and _enabled carry that state into tsbSave_Click, which copies the controls back,
 * validates, adds the entity to the context if it is new, saves it and then stores the extra
 * fields. Curriculum rows open in StaffCurriculum child forms, and the list reloads when a child
 * opened by the add or edit button closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using GardaDexDatabaseFramework;
using EmisUser.CoreModules;
using EmisUser;

namespace EmisUser.DataEntry.IndividualData
{
    /// <summary>
    /// Single form class holding both the hand-written handlers and the designer-generated layout.
    /// </summary>
    public class StaffProfil : Form
    {
        #region Variables

        /// <summary>
        /// _staff is the entity currently bound to the controls; _newStaff holds an entity created
        /// by the ID check and is copied into _staff once its ID validates.
        /// </summary>
        private i_staff _staff, _newStaff;
        /// <summary>
        /// _isNewStaff makes save add the entity to the context first; _enabled decides whether
        /// tabs other than the first may be opened; _userHasRight only drives button visibility;
        /// _newStaffMode is the createNew argument, also passed to the custom field builder.
        /// </summary>
        private bool _isNewStaff,
                     _enabled,
                     _userHasRight,
                     _newStaffMode;

        /// <summary>
        /// Branch and year supplied by the caller, passed unchanged to every StaffCurriculum child
        /// form.
        /// </summary>
        school_branch _schoolBranch;
        y_school_year _schoolYear;
        /// <summary>
        /// Chosen birth and current places; save stores only their ids, and null means none is
        /// picked.
        /// </summary>
        geo_unit _birthPlace, _currentPlace;

        #endregion

        #region Constructors

        /// <summary>
        /// staff is read only when createNew is false; in create mode it is ignored and _staff
        /// stays null until the ID check sets it.
        /// </summary>
        public StaffProfil(i_staff staff, bool createNew, y_school_year sentSchoolYear, school_branch sentSchoolBranch, bool userHasRights)
        {
            InitializeComponent();
            // Only gender rows with id up to 2 are offered, and the list is bound before LoadStaff
            // so that selecting the staff's gender can find a matching item.
            cboGender.DataSource = MainForm.oedb.Context.genders.Where(g => g.id <= 2).ToList<gender>();
            cboGender.DisplayMember = "name";
            _schoolYear = sentSchoolYear;
            _userHasRight = userHasRights;
            _newStaffMode = createNew;
            _schoolBranch = sentSchoolBranch;
            // With no branch there is nothing to attach a new curriculum record to, so the add
            // button is hidden.
            if (sentSchoolBranch == null)
                btnNewCurriculum.Visible = false;

            // Date chosen cannot be in the future
            dtpBirthDate.MaxDate = DateTime.Today;

            // Existing staff: data is loaded and the form starts unlocked for tab switching, but
            // the general group keeps its designer state until Edit is pressed.
            if (!_newStaffMode)
            {
                _enabled = true;
                _staff = staff;
                LoadStaff();
                LoadCurriculum();
                btnNewCurriculum.Enabled = true;
            }
            else
            {
                // Create mode: saving, editing and the detail group stay locked until an ID passes
                // btnCheckValidity_Click, and the ID box becomes editable.
                tsbSave.Enabled = false;
                tsbEdit.Enabled = false;
                tbNationalID.ReadOnly = false;
                gbGeneralInformation.Enabled = false;
                btnCheckValidity.Visible = true;
                _enabled = false;
            }
            // Rights only change Visible, so they combine with the Enabled states set in either
            // branch above.
            SetFormToUserRights();
        }
        #endregion

        #region Load form on start

        /// <summary>
        /// Hides edit, save and curriculum delete for users without rights; adding and editing
        /// curriculum rows are gated elsewhere.
        /// </summary>
        private void SetFormToUserRights()
        {
            if (_userHasRight)
            {
                tsbEdit.Visible = true;
                tsbSave.Visible = true;
                btnDeleteCurriculum.Visible = true;
            }
            else
            {
                tsbEdit.Visible = false;
                tsbSave.Visible = false;
                btnDeleteCurriculum.Visible = false;
            }
        }

        /// <summary>
        /// Builds the custom field controls for table i_staff inside pnlAddedInfo, keyed by the
        /// staff id, or by 0 when no staff is bound yet in create mode.
        /// </summary>
        private void StaffProfil_Load(object sender, EventArgs e)
        {
            if (_staff != null)
            {
                SharedMethods.CreateCustomControls(pnlAddedInfo, _newStaffMode, "i_staff", _staff.id);
            }
            else
            {
                SharedMethods.CreateCustomControls(pnlAddedInfo, _newStaffMode, "i_staff", 0);
            }
        }

        // Loads staff general information
        private void LoadStaff()
        {
            // Requires _staff to be set; called from the constructor and after an existing ID is
            // accepted.
            tbNationalID.Text = _staff.national_id;
            tbFirstName.Text = _staff.first_name;
            tbLastName.Text = _staff.last_name;
            dtpBirthDate.Value = _staff.date_of_birth;
            cboGender.SelectedItem = _staff.gender;
            tbCurrentAdress.Text = _staff.current_address;
            // A null first appointment date shows the picker's checkbox unchecked, and save then
            // writes null back for an unchecked picker.
            if (_staff.date_of_first_appointment != null)
            {
                dtpDateFirstAppoitment.Value = (DateTime)_staff.date_of_first_appointment;
            }
            else
            {
                dtpDateFirstAppoitment.ShowCheckBox = true;
                dtpDateFirstAppoitment.Checked = false;
            }
            // Place ids are resolved to geo_unit rows for display; First throws if the stored id
            // has no row.
            if (_staff.geo_unit_birth.HasValue)
            {
                _birthPlace = MainForm.oedb.Context.geo_unit.Where(i => i.id == _staff.geo_unit_birth).First();
                tbBirthPlace.Text = _birthPlace.name;
            }
            else
            {
                _birthPlace = null;
                tbBirthPlace.Text = "";
            }
            // The current place is loaded the same way, and _currentPlace must be set again before
            // save will accept the form.
            if (_staff.geo_unit_current.HasValue)
            {
                _currentPlace = MainForm.oedb.Context.geo_unit.Where(i => i.id == _staff.geo_unit_current).First();
                tbCurrentPlace.Text = _currentPlace.name;
            }
            else
            {
                _currentPlace = null;
                tbCurrentPlace.Text = "";
            }
        }

        // Loads first to last year
        public void LoadCurriculum()
        {
            // Does nothing when no staff is bound, which is the case in create mode before a valid
            // ID.
            if (_staff != null)
            {
                // The collection and each row's branch and school references are loaded explicitly
                // so the list columns bound to paths such as school_branch.school.name can be
                // read.
                _staff.i_staff_curriculum.Load();
                foreach (i_staff_curriculum isc in _staff.i_staff_curriculum.ToList())
                {
					isc.school_branchReference.Load();
					isc.school_branch.schoolReference.Load();
                }
                try
                {
                    //uses linQ
                    this.olvCurriculum.SetObjects(_staff.i_staff_curriculum.OrderBy(c => c.y_school_year.date_start.Year).ToList<i_staff_curriculum>());
                }
                catch (Exception) { }
            }
        }
        #endregion

        #region Action handlers

        // Disables using curriculum tab unless a staff is validated
        private void tabControl_StaffInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Until a staff is loaded or a new ID validates, any attempt to leave the first tab
            // shows an error and switches back to general information.
            if (!_enabled)
            {
                if (tabControl_StaffInformation.SelectedIndex != 0)
                {
                    MessageBox.Show(MainForm.locRM.GetString("UnableLoadTab"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl_StaffInformation.SelectedTab = tabPage_GeneralInfor;
                }
            }
        }

        // For additional fields contained in panel
        private void SaveExtraFields(i_staff staff)
        {
            // The row is looked up again by national ID to get its database id, so this must run
            // after SaveChanges; any failure is shown in a message box instead of propagating.
            try
            {
                i_staff newStaff = MainForm.oedb.Context.i_staff.First(o => o.national_id == staff.national_id);
                SharedMethods.SaveExtraFieldsSingleId(pnlAddedInfo, "i_staff", newStaff.id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("{0} Exception caught.", ex));
            }
        }

        /// <summary>
        /// A new curriculum row is only allowed for a school year whose is_available flag is true;
        /// otherwise an error naming the year is shown.
        /// </summary>
        private void btnNewCurriculum_Click(object sender, EventArgs e)
        {
            //This is made to allow users to access last school year data base when the date for the new school year came
            if (_schoolYear.is_available == true)
            {
                // A null curriculum argument opens the child form for a new record for _staff in
                // the given year and branch.
                StaffCurriculum childForm = new StaffCurriculum(null, _userHasRight, _staff, _schoolYear, _schoolBranch);
                childForm.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                childForm.Show();
            }

            else MessageBox.Show(MainForm.locRM.GetString("AccessSchoolYear") + " " + _schoolYear.name + " " + MainForm.locRM.GetString("IsForbidden"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Reloads the list after a child form closes so added or edited rows appear.
        /// </summary>
        private void childForm_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            LoadCurriculum();
        }

        /// <summary>
        /// Requires a selected row, then asks UserRightsManager whether the current user may change
        /// that row's school year before opening it.
        /// </summary>
        private void btnEditCurriculum_Click(object sender, EventArgs e)
        {
            if (olvCurriculum.SelectedObject != null)
            {
                //cann't edit if the iStaffCurriculumColumn's school_year has locked the data entry,
                //so we try to find school year's role for this user: which is in rightsManager.
                if (UserRightsManager.HasRightOnIStaffCurriculum((i_staff_curriculum)olvCurriculum.SelectedObject))
                {
                    StaffCurriculum childForm = new StaffCurriculum((i_staff_curriculum)olvCurriculum.SelectedObject, true, _staff, _schoolYear, _schoolBranch);
                    childForm.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                    childForm.Show();
                }

                else MessageBox.Show(MainForm.locRM.GetString("SufficientPrivilegesToEditRecord") + " " + ((i_staff_curriculum)olvCurriculum.SelectedObject).y_school_year.name + " " + MainForm.locRM.GetString("SchoolYear"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectCurriculumEdit"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Deletion needs a selected row, the same rights check as editing and a Yes answer; No
        /// leaves everything unchanged.
        /// </summary>
        private void btnDeleteCurriculum_Click(object sender, EventArgs e)
        {
            if (olvCurriculum.SelectedObject != null)
            {
                if (UserRightsManager.HasRightOnIStaffCurriculum((i_staff_curriculum)olvCurriculum.SelectedObject))
                {
                    switch (MessageBox.Show(MainForm.locRM.GetString("QDeleteRecord"), MainForm.locRM.GetString("Conf"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Warning))
                    {
                        case DialogResult.No:
                            break;
                        case DialogResult.Yes:
                            // The row is deleted and saved at once, then the list is rebuilt from
                            // the staff's collection in the same start-year order LoadCurriculum
                            // uses.
                            MainForm.oedb.Context.DeleteObject((i_staff_curriculum)olvCurriculum.SelectedObject);
                            MainForm.oedb.Context.SaveChanges();
                            olvCurriculum.SetObjects(_staff.i_staff_curriculum.OrderBy(c => c.y_school_year.date_start.Year));
                            break;
                    }
                }
                else MessageBox.Show(MainForm.locRM.GetString("SufficientPrivilegesToEditRecord") + " " + ((i_staff_curriculum)olvCurriculum.SelectedObject).y_school_year.name + " " + MainForm.locRM.GetString("SchoolYear"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
            }
            else MessageBox.Show(MainForm.locRM.GetString("SelectCurriculumDelete"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Bound to the context menu's close item.
        /// </summary>
        private void tsmiClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Used by the double-click path: loads the branch's locations and their geo units, then
        /// returns true in three cases and false for any other user.
        /// </summary>
        private static Boolean HasRightsOnCurriculum(i_staff_curriculum ist)
        {
            ist.school_branch.school_location.Load();
            ist.school_branch.schoolReference.Load();

            List<geo_unit> geoUnitsList = new List<geo_unit>();
            foreach (school_location sl in ist.school_branch.school_location.ToList())
            {
                sl.geo_unitReference.Load();
                geoUnitsList.Add(sl.geo_unit);
            }

            // Normal user with a right on the school and an available year; admin or super admin
            // for any year; region admin with a right on at least one of the branch's location geo
            // units and an available year.
            if ((UserRightsManager.IsNormalUser(UserRightsManager.CurrentUser) && UserRightsManager.HasRightOnSchool(ist.school_branch.school) && ist.y_school_year.is_available) ||
                (UserRightsManager.IsAdmin(UserRightsManager.CurrentUser) || UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser)) ||
                ((UserRightsManager.IsRegionAdmin(UserRightsManager.CurrentUser) && UserRightsManager.HasRightOnAnyGeoUnits(geoUnitsList)) && ist.y_school_year.is_available)
                )
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Opens a GeoUnitPicker; cancelling keeps the previous birth place.
        /// </summary>
        private void btnAddBirthPlace_Click(object sender, EventArgs e)
        {
            using (GeoUnitPicker gup = new GeoUnitPicker(1))
            {
                if (gup.ShowDialog() == DialogResult.OK)
                {
                    _birthPlace = gup.SelectedGeoUnit;
                    tbBirthPlace.Text = gup.SelectedGeoUnit.name;
                }
            }
        }

        /// <summary>
        /// Clearing the text also fires tbBirthPlace_TextChanged, which re-enables the add button.
        /// </summary>
        private void btnRemoveBirthplace_Click(object sender, EventArgs e)
        {
            _birthPlace = null;
            tbBirthPlace.Text = "";
        }

        /// <summary>
        /// Same picker flow as the birth place, storing the result in _currentPlace.
        /// </summary>
        private void btnAddCurrentPlace_Click(object sender, EventArgs e)
        {
            using (GeoUnitPicker gup = new GeoUnitPicker(1))
            {
                if (gup.ShowDialog() == DialogResult.OK)
                {
                    _currentPlace = gup.SelectedGeoUnit;
                    tbCurrentPlace.Text = gup.SelectedGeoUnit.name;
                }
            }
        }

        /// <summary>
        /// Keeps exactly one of add and remove enabled: empty text means no place chosen, so only
        /// add is usable.
        /// </summary>
        private void tbBirthPlace_TextChanged(object sender, EventArgs e)
        {
            if (tbBirthPlace.Text == "")
            {
                btnAddBirthPlace.Enabled = true;
                btnRemoveBirthplace.Enabled = false;
            }
            else
            {
                btnAddBirthPlace.Enabled = false;
                btnRemoveBirthplace.Enabled = true;
            }
        }

        /// <summary>
        /// Same toggle for the current place buttons.
        /// </summary>
        private void tbCurrentPlace_TextChanged(object sender, EventArgs e)
        {
            if (tbCurrentPlace.Text == "")
            {
                btnAddCurrentPlace.Enabled = true;
                btnRemoveCurrentPlace.Enabled = false;
            }
            else
            {
                btnAddCurrentPlace.Enabled = false;
                btnRemoveCurrentPlace.Enabled = true;
            }
        }

        // Checks if staff national ID already exists in database
        // If staff is not found, new staff is created but not saved
        private void btnCheckValidity_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only ID does nothing; the trimmed text is used both for the
            // lookup and for the new entity, so surrounding spaces never count.
            if (tbNationalID.Text.Trim().Length > 0)
            {
                if (MainForm.oedb.Context.i_staff.Any(o => o.national_id == tbNationalID.Text.Trim()))
                {
                    switch (MessageBox.Show(string.Format("{0}\r\n{1}", MainForm.locRM.GetString("IDStaffExistInDB"), MainForm.locRM.GetString("QRetriveData")), MainForm.locRM.GetString("ExistedStaff"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
                    {
                        // Declining to reuse an existing record clears the ID so another one must
                        // be entered.
                        case DialogResult.No:
                            tbNationalID.Text = "";
                            break;

                        case DialogResult.Yes:
                            // Accepting binds the existing row and switches the form to ordinary
                            // edit mode, with _isNewStaff false so save will not add it again.
                            _staff = MainForm.oedb.Context.i_staff.First(o => o.national_id == tbNationalID.Text.Trim());
                            _isNewStaff = false;
                            LoadStaff();
                            LoadCurriculum();
                            _enabled = true;
                            tsbEdit.Enabled = true;
                            btnNewCurriculum.Enabled = true;
                            break;
                    }
                }
                else
                {
                    _isNewStaff = true;

                    ValidationResults results;
                    _newStaff = new i_staff();
                    _newStaff.national_id = tbNationalID.Text.Trim();
                    // The staffidonly rule set checks just the national ID, since the rest of the
                    // entity is still empty.
                    results = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate(_newStaff, "staffidonly");

                    if (results.IsValid)
                    {
                        pictureBox_valid.Visible = true;
                        lblIdAvailable.Text = String.Format("{0} {1}", _newStaff.national_id, MainForm.locRM.GetString("IsValidatedToAdd"));
                        lblIdAvailable.Visible = true;
                        _enabled = true;
                        tsbSave.Enabled = true;
                        tsbEdit.Enabled = true;
                        gbGeneralInformation.Enabled = true;
                        gbAdditionalFields.Enabled = true;
                        // The new entity is now bound but not yet added to the context; that
                        // happens on save while _isNewStaff is true.
                        _staff = _newStaff;
                    }
                    else
                    {
                        // Each validation message is placed on its own line in a single warning
                        // box.
                        string summaryMessage = "";
                        foreach (ValidationResult result in results)
                        {
                            summaryMessage += result.Message.ToString() + "\n";
                        }
                        MessageBox.Show(summaryMessage, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            } 
        }

        // Enables fields for editing
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            tsbSave.Enabled = true;
            gbGeneralInformation.Enabled = true;
            gbAdditionalFields.Enabled = true;
            _enabled = true;
        }

        /// <summary>
        /// Checks run in order first name, last name, then current place; each failure shows a
        /// message and stops, though values already copied onto _staff before that point stay on
        /// the entity in memory.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (_isNewStaff)
            {
                // For a new staff the ID box is reset to the ID that passed the check, since that
                // is the value held on the entity.
                tbNationalID.Text = _staff.national_id;
            }
            if (tbFirstName.Text == "")
                MessageBox.Show(MainForm.locRM.GetString("FillStaffFirstName"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                _staff.first_name = tbFirstName.Text;
                if (tbLastName.Text == "")
                    MessageBox.Show(MainForm.locRM.GetString("FillStaffLastName"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                else
                {
                    _staff.last_name = tbLastName.Text;
                    _staff.current_address = tbCurrentAdress.Text;
                    _staff.date_of_birth = dtpBirthDate.Value;
                    // An unchecked first appointment picker stores null, and a checked one stores
                    // its value.
                    _staff.date_of_first_appointment = dtpDateFirstAppoitment.Checked ? (DateTime?)dtpDateFirstAppoitment.Value : null;
                    _staff.gender = (gender)cboGender.SelectedItem;

                    // Birth place is optional and is cleared when none is chosen, unlike the
                    // current place below.
                    if (_birthPlace != null)
                    {
                        _staff.geo_unit_birth = _birthPlace.id;
                    }
                    else
                    {
                        _staff.geo_unit_birth = null;
                    }
                    if (_currentPlace == null)
                    {
                        MessageBox.Show(MainForm.locRM.GetString("FillLivingPlace"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        _staff.geo_unit_current = _currentPlace.id;
                        // Full validation with the default rule set, unlike the ID-only rule set
                        // used by the ID check.
                        ValidationResults results = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate(_staff);
                        if (results.IsValid)
                        {
                            if (_isNewStaff)
                            {
                                // A new staff is added to the context only once; the form then
                                // leaves create mode, locks the ID and enables curriculum entry.
                                MainForm.oedb.Context.AddToi_staff(_staff);
                                btnNewCurriculum.Enabled = true;
                                tsbSave.Enabled = false;
                                pictureBox_valid.Visible = false;
                                lblIdAvailable.Visible = false;
                                btnCheckValidity.Visible = false;
                                _isNewStaff = false;
                                tbNationalID.ReadOnly = true;
                            }
                            // Saving first gives the row an id, which SaveExtraFields looks up by
                            // national ID right after; the groups are then locked again until Edit
                            // is pressed.
                            MainForm.oedb.Context.SaveChanges();
                            SaveExtraFields(_staff);
                            tsbSave.Enabled = false;
                            gbGeneralInformation.Enabled = false;
                            gbAdditionalFields.Enabled = false;
                        }
                        else
                        {
                            string summaryMessage = "";
                            foreach (ValidationResult result in results)
                            {
                                summaryMessage += result.Message.ToString() + "\n";
                            }
                            MessageBox.Show(summaryMessage, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Only a left double-click on a row opens it; a hit on an empty area yields no row object
        /// and is ignored.
        /// </summary>
        private void olvCurriculum_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;

            BrightIdeasSoftware.ObjectListView olv = (BrightIdeasSoftware.ObjectListView)sender;
            BrightIdeasSoftware.OlvListViewHitTestInfo info = olv.OlvHitTest(e.X, e.Y);

            i_staff_curriculum ist = (i_staff_curriculum)info.RowObject;
            if (ist != null)
            {
                // This path uses the local role check rather than the one the edit button uses,
                // and the child form opened here is not hooked to FormClosed, so the list is not
                // reloaded after it closes.
                if (HasRightsOnCurriculum(ist))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    StaffCurriculum childForm = new StaffCurriculum(ist, _userHasRight, _staff, _schoolYear, _schoolBranch);
                    childForm.Show();
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    MessageBox.Show(MainForm.locRM.GetString("SufficientPrivilegesToEditRecord"), MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }
        /// <summary>
        /// Clearing the current place means save will refuse the form until a new one is picked.
        /// </summary>
        private void btnRemoveCurrentPlace_Click(object sender, EventArgs e)
        {
            _currentPlace = null;
            tbCurrentPlace.Text = "";
        }
        
        // Empty function
        private void gbGeneralInformation_Enter(object sender, EventArgs e)
        {

        }
        #endregion

        #region Windows Form Designer generated code

        /// <summary>
        /// Container for components such as the image list and context menu, disposed with the
        /// form.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Disposes designer components when called with disposing true, then lets the base form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: most text, sizes and positions come from the culture-specific resource
        /// file via ApplyResources.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaffProfil));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.PanelToFillTabControl = new System.Windows.Forms.Panel();
            this.tabControl_StaffInformation = new System.Windows.Forms.TabControl();
            this.tabPage_GeneralInfor = new System.Windows.Forms.TabPage();
            this.lblIdAvailable = new System.Windows.Forms.Label();
            this.pictureBox_valid = new System.Windows.Forms.PictureBox();
            this.gbGeneralInformation = new System.Windows.Forms.GroupBox();
            this.tbBirthPlace = new System.Windows.Forms.TextBox();
            this.tbCurrentPlace = new System.Windows.Forms.TextBox();
            this.btnRemoveCurrentPlace = new System.Windows.Forms.Button();
            this.btnAddCurrentPlace = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.tbCurrentAdress = new System.Windows.Forms.TextBox();
            this.btnRemoveBirthplace = new System.Windows.Forms.Button();
            this.dtpDateFirstAppoitment = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
            this.btnAddBirthPlace = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.dtpBirthDate = new System.Windows.Forms.DateTimePicker();
            this.cboGender = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnCheckValidity = new System.Windows.Forms.Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tbNationalID = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.gbAdditionalFields = new System.Windows.Forms.GroupBox();
            this.pnlAddedInfo = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnDeleteCurriculum = new System.Windows.Forms.Button();
            this.btnEditCurriculum = new System.Windows.Forms.Button();
            this.btnNewCurriculum = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.olvCurriculum = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.PanelToFillTabControl.SuspendLayout();
            this.tabControl_StaffInformation.SuspendLayout();
            this.tabPage_GeneralInfor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_valid)).BeginInit();
            this.gbGeneralInformation.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbAdditionalFields.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCurriculum)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AccessibleDescription = null;
            this.toolStrip1.AccessibleName = null;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Font = null;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEdit,
            this.tsbSave,
            this.toolStripSeparator});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbEdit
            // 
            this.tsbEdit.AccessibleDescription = null;
            this.tsbEdit.AccessibleName = null;
            resources.ApplyResources(this.tsbEdit, "tsbEdit");
            this.tsbEdit.BackgroundImage = null;
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEdit.Image = global::EmisUser.Properties.Resources.EditInformationHS;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.AccessibleDescription = null;
            this.tsbSave.AccessibleName = null;
            resources.ApplyResources(this.tsbSave, "tsbSave");
            this.tsbSave.BackgroundImage = null;
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.AccessibleDescription = null;
            this.toolStripSeparator.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // PanelToFillTabControl
            // 
            this.PanelToFillTabControl.AccessibleDescription = null;
            this.PanelToFillTabControl.AccessibleName = null;
            resources.ApplyResources(this.PanelToFillTabControl, "PanelToFillTabControl");
            this.PanelToFillTabControl.BackgroundImage = null;
            this.PanelToFillTabControl.Controls.Add(this.tabControl_StaffInformation);
            this.PanelToFillTabControl.Font = null;
            this.PanelToFillTabControl.Name = "PanelToFillTabControl";
            // 
            // tabControl_StaffInformation
            // 
            this.tabControl_StaffInformation.AccessibleDescription = null;
            this.tabControl_StaffInformation.AccessibleName = null;
            resources.ApplyResources(this.tabControl_StaffInformation, "tabControl_StaffInformation");
            this.tabControl_StaffInformation.BackgroundImage = null;
            this.tabControl_StaffInformation.Controls.Add(this.tabPage_GeneralInfor);
            this.tabControl_StaffInformation.Controls.Add(this.tabPage2);
            this.tabControl_StaffInformation.Font = null;
            this.tabControl_StaffInformation.Name = "tabControl_StaffInformation";
            this.tabControl_StaffInformation.SelectedIndex = 0;
            this.tabControl_StaffInformation.SelectedIndexChanged += new System.EventHandler(this.tabControl_StaffInformation_SelectedIndexChanged);
            // 
            // tabPage_GeneralInfor
            // 
            this.tabPage_GeneralInfor.AccessibleDescription = null;
            this.tabPage_GeneralInfor.AccessibleName = null;
            resources.ApplyResources(this.tabPage_GeneralInfor, "tabPage_GeneralInfor");
            this.tabPage_GeneralInfor.BackgroundImage = null;
            this.tabPage_GeneralInfor.Controls.Add(this.lblIdAvailable);
            this.tabPage_GeneralInfor.Controls.Add(this.pictureBox_valid);
            this.tabPage_GeneralInfor.Controls.Add(this.gbGeneralInformation);
            this.tabPage_GeneralInfor.Controls.Add(this.btnCheckValidity);
            this.tabPage_GeneralInfor.Controls.Add(this.tbNationalID);
            this.tabPage_GeneralInfor.Controls.Add(this.label1);
            this.tabPage_GeneralInfor.Font = null;
            this.tabPage_GeneralInfor.Name = "tabPage_GeneralInfor";
            this.tabPage_GeneralInfor.UseVisualStyleBackColor = true;
            // 
            // lblIdAvailable
            // 
            this.lblIdAvailable.AccessibleDescription = null;
            this.lblIdAvailable.AccessibleName = null;
            resources.ApplyResources(this.lblIdAvailable, "lblIdAvailable");
            this.lblIdAvailable.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblIdAvailable.Name = "lblIdAvailable";
            // 
            // pictureBox_valid
            // 
            this.pictureBox_valid.AccessibleDescription = null;
            this.pictureBox_valid.AccessibleName = null;
            resources.ApplyResources(this.pictureBox_valid, "pictureBox_valid");
            this.pictureBox_valid.BackgroundImage = null;
            this.pictureBox_valid.Font = null;
            this.pictureBox_valid.Image = global::EmisUser.Properties.Resources.preferences;
            this.pictureBox_valid.ImageLocation = null;
            this.pictureBox_valid.Name = "pictureBox_valid";
            this.pictureBox_valid.TabStop = false;
            // 
            // gbGeneralInformation
            // 
            this.gbGeneralInformation.AccessibleDescription = null;
            this.gbGeneralInformation.AccessibleName = null;
            resources.ApplyResources(this.gbGeneralInformation, "gbGeneralInformation");
            this.gbGeneralInformation.BackgroundImage = null;
            this.gbGeneralInformation.CausesValidation = false;
            this.gbGeneralInformation.Controls.Add(this.tbBirthPlace);
            this.gbGeneralInformation.Controls.Add(this.tbCurrentPlace);
            this.gbGeneralInformation.Controls.Add(this.btnRemoveCurrentPlace);
            this.gbGeneralInformation.Controls.Add(this.btnAddCurrentPlace);
            this.gbGeneralInformation.Controls.Add(this.label9);
            this.gbGeneralInformation.Controls.Add(this.tbCurrentAdress);
            this.gbGeneralInformation.Controls.Add(this.btnRemoveBirthplace);
            this.gbGeneralInformation.Controls.Add(this.dtpDateFirstAppoitment);
            this.gbGeneralInformation.Controls.Add(this.label5);
            this.gbGeneralInformation.Controls.Add(this.btnAddBirthPlace);
            this.gbGeneralInformation.Controls.Add(this.label8);
            this.gbGeneralInformation.Controls.Add(this.label6);
            this.gbGeneralInformation.Controls.Add(this.tbFirstName);
            this.gbGeneralInformation.Controls.Add(this.label2);
            this.gbGeneralInformation.Controls.Add(this.tbLastName);
            this.gbGeneralInformation.Controls.Add(this.label4);
            this.gbGeneralInformation.Controls.Add(this.dtpBirthDate);
            this.gbGeneralInformation.Controls.Add(this.cboGender);
            this.gbGeneralInformation.Controls.Add(this.label3);
            this.gbGeneralInformation.Font = null;
            this.gbGeneralInformation.Name = "gbGeneralInformation";
            this.gbGeneralInformation.TabStop = false;
            this.gbGeneralInformation.Enter += new System.EventHandler(this.gbGeneralInformation_Enter);
            // 
            // tbBirthPlace
            // 
            this.tbBirthPlace.AccessibleDescription = null;
            this.tbBirthPlace.AccessibleName = null;
            this.tbBirthPlace.AllowDrop = true;
            resources.ApplyResources(this.tbBirthPlace, "tbBirthPlace");
            this.tbBirthPlace.BackgroundImage = null;
            this.tbBirthPlace.Font = null;
            this.tbBirthPlace.Name = "tbBirthPlace";
            this.tbBirthPlace.ReadOnly = true;
            this.tbBirthPlace.TextChanged += new System.EventHandler(this.tbBirthPlace_TextChanged);
            // 
            // tbCurrentPlace
            // 
            this.tbCurrentPlace.AccessibleDescription = null;
            this.tbCurrentPlace.AccessibleName = null;
            this.tbCurrentPlace.AllowDrop = true;
            resources.ApplyResources(this.tbCurrentPlace, "tbCurrentPlace");
            this.tbCurrentPlace.BackgroundImage = null;
            this.tbCurrentPlace.Font = null;
            this.tbCurrentPlace.Name = "tbCurrentPlace";
            this.tbCurrentPlace.ReadOnly = true;
            this.tbCurrentPlace.TextChanged += new System.EventHandler(this.tbCurrentPlace_TextChanged);
            // 
            // btnRemoveCurrentPlace
            // 
            this.btnRemoveCurrentPlace.AccessibleDescription = null;
            this.btnRemoveCurrentPlace.AccessibleName = null;
            resources.ApplyResources(this.btnRemoveCurrentPlace, "btnRemoveCurrentPlace");
            this.btnRemoveCurrentPlace.BackgroundImage = null;
            this.btnRemoveCurrentPlace.Font = null;
            this.btnRemoveCurrentPlace.Image = global::EmisUser.Properties.Resources.cross_circle;
            this.btnRemoveCurrentPlace.Name = "btnRemoveCurrentPlace";
            this.btnRemoveCurrentPlace.UseVisualStyleBackColor = true;
            this.btnRemoveCurrentPlace.Click += new System.EventHandler(this.btnRemoveCurrentPlace_Click);
            // 
            // btnAddCurrentPlace
            // 
            this.btnAddCurrentPlace.AccessibleDescription = null;
            this.btnAddCurrentPlace.AccessibleName = null;
            resources.ApplyResources(this.btnAddCurrentPlace, "btnAddCurrentPlace");
            this.btnAddCurrentPlace.BackgroundImage = null;
            this.btnAddCurrentPlace.Font = null;
            this.btnAddCurrentPlace.Image = global::EmisUser.Properties.Resources.plus;
            this.btnAddCurrentPlace.Name = "btnAddCurrentPlace";
            this.btnAddCurrentPlace.UseVisualStyleBackColor = true;
            this.btnAddCurrentPlace.Click += new System.EventHandler(this.btnAddCurrentPlace_Click);
            // 
            // label9
            // 
            this.label9.AccessibleDescription = null;
            this.label9.AccessibleName = null;
            resources.ApplyResources(this.label9, "label9");
            this.label9.Font = null;
            this.label9.Name = "label9";
            // 
            // tbCurrentAdress
            // 
            this.tbCurrentAdress.AccessibleDescription = null;
            this.tbCurrentAdress.AccessibleName = null;
            resources.ApplyResources(this.tbCurrentAdress, "tbCurrentAdress");
            this.tbCurrentAdress.BackgroundImage = null;
            this.tbCurrentAdress.Font = null;
            this.tbCurrentAdress.Name = "tbCurrentAdress";
            // 
            // btnRemoveBirthplace
            // 
            this.btnRemoveBirthplace.AccessibleDescription = null;
            this.btnRemoveBirthplace.AccessibleName = null;
            resources.ApplyResources(this.btnRemoveBirthplace, "btnRemoveBirthplace");
            this.btnRemoveBirthplace.BackgroundImage = null;
            this.btnRemoveBirthplace.Font = null;
            this.btnRemoveBirthplace.Image = global::EmisUser.Properties.Resources.cross_circle;
            this.btnRemoveBirthplace.Name = "btnRemoveBirthplace";
            this.btnRemoveBirthplace.UseVisualStyleBackColor = true;
            this.btnRemoveBirthplace.Click += new System.EventHandler(this.btnRemoveBirthplace_Click);
            // 
            // dtpDateFirstAppoitment
            // 
            this.dtpDateFirstAppoitment.AccessibleDescription = null;
            this.dtpDateFirstAppoitment.AccessibleName = null;
            resources.ApplyResources(this.dtpDateFirstAppoitment, "dtpDateFirstAppoitment");
            this.dtpDateFirstAppoitment.BackgroundImage = null;
            this.dtpDateFirstAppoitment.CalendarFont = null;
            this.dtpDateFirstAppoitment.CustomFormat = null;
            this.dtpDateFirstAppoitment.Font = null;
            this.dtpDateFirstAppoitment.Name = "dtpDateFirstAppoitment";
            // 
            // label5
            // 
            this.label5.AccessibleDescription = null;
            this.label5.AccessibleName = null;
            resources.ApplyResources(this.label5, "label5");
            this.label5.Font = null;
            this.label5.Name = "label5";
            // 
            // btnAddBirthPlace
            // 
            this.btnAddBirthPlace.AccessibleDescription = null;
            this.btnAddBirthPlace.AccessibleName = null;
            resources.ApplyResources(this.btnAddBirthPlace, "btnAddBirthPlace");
            this.btnAddBirthPlace.BackgroundImage = null;
            this.btnAddBirthPlace.Font = null;
            this.btnAddBirthPlace.Image = global::EmisUser.Properties.Resources.plus;
            this.btnAddBirthPlace.Name = "btnAddBirthPlace";
            this.btnAddBirthPlace.UseVisualStyleBackColor = true;
            this.btnAddBirthPlace.Click += new System.EventHandler(this.btnAddBirthPlace_Click);
            // 
            // label8
            // 
            this.label8.AccessibleDescription = null;
            this.label8.AccessibleName = null;
            resources.ApplyResources(this.label8, "label8");
            this.label8.Font = null;
            this.label8.Name = "label8";
            // 
            // label6
            // 
            this.label6.AccessibleDescription = null;
            this.label6.AccessibleName = null;
            resources.ApplyResources(this.label6, "label6");
            this.label6.Font = null;
            this.label6.Name = "label6";
            // 
            // tbFirstName
            // 
            this.tbFirstName.AccessibleDescription = null;
            this.tbFirstName.AccessibleName = null;
            resources.ApplyResources(this.tbFirstName, "tbFirstName");
            this.tbFirstName.BackgroundImage = null;
            this.tbFirstName.Font = null;
            this.tbFirstName.Name = "tbFirstName";
            // 
            // label2
            // 
            this.label2.AccessibleDescription = null;
            this.label2.AccessibleName = null;
            resources.ApplyResources(this.label2, "label2");
            this.label2.Font = null;
            this.label2.Name = "label2";
            // 
            // tbLastName
            // 
            this.tbLastName.AccessibleDescription = null;
            this.tbLastName.AccessibleName = null;
            resources.ApplyResources(this.tbLastName, "tbLastName");
            this.tbLastName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.tbLastName.BackgroundImage = null;
            this.tbLastName.Font = null;
            this.tbLastName.Name = "tbLastName";
            // 
            // label4
            // 
            this.label4.AccessibleDescription = null;
            this.label4.AccessibleName = null;
            resources.ApplyResources(this.label4, "label4");
            this.label4.Font = null;
            this.label4.Name = "label4";
            // 
            // dtpBirthDate
            // 
            this.dtpBirthDate.AccessibleDescription = null;
            this.dtpBirthDate.AccessibleName = null;
            this.dtpBirthDate.AllowDrop = true;
            resources.ApplyResources(this.dtpBirthDate, "dtpBirthDate");
            this.dtpBirthDate.BackgroundImage = null;
            this.dtpBirthDate.CalendarFont = null;
            this.dtpBirthDate.CalendarForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dtpBirthDate.CustomFormat = null;
            this.dtpBirthDate.Font = null;
            this.dtpBirthDate.Name = "dtpBirthDate";
            // 
            // cboGender
            // 
            this.cboGender.AccessibleDescription = null;
            this.cboGender.AccessibleName = null;
            this.cboGender.AllowDrop = true;
            resources.ApplyResources(this.cboGender, "cboGender");
            this.cboGender.BackgroundImage = null;
            this.cboGender.Font = null;
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Name = "cboGender";
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // btnCheckValidity
            // 
            this.btnCheckValidity.AccessibleDescription = null;
            this.btnCheckValidity.AccessibleName = null;
            resources.ApplyResources(this.btnCheckValidity, "btnCheckValidity");
            this.btnCheckValidity.BackgroundImage = null;
            this.btnCheckValidity.Font = null;
            this.btnCheckValidity.ImageList = this.imageList2;
            this.btnCheckValidity.Name = "btnCheckValidity";
            this.btnCheckValidity.UseVisualStyleBackColor = true;
            this.btnCheckValidity.Click += new System.EventHandler(this.btnCheckValidity_Click);
            // 
            // imageList2
            // 
            this.imageList2.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList2.ImageStream")));
            this.imageList2.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList2.Images.SetKeyName(0, "01 - Refresh.ico");
            this.imageList2.Images.SetKeyName(1, "02 - Add.ico");
            this.imageList2.Images.SetKeyName(2, "03 - Edit.ico");
            this.imageList2.Images.SetKeyName(3, "04 - Delete.ico");
            this.imageList2.Images.SetKeyName(4, "05 - Print.ico");
            this.imageList2.Images.SetKeyName(5, "06 - Exit.ico");
            // 
            // tbNationalID
            // 
            this.tbNationalID.AccessibleDescription = null;
            this.tbNationalID.AccessibleName = null;
            resources.ApplyResources(this.tbNationalID, "tbNationalID");
            this.tbNationalID.BackgroundImage = null;
            this.tbNationalID.Font = null;
            this.tbNationalID.Name = "tbNationalID";
            this.tbNationalID.ReadOnly = true;
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleDescription = null;
            this.tabPage2.AccessibleName = null;
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.BackgroundImage = null;
            this.tabPage2.Controls.Add(this.gbAdditionalFields);
            this.tabPage2.Font = null;
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbAdditionalFields
            // 
            this.gbAdditionalFields.AccessibleDescription = null;
            this.gbAdditionalFields.AccessibleName = null;
            resources.ApplyResources(this.gbAdditionalFields, "gbAdditionalFields");
            this.gbAdditionalFields.BackgroundImage = null;
            this.gbAdditionalFields.Controls.Add(this.pnlAddedInfo);
            this.gbAdditionalFields.Font = null;
            this.gbAdditionalFields.Name = "gbAdditionalFields";
            this.gbAdditionalFields.TabStop = false;
            // 
            // pnlAddedInfo
            // 
            this.pnlAddedInfo.AccessibleDescription = null;
            this.pnlAddedInfo.AccessibleName = null;
            resources.ApplyResources(this.pnlAddedInfo, "pnlAddedInfo");
            this.pnlAddedInfo.BackgroundImage = null;
            this.pnlAddedInfo.Font = null;
            this.pnlAddedInfo.Name = "pnlAddedInfo";
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.btnDeleteCurriculum);
            this.panel1.Controls.Add(this.btnEditCurriculum);
            this.panel1.Controls.Add(this.btnNewCurriculum);
            this.panel1.Controls.Add(this.label10);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            // 
            // btnDeleteCurriculum
            // 
            this.btnDeleteCurriculum.AccessibleDescription = null;
            this.btnDeleteCurriculum.AccessibleName = null;
            resources.ApplyResources(this.btnDeleteCurriculum, "btnDeleteCurriculum");
            this.btnDeleteCurriculum.BackgroundImage = null;
            this.btnDeleteCurriculum.Font = null;
            this.btnDeleteCurriculum.Image = global::EmisUser.Properties.Resources.card__minus;
            this.btnDeleteCurriculum.Name = "btnDeleteCurriculum";
            this.btnDeleteCurriculum.UseVisualStyleBackColor = true;
            this.btnDeleteCurriculum.Click += new System.EventHandler(this.btnDeleteCurriculum_Click);
            // 
            // btnEditCurriculum
            // 
            this.btnEditCurriculum.AccessibleDescription = null;
            this.btnEditCurriculum.AccessibleName = null;
            resources.ApplyResources(this.btnEditCurriculum, "btnEditCurriculum");
            this.btnEditCurriculum.BackgroundImage = null;
            this.btnEditCurriculum.Font = null;
            this.btnEditCurriculum.Image = global::EmisUser.Properties.Resources.card__pencil;
            this.btnEditCurriculum.Name = "btnEditCurriculum";
            this.btnEditCurriculum.UseVisualStyleBackColor = true;
            this.btnEditCurriculum.Click += new System.EventHandler(this.btnEditCurriculum_Click);
            // 
            // btnNewCurriculum
            // 
            this.btnNewCurriculum.AccessibleDescription = null;
            this.btnNewCurriculum.AccessibleName = null;
            this.btnNewCurriculum.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            resources.ApplyResources(this.btnNewCurriculum, "btnNewCurriculum");
            this.btnNewCurriculum.BackgroundImage = null;
            this.btnNewCurriculum.Font = null;
            this.btnNewCurriculum.Image = global::EmisUser.Properties.Resources.card__plus;
            this.btnNewCurriculum.Name = "btnNewCurriculum";
            this.btnNewCurriculum.UseVisualStyleBackColor = true;
            this.btnNewCurriculum.Click += new System.EventHandler(this.btnNewCurriculum_Click);
            // 
            // label10
            // 
            this.label10.AccessibleDescription = null;
            this.label10.AccessibleName = null;
            resources.ApplyResources(this.label10, "label10");
            this.label10.Font = null;
            this.label10.Image = global::EmisUser.Properties.Resources.cards;
            this.label10.Name = "label10";
            // 
            // olvCurriculum
            // 
            this.olvCurriculum.AccessibleDescription = null;
            this.olvCurriculum.AccessibleName = null;
            resources.ApplyResources(this.olvCurriculum, "olvCurriculum");
            this.olvCurriculum.AllColumns.Add(this.olvColumn1);
            this.olvCurriculum.AllColumns.Add(this.olvColumn11);
            this.olvCurriculum.AllColumns.Add(this.olvColumn3);
            this.olvCurriculum.AllColumns.Add(this.olvColumn5);
            this.olvCurriculum.AllColumns.Add(this.olvColumn2);
            this.olvCurriculum.BackgroundImage = null;
            this.olvCurriculum.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn11,
            this.olvColumn5,
            this.olvColumn2});
            this.olvCurriculum.EmptyListMsg = null;
            this.olvCurriculum.Font = null;
            this.olvCurriculum.FullRowSelect = true;
            this.olvCurriculum.GroupWithItemCountFormat = null;
            this.olvCurriculum.GroupWithItemCountSingularFormat = null;
            this.olvCurriculum.MultiSelect = false;
            this.olvCurriculum.Name = "olvCurriculum";
            this.olvCurriculum.OverlayText.Text = null;
            this.olvCurriculum.UseCompatibleStateImageBehavior = false;
            this.olvCurriculum.View = System.Windows.Forms.View.Details;
            this.olvCurriculum.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.olvCurriculum_MouseDoubleClick);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "y_school_year.name";
            this.olvColumn1.GroupWithItemCountFormat = null;
            this.olvColumn1.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            this.olvColumn1.ToolTipText = null;
            // 
            // olvColumn11
            // 
            this.olvColumn11.AspectName = "school_branch.school.name";
            this.olvColumn11.GroupWithItemCountFormat = null;
            this.olvColumn11.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvColumn11, "olvColumn11");
            this.olvColumn11.ToolTipText = null;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "school_branch.name";
            resources.ApplyResources(this.olvColumn3, "olvColumn3");
            this.olvColumn3.GroupWithItemCountFormat = null;
            this.olvColumn3.GroupWithItemCountSingularFormat = null;
            this.olvColumn3.IsVisible = false;
            this.olvColumn3.ToolTipText = null;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "cat_staff.name";
            this.olvColumn5.GroupWithItemCountFormat = null;
            this.olvColumn5.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvColumn5, "olvColumn5");
            this.olvColumn5.ToolTipText = null;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "working_hours";
            this.olvColumn2.GroupWithItemCountFormat = null;
            this.olvColumn2.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvColumn2, "olvColumn2");
            this.olvColumn2.ToolTipText = null;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AccessibleDescription = null;
            this.contextMenuStrip1.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.BackgroundImage = null;
            this.contextMenuStrip1.Font = null;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClose});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // tsmiClose
            // 
            this.tsmiClose.AccessibleDescription = null;
            this.tsmiClose.AccessibleName = null;
            resources.ApplyResources(this.tsmiClose, "tsmiClose");
            this.tsmiClose.BackgroundImage = null;
            this.tsmiClose.Image = global::EmisUser.Properties.Resources.DeleteHS;
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.ShortcutKeyDisplayString = null;
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // StaffProfil
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.olvCurriculum);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.PanelToFillTabControl);
            this.Controls.Add(this.toolStrip1);
            this.Name = "StaffProfil";
            this.Load += new System.EventHandler(this.StaffProfil_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.PanelToFillTabControl.ResumeLayout(false);
            this.tabControl_StaffInformation.ResumeLayout(false);
            this.tabPage_GeneralInfor.ResumeLayout(false);
            this.tabPage_GeneralInfor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_valid)).EndInit();
            this.gbGeneralInformation.ResumeLayout(false);
            this.gbGeneralInformation.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.gbAdditionalFields.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCurriculum)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.Panel PanelToFillTabControl;
        private System.Windows.Forms.TabControl tabControl_StaffInformation;
        private System.Windows.Forms.TabPage tabPage_GeneralInfor;
        private System.Windows.Forms.TabPage tabPage2;
        /// <summary>
        /// Read-only by default; only create mode makes it editable, and a successful save of a new
        /// staff locks it again.
        /// </summary>
        private System.Windows.Forms.TextBox tbNationalID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCheckValidity;
        /// <summary>
        /// Enabled or disabled as a whole to lock or unlock all general detail fields together.
        /// </summary>
        private System.Windows.Forms.GroupBox gbGeneralInformation;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpBirthDate;
        private System.Windows.Forms.ComboBox cboGender;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        /// <summary>
        /// The checkbox shown on this picker is what lets save store a null first appointment date.
        /// </summary>
        private System.Windows.Forms.DateTimePicker dtpDateFirstAppoitment;
        private System.Windows.Forms.TextBox tbCurrentAdress;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnNewCurriculum;
        private System.Windows.Forms.Button btnEditCurriculum;
        private System.Windows.Forms.Button btnDeleteCurriculum;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Rows are i_staff_curriculum entities and columns read values through aspect paths;
        /// olvColumn3 is listed in AllColumns but hidden, so it is not shown by default.
        /// </summary>
        private BrightIdeasSoftware.ObjectListView olvCurriculum;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private System.Windows.Forms.PictureBox pictureBox_valid;
        private System.Windows.Forms.Label lblIdAvailable;
        private System.Windows.Forms.GroupBox gbAdditionalFields;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        /// <summary>
        /// Host panel for the custom fields created on load and saved by SaveExtraFields.
        /// </summary>
        private System.Windows.Forms.Panel pnlAddedInfo;
        private System.Windows.Forms.Button btnAddBirthPlace;
        private System.Windows.Forms.Button btnRemoveBirthplace;
        private System.Windows.Forms.Button btnRemoveCurrentPlace;
        private System.Windows.Forms.Button btnAddCurrentPlace;
        private System.Windows.Forms.TextBox tbBirthPlace;
        private System.Windows.Forms.TextBox tbCurrentPlace;

        #endregion
    }
}
