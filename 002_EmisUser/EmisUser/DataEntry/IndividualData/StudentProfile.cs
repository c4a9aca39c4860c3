/*
 * Shows and edits one student record and that student's curriculum rows, all through the shared
 * context MainForm.oedb.Context. With createNew false the constructor loads the given student and
 * curriculum at once; with createNew true the form stays locked until btnCheckexistence either
 * loads an existing student by national ID or builds a new unsaved i_student that passed ID-only
 * validation. tsbSave copies the controls back into _student, validates the whole entity, adds it
 * to the context if new, saves, and then stores the custom extra fields under the student's
 * database id. Curriculum rows are opened, added or deleted through StudentCurriculum child forms,
 * and closing any child form reloads the list. _enabled stops the user from leaving the first tab
 * while the form is locked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using Devart.Data.MySql;
using System.Resources;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace EmisUser.DataEntry.IndividualData
{
    public partial class StudentProfile : Form
    {
        #region Attributes
        /// <summary>
        /// The record bound to the controls; null in new-student mode until an ID check loads an
        /// existing student or accepts a new one.
        /// </summary>
        private i_student _student;
        /// <summary>
        /// Holds the typed national ID only so it can be validated; it becomes _student when the ID
        /// passes.
        /// </summary>
        private i_student _newStudent;
        /// <summary>
        /// True after the ID check found no existing record; it makes tsbSave add _student to the
        /// context, and is cleared after that first save.
        /// </summary>
        private bool _isNewStudent;
        /// <summary>
        /// When false, the tab handler sends the user back to the first tab.
        /// </summary>
        private bool _enabled;
        private bool _userHasRight;
        /// <summary>
        /// Copy of createNew; only the constructor reads it.
        /// </summary>
        private bool _newStudentMode;
        /// <summary>
        /// Passed to new curriculum forms and used in the double-click rights check; when null, the
        /// new-curriculum button is hidden.
        /// </summary>
        private school_branch_educ_prog _schoolBranch_EducProgram;
        private y_school_year _schoolYear;
        private es_grade _grade;
        /// <summary>
        /// Birth and current geo units, set from the database in LoadStudent or from the picker;
        /// tsbSave stores their ids, or null when unset.
        /// </summary>
        private geo_unit _birthGeoUnit;
        private geo_unit _currentGeoUnit;
        #endregion
        #region Constructor
        /// <summary>
        /// The order matters: the combo boxes are bound before LoadStudent runs, because
        /// LoadStudent selects entities that must already be in the bound lists.
        /// </summary>
        public StudentProfile(i_student student, bool createNew, y_school_year sentSchoolYear, es_grade sentGrade, 
            school_branch_educ_prog sentSchoolBranchEducProgram, bool userHasRights)
        {
            InitializeComponent();
            // Only genders with id 1 or 2 are offered.
            cboGender.DataSource = MainForm.oedb.Context.genders.Where(g=> g.id <=2).ToList();
            cboGender.DisplayMember = "name";  
            _schoolYear = sentSchoolYear;
            _grade = sentGrade;
            //initialize controls
            _userHasRight = userHasRights;

            // Father and mother combos are bound to one shared list instance (the same holds for
            // the diploma combos below).
            cboFatherProfession.DataSource = cboMotherProfession.DataSource = MainForm.oedb.Context.professions.ToList();
            cboFatherProfession.DisplayMember = cboMotherProfession.DisplayMember = 
            cboFatherDiploma.DisplayMember = cboMotherDiploma.DisplayMember = "name" ;

            // LoadStudent later assigns the stored birth date, which the picker accepts only if it
            // is not later than today.
            dtpBirthDate.MaxDate = DateTime.Today;

            cboFatherDiploma.DataSource = cboMotherDiploma.DataSource = MainForm.oedb.Context.es_diploma.ToList();

            // Each combo gets its own BindingContext. Otherwise two combos bound to the same list
            // share one currency manager, and picking in one would move the other.
            cboFatherDiploma.BindingContext = new BindingContext();
            cboFatherProfession.BindingContext = new BindingContext();
            cboMotherDiploma.BindingContext = new BindingContext();
            cboMotherProfession.BindingContext = new BindingContext();

            _newStudentMode = createNew;
            _grade = sentGrade;
            _schoolBranch_EducProgram = sentSchoolBranchEducProgram;
            if (sentSchoolBranchEducProgram == null) btnNewCurriculum.Visible = false; //don't show new btn if user clicks on stundent prof. w/o current additions
            if (!_newStudentMode)
            {
                _enabled = true;
                _student = student;
                LoadStudent();

                //show curriculum
                LoadCurriculum();
                // Enables the button, but it stays hidden if the check above made it invisible.
                btnNewCurriculum.Enabled = true; // show new button for adding a new current curriculum
            }
            else
            {
                // New-student mode: no edit or save, the ID box is writable, the details are
                // locked and the check button is shown; _enabled false also blocks the other tabs.
                tsbEdit.Enabled = false;
                tsbSave.Enabled = false;
                tbNationalID.ReadOnly = false;
                gbGeneralInformation.Enabled = false;
                btnCheckExistence.Visible = true;
                _enabled = false;

            }
            // Runs last so the rights decide the final visibility of edit, save and delete; it
            // changes only Visible, not Enabled.
            SetFormToUserRights();
        }
        #endregion
        #region Misc. Methods

        /// <summary>
        /// Builds the custom extra-field controls for "i_student", using id 0 when there is no
        /// student yet. btnCheckexistence also calls it directly with null arguments to rebuild
        /// them after _student changes.
        /// </summary>
        private void StudentProfile_Load(object sender, EventArgs e)
        {
            if (_student == null)
            {
                SharedMethods.CreateCustomControls(panel_added_info, false, "i_student", 0);
                return;
            }
            SharedMethods.CreateCustomControls(panel_added_info, false, "i_student", _student.id);
        }
        /// <summary>
        /// Shows or hides edit, save and curriculum delete together, based on the flag passed to
        /// the constructor.
        /// </summary>
        private void SetFormToUserRights()
        {
            if (_userHasRight)
            {
                tsbEdit.Visible = true;
                tsbSave.Visible = true;
                btnDeletecurriculum.Visible = true;
            }
            else
            {
                tsbEdit.Visible = false;
                tsbSave.Visible = false;
                 btnDeletecurriculum.Visible = false;
            }
        }
        /// <summary>
        /// Copies every stored field of _student into the controls; _student must not be null.
        /// </summary>
        private void LoadStudent()
        {
            tbNationalID.Text = _student.national_id;
            tbFirstName.Text = _student.first_name;
            tbLastName.Text = _student.last_name;
            dtpBirthDate.Value = _student.date_of_birth;
            // A combo selects the item only if it is found in its bound list; otherwise nothing is
            // selected.
            cboGender.SelectedItem = _student.gender; 
            tbCurrentAddress.Text = _student.address_current;
            tbMotherName.Text = _student.mother_name;
            tbFatherName.Text = _student.father_name;
            tbEmail.Text = _student.email;
            tbPhoneNumber.Text = _student.phone_number;

            try
            {
                // First() throws when no geo unit matches, including when the stored id is null.
                // The catch leaves the text box empty and _birthGeoUnit at whatever value it
                // already had.
                _birthGeoUnit = MainForm.oedb.Context.geo_unit.Where(i => i.id == _student.geo_unit_birth).First();
                tbBirthGeoUnit.Text = _birthGeoUnit.name;
            }
            catch (Exception)
            {
                //didn't check to see which are invalid
            }
            try
            {
                // Same lookup for the current geo unit, with the same fallback when no match is
                // found.
                _currentGeoUnit = MainForm.oedb.Context.geo_unit.Where(i => i.id == _student.geo_unit_current).First();
                tbCurrentGeoUnit.Text = _currentGeoUnit.name;
            }
            catch (Exception)
            {
                //didn't check to see which are invalid
            }
         
            //more info, check boxes if they're ticked, and fill in other information
            if (_student.mental_disable == 1)
                cbMentalDisability.Checked = true;
            // These flags are stored as bytes; a box is ticked here only for value 1 and never
            // unticked, so earlier ticks stay.
            if (_student.herders == 1)
                cbHerders.Checked = true;
            if (_student.physical_disable == 1)
                cbPhisicalDisability.Checked = true;
            if (_student.herders == 1)
                cbHerders.Checked = true;

            // As with gender, each selection takes effect only when the entity is in the list
            // bound in the constructor.
            cboFatherProfession.SelectedItem = _student.profession; 
            cboMotherProfession.SelectedItem = _student.profession1; 
            cboFatherDiploma.SelectedItem = _student.es_diploma;
            cboMotherDiploma.SelectedItem = _student.es_diploma1;
        }

        /// <summary>
        /// Does nothing when there is no student. It explicitly loads the curriculum collection
        /// and, for each row, the school branch, school, grade, programme, school year and category
        /// references. The list columns read paths such as es_grade.es_educ_programme.name, and the
        /// sort reads y_school_year. It is called from the constructor, after an ID check and
        /// whenever a child form closes.
        /// </summary>
        public void LoadCurriculum()
        {
            #region Load
            if (_student != null)
            {
                _student.i_student_curriculum.Load();
                foreach (var item in _student.i_student_curriculum.ToList())
                {
                    item.school_branchReference.Load();
                    item.school_branch.schoolReference.Load();
                    item.es_gradeReference.Load();
                    item.es_grade.es_educ_programmeReference.Load();
                    item.y_school_yearReference.Load();
                    item.cat_studentReference.Load();
                }

                // Replaces the scholarship and promoted cell text with localized yes/no strings.
                // IndexOf returns -1 for a column that is not in Columns, and such cells are
                // skipped. Turning off UseItemStyleForSubItems lets the sub-items be set on their
                // own.
                olvCurriculum.RowFormatter = new BrightIdeasSoftware.RowFormatterDelegate(delegate(BrightIdeasSoftware.OLVListItem olvi)
                {
                    {
                        i_student_curriculum isc = (i_student_curriculum)olvi.RowObject;
                        // Any value not equal to true shows "no".
                        if (isc.has_scholarship == true)
                        {
                            int subItemIdx = olvCurriculum.Columns.IndexOf(olvColumn15);
                            if (subItemIdx >= 0)
                            {
                                olvi.UseItemStyleForSubItems = false;
                                olvi.SubItems[subItemIdx].Text = MainForm.locRM.GetString("yes");
                            }
                        }
                        else
                        {
                            int subItemIdx = olvCurriculum.Columns.IndexOf(olvColumn15);
                            if (subItemIdx >= 0)
                            {
                                olvi.UseItemStyleForSubItems = false;
                                olvi.SubItems[subItemIdx].Text = MainForm.locRM.GetString("no");
                            }
                        }
                        // is_promoted is numeric: 1 shows "yes", anything else (for example 0 or
                        // 2) shows "no".
                        if (isc.is_promoted == 1)
                        {
                            int subItemIdx = olvCurriculum.Columns.IndexOf(olvColumn17);
                            if (subItemIdx >= 0)
                            {
                                olvi.UseItemStyleForSubItems = false;
                                olvi.SubItems[subItemIdx].Text = MainForm.locRM.GetString("yes");
                            }
                        }
                        else
                        {
                            int subItemIdx = olvCurriculum.Columns.IndexOf(olvColumn17);
                            if (subItemIdx >= 0)
                            {
                                olvi.UseItemStyleForSubItems = false;
                                olvi.SubItems[subItemIdx].Text = MainForm.locRM.GetString("no");
                            }
                        }
                    }
                });
                try
                {
                    // Sorts by the calendar year the school year starts; OrderBy is stable, so
                    // rows with the same start year keep their collection order. On any exception
                    // the list is left as it was.
                    olvCurriculum.SetObjects(_student.i_student_curriculum.OrderBy(c => c.y_school_year.date_start.Year).ToList());
                }
                catch (Exception)
                {
                    return;
                }
            }
            #endregion
        }
        #endregion
        #region Events
        /// <summary>
        /// Checks the trimmed national ID against existing students. Yes loads that student; No
        /// clears the box. An unknown ID is validated under the "studentidonly" rule set and, if it
        /// passes, unlocks the form for a new record.
        /// </summary>
        private void btnCheckexistence_Click(object sender, EventArgs e)
        {
            
            // An empty or whitespace-only ID only shows a prompt.
            if (tbNationalID.Text.Trim().Length > 0)
            {
                // The match is exact on the trimmed text.
                if (MainForm.oedb.Context.i_student.Any(o => o.national_id == tbNationalID.Text.Trim()))
                {
                    switch (MessageBox.Show(string.Format("{0}\r\n{1}", MainForm.locRM.GetString("IDStudentExistInDB"), MainForm.locRM.GetString("QRetriveData")), MainForm.locRM.GetString("ExistedStudent"), MessageBoxButtons.YesNo))
                    {
                        case DialogResult.No:
                            // Declining clears the ID and leaves the form locked.
                            tbNationalID.Text = "";
                            break;
                        case DialogResult.Yes:
                            // Takes the first student with this ID, clears the new flag, fills
                            // controls and curriculum, then unlocks editing.
                            _student = MainForm.oedb.Context.i_student.Where(o => o.national_id == tbNationalID.Text.Trim()).First();
                            _isNewStudent = false;
                            LoadStudent();
                            LoadCurriculum();
                            _enabled = true;
                            tsbSave.Enabled = true;
                            tsbEdit.Enabled = true;
                            btnNewCurriculum.Enabled = true;
                            //general information tab page
                            gbGeneralInformation.Enabled = true;
                            pnlSocioGeoInfo.Enabled = true; // turn on socio graphic info panel
                            gbAdditionalFields.Enabled = true;
                            break;
                    }
                }
                else
                {
                    // No existing record: a fresh entity carrying only the ID is checked against
                    // the ID-only rule set.
                    _isNewStudent = true;

                    #region validate the ID

                    _newStudent = new i_student();
                    _newStudent.national_id = tbNationalID.Text.Trim();

                    // validate for id only
                    ValidationResults validationResults = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate<i_student>(_newStudent, "studentidonly");

                    #endregion
                    // The new entity becomes _student but is not in the context yet; tsbSave adds
                    // it.
                    if (validationResults.IsValid == true)
                    {

                        pictureBox_valid.Visible = true;
                        lblIDAvailable.Text = string.Format("{0} {1}", _newStudent.national_id, MainForm.locRM.GetString("IsValidatedToAdd"));
                        lblIDAvailable.Visible = true;
                        _enabled = true;
                        tsbSave.Enabled = true;
                        tsbEdit.Enabled = true;
                        gbGeneralInformation.Enabled = true;
                        pnlSocioGeoInfo.Enabled = true; // turn on socio graphic info panel
                        gbAdditionalFields.Enabled = true;             

                        _student = _newStudent;
                    }
                    else
                    {
                        // Each validation message goes on its own line of one warning box.
                        string message = "";
                        foreach (ValidationResult validationResult in validationResults)
                        {
                            message = message + validationResult.Message.ToString() + "\n";
                        }
                        MessageBox.Show(message, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
                // Runs after every branch above, so the extra-field controls are rebuilt for
                // whatever _student now is, which may still be null or a previously loaded
                // student.
                StudentProfile_Load(null, null); // recreate the control extra fields
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("EnterIDToCheckValidity"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

        }


        /// <summary>
        /// While the form is locked, any tab other than the first shows a stop message and jumps
        /// back to the first tab.
        /// </summary>
        private void tabControl_GeneralInformation_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (_enabled == false)
            {
                if (tabControl_GeneralInformation.SelectedIndex != 0)
                {
                    MessageBox.Show(MainForm.locRM.GetString("UnableLoadTab"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    tabControl_GeneralInformation.SelectedTab = tabPage_GeneralInformation;
                }
            }
        }

        /// <summary>
        /// The first name is checked and assigned before the last name is checked, so a missing
        /// last name leaves first_name already changed on the entity. After both pass, every field
        /// is copied and the whole entity is validated.
        /// </summary>
        private void tsbSave_Click(object sender, EventArgs e)
        {
            if (_isNewStudent == true)
            {
                // For a new student the ID comes from the entity, not the box, so the box is reset
                // to the validated ID.
                tbNationalID.Text = _student.national_id;
            }
            if (tbFirstName.Text == "")
            {
                MessageBox.Show(MainForm.locRM.GetString("FillStudentFirstName"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
            {
                _student.first_name = tbFirstName.Text;
                if (tbLastName.Text == "")
                {
                    MessageBox.Show(MainForm.locRM.GetString("FillStudentLastName"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    _student.last_name = tbLastName.Text;
                    _student.address_current = tbCurrentAddress.Text;
                    _student.mother_name = tbMotherName.Text;
                    _student.father_name = tbFatherName.Text;
                    _student.phone_number = tbPhoneNumber.Text;
                    _student.email = tbEmail.Text;
                    _student.date_of_birth = dtpBirthDate.Value;
                    //more info
                    _student.herders = Convert.ToByte(cbHerders.Checked);
                    _student.mental_disable = Convert.ToByte(cbMentalDisability.Checked);
                    _student.physical_disable = Convert.ToByte(cbPhisicalDisability.Checked);
                    // With no gender selected, the cast yields null.
                    _student.gender = (gender)cboGender.SelectedItem;
                    // Cleared geo units are stored as null; an example is after
                    // btnClearBirthGeoUnit.
                    _student.geo_unit_birth = _birthGeoUnit != null ? (int?)_birthGeoUnit.id : null;
                    _student.geo_unit_current = _currentGeoUnit != null ? (int?)_currentGeoUnit.id : null;
                    // Each diploma and profession is stored as the selected entity's id, or null
                    // when nothing is selected.
                    _student.father_higher_diploma_id = cboFatherDiploma.SelectedItem != null ? (int?)((es_diploma)cboFatherDiploma.SelectedItem).id : null;
                    _student.mother_higher_diploma_id = cboMotherDiploma.SelectedItem != null ? (int?)((es_diploma)cboMotherDiploma.SelectedItem).id : null;
                    _student.mother_profession_id = cboMotherProfession.SelectedItem != null ? (int?)((profession)cboMotherProfession.SelectedItem).id : null;
                    _student.father_profession_id = cboFatherProfession.SelectedItem != null ? (int?)((profession)cboFatherProfession.SelectedItem).id : null;
                    ValidationResults validationResults = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate<i_student>(_student);
                    if (validationResults.IsValid == true)
                    {
                        // If the student does not exist, add the student
                        if (_isNewStudent == true)
                        {                            
                            // The entity is added to the context only once; the flags reset here
                            // make later saves plain updates, and the ID box becomes read-only.
                            MainForm.oedb.Context.AddToi_student(_student);
                            btnNewCurriculum.Enabled = true;
                            tsbSave.Enabled = false;
                            pictureBox_valid.Visible = false;
                            lblIDAvailable.Visible = false;
                            btnCheckExistence.Visible = false;
                            _isNewStudent = false;
                            tbNationalID.ReadOnly = true; // control the id from updating

                        }

                        // Changes must be saved first so the student has a database row that
                        // SaveExtraFields can find.
                        MainForm.oedb.Context.SaveChanges();
                        SaveExtraFields(_student);

                        // Locks the form again after a save; tsbEdit unlocks it.
                        tsbSave.Enabled = false;                        
                        //off coz changes have been saved
                        //general information tab page
                        gbGeneralInformation.Enabled = false;
                        pnlSocioGeoInfo.Enabled = false; // turn off socio graphic info panel
                        gbAdditionalFields.Enabled = false;  

                    }
                    else
                    {
                        // Validation failures are joined into one warning, and nothing is saved.
                        string tempErrorBoxMsg = "";
                        foreach (ValidationResult validationResult in validationResults)
                        {
                            tempErrorBoxMsg = tempErrorBoxMsg + validationResult.Message.ToString() + "\n";
                        }                        
                        MessageBox.Show(tempErrorBoxMsg, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    }
                }
            }
        }
        /// <summary>
        /// This method allows the user to edit the information of the student
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            // Also sets _enabled so the other tabs become reachable.
            tsbSave.Enabled = true;
            //general information tab page
            gbGeneralInformation.Enabled = true;
            pnlSocioGeoInfo.Enabled = true; // turn on socio graphic info panel
            gbAdditionalFields.Enabled = true;
            _enabled = true;
        }
        /// <summary>
        /// This method save the extra fields for a student
        /// </summary>
        /// <param name="student"></param>
        private void SaveExtraFields(i_student student)
        {
            // Get the id of the saved student record by its national id
            i_student selectedStudent;
            // Looks the student up again by national ID and takes the first match, then stores the
            // extra-field controls under that id. Any failure, such as no match, is shown in a
            // message box rather than thrown.
            try
            {
                selectedStudent = MainForm.oedb.Context.i_student.Where(o => o.national_id == student.national_id).First();
                SharedMethods.SaveExtraFieldsSingleId(panel_added_info, "i_student", selectedStudent.id);
            }
            catch (Exception ex)
            {
                MessageBox.Show(String.Format("{0} Exception caught.", ex));
            }
        }
        #region Curriculum Related

        /// <summary>
        /// Only a left double-click on a row opens it; the hit test gives a null RowObject outside
        /// rows. Access is decided by HasRightsOnCurriculum with this form's branch programme. The
        /// child form is non-modal, and its closing reloads the list.
        /// </summary>
        private void olvCurriculum_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {

                BrightIdeasSoftware.ObjectListView objectListView = (BrightIdeasSoftware.ObjectListView)sender;
                BrightIdeasSoftware.OlvListViewHitTestInfo info = objectListView.OlvHitTest(e.X, e.Y);
                i_student_curriculum school = (i_student_curriculum)info.RowObject;


                if (school != null)
                {
                    if(HasRightsOnCurriculum(school, _schoolBranch_EducProgram)){
                        Cursor.Current = Cursors.WaitCursor;
                        StudentCurriculum childform = new StudentCurriculum(school, true);
                        childform.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                        childform.Show();
                        Cursor.Current = Cursors.Default;
                    }
                    else {
                        MessageBox.Show(MainForm.locRM.GetString("SufficientPrivilegesToEditRecord"), MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    
                    
                }
            }
        }
        /// <summary>
        /// A new curriculum can be added only when the form's school year is marked available;
        /// otherwise a stop message names that year.
        /// </summary>
        private void btnNewCurriculum_Click(object sender, EventArgs e)
        {
            if (_schoolYear.is_available)
            {
                StudentCurriculum childForm = new StudentCurriculum(_student, _userHasRight, _schoolYear, _schoolBranch_EducProgram, false);
                childForm.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                childForm.Show();
            }
            else
                MessageBox.Show(string.Format("{0} {1} {2}", MainForm.locRM.GetString("AccessSchoolYear"), _schoolYear.name, MainForm.locRM.GetString("IsForbidden")), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        // reload curriculum after child elements close
        void childForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Reloads the list from the student so the grid reflects what the child form saved or
            // removed.
            LoadCurriculum();
        }
        /// <summary>
        /// Editing uses UserRightsManager.HasRightOnIStudentCurriculum, a different check from the
        /// one double-click uses.
        /// </summary>
        private void btnEditCurriculum_Click(object sender, EventArgs e)
        {
            if (olvCurriculum.SelectedObject != null)
            {
                if (EmisUser.CoreModules.UserRightsManager.HasRightOnIStudentCurriculum((i_student_curriculum)olvCurriculum.SelectedObject))
                {
                    Cursor.Current = Cursors.WaitCursor;


                    StudentCurriculum childform = new StudentCurriculum((i_student_curriculum)olvCurriculum.SelectedObject, true);
                    childform.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                    childform.Show();

                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    MessageBox.Show(MainForm.locRM.GetString("SufficientPrivilegesToEditRecord"), MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectCurriculumEdit"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// After a rights check and a confirmation, the curriculum's links to its classes are
        /// removed first. The row is then deleted, the deletion is saved and the list is rebuilt.
        /// </summary>
        private void btnDeleteCurriculum_Click(object sender, EventArgs e)
        {
            if (olvCurriculum.SelectedObject != null)
            {
                //verify user has right on school being deleted
                if (EmisUser.CoreModules.UserRightsManager.HasRightOnIStudentCurriculum((i_student_curriculum)olvCurriculum.SelectedObject))
                {
                    switch (MessageBox.Show(MainForm.locRM.GetString("QDeleteRecord"), MainForm.locRM.GetString("Conf"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                    {
                        case DialogResult.No:
                            break;
                        case DialogResult.Yes:
                            //delete associated classes first
                            foreach (i_class associatedClass in ((i_student_curriculum)olvCurriculum.SelectedObject).i_class.ToList())
                            {

                                // The loop runs over a ToList copy, so removing links does not
                                // change the collection being enumerated.
                                associatedClass.i_student_curriculum.Remove((i_student_curriculum)olvCurriculum.SelectedObject);
                            }

                            //delete the curriculum
                            MainForm.oedb.Context.DeleteObject((i_student_curriculum)olvCurriculum.SelectedObject);
                            MainForm.oedb.Context.SaveChanges();

                            //regenerate the list curriculum list

                            olvCurriculum.SetObjects(_student.i_student_curriculum.OrderBy(c => c.y_school_year.date_start.Year));
                            break;
                    }
                }
                else MessageBox.Show(string.Format("{0} {1} {2}", MainForm.locRM.GetString("SufficientPrivilegesToEditRecord"),
                    ((i_student_curriculum)olvCurriculum.SelectedObject).y_school_year.name,
                        MainForm.locRM.GetString("SchoolYear")), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SelectCurriculumDelete"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        #endregion


        #endregion

        /// <summary>
        /// Context-menu handler that closes the form.
        /// </summary>
        private void tsmiClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #region rights for running instance
        /// <summary>
        /// Chooses the programme's school when it has the same id as the curriculum's school,
        /// otherwise the curriculum's own school, and collects the geo units of the curriculum's
        /// school locations. Since &amp;&amp; binds tighter than ||, admins and super admins always
        /// pass. Region admins need a right on one of those geo units and an available school year.
        /// Normal users need a right on the school and an available year. For example, a region
        /// admin looking at a row from an unavailable year gets false.
        /// </summary>
        public static Boolean HasRightsOnCurriculum(i_student_curriculum isc, school_branch_educ_prog sbep)
        {
            school sch = new school();
            if(sbep != null && sbep.school_branch.school.id == isc.school_branch.school.id)
                    sch = sbep.school_branch.school;
            else sch = isc.school_branch.school;
            List<geo_unit> lGeo = new List<geo_unit>();
            foreach (school_location sl in isc.school_branch.school_location.ToList())
            {
                lGeo.Add(sl.geo_unit);
            }
            if (
                    EmisUser.CoreModules.UserRightsManager.IsAdmin(EmisUser.CoreModules.UserRightsManager.CurrentUser)
                    || EmisUser.CoreModules.UserRightsManager.IsSuperAdmin(EmisUser.CoreModules.UserRightsManager.CurrentUser)
                    || EmisUser.CoreModules.UserRightsManager.IsRegionAdmin(EmisUser.CoreModules.UserRightsManager.CurrentUser)
                        && EmisUser.CoreModules.UserRightsManager.HasRightOnAnyGeoUnits(lGeo)
                        && isc.y_school_year.is_available
                        || EmisUser.CoreModules.UserRightsManager.IsNormalUser(EmisUser.CoreModules.UserRightsManager.CurrentUser)
                        && EmisUser.CoreModules.UserRightsManager.HasRightOnSchool(sch)
                        && isc.y_school_year.is_available
                    )
                return true;

            return false;
        }
        #endregion

        #region geo_unit
        /// <summary>
        /// Cancelling the picker keeps the previous geo unit; OK stores the chosen entity and shows
        /// its name.
        /// </summary>
        private void btnAddLivingGeoUnit_Click(object sender, EventArgs e)
        {
            using (EmisUser.CoreModules.GeoUnitPicker gp = new EmisUser.CoreModules.GeoUnitPicker(1)) //1 indicate no root is displayed
            {
                if (gp.ShowDialog() == DialogResult.OK)
                {
                    _currentGeoUnit = gp.SelectedGeoUnit;
                    tbCurrentGeoUnit.Text = gp.SelectedGeoUnit.name;

                }
            }
        }

        /// <summary>
        /// Clears the current geo unit, so the next save stores null.
        /// </summary>
        private void btnClearLivingGeoUnit_Click(object sender, EventArgs e)
        {
            _currentGeoUnit = null;
            tbCurrentGeoUnit.Text = "";


        }
        /// <summary>
        /// Same as the living picker, but for the place of birth.
        /// </summary>
        private void btnAddBirthGeoUnit_Click(object sender, EventArgs e)
        {
            using (EmisUser.CoreModules.GeoUnitPicker gp = new EmisUser.CoreModules.GeoUnitPicker(1)) //1 indicate no root is displayed
            {
                if (gp.ShowDialog() == DialogResult.OK)
                {
                    _birthGeoUnit = gp.SelectedGeoUnit;
                    tbBirthGeoUnit.Text = gp.SelectedGeoUnit.name; 
                    
                }
            }
        }

        /// <summary>
        /// Clears the birth geo unit, so the next save stores null.
        /// </summary>
        private void btnClearBirthGeoUnit_Click(object sender, EventArgs e)
        {
            _birthGeoUnit = null;
            tbBirthGeoUnit.Text = "";
        }
        #endregion

       
    }
}
