/*
 * Runs a teacher record form. An existing teacher arrives through the constructor and is shown at
 * once; for a new one, the form stays locked until btnCheckValidity_Click either finds the typed
 * national ID in the database or accepts it as a new teacher. Both paths set _teacher, which
 * LoadTeacher, tsbSave_Click and the curriculum methods then share, and _enabled, which decides
 * whether tabs other than the first may be opened. Curricula are not shown one row per
 * i_teacher_curriculum: refreshOlvCurriculum builds Curriculum_Wrapper rows from each curriculum's
 * i_teaches links. The TeacherCurriculum child forms reload that list when they close.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Forms;
using System.Data;
using System.Data.Objects;
using System.Data.Objects.SqlClient;
using MapTools;
using EmisUser;
using GardaDexDatabaseFramework;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using System.Linq;

using EmisUser.CoreModules;

using BrightIdeasSoftware;

namespace EmisUser.DataEntry.IndividualData
{
    public partial class TeacherProfile : Form
    {
        /// <summary>
        /// Teacher shown and edited by the form; null in new-teacher mode until an ID has been
        /// checked.
        /// </summary>
        private i_teacher _teacher;
        /// <summary>
        /// Entity built by btnCheckValidity_Click for an unused ID; once its ID passes validation,
        /// _teacher points to the same object.
        /// </summary>
        private i_teacher _newTeacher;

        /// <summary>
        /// True while _teacher is a new entity not yet added to the context; tsbSave_Click adds it
        /// only in this state and then clears the flag.
        /// </summary>
        private bool _isNewTeacher;
        /// <summary>
        /// Gate read by the tab-change handler: while false, only the first tab can stay selected.
        /// </summary>
        private bool _enabled = false;

        /// <summary>
        /// Set once from the caller; SetFormToUserRights turns it into the visibility of the edit,
        /// save and delete controls.
        /// </summary>
        private bool _userHasRight;

        /// <summary>
        /// Fixed at construction; also tells the extra-field builder in TeacherProfile_Load whether
        /// it is building for a new record.
        /// </summary>
        private bool _newTeacherMode;
        /// <summary>
        /// School branch and programme used when adding a curriculum; when null, the new-curriculum
        /// button is hidden, so btnNewCurriculum_Click never runs with it null.
        /// </summary>
        private school_branch_educ_prog _schoolBranchEdProg;
        /// <summary>
        /// Year whose is_available flag decides whether btnNewCurriculum_Click may open a
        /// curriculum form.
        /// </summary>
        private y_school_year _schoolYear;

        /// <summary>
        /// Place of birth picked in the dialog or read from the teacher; tsbSave_Click refuses to
        /// save while it is null.
        /// </summary>
        private geo_unit _birthGeoUnit;
        /// <summary>
        /// Place of residence, handled and required on save in the same way as _birthGeoUnit.
        /// </summary>
        private geo_unit _currentGeoUnit;

        /// <summary>
        /// Sets up the form for either an existing teacher (createNew false) or a new one, then
        /// applies the user's rights last.
        /// </summary>
        public TeacherProfile(i_teacher teacher, bool createNew, y_school_year sentSchoolYear,
                              school_branch_educ_prog sentSchoolBranchEdProg, bool userHasRights)
        {
            // Must come first: every control used below is created here.
            InitializeComponent();
            //Formating gender combo box
            cboGender.DataSource = MainForm.oedb.Context.genders.Where(g => g.id <= 2).ToList();
            // Items are gender entities, so SelectedItem can be cast back to gender on save.
            cboGender.DisplayMember = "name";

            // Used later when adding a curriculum.
            _schoolYear = sentSchoolYear;
            _userHasRight = userHasRights;

            _newTeacherMode = createNew;
            _schoolBranchEdProg = sentSchoolBranchEdProg;
            // Without a branch and programme there is nothing to attach a new curriculum to.
            if (sentSchoolBranchEdProg == null)
                btnNewCurriculum.Visible = false;

            // Blocks birth dates after today.
            dtpBirthDate.MaxDate = DateTime.Today;

            // Existing teacher: fields and curricula are filled now and the tabs are unlocked.
            if (_newTeacherMode == false)
            {
                _enabled = true;
                _teacher = teacher;
                LoadTeacher();
                LoadCurriculum();
                btnNewCurriculum.Enabled = true;
            }
            else
            {
                // New teacher: only the national ID box and the check button stay usable until
                // btnCheckValidity_Click succeeds.
                tsbSave.Enabled = false;
                tsbEdit.Enabled = false;
                tbNationalID.ReadOnly = false;
                gbGeneralInformation.Enabled = false;
                gbAddressInformation.Enabled = false;
                btnCheckValidity.Visible = true;
                _enabled = false;
                
            }

            // Called after both branches so the rights decide the final visibility of edit, save
            // and delete.
            SetFormToUserRights();
        }

        /// <summary>
        /// Shows or hides edit, save and delete together; it changes Visible only, while Enabled is
        /// managed by the other handlers.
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
        /// Builds the extra-field controls inside panel_added_info when the form first loads.
        /// </summary>
        private void TeacherProfile_Load(object sender, EventArgs e)
        {
            // In new-teacher mode _teacher is still null at load time, so id 0 is passed instead.
            if (this._teacher != null)
            {
                SharedMethods.CreateCustomControls(panel_added_info, _newTeacherMode, "i_teacher", _teacher.id);
            }
            else
            {
                SharedMethods.CreateCustomControls(panel_added_info, _newTeacherMode, "i_teacher", 0);
            }

        }

        /// <summary>
        /// Copies the fields of _teacher into the controls; it requires _teacher to be non-null.
        /// </summary>
        private void LoadTeacher()
        {
            tbNationalID.Text = _teacher.national_id;
            tbFirstName.Text = _teacher.first_name;
            tbLastName.Text = _teacher.last_name;
            // A null birth date leaves the picker at its current value.
            if (_teacher.date_of_birth.HasValue)
            {
                dtpBirthDate.Value = _teacher.date_of_birth.Value;
            }
            // Selection only takes effect when this gender object is one of the combo's list
            // items.
            cboGender.SelectedItem = _teacher.gender;
            tbCurrentAddress.Text = _teacher.address_current;

            // Resolves the stored geo unit id to an entity so the name can be shown and the entity
            // kept for saving; First throws if no row has that id.
            if (_teacher.geo_unit_birth.HasValue)
            {
                _birthGeoUnit = MainForm.oedb.Context.geo_unit.Where(i => i.id == _teacher.geo_unit_birth).First();
                tbBirthGeoUnit.Text = _birthGeoUnit.name;
            }
            if (_teacher.geo_unit_current.HasValue)
            {
                _currentGeoUnit = MainForm.oedb.Context.geo_unit.Where(i => i.id == _teacher.geo_unit_current).First();
                tbLivingGeoUnit.Text = _currentGeoUnit.name;
            }
            

            // As with birth date, a missing appointment date leaves the picker as it is.
            if (_teacher.date_first_appointment.HasValue)
            {
                dtpDateFirstAppointment.Value = _teacher.date_first_appointment.Value;
            }


        }


        /// <summary>
        /// Reloads the curriculum collection and the i_teaches of each item before rebuilding the
        /// list, so rows changed by a child form are picked up.
        /// </summary>
        public void LoadCurriculum()
        {
            // Does nothing while no teacher is set, as in new mode before an ID check.
            if (_teacher != null)
            {
                _teacher.i_teacher_curriculum.Load();
                foreach (i_teacher_curriculum ic in _teacher.i_teacher_curriculum)
                {
                    ic.i_teaches.Load();
                }
                refreshOlvCurriculum();
            }
        }

        /// <summary>
        /// Decides, from the trimmed national ID, whether to load an existing teacher or start a
        /// new one; a blank ID does nothing.
        /// </summary>
        private void btnCheckValidity_Click(object sender, EventArgs e)
        {
            if (tbNationalID.Text.Trim().Length > 0)
            {
                // An ID already stored lets the user pick between loading that teacher and
                // clearing the box.
                if (MainForm.oedb.Context.i_teacher.Any(o => o.national_id == tbNationalID.Text.Trim()))
                {
                    switch (MessageBox.Show(string.Format("{0}\r\n{1}", MainForm.locRM.GetString("IDTeacherExistInDB"), MainForm.locRM.GetString("QRetriveData")),
                                            MainForm.locRM.GetString("ExistedTeacher"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                    {
                    // No: the box is cleared so another ID can be typed.
                    case DialogResult.No :
                        tbNationalID.Text = "";
                        break;
                    // Yes: the stored teacher replaces any new entity and the form unlocks as for
                    // an existing record.
                    case DialogResult.Yes :
                        _teacher = MainForm.oedb.Context.i_teacher
                                                        .First(o => o.national_id == tbNationalID.Text.Trim());
                        _isNewTeacher = false;
                        LoadTeacher();
                        LoadCurriculum();
                        _enabled = true;
                        tsbEdit.Enabled = true;
                        tsbSave.Enabled = true;
                        btnNewCurriculum.Enabled = true;
                        gbGeneralInformation.Enabled = true;
                        gbAddressInformation.Enabled = true;
                        gbAdditionalFields.Enabled = true;
                        break;
                    }
                }
                else
                {
                    // Unused ID: a fresh entity holding only the ID is checked against the
                    // teacheridonly rule set before anything unlocks.
                    _isNewTeacher = true;
                    _newTeacher = new i_teacher();
                    _newTeacher.national_id = tbNationalID.Text.Trim();

                    ValidationResults validateVR = Validation.Validate<i_teacher>(_newTeacher, "teacheridonly");
                    // Valid: the ID is reported as available and _teacher now refers to the new
                    // entity, which is not yet in the context.
                    if (validateVR.IsValid)
                    {
                        pictureBox_valid.Visible = true;
                        lblIDAvailable.Text = String.Format("{0} {1}",
                                                            _newTeacher.national_id, MainForm.locRM.GetString("IsValidatedToAdd"));
                        lblIDAvailable.Visible = true;
                        _enabled = true;
                        tsbSave.Enabled = true;
                        tsbEdit.Enabled = true;
                        gbGeneralInformation.Enabled = true;
                        gbAddressInformation.Enabled = true;
                        gbAdditionalFields.Enabled = true;
                        _teacher = _newTeacher;
                    }
                    else
                    {
                        // Invalid: each validation message goes on its own line in one warning
                        // box, and the form stays locked.
                        string sNotValid = "";
                        foreach (ValidationResult ivResult in validateVR)
                        {
                            sNotValid += ivResult.Message.ToString() + "\n";
                        }
                        MessageBox.Show(sNotValid, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        /// <summary>
        /// While the form is locked, any attempt to leave the first tab shows an error and switches
        /// back to it.
        /// </summary>
        private void tabControl_TeacherInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!_enabled)
            {
                if (tabControl_TeacherInformation.SelectedIndex != 0)
                {
                    MessageBox.Show(MainForm.locRM.GetString("UnableLoadTab"), MainForm.locRM.GetString("stop"),
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                    tabControl_TeacherInformation.SelectedTab = tabPage_GeneralInfor;
                }
            }
        }

        /// <summary>
        /// Checks the required fields in order (first name, last name, then address, gender and
        /// both geo units), copies the controls into _teacher, validates, and saves.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            // For a new teacher, the box is reset to the checked ID, so text typed after the check
            // is not taken as the ID.
            if (_isNewTeacher)
            {
                tbNationalID.Text = _teacher.national_id;
            }
            if (tbFirstName.Text == "")
            {
                MessageBox.Show(MainForm.locRM.GetString("FillTeacherFirstName"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                // First name is written to the entity before the last-name check is reached.
                _teacher.first_name = tbFirstName.Text;
                if (tbLastName.Text == "")
                {
                    MessageBox.Show(MainForm.locRM.GetString("FillTeacherLastName"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    // Gender and the two geo units are required here as well as the address.
                    if (tbCurrentAddress.Text == "" || cboGender.SelectedItem == null || _birthGeoUnit == null || _currentGeoUnit == null)
                    {
                        MessageBox.Show(MainForm.locRM.GetString("FillTeacher"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        _teacher.last_name = tbLastName.Text;
                        _teacher.address_current = tbCurrentAddress.Text;
                        _teacher.date_of_birth = dtpBirthDate.Value;
                        _teacher.date_first_appointment = dtpDateFirstAppointment.Value;

                        // The cast relies on the combo having been bound to gender entities in the
                        // constructor.
                        _teacher.gender = (gender)cboGender.SelectedItem;
                        _teacher.geo_unit_birth = _birthGeoUnit.id;
                        _teacher.geo_unit_current = _currentGeoUnit.id;

                        // Full validation, with no rule set, runs over every copied field before
                        // anything is saved.
                        ValidationResults vrFieldsValidated = Validation.Validate<i_teacher>(_teacher);
                        if (vrFieldsValidated.IsValid)
                        { //Data inserted is valid
                            // Only a new teacher is added to the context; an existing one is
                            // already tracked, so SaveChanges alone writes its edits.
                            if (_isNewTeacher)
                            {
                                MainForm.oedb.Context.AddToi_teacher(_teacher);
                                btnNewCurriculum.Enabled = true;

                                tsbSave.Enabled = false;
                                pictureBox_valid.Visible = false;
                                lblIDAvailable.Visible = false;
                                // After the first save the ID is fixed: the check button is hidden
                                // and the box made read-only.
                                btnCheckValidity.Visible = false;
                                _isNewTeacher = false;
                                tbNationalID.ReadOnly = true;
                            }
                            // Writes all pending changes in the shared context, not only those of
                            // this teacher.
                            MainForm.oedb.Context.SaveChanges();

                            // Runs after SaveChanges, since the extra fields are stored under the
                            // teacher's database id.
                            SaveExtraFields(this._teacher);

                            // After a save, the groups are locked again until Edit is pressed.
                            tsbSave.Enabled = false;
                            gbGeneralInformation.Enabled = false;
                            gbAddressInformation.Enabled = false;
                            gbAdditionalFields.Enabled = false;

                        }
                        else
                        {
                            // Validation messages are joined one per line, and nothing is saved.
                            string sNotValid = "";
                            foreach (ValidationResult ivResult in vrFieldsValidated)
                            {
                                sNotValid += ivResult.Message.ToString() + "\n";
                            }
                            MessageBox.Show(sNotValid, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Unlocks the field groups and the save button; the ID box keeps its read-only state.
        /// </summary>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            tsbSave.Enabled = true;
            gbGeneralInformation.Enabled = true;
            gbAddressInformation.Enabled = true;
            gbAdditionalFields.Enabled = true;
            _enabled = true;
        }


        /// <summary>
        /// Finds the saved teacher again by national ID to get its id, then stores the extra-field
        /// controls under that id.
        /// </summary>
        private void SaveExtraFields(i_teacher teacher)
        {
            
            try
            {
                i_teacher tempTeacher = MainForm.oedb.Context.i_teacher.First(o => o.national_id == teacher.national_id);
                SharedMethods.SaveExtraFieldsSingleId(panel_added_info, "i_teacher", tempTeacher.id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(string.Format("{0} Exception caught.", ex));
            }
            
        }

        /// <summary>
        /// Teacher curriculum support (report + upd)
        /// </summary>
        private void olvCurriculum_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Only a left double-click opens a curriculum.
            if (e.Button != MouseButtons.Left)
                return;

            ObjectListView olv = (ObjectListView)sender;
            // The hit test finds which row object lies under the mouse position.
            OlvListViewHitTestInfo hit = olv.OlvHitTest(e.X, e.Y);
            i_teacher_curriculum ic = ((Curriculum_Wrapper)hit.RowObject).i_teacher_curriculum;
            if (ic != null)
            {
                // The form opens read-only unless the user has rights on that curriculum.
                bool _readonly = true;
                if (UserRightsManager.HasRightOnITeacherCurriculum(((Curriculum_Wrapper)hit.RowObject).i_teacher_curriculum))
                    _readonly = false;
                TeacherCurriculum tc = new TeacherCurriculum(
                        ic, ((Curriculum_Wrapper)hit.RowObject).es_educ_programme, _readonly);
                // Closing the child form reloads the curriculum list.
                tc.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                tc.Show();
            }
        }

        /// <summary>
        /// Opens the curriculum form for this teacher in the current year and branch, reusing an
        /// existing curriculum where one matches.
        /// </summary>
        private void btnNewCurriculum_Click(object sender, EventArgs e)
        {
            // A year that is not available shows a refusal naming the year instead.
            if (_schoolYear.is_available)
            {
                TeacherCurriculum tc;
                // Counts curricula for this teacher, year and branch; the programme is not part of
                // the match.
                int numCurriculaExisting = MainForm.oedb.Context.i_teacher_curriculum.Where(o =>
                                            o.i_teacher_id == _teacher.id && o.y_school_year_id == _schoolYear.id
                                            && o.school_branch_id == _schoolBranchEdProg.school_branch_id).Count();
                // One or more matches: the first is opened for editing with the programme passed
                // in; zero matches: the form is built to create a new curriculum.
                if (numCurriculaExisting > 0)
                {
                    i_teacher_curriculum ic = MainForm.oedb.Context.i_teacher_curriculum
                                                    .Where(o => o.i_teacher_id == _teacher.id && o.y_school_year_id == _schoolYear.id
                                                                && o.school_branch_id == _schoolBranchEdProg.school_branch_id).First();
                    tc = new TeacherCurriculum(ic, _schoolBranchEdProg.es_educ_programme, false);
                }
                else
                    tc = new TeacherCurriculum(_teacher, _schoolBranchEdProg, _schoolYear);
                tc.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                tc.Show();
            }
            else
                MessageBox.Show(string.Format("{0} {1} {2}",
                                   MainForm.locRM.GetString("AccessSchoolYear"), _schoolYear.name,
                                   MainForm.locRM.GetString("IsForbidden")),
                                MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Shared FormClosed handler for every child curriculum form; it rebuilds the list from the
        /// database.
        /// </summary>
        private void childForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.LoadCurriculum();
        }

        /// <summary>
        /// Opens the selected wrapper's curriculum, read-only when HasRightsOnCurriculum says no;
        /// nothing selected shows a prompt.
        /// </summary>
        private void btnEditCurriculum_Click(object sender, EventArgs e)
        {
            if (olvCurriculum.SelectedObject != null)
            {
                bool _readonly = true;
                if (HasRightsOnCurriculum((Curriculum_Wrapper)olvCurriculum.SelectedObject))
                    _readonly = false;
                TeacherCurriculum tc = new TeacherCurriculum(
                        ((Curriculum_Wrapper)olvCurriculum.SelectedObject).i_teacher_curriculum, 
                        ((Curriculum_Wrapper)olvCurriculum.SelectedObject).es_educ_programme, _readonly);
                tc.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                tc.Show();
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectCurriculumEdit"),
                                MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Removes the selected row after a rights check and confirmation, by deleting teaching
        /// links rather than the curriculum entity itself.
        /// </summary>
        private void btnDeleteCurriculum_Click(object sender, EventArgs e)
        {
            if (olvCurriculum.SelectedObject != null)
            {
                if (HasRightsOnCurriculum((Curriculum_Wrapper)olvCurriculum.SelectedObject))
                {
                    switch (MessageBox.Show(MainForm.locRM.GetString("QDeleteRecord"),
                                                    MainForm.locRM.GetString("Conf"),
                                                    MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        case DialogResult.No:
                            break;
                        case DialogResult.Yes:
                            //Delete curriculum
                            i_teacher_curriculum tic = ((Curriculum_Wrapper)olvCurriculum.SelectedObject).i_teacher_curriculum;
                            school_branch selectedSite = ((Curriculum_Wrapper)olvCurriculum.SelectedObject).school_branch;
                            es_educ_programme selectedProgramme = ((Curriculum_Wrapper)olvCurriculum.SelectedObject).es_educ_programme;
                            // Only the i_teaches rows whose class is in the selected branch and
                            // whose subject's grade is in the selected programme are chosen. For a
                            // curriculum shown as two rows, say branch A and branch B, deleting
                            // the branch A row leaves the branch B links in place.
                            List<i_teaches> icTeaches = tic.i_teaches.Where(o =>
                                                                o.i_class.school_branch.id == selectedSite.id
                                                                && o.es_grade_subject.es_grade.es_educ_programme.id == selectedProgramme.id).ToList();
                            foreach (i_teaches ict in icTeaches)
                            {
                                MainForm.oedb.Context.DeleteObject(ict);
                            }
                            // With those links gone, the rebuild below no longer makes a wrapper
                            // for that branch and programme, so the row disappears.
                            MainForm.oedb.Context.SaveChanges();
                            refreshOlvCurriculum();
                            break;
                    }
                }
                else
                    MessageBox.Show(string.Format("{0} {1} {2}",
                                        MainForm.locRM.GetString("SufficientPrivilegesToEditRecord"),
                                        ((Curriculum_Wrapper)olvCurriculum.SelectedObject).i_teacher_curriculum.y_school_year.name,
                                        MainForm.locRM.GetString("SchoolYear")),
                                    MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectCurriculumDelete"),
                                MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Rebuilds the list from _teacher, ordered by the start year of each curriculum's school
        /// year. Each i_teaches link gives one candidate row for its curriculum, programme and
        /// branch, so one curriculum can give several rows.
        /// </summary>
        private void refreshOlvCurriculum()
        {
            List<Curriculum_Wrapper> lcw = new List<Curriculum_Wrapper>();
            List<i_teacher_curriculum> lic = 
                _teacher.i_teacher_curriculum.OrderBy(c => c.y_school_year.date_start.Year).ToList();
            foreach (i_teacher_curriculum ic in lic)
            {
                // Each reference along the path is loaded explicitly before it is read, because
                // the wrapper reads the programme, the branch and the school through these
                // navigation properties.
                ic.i_teaches.Load();
                foreach (i_teaches ict in ic.i_teaches.ToList())
                {
                    ict.es_grade_subjectReference.Load();
                    ict.es_grade_subject.es_gradeReference.Load();
                    ict.es_grade_subject.es_grade.es_educ_programmeReference.Load();
                    ict.i_classReference.Load();
                    ict.i_class.school_branchReference.Load();
                    ict.i_class.school_branch.schoolReference.Load();
                    Curriculum_Wrapper cw = new Curriculum_Wrapper(ic, ict.es_grade_subject.es_grade.es_educ_programme, ict.i_class.school_branch);
                    // Candidates the comparer judges equal to one already in the list are dropped,
                    // so many links normally give far fewer rows.
                    if (!lcw.Contains(cw, new myWrapperComparer()))
                        lcw.Add(cw);
                }
            }
            // Replaces every row in the list view with the rebuilt set.
            this.olvCurriculum.SetObjects(lcw);				
        }

        /// <summary>
        /// Admins and super admins always have rights; other users need rights on the row's school
        /// and an available school year.
        /// </summary>
        private static bool HasRightsOnCurriculum(Curriculum_Wrapper ist)
        {
            if (UserRightsManager.IsAdmin(UserRightsManager.CurrentUser) || UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser)
                || (UserRightsManager.HasRightOnSchool(ist.school_branch.school) && ist.y_school_year.is_available))
                return true;
            return false;
        }

        /// <summary>
        /// A geo unit is picked only when the dialog returns OK; cancelling keeps the previous
        /// choice.
        /// </summary>
        private void btnAddBirthGeoUnit_Click(object sender, EventArgs e)
        {
            using (GeoUnitPicker gup = new GeoUnitPicker(1))
            {
                if (gup.ShowDialog() == DialogResult.OK)
                {
                    _birthGeoUnit = gup.SelectedGeoUnit;
                    tbBirthGeoUnit.Text = gup.SelectedGeoUnit.name;
                }
            }
        }
        /// <summary>
        /// Clearing the place of birth makes the next save stop at the required-field check.
        /// </summary>
        private void btnClearBirthGeoUnit_Click(object sender, EventArgs e)
        {
            _birthGeoUnit = null;
            tbBirthGeoUnit.Text = "";
        }

        /// <summary>
        /// Same picking rule as for the place of birth, applied to the current place of residence.
        /// </summary>
        private void btnAddLivingGeoUnit_Click(object sender, EventArgs e)
        {
            using (GeoUnitPicker gup = new GeoUnitPicker(1))
            {
                if (gup.ShowDialog() == DialogResult.OK)
                {
                    _currentGeoUnit = gup.SelectedGeoUnit;
                    tbLivingGeoUnit.Text = gup.SelectedGeoUnit.name;
                }
            }
        }
        /// <summary>
        /// Clearing the place of residence likewise blocks the next save until another is chosen.
        /// </summary>
        private void btnClearLivingGeoUnit_Click(object sender, EventArgs e)
        {
            _currentGeoUnit = null;
            tbLivingGeoUnit.Text = "";
        }

        /// <summary>
        /// Closes the whole form.
        /// </summary>
        private void closeThisTabToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

    }
}
