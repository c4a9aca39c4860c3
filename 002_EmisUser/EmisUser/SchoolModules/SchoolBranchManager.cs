/*
 * Shows one school branch in a docked window: its contact details, its attached geographic units,
 * its education programmes, and launchers for data-entry windows. The constructor only stores the
 * school, branch, parent SchoolManager and data-entry flag and sets what is visible; all database
 * reads wait for the Load event, which fills the fields, locations, configured buttons, programme
 * list and custom fields in that order. Every query and save goes through the shared
 * MainForm.oedb.Context, so each SaveChanges here also writes any other pending change tracked by
 * that context. Fields stay disabled until tsbEditSchoolBranch_Click enables them, and a
 * successful save disables them again.
 */
using EmisUser.CoreModules;
using EmisUser.DataEntry.AggregatedData;
using EmisUser.DataEntry.IndividualData;
using EmisUser.EducationModule;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using GardaDexDatabaseFramework;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.SchoolModules
{
    /// <summary>
    /// Manages a school branch: details, locations, education programmes and data entry
    /// </summary>
    public partial class SchoolBranchManager : DockContent
    {
        //Current school
        private school _currentSchool;

        //Current school branch
        private school_branch _currentSchoolBranch;

        //Selected interditutionnal variables
        private geo_unit _geoUnitToBeAttached;
        /// <summary>
        /// Division of _geoUnitToBeAttached, reached through its geo_unit_type; both are set only
        /// after the picker in btnChangeGeoUnit_Click returns OK, and the division selects which
        /// existing location is replaced.
        /// </summary>
        private geo_division _selectedDivision;

        /// <summary>
        /// Parent manager whose branch list is refilled and updated after each successful save of
        /// this branch.
        /// </summary>
        private SchoolManager _schoolManager;
        /// <summary>
        /// Set once in the constructor; it decides toolbar and panel visibility and is passed on to
        /// every data-entry window this form opens.
        /// </summary>
        private bool _enabledDataEntry;

        #region Accessors
        /// <summary>
        /// Fill the list with the education programmes of the school branch
        /// </summary>
        public void FillSchoolBranchesEducProgrammes()
      {
          // The stopwatch and Debug output only time the call and have no effect on the list.
          System.Diagnostics.Stopwatch stopWatch = System.Diagnostics.Stopwatch.StartNew();
          System.Diagnostics.Debug.WriteLine("FillSchoolBranchesEducProgrammesStart");

          // BuildList redraws rows from the objects last given to SetObjects in refreshProgEduc;
          // it does not query the database.
          olvSchoolBranchesEducProgrammes.BuildList();


          stopWatch.Stop();
          System.Diagnostics.Debug.WriteLine("FillSchoolBranchesEducProgrammesEnd " + stopWatch.Elapsed.TotalMilliseconds);
      }

        #endregion
        #region Constructors

      /// <summary>
      /// Needs a non-null schoolBranch, because its name is read at once for the caption; no data
      /// is loaded here.
      /// </summary>
      public SchoolBranchManager(school school, school_branch schoolBranch, SchoolManager schoolManager, bool enableDataEntry)
        {
            System.Diagnostics.Stopwatch stopWatch = System.Diagnostics.Stopwatch.StartNew();
            System.Diagnostics.Debug.WriteLine("startSchoolBranchManager");


            // Must run first, because every line below touches controls it creates.
            InitializeComponent();

            stopWatch.Stop();
            System.Diagnostics.Debug.WriteLine("afterInitializeComponent " + stopWatch.Elapsed.TotalMilliseconds);

            stopWatch.Reset();
            stopWatch.Start();

            // The branch name becomes the window and tab caption.
            Text = schoolBranch.name;
            _currentSchool = school;
            _currentSchoolBranch = schoolBranch;
            _schoolManager = schoolManager;

            _enabledDataEntry = enableDataEntry;

            // Stays off until tsbEditSchoolBranch_Click turns it on for a user with rights over
            // the branch's units.
            btnChangeGeoUnit.Enabled = false;

            //Disable specific for statistiques users or schoolUsers
            if (!_enabledDataEntry)
            {
                //Disable edit and save icons in toolstrip
                tsbEditSchoolBranch.Enabled = false;
                tsbSaveSchoolBranch.Enabled = false;

                //Disable data entry flow panels
                flowLayoutPanel1.Visible = false;
                // Hiding the three flow panels removes every data-entry launcher: aggregated
                // counts, individual registers and finance.
                flowLayoutPanel2.Visible = false;
                flowLayoutPanel3.Visible = false;

                // Disable add and delete education Program, open education procram button
                btnAddEducProg.Visible = false;
                btnDelEducProg.Visible = false;
                btnOpenClose.Visible = false;
            }
            else
            {
                // With data entry on, everything is shown here; ShowHideButtons, called later from
                // Load, can still hide single buttons and the finance panel.
                tsbEditSchoolBranch.Enabled = true;
                tsbSaveSchoolBranch.Enabled = true;
                flowLayoutPanel1.Visible = true;
                flowLayoutPanel2.Visible = true;
                flowLayoutPanel3.Visible = true;
                btnAddEducProg.Visible = true;
                btnDelEducProg.Visible = true;
                btnOpenClose.Visible = true;
            }

            stopWatch.Stop();
            System.Diagnostics.Debug.WriteLine("EndConstructor " + stopWatch.Elapsed.TotalMilliseconds);
        }

       #endregion

        #region Events

        /// <summary>
        /// Load order matters: ShowHideButtons must follow the constructor so the configuration can
        /// only hide more, and the row formatter must be set before refreshProgEduc hands objects
        /// to the list so status cells are coloured on the first draw.
        /// </summary>
        private void SchoolBranchManager_Load(object sender, EventArgs e)
        {
            System.Diagnostics.Stopwatch stopWatch = System.Diagnostics.Stopwatch.StartNew();
            System.Diagnostics.Debug.WriteLine("startSchoolBranchManager_Load");

            // Copies the branch's own columns into the text boxes and binds the type combo.
            LoadSchoolBranchInfos();
            stopWatch.Stop();
            System.Diagnostics.Debug.WriteLine("afterThe 1st load : " + stopWatch.Elapsed.TotalMilliseconds);

            stopWatch.Reset();
            stopWatch.Start();

            // Loads the location collection and its references before the locations list reads
            // them.
            LoadSchoolBranchLocations();
            stopWatch.Stop();
            System.Diagnostics.Debug.WriteLine("afterThe 2nd load : " + stopWatch.Elapsed.TotalMilliseconds);

            stopWatch.Reset();
            stopWatch.Start();

            ShowHideButtons();

            stopWatch.Stop();
            System.Diagnostics.Debug.WriteLine("afterThe 3 load : " + stopWatch.Elapsed.TotalMilliseconds);

            stopWatch.Reset();
            stopWatch.Start();
            // gp rewrites the status cell of each row as it is formatted.
            olvSchoolBranchesEducProgrammes.RowFormatter = gp;
            stopWatch.Stop();

            System.Diagnostics.Debug.WriteLine("afterThe deleguate  : " + stopWatch.Elapsed.TotalMilliseconds);


            stopWatch.Reset();
            stopWatch.Start();
            // Queries the programme links and sets them as the list's objects.
            refreshProgEduc();
            stopWatch.Stop();
            System.Diagnostics.Debug.WriteLine("afterThe refresh : " + stopWatch.Elapsed.TotalMilliseconds);

            stopWatch.Reset();
            stopWatch.Start();
            // Rebuilds the rows from the objects that refreshProgEduc has just set.
            FillSchoolBranchesEducProgrammes();


            //Additional Info
            SharedMethods.CreateCustomControls(pnlAdditionalFields, false, "school_branch", _currentSchoolBranch.id);
            // Custom controls are built for this branch's id; the group is enabled but each
            // control is disabled, so values are shown read-only until edit mode turns them on.
            gbAdditionalFields.Enabled = true;
            foreach (Control ctrl in pnlAdditionalFields.Controls)
            {
                ctrl.Enabled = false;
            }

            stopWatch.Stop();
            System.Diagnostics.Debug.WriteLine("startSchoolBranchManager_Load End_Load : " + stopWatch.Elapsed.TotalMilliseconds);

        }

        #endregion

        #region Methods

        /// <summary>
        /// Refresh the educational programme linked with the branch.
        /// </summary>
        private void refreshProgEduc()
        {
            // Loads every programme link of this branch and walks each reference chain that the
            // list columns read, such as
            // es_educ_programme.es_level_cycle.es_level.es_education_system.name, then gives the
            // links to the list.
            System.Diagnostics.Debug.WriteLine("RefreshProgEduc");
            System.Diagnostics.Stopwatch stopWatch = System.Diagnostics.Stopwatch.StartNew();

            stopWatch.Stop();
            System.Diagnostics.Debug.WriteLine("afterThe refresh of school_branch_educ_prog_set : " + stopWatch.Elapsed.TotalMilliseconds);

            stopWatch.Reset();
            stopWatch.Start();
            // list is a deferred query; each ToList below runs it against the database again.
            var list = from i in MainForm.oedb.Context.school_branch_educ_prog where i.school_branch_id == _currentSchoolBranch.id select i;
            foreach (var l in list.ToList())
            {
                // Each reference is loaded only after the entity it hangs from, since the next
                // line navigates through that entity.
                l.es_educ_programmeReference.Load();
                l.es_educ_programme.es_prog_orientationReference.Load();
                l.es_educ_programme.es_prog_orientationReference.Load();
                l.es_educ_programme.es_field_studyReference.Load();
                l.es_educ_programme.es_level_cycleReference.Load();
                l.es_educ_programme.es_level_cycle.es_levelReference.Load();
                l.es_educ_programme.es_level_cycle.es_level.es_education_systemReference.Load();
                l.es_educ_programme.es_level_cycle.es_levelReference.Load();
            }
            stopWatch.Stop();
            System.Diagnostics.Debug.WriteLine("afterThe foreach : " + stopWatch.Elapsed.TotalMilliseconds);
            // SetObjects replaces the list's objects, and the row formatter runs on each new row.
            this.olvSchoolBranchesEducProgrammes.SetObjects(list.ToList());
        }

        private void ShowHideButtons()
        {
            GardaDexDatabaseFramework.gardadex_config cfg = new GardaDexDatabaseFramework.gardadex_config();
            // Reads the first configuration row; First throws InvalidOperationException if the
            // table is empty.
            cfg = MainForm.oedb.Context.gardadex_config.First();

            // Each flag equal to 0 hides one launcher; any other value keeps the visibility the
            // constructor set.
            if (cfg.is_nb_building_enable == 0)
            {
                btnNbBuildings.Visible = false;
            }
            // Students stays visible if either count mode is enabled: with is_nb_student_enable 0
            // and is_nb_students_double_shift_enable 1 the button remains.
            if (cfg.is_nb_student_enable == 0 && cfg.is_nb_students_double_shift_enable == 0)
            {
                btnNbStudents.Visible = false;
            }
            if (cfg.is_nb_textbook_enable == 0)
            {
                btnNbTextbooks.Visible = false;
            }
            if (cfg.is_i_teacher_enable == 0)
            {
                btnITeachers.Visible = false;
            }
            if (cfg.is_i_student_enable == 0)
            {
                btnIStudents.Visible = false;
            }
            if (cfg.is_i_staff_enable == 0)
            {
                btnIStaffs.Visible = false;
            }
            if (cfg.is_nb_staff_enable == 0)
            {
                btnNbNonTeachingStaffs.Visible = false;
            }
            if (cfg.is_nb_rooms_enable == 0)
            {
                btnNbRooms.Visible = false;
            }
            if (cfg.is_nb_equipement_enable == 0)
            {
                btnNbEquipment.Visible = false;
            }
            // Finance hides its whole panel, icon and label included, not just the button.
            if (cfg.is_finance_enable == 0)
            {
                flowLayoutPanel1.Visible = false;
            }
            if (cfg.is_nb_class_enable == 0)
            {
                btnNbClasses.Visible = false;
            }
            if (cfg.is_nb_teacher_enable == 0)
            {
                btnNbTeachers.Visible = false;
            }
        }
        /// <summary>
        /// Change geoUnit attachment
        /// </summary>
        private void btnChangeGeoUnit_Click(object sender, EventArgs e)
        {
            // Opens the picker modally; nothing changes unless it returns OK.
            GeoUnitPicker geoUnitPicker = new GeoUnitPicker(1, UserRightsManager.CurrentUser);

            if (geoUnitPicker.ShowDialog() == DialogResult.OK)
            {
                _geoUnitToBeAttached = geoUnitPicker.SelectedGeoUnit;
                _geoUnitToBeAttached.geo_unit_typeReference.Load();
                _geoUnitToBeAttached.geo_unit_type.geo_divisionReference.Load();
                // The division comes from the unit's type, so both references are loaded before it
                // is read.
                _selectedDivision = _geoUnitToBeAttached.geo_unit_type.geo_division;

                // Remove the current attached geoUnit if necessary
                if (UserRightsManager.IsAdmin(UserRightsManager.CurrentUser) || UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser) ||
                    UserRightsManager.HasRightOnAnyGeoUnits(new List<geo_unit>() { _geoUnitToBeAttached }))
                {

                    // Count and First below run this query in the database, so the unsaved
                    // newLocation is not counted: one stored row in that division is deleted and
                    // swapped for the new one, zero rows means the new one is simply added, and
                    // two or more leave all stored rows in place.
                    IQueryable<GardaDexDatabaseFramework.school_location> locQuery = from loc in MainForm.oedb.Context.school_location
                                                                                    where loc.school_branch_id == _currentSchoolBranch.id && loc.geo_division_id == _selectedDivision.id
                                                                                    select loc;

                    GardaDexDatabaseFramework.school_location newLocation = new GardaDexDatabaseFramework.school_location();

                    // Assign the new attachment
                    newLocation.school_branch = this._currentSchoolBranch;
                    newLocation.geo_unit = this._geoUnitToBeAttached;
                    newLocation.geo_division = this._selectedDivision;


                    // Adding stages an insert; nothing is written until SaveChanges.
                    MainForm.oedb.Context.AddToschool_location(newLocation);

                    // delete old location       
                    if (locQuery.Count() == 1)
                        MainForm.oedb.Context.DeleteObject(locQuery.First());


                    try
                    {
                        // The insert and the possible delete are committed by one call.
                        MainForm.oedb.Context.SaveChanges();
                    }
                    catch (OptimisticConcurrencyException)
                    {
                        // Reloads stored values over local ones for the locations, the school and
                        // each branch location not in Added state, since added ones have no stored
                        // row to reload from.
                        MainForm.oedb.Context.Refresh(RefreshMode.StoreWins, MainForm.oedb.Context.school_location);
                        MainForm.oedb.Context.Refresh(RefreshMode.StoreWins, this._currentSchool);
                        var x = (from sb1 in _currentSchool.school_branch
                                 from sl1 in sb1.school_location
                                 where sl1.EntityState != EntityState.Added
                                 select sl1).ToList();
                        MainForm.oedb.Context.Refresh(RefreshMode.StoreWins, x);

                        MessageBox.Show(MainForm.locRM.GetString("LoczlisationErr"), MainForm.locRM.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    catch (Exception ex)
                    {
                        // Other failures are only written to the EMIS console; the list is rebuilt
                        // anyway.
                        MainForm.ConsoleEMIS.AddStatement(ex.Message);
                    }

                    // The list holds the branch's location collection, which gains newLocation
                    // once its school_branch is set, so the rebuild shows it.
                    olvAttachedGeoUnits.BuildList();
                }
                else
                {
                    MessageBox.Show(MainForm.locRM.GetString("AttachErr"), MainForm.locRM.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        #endregion

        #region Load and back

        /// <summary>
        /// Load school information for selected school
        /// </summary>
        private void LoadSchoolBranchInfos()
        {
            // Fills the text boxes from the branch entity; no database query is made here apart
            // from the type list.
            tbSiteId.Text = _currentSchoolBranch.id_national;
            tbName.Text = _currentSchoolBranch.name;
            tbAddress.Text = _currentSchoolBranch.address;
            tbPhone.Text = _currentSchoolBranch.tel;
            tbFax.Text = _currentSchoolBranch.fax;
            tbEmail.Text = _currentSchoolBranch.email;
            // A fresh BindingContext gives the combo its own position on the type set, so other
            // controls bound to the same source do not follow its selection.
            cboSchoolBranchType.BindingContext = new BindingContext();
            cboSchoolBranchType.DataSource = MainForm.oedb.Context.school_branch_type;

            tbLatitude.Text = _currentSchoolBranch.latitude.ToString();
            tbLongitute.Text = _currentSchoolBranch.longitude.ToString();
            cboSchoolBranchType.DisplayMember = "name";
            // Selecting the branch's own type entity shows its current type.
            cboSchoolBranchType.SelectedItem = _currentSchoolBranch.school_branch_type;
        }

        /// <summary>
        /// Load all geoUnits attached to a school
        /// </summary>
        private void LoadSchoolBranchLocations()
        {
            // Loads the collection, then each location's division and unit, so the aspects
            // geo_unit.name and geo_division.name can be read.
            _currentSchoolBranch.school_location.Load();

            foreach (var opl in _currentSchoolBranch.school_location.ToList())
            {
                opl.geo_divisionReference.Load();
                opl.geo_unitReference.Load();
            }

            // Passes the live collection, so later additions to it appear on BuildList.
            olvAttachedGeoUnits.SetObjects(_currentSchoolBranch.school_location);
        }

        #endregion

        /// <summary>
        /// Save any extra fields
        /// </summary>
        private void SaveAdditionalFields(GardaDexDatabaseFramework.school_branch aSchoolBranch)
        {
            // Fetches the branch again by id from the context, then saves the custom-field values
            // from pnlAdditionalFields under that id.
            school_branch schoolBranch;


            try
            {
                schoolBranch = MainForm.oedb.Context.school_branch.First(o => o.id == aSchoolBranch.id);
                SharedMethods.SaveExtraFieldsSingleId(pnlAdditionalFields, "school_branch", schoolBranch.id);
            }
            catch (Exception)
            {
            }
        }

        private void tsbSaveSchoolBranch_Click(object sender, EventArgs e)
        {
            // The wait cursor is reset at the end on every path that returns normally.
            Cursor.Current = Cursors.WaitCursor;

            // Blocks only when the Site Id was changed and another branch already uses it: if the
            // text still equals the branch's own id_national the check passes, and if it was
            // changed to a value stored on one row the duplicate warning is shown instead.
            if (!(_currentSchoolBranch.id_national != tbSiteId.Text && (MainForm.oedb.Context.school_branch.Where(o => o.id_national == tbSiteId.Text).Count() != 0)))
            {
                // An empty box leaves the latitude untouched; otherwise it is parsed and saved at
                // once with its own SaveChanges, before the validation below, and bad text only
                // shows LatitudeErr while the save goes on.
                if (!(tbLatitude.Text.Length == 0))
                {
                    try
                    {
                        _currentSchoolBranch.latitude = Convert.ToDouble(tbLatitude.Text);
                        MainForm.oedb.Context.SaveChanges();
                    }
                    catch (FormatException)
                    {
                        MessageBox.Show(MainForm.locRM.GetString("LatitudeErr"), MainForm.locRM.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // Same rule for longitude, with its own save and its own error message.
                if (!(tbLongitute.Text.Length == 0))
                {
                    try
                    {
                        _currentSchoolBranch.longitude = Convert.ToDouble(tbLongitute.Text);
                        MainForm.oedb.Context.SaveChanges();
                    }
                    catch (FormatException)
                    {
                        MessageBox.Show(MainForm.locRM.GetString("LongitudeErr"), MainForm.locRM.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }

                // The form values are copied onto the tracked entity before validation; if
                // validation fails they stay on it unsaved until some later SaveChanges.
                _currentSchoolBranch.name = tbName.Text;
                _currentSchoolBranch.id_national = tbSiteId.Text;
                _currentSchoolBranch.address = tbAddress.Text;
                _currentSchoolBranch.tel = tbPhone.Text;
                _currentSchoolBranch.fax = tbFax.Text;
                _currentSchoolBranch.email = tbEmail.Text;
                _currentSchoolBranch.school_branch_type = (school_branch_type)cboSchoolBranchType.SelectedItem;

                // Runs the Enterprise Library validation rules declared for the entity type on the
                // updated branch.
                ValidationResults valRes = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate(_currentSchoolBranch);

                if (valRes.IsValid)
                {
                    // Writes the copied fields, then the custom fields by branch id.
                    MainForm.oedb.Context.SaveChanges();

                    // Saving custom fields
                    SaveAdditionalFields(_currentSchoolBranch);

                    // Refresh school branch list
                    // Source of access violation root : Property _schoolBranchMnanger in SchoolManager is a pointer to child Manager
                    // It must be set to null only when schoolBranch form is closing
                    _schoolManager.FillSchoolBranches();
                    // Repaints this form; the parent manager's refill above shows the new name in
                    // its list.
                    Refresh();
                    _schoolManager.Update();


                    // Disable form
                    gbAdditionalFields.Enabled = true;
                    foreach (Control ctrl in pnlAdditionalFields.Controls)
                    {
                        ctrl.Enabled = false;
                    }
                    // Leaves edit mode: every field turned on by tsbEditSchoolBranch_Click is
                    // turned off again, and the Site Id goes back to read-only.
                    tbName.Enabled = false;
                    tbAddress.Enabled = false;
                    tbPhone.Enabled = false;
                    tbEmail.Enabled = false;
                    tbFax.Enabled = false;
                    btnChangeGeoUnit.Enabled = false;
                    tbLongitute.Enabled = false;
                    tbLatitude.Enabled = false;
                    cboSchoolBranchType.Enabled = false;
                    tbSiteId.ReadOnly = true;
                    btnGPS.Enabled = false;
                }
                else
                {
                    // Joins all validation messages, one per line, into a single warning.
                    string message = "";
                    foreach (ValidationResult vr in valRes)
                    {
                        message = message + vr.Message.ToString() + "\n";
                    }
                    MessageBox.Show(message, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
            else
            {
                // The duplicate Site Id warning; nothing from this attempt is saved.
                MessageBox.Show(MainForm.locRM.GetString("duplicateNationalId"), MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Data entry : Number of students
        /// </summary>
        private void btnNbStudents_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Programme-level entry needs a selected row, whose object is the
            // school_branch_educ_prog link; Show(DockPanel) docks the new window in this form's
            // panel.
            if (olvSchoolBranchesEducProgrammes.SelectedItem != null)
            {
                school_branch_educ_prog schoolBranchProgram = (school_branch_educ_prog)((BrightIdeasSoftware.OLVListItem)olvSchoolBranchesEducProgrammes.SelectedItem).RowObject;
                DataEntryNbStudents nbStudents = new DataEntryNbStudents(schoolBranchProgram, _enabledDataEntry);
                nbStudents.Show(this.DockPanel);
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("SelectProg"));
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Data entry : number of teachers
        /// </summary>
        private void btnNbTeachers_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (olvSchoolBranchesEducProgrammes.SelectedItem != null)
            {
                // Same pattern as students: the selected link and the data-entry flag go to the
                // teacher count window.
                school_branch_educ_prog schoolBranchProgram = (school_branch_educ_prog)((BrightIdeasSoftware.OLVListItem)olvSchoolBranchesEducProgrammes.SelectedItem).RowObject;
                DataEntryNbTeachers nbTeachers = new DataEntryNbTeachers(schoolBranchProgram, _enabledDataEntry);
                nbTeachers.Show(this.DockPanel);
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("SelectProg"));
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Data entry : number of classes
        /// </summary>
        private void btnNbClasses_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (olvSchoolBranchesEducProgrammes.SelectedItem != null)
            {
                // The class count window also works on the selected programme link.
                school_branch_educ_prog schoolBranchProgram = (school_branch_educ_prog)((BrightIdeasSoftware.OLVListItem)olvSchoolBranchesEducProgrammes.SelectedItem).RowObject;
                DataEntryNbClasses nbClasses = new DataEntryNbClasses(schoolBranchProgram, _enabledDataEntry);
                nbClasses.Show(this.DockPanel);
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("SelectProg"));
            }
           
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Data entry : Number of teatbooks
        /// </summary>
        private void btnNbTextbooks_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (olvSchoolBranchesEducProgrammes.SelectedItem != null)
            {
                // The textbook count window also works on the selected programme link.
                school_branch_educ_prog schoolBranchProgram = (school_branch_educ_prog)((BrightIdeasSoftware.OLVListItem)olvSchoolBranchesEducProgrammes.SelectedItem).RowObject;
                DataEntryNbTextbooks nbTextbooks = new DataEntryNbTextbooks(schoolBranchProgram, _enabledDataEntry);
                nbTextbooks.Show(this.DockPanel);
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("SelectProg"));
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Data entry : Number of no teaching staffs
        /// </summary>
        private void button_nb_staff_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Works on the whole branch, so no programme selection is checked.
            DataEntryNbNonTeachingStaff nbTeachingStaff = new DataEntryNbNonTeachingStaff(_currentSchoolBranch, _enabledDataEntry);
            nbTeachingStaff.Show(this.DockPanel);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Buildings, rooms, equipment and non-teaching staff are counted per branch, so these
        /// handlers open their windows without a selected programme.
        /// </summary>
        private void btnNbBuildings_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataEntryNbBuildings nbBuildings = new DataEntryNbBuildings(_currentSchoolBranch, _enabledDataEntry);
            nbBuildings.Show(this.DockPanel);
            Cursor.Current = Cursors.Default;
        }

        private void btnNbRooms_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataEntryNbRooms nbRooms = new DataEntryNbRooms(_currentSchoolBranch, _enabledDataEntry);
            nbRooms.Show(this.DockPanel);
            Cursor.Current = Cursors.Default;
        }

        private void btnNbEquipment_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            DataEntryNbEquipments nbEquipments = new DataEntryNbEquipments(_currentSchoolBranch, _enabledDataEntry);
            nbEquipments.Show(this.DockPanel);
            Cursor.Current = Cursors.Default;
        }

        private void btnNbNonTeachingStaffs_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Receives the branch and the data-entry flag.
            DataEntryNbNonTeachingStaff nbNonTeachingStaff = new DataEntryNbNonTeachingStaff(_currentSchoolBranch, _enabledDataEntry);
            nbNonTeachingStaff.Show(this.DockPanel);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Data entry : I student
        /// </summary>
        private void btnIStudents_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (olvSchoolBranchesEducProgrammes.SelectedItem != null)
            {
                school_branch_educ_prog schoolBranchProgram = (school_branch_educ_prog)((BrightIdeasSoftware.OLVListItem)olvSchoolBranchesEducProgrammes.SelectedItem).RowObject;
                // Grades are loaded so the register can open on the first one; First throws
                // InvalidOperationException if the programme has no grade.
                schoolBranchProgram.es_educ_programme.es_grade.Load();

                es_grade firstClass = schoolBranchProgram.es_educ_programme.es_grade.First();

                // Takes the year held by MainForm, whereas the teacher and staff handlers query
                // the row with is_current set.
                y_school_year year = MainForm.CurrentSchoolyear;

                SchoolBranchStudentsManager sms = new SchoolBranchStudentsManager(schoolBranchProgram, firstClass, year, _enabledDataEntry);
                sms.Show(this.DockPanel);
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("SelectProg"));
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Data entry : I teacher
        /// </summary>
        private void btnITeachers_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (olvSchoolBranchesEducProgrammes.SelectedItem != null)
            {
                school_branch_educ_prog schoolBranchProgram = (school_branch_educ_prog)((BrightIdeasSoftware.OLVListItem)olvSchoolBranchesEducProgrammes.SelectedItem).RowObject;
                schoolBranchProgram.es_educ_programme.es_grade.Load();

                es_grade firstClass = schoolBranchProgram.es_educ_programme.es_grade.First();

                // First throws InvalidOperationException when no school year is marked current.
                y_school_year year = (from o in MainForm.oedb.Context.y_school_year where o.is_current == true select o).First();

                SchoolBranchTeacherManager stm = new SchoolBranchTeacherManager(schoolBranchProgram, firstClass, year, _enabledDataEntry);
                stm.Show(this.DockPanel);
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("SelectProg"));
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Data entry : I No teaching staff
        /// </summary>
        private void btnIStaffs_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // Staff registers are per branch and year, so only the current year is looked up.
            y_school_year year = (from o in MainForm.oedb.Context.y_school_year where o.is_current == true select o).First();
            SchoolBranchStaffManager staffManager = new SchoolBranchStaffManager(_currentSchoolBranch, year, _enabledDataEntry);
            staffManager.Show(this.DockPanel);

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Data entry : Finance
        /// </summary>
        private void btnFinance_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            // Finance is opened for the whole branch.
            Finance fm = new Finance(_currentSchoolBranch, _enabledDataEntry);
            fm.Show(this.DockPanel);
            Cursor.Current = Cursors.Default;
        }

        #region ToolStrip Action

        /// <summary>
        /// mode modification for the school
        /// </summary>
        private void tsbEditSchoolBranch_Click(object sender, EventArgs e)
        {
            // Contact fields, coordinates, GPS picking and custom fields open for every user;
            // identity fields depend on the rights check below.
            gbAdditionalFields.Enabled = true;
            foreach (Control ctrl in pnlAdditionalFields.Controls)
            {
                ctrl.Enabled = true;
            }

            tbAddress.Enabled = true;
            tbPhone.Enabled = true;
            tbEmail.Enabled = true;
            tbFax.Enabled = true;
            tbLongitute.Enabled = true;
            tbLatitude.Enabled = true;
            cboSchoolBranchType.Enabled = true;
            btnGPS.Enabled = true;

            Cursor.Current = Cursors.WaitCursor;
            List<geo_unit> geoUnitList = new List<geo_unit>();
            // Uses the locations loaded by LoadSchoolBranchLocations on Load.
            foreach (school_location sl in _currentSchoolBranch.school_location)
            {
                geoUnitList.Add(sl.geo_unit);
            }
            
            // Name, Site Id, type and geo unit open only for admins, super admins, or region
            // admins with a right on at least one of the branch's units; a region admin with no
            // such right keeps them locked.
            if (!UserRightsManager.IsAdmin(UserRightsManager.CurrentUser) &&
                !UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser) &&
                !(UserRightsManager.IsRegionAdmin(UserRightsManager.CurrentUser) &&
                UserRightsManager.HasRightOnAnyGeoUnits(geoUnitList)))
            {
                btnChangeGeoUnit.Enabled = false;
                // In this branch tbName is only made read-only; its Enabled state is left as it
                // was.
                tbSiteId.ReadOnly = true;
                tbName.ReadOnly = true;
                cboSchoolBranchType.Enabled = false;
            }
            else
            {
                btnChangeGeoUnit.Enabled = true;
                tbSiteId.ReadOnly = false;
                tbName.ReadOnly = false;
                tbName.Enabled = true;
                cboSchoolBranchType.Enabled = true;
            }

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// closes the selected school
        /// </summary>
        private void tsmiClose_Click(object sender, EventArgs e)
        {
            // Closes only this document.
            Close();
        }

        /// <summary>
        ///  Add Educational program to the list
        /// </summary>
        private void btnAddEducProg_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            // The picker is modal; its _list_EducProgram holds the chosen programmes once it
            // returns.
            EducationProgramPicker epp = new EducationProgramPicker(false);
            epp.ShowDialog();


            foreach (es_educ_programme s in epp._list_EducProgram)
            {
                school_branch_educ_prog SchoolBranchEducProg = new school_branch_educ_prog();
                // For each chosen programme not yet linked to this branch, the new link takes the
                // programme, the branch and the current year as its opening year; setting
                // school_branch to the tracked branch brings the link into the context. Links
                // built for already linked programmes stay detached and are dropped: choosing
                // three with one already linked adds two rows.
                if (MainForm.oedb.Context.school_branch_educ_prog.Where(o => o.es_educ_programme.id == s.id &&
                                                                   o.school_branch_id == _currentSchoolBranch.id).Count() == 0)
                {
                    SchoolBranchEducProg.es_educ_programme = s;
                    SchoolBranchEducProg.school_branch = _currentSchoolBranch;
                    SchoolBranchEducProg.y_school_year_open = MainForm.CurrentSchoolyear.id;
                }
            }

            epp.Dispose();

            // Commits the new links together, then reloads the list.
            MainForm.oedb.Context.SaveChanges();

            refreshProgEduc();

            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Del Educational program to the list
        /// </summary>
        private void btnDelEducProg_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (olvSchoolBranchesEducProgrammes.SelectedItem != null)
            {
                // Nothing is deleted unless the user answers Yes.
                switch (MessageBox.Show(MainForm.locRM.GetString("Conf"), MainForm.locRM.GetString("warning"), MessageBoxButtons.YesNo))
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:

                        // The deletion is staged in this order: student curricula, teaching rows,
                        // teacher curricula, then the link itself, all committed by the one
                        // SaveChanges.
                        school_branch_educ_prog sb = (school_branch_educ_prog)((BrightIdeasSoftware.OLVListItem)olvSchoolBranchesEducProgrammes.SelectedItem).RowObject;

                        List<i_student_curriculum> itemsToDelete = new List<i_student_curriculum>();
                        sb.es_educ_programmeReference.Load();
                        sb.es_educ_programme.es_grade.Load();

                        foreach(es_grade classes in sb.es_educ_programme.es_grade)
                        {
                            // Removes only the student curricula of this branch for each grade of
                            // the programme; curricula of other branches for the same grades are
                            // kept.
                            itemsToDelete = classes.i_student_curriculum.Where(i =>
                                                    i.school_branch_id == sb.school_branch_id
                                                   ).ToList();
                            foreach (i_student_curriculum s in itemsToDelete)
                            {
                                MainForm.oedb.Context.DeleteObject(s);
                            }
                        }

                        // Get list of teacher curricula which matchs with school branch id.
                        List<i_teacher_curriculum> tc = new List<i_teacher_curriculum>();
                        // Takes every teacher curriculum of this branch; the loop below removes
                        // only their teaching rows on the programme's grades.
                        tc = (from i in MainForm.oedb.Context.i_teacher_curriculum where i.school_branch_id == sb.school_branch_id select i).ToList();

                        // For each teacher curriculum, get the associate i_teache list, which matchs with selected subject. Then remove i_teaches and delete teacher curriculum.
                        foreach (i_teacher_curriculum i in tc)
                        {
                            List<i_teaches> ListToRemove = new List<i_teaches>();
                            i.i_teaches.Load();
                            int countinitial = i.i_teaches.Count;
                            foreach (es_grade es in sb.es_educ_programme.es_grade)
                            {
                                ListToRemove.AddRange(i.i_teaches.Where(ib => ib.es_grade_subject_es_grade_id == es.id).ToList());
                            }
                            // Distinct keeps a row collected more than once from being counted
                            // twice.
                            int countfinal = ListToRemove.Distinct().Count();
                            foreach (i_teaches item in ListToRemove)
                            {
                                item.i_teacher_curriculumReference.Load();
                                i_teacher_curriculum cur = item.i_teacher_curriculum;
                                MainForm.oedb.Context.DeleteObject(item);
                                cur.i_teaches.Load();
                                // A curriculum whose teaching rows are all gone after a removal is
                                // deleted too.
                                if (cur.i_teaches.Count == 0)
                                {
                                    MainForm.oedb.Context.DeleteObject(cur);
                                }
                            }
                            // A curriculum is also deleted when all its rows matched: with three
                            // rows and two on this programme's grades it is kept, with three
                            // matching it is deleted.
                            if (countinitial == countfinal) MainForm.oedb.Context.DeleteObject(i);
                        }

                        MainForm.oedb.Context.DeleteObject(sb);

                        MainForm.oedb.Context.SaveChanges();
                        refreshProgEduc();
                        // Same MainForm.CloseAllDocuments(this) call as
                        // closeAllButThisToolStripMenuItem_Click.
                        MainForm.CloseAllDocuments(this);
                        break;
                }
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("SelectProgtoDelete"));
            }
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Open or close program education
        /// </summary>
        private void btnOpenClose_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (olvSchoolBranchesEducProgrammes.SelectedItem != null)
            {
                school_branch_educ_prog schoolBranchEducProgramme = (school_branch_educ_prog)((BrightIdeasSoftware.OLVListItem)olvSchoolBranchesEducProgrammes.SelectedItem).RowObject;

                // Toggles the status: a set close year is cleared, reopening the programme, and a
                // null one is set to the current year's id, closing it.
                if (schoolBranchEducProgramme.y_school_year_close != null)
                {
                    schoolBranchEducProgramme.y_school_year_close = null;
                }
                else
                {
                    schoolBranchEducProgramme.y_school_year_close = MainForm.CurrentSchoolyear.id;
                }
                // Saves and reloads the links so gp redraws the status cell.
                MainForm.oedb.Context.SaveChanges();
                olvSchoolBranchesEducProgrammes.Refresh();
                refreshProgEduc();
            }
            else
            {
                MessageBox.Show(MainForm.locRM.GetString("SelectProg"));
            }
            Cursor.Current = Cursors.Default;
        }

        #endregion

        #region CMSmenu

        private void closeAllButThisToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.CloseAllDocuments(this);
        }

        #endregion

        /// <summary>
        /// Row formatter for the programme list; it rewrites only the status cell and colours it,
        /// which needs UseItemStyleForSubItems off.
        /// </summary>
        private void gp(BrightIdeasSoftware.OLVListItem olvi)
        {
            int index;
            school_branch_educ_prog comp = (school_branch_educ_prog)olvi.RowObject;

            if (comp.y_school_year_close == null)
            {
                // IndexOf gives -1 when the status column is not among the shown columns, and the
                // row is then left unchanged.
                index = this.olvSchoolBranchesEducProgrammes.Columns.IndexOf(this.olvStatus);
                if (index >= 0)
                {
                    olvi.UseItemStyleForSubItems = false;
                    // An open programme shows the localized "ouvert" text in green.
                    olvi.SubItems[index].Text = MainForm.locRM.GetString("ouvert");
                    olvi.SubItems[index].ForeColor = Color.Green;
                }
            }
            else
            {
                index = this.olvSchoolBranchesEducProgrammes.Columns.IndexOf(this.olvStatus);
                if (index >= 0)
                {
                    olvi.UseItemStyleForSubItems = false;
                    // Queries the close year for each formatted row; the "yyyy" format keeps only
                    // the four-digit year of its date_start, shown in red.
                    String year = MainForm.oedb.Context.y_school_year.Where(u => u.id == comp.y_school_year_close).First().date_start.ToString("yyyy");
                    olvi.SubItems[index].Text = "closed on "+ year;
                    olvi.SubItems[index].ForeColor = Color.Red;
                }
            }
        }


        private void button1_Click(object sender, EventArgs e)
        {
            // Coordinates from the GPS picker only fill the text boxes; they reach the branch only
            // when the save handler parses them.
            GpsPicker newGps = new GpsPicker();

            if (newGps.ShowDialog() == DialogResult.OK)
            {
                tbLongitute.Text = newGps.Longitude.ToString();
                tbLatitude.Text = newGps.Latitude.ToString();
            }
        }
    }
}
