/*
 * Edits, in a dockable panel, the settings of one spreadsheet's results table and of each of its
 * query columns. LoadSpreadSheet fills cmbColumnType with the results table at index 0, followed
 * by every result column. Choosing an entry shows only the panels that matter for that column's
 * query type, then setSettings copies the saved values into those controls.
 * PropertiesSpreadsheet_Load binds the lists and combos to lookup sets of MainForm.oedb.Context
 * and builds the custom-criteria group boxes. btnSetQuery_Click writes the controls back into the
 * table or the selected query, marks it set, recomputes its results and redisplays the
 * spreadsheet.
 */
using BrightIdeasSoftware;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    public partial class PropertiesSpreadsheet : DockContent
    {
        List<string> m_propList;
        /// <summary>
        /// Spreadsheet whose ResultsTable this panel edits. LoadSpreadSheet assigns it, and almost
        /// every handler reads it, so the handlers that reach it assume LoadSpreadSheet has already
        /// run.
        /// </summary>
        Spreadsheet m_spreadsheet;
        /// <summary>
        /// Index 0 stands for the results table itself. Any other value n stands for the column
        /// returned by ResultsTable.GetColumn(n), because LoadList puts the columns in the combo in
        /// that order after the table.
        /// </summary>
        int m_iSelectedItemIndex; // current selected column in the combobox

        /// <summary>
        /// Candidate row sources for the results table, filled by the three radio-button handlers.
        /// Each handler fills its own list and clears the other two. btnSetQuery_Click passes each
        /// non-empty list to ResultsTable.SetRows.
        /// </summary>
        List<school> m_schools;
        List<school_sector> m_schoolSectors;
        List<geo_unit> m_geoUnits;

        /// <summary>
        /// Filter values cached by the selection handlers. btnSetQuery_Click reads the controls
        /// directly when it writes a query, not these fields.
        /// </summary>
        y_school_year m_paramSchoolYear;
        int m_iParamAgeMin;
        int m_iParamAgeMax;
        List<school_branch_type> m_school_branch_type;
        List<school_sector> m_paramSchoolSectors;
        List<cat_student> m_paramCatStudents;
        /// <summary>
        /// Places chosen in the GeoUnitPicker dialogs, copied into a QueryIStudents on apply.
        /// setSettings only shows a saved place in its label and does not assign these fields, so
        /// applying writes whatever the picker last returned.
        /// </summary>
        geo_unit m_geo_unit_birth;
        geo_unit m_geo_unit_addressplace;



        /// <summary>
        /// InitializeComponent creates every panel and wires the event handlers named in this
        /// class. The controls are not bound to data until the Load event.
        /// </summary>
        public PropertiesSpreadsheet()
        {
            InitializeComponent();

            m_propList = new List<String>();
        }

        /// <summary>
        /// Entry point for showing a spreadsheet. It resets the selection to the table entry and
        /// rebuilds the column combo. It then replaces the three row-source lists with empty ones,
        /// so a table-level apply calls SetRows only after a radio handler has filled one of them.
        /// </summary>
        public void LoadSpreadSheet( Spreadsheet aSpreadsheet )
        {
            m_spreadsheet = aSpreadsheet;
            m_spreadsheet.ResultsTable = aSpreadsheet.ResultsTable;
            m_iSelectedItemIndex = 0;
            // Runs before the row-source lists are created just below. Any radio handler that
            // LoadList triggers therefore still works on the previous lists.
            LoadList();

            m_schools = new List<school>();
            m_geoUnits = new List<geo_unit>();
            m_schoolSectors = new List<school_sector>();
        }

        /// <summary>
        /// Rebuilds the combo so that its index matches GetColumn's index. The ResultsTable object
        /// goes at position 0, then each Query from GetResultColumns in order.
        /// </summary>
        private void LoadList()
        {
            cmbColumnType.Items.Clear();

            cmbColumnType.Items.Add(m_spreadsheet.ResultsTable);
            foreach (Query lCol in m_spreadsheet.ResultsTable.GetResultColumns())
            {
                cmbColumnType.Items.Add(lCol);
            }
            cmbColumnType.Refresh();
            // After Items.Clear the index is -1, so this assignment always raises
            // cmbColumnType_SelectedIndexChanged. That handler switches the panels and already
            // calls setSettings for the chosen index.
            cmbColumnType.SelectedIndex = m_iSelectedItemIndex;
            // Refills the table-level fields a second time, always for the table entry, whatever
            // index was just selected.
            setSettings(0);
            
        }

        /// <summary>
        /// Lets other code select a column by its GetColumn index. The selection event then shows
        /// the matching panels and settings. Selecting the index that is already chosen raises no
        /// event, so nothing is refreshed.
        /// </summary>
        public void ChangeSelectedColumn(int aColumnIndex)
        {
            cmbColumnType.SelectedIndex = aColumnIndex;
        }

        /// <summary>
        /// Prepares the lookup data once, when the form first loads. All selection lists are bound
        /// here, so the settings loaded later can select items by id among these bound entities.
        /// </summary>
        private void PropertiesSpreadsheet_Load(object sender, EventArgs e)
        {
            foreach (var k in this.Controls)
            {
                // The exact type test matches direct child Panels only. Group boxes, and panels
                // nested inside other containers, keep their designed size.
                if (k.GetType() == typeof(Panel))
                {
                    Panel p = (Panel)k;
                    p.AutoSize = true;
                }
            }
            // Restores the schools row mode, with the division and geo-level selectors hidden.
            // radioButton3_CheckedChanged shows those selectors again only in geo-unit mode.
            rdoSchools.Checked = true;
            rdoSectors.Checked = false;
            rdoGeoUnits.Checked = false;
            this.lblSelectDivision.Visible = false;
            this.lblSelectGeoLevel.Visible = false;
            this.cmbDivisions.Visible = false;
            this.cmbGeoUnits.Visible = false;
            // charger les list des Items
            m_schools = MainForm.oedb.Context.schools.ToList();

            // Binds the divisions to the context set and then selects the first one. First throws
            // if the set is empty, so at least one geo_division must exist.
            cmbDivisions.DataSource = MainForm.oedb.Context.geo_division;
            cmbDivisions.SelectedItem = MainForm.oedb.Context.geo_division.First();
            cmbDivisions.DisplayMember = "name";

            
            // Seeds the geo-level combo with the first division's unit types, ordered by rank.
            // SelectedIndex = 0 then needs that division to have at least one unit type. Setting
            // it raises comboBoxTypesOfUnites_SelectedIndexChanged, which loads that type's geo
            // units into m_geoUnits.
            cmbGeoUnits.DataSource = ((geo_division)cmbDivisions.SelectedItem).geo_unit_type.OrderBy(o => o.rank).ToList();
            cmbGeoUnits.SelectedIndex = 0;
            cmbGeoUnits.DisplayMember = "name";

            // These sets are bound directly, not copied to lists. The combos show each entity's
            // name, and the saved settings are later matched against these items by id.
            cmbSchoolYears.DataSource = MainForm.oedb.Context.y_school_year;
            cmbSchoolYears.DisplayMember = "name";
            cmbSchoolYears.SelectedItem = MainForm.oedb.Context.y_school_year.FirstOrDefault();

            cmbGender.DataSource = MainForm.oedb.Context.genders;
            cmbGender.DisplayMember = "name";
            cmbGender.SelectedItem = MainForm.oedb.Context.genders.FirstOrDefault();

            m_school_branch_type = new List<school_branch_type>();
            lst_SchoolBranchType.DataSource = MainForm.oedb.Context.school_branch_type;
            lst_SchoolBranchType.DisplayMember = "name";
            lst_SchoolBranchType.SelectedItem = MainForm.oedb.Context.school_branch_type.FirstOrDefault();

            lstSchoolSectors.DataSource = MainForm.oedb.Context.school_sector;
            lstSchoolSectors.DisplayMember = "name";
            lstSchoolSectors.SelectedItem = MainForm.oedb.Context.school_sector.FirstOrDefault();

            lstCatStudents.DataSource = MainForm.oedb.Context.cat_student;
            lstCatStudents.DisplayMember = "name";
            lstCatStudents.SelectedItem = MainForm.oedb.Context.cat_student.FirstOrDefault();

            // The age items are resource strings loaded by GetAgeItems, 102 per combo. Selecting
            // by the text "0" or "100" works only if an item with exactly that text exists.
            cmbAgeMin.SelectedItem = "0";
            cmbAgeMax.SelectedItem = "100";
            //dans le cas demo
            cb_civilyear.DataSource = MainForm.oedb.Context.y_civil_year;
            // Civil years are shown by id because the combo's DisplayMember is "id", not a name.
            cb_civilyear.DisplayMember = "id";
            cb_civilyear.SelectedItem = MainForm.oedb.Context.y_civil_year.FirstOrDefault();


            //Create Customizable criteria for schools

            SharedMethods.CreateCustomControlsGeneral(this.gbxCustomControlSchool, "school", 0);
            // SharedMethods fills these group boxes with the custom criterion controls.
            // addCustomizableCriteria and refresh_pnlCustomizedCriteria read them back purely by
            // position and Tag. Each criterion is a checkbox tagged "cbx" plus the name, then a
            // control whose Tag is the name, then a value control whose Tag is the type, and for
            // range types a second value control.
            SharedMethods.CreateCustomControlsGeneral(this.gbxCustomControlSchoolSite, "school_branch", 0);


           

            // Teacher, staff, building, room, wall and equipment categories all follow the same
            // pattern. Bind the context set, show the name, pre-select the first entity.
            lstCatTeachers.DataSource = MainForm.oedb.Context.cat_teacher;
            lstCatTeachers.DisplayMember = "name";
            lstCatTeachers.SelectedItem = MainForm.oedb.Context.cat_teacher.FirstOrDefault();

            lstStaffCategories.DataSource = MainForm.oedb.Context.cat_staff;
            lstStaffCategories.DisplayMember = "name";
            lstStaffCategories.SelectedItem = MainForm.oedb.Context.cat_staff.FirstOrDefault();

            lstBuildingCategories.DataSource = MainForm.oedb.Context.cat_building;
            lstBuildingCategories.DisplayMember = "name";
            lstBuildingCategories.SelectedItem = MainForm.oedb.Context.cat_building.FirstOrDefault();

            lstBulidingOwnershipCategories.DataSource = MainForm.oedb.Context.cat_building_ownership;
            lstBulidingOwnershipCategories.DisplayMember = "name";
            lstBulidingOwnershipCategories.SelectedItem = MainForm.oedb.Context.cat_building_ownership.FirstOrDefault();

            lstRoomCategories.DataSource = MainForm.oedb.Context.cat_room;
            lstRoomCategories.DisplayMember = "name";
            lstRoomCategories.SelectedItem = MainForm.oedb.Context.cat_room.FirstOrDefault();

            lstWallStateCategories.DataSource = MainForm.oedb.Context.cat_wall_state;
            lstWallStateCategories.DisplayMember = "name";
            lstWallStateCategories.SelectedItem = MainForm.oedb.Context.cat_wall_state.FirstOrDefault();

            lstWallCategories.DataSource = MainForm.oedb.Context.cat_wall;
            lstWallCategories.DisplayMember = "name";
            lstWallCategories.SelectedItem = MainForm.oedb.Context.cat_wall.FirstOrDefault();

            lstEquipmentCategories.DataSource = MainForm.oedb.Context.cat_equipment;
            lstEquipmentCategories.DisplayMember = "name";
            lstEquipmentCategories.SelectedItem = MainForm.oedb.Context.cat_equipment.FirstOrDefault();

            lstEquipmentStatusCategories.DataSource = MainForm.oedb.Context.cat_equipment_status;
            lstEquipmentStatusCategories.DisplayMember = "name";
            lstEquipmentStatusCategories.SelectedItem = MainForm.oedb.Context.cat_equipment_status.FirstOrDefault();

            // Finance sources and categories are copied into lists with ToList, unlike the
            // category sets above, which stay bound directly to the context.
            lstSources.DataSource = MainForm.oedb.Context.f_source.ToList();
            lstSources.DisplayMember = "name";
            lstSources.SelectedItem = MainForm.oedb.Context.f_source.FirstOrDefault();

            lstCategories.DataSource = MainForm.oedb.Context.f_category.ToList();
            lstCategories.DisplayMember = "name";
            lstCategories.SelectedItem = MainForm.oedb.Context.f_category.FirstOrDefault();

            // The father and mother lists each get their own ToList copy of the same professions.
            // Selecting in one list therefore does not move the other.
            lbx_profFather.DataSource = MainForm.oedb.Context.professions.ToList();
            lbx_profFather.DisplayMember = "name";
            lbx_profFather.SelectedItem = MainForm.oedb.Context.professions.FirstOrDefault();
           
            // A fresh BindingContext gives this list its own currency managers, separate from the
            // form's. Its position is then tracked apart from the other list bound in the form
            // context.
            lbx_profMother.BindingContext = new BindingContext();
            lbx_profMother.DataSource = MainForm.oedb.Context.professions.ToList();
            lbx_profMother.DisplayMember = "name";
            lbx_profMother.SelectedItem = MainForm.oedb.Context.professions.FirstOrDefault();

            lbx_diploFather.DataSource = MainForm.oedb.Context.es_diploma.ToList();
            lbx_diploFather.DisplayMember = "name";
            lbx_diploFather.SelectedItem = MainForm.oedb.Context.es_diploma.FirstOrDefault();
           
            // Same separation for the mother's diploma list, which takes its own copy of
            // es_diploma.
            lbx_diploMother.BindingContext = new BindingContext();
            lbx_diploMother.DataSource = MainForm.oedb.Context.es_diploma.ToList();
            lbx_diploMother.DisplayMember = "name";
            lbx_diploMother.SelectedItem = MainForm.oedb.Context.es_diploma.FirstOrDefault();
        }

        /// <summary>
        /// Hides every optional panel, then shows only the controls the caller lists. Each call
        /// thus starts from a clean layout. cmbColumnType and btnSetQuery are never hidden, so they
        /// stay on screen in every mode.
        /// </summary>
        private void showFollowingControls(List<Control> listControl)
        {
            pnlSpreadsheet.Hide();
            pnlQueryInfo.Hide();
            pnlSchoolYears.Hide();
            pnlEducProgramme.Hide();
            pnlAge.Hide();
            pnlGender.Hide();
            pnlCatStudents.Hide();
            pnlSectors.Hide();
            pnlSchoolBranchType.Hide();
            pnlCatTeachers.Hide();
            pnlStaffCategories.Hide();
            pnlBuildingCategories.Hide();
            pnlBuildingOwnershipCategories.Hide();
            pnlRoomCategories.Hide();
            pnlWallStateCategories.Hide();
            pnlWallCategories.Hide();
            pnlEquipmentCategories.Hide();
            pnlEquipmentStatusCategories.Hide();
            pnlFormula.Hide();
            pnlFinance.Hide();
            pnlIStudents.Hide();
            this.pnl_demo.Hide();
            this.panelCustomControl.Hide();
            this.pnlSectors.Hide();
            this.pnl_hide.Hide();

            
           

            // Show is called in list order. A control listed twice is just shown twice, with no
            // other effect.
            foreach (Control c in listControl)
            {
                c.Show();
            }
        }

        /// <summary>
        /// Chooses which panels to show from the runtime type name of the selected column. After
        /// the panels are in place, it loads that entry's saved settings. The table entry shows
        /// only the spreadsheet panel, filling the whole area.
        /// </summary>
        private void cmbColumnType_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox cmb = (ComboBox)sender;
            List<Control> l_control_show = new List<Control>();
            
            // Stored before anything else, because btnSetQuery_Click and setSettings both decide
            // between table and column from this field.
            this.m_iSelectedItemIndex = cmb.SelectedIndex;
            if ( m_iSelectedItemIndex == 0 )
            {
                l_control_show.Add(pnlSpreadsheet);
                showFollowingControls( l_control_show );

                // Only this branch sets Dock. Nothing resets it when the user later switches to a
                // column whose list also shows pnlSpreadsheet.
                pnlSpreadsheet.Dock = System.Windows.Forms.DockStyle.Fill;
            }
            else
            {
                // Matched by type name string. A Query subclass whose name is in no case shows
                // only pnl_hide, plus pnlSectors when the sector rule below allows it.
                var obj = m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);
                string type = obj.GetType().Name;
                // The hide checkbox applies to every column type, so it is added before the type
                // switch.
                l_control_show.Add(this.pnl_hide);
                switch (type)
                {
                    case "QueryStudents":                    
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);                     
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        // The picker button lives inside pnlEducProgramme and is listed here so it
                        // is shown itself, not only its parent panel.
                        l_control_show.Add(this.bt_EducStructurePicker);
                        l_control_show.Add(pnlSchoolBranchType);
                        l_control_show.Add(pnlAge);
                        l_control_show.Add(pnlGender);
                        l_control_show.Add(pnlCatStudents);
                        l_control_show.Add(pnlSpreadsheet);                  
                        break;

                    case "QueryIStudents":                  
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(this.bt_EducStructurePicker);
                        l_control_show.Add(pnlSchoolBranchType);
                        l_control_show.Add(pnlAge);
                        l_control_show.Add(pnlGender);
                        l_control_show.Add(pnlCatStudents);
                        l_control_show.Add(pnlSpreadsheet);
                        //les controles customizes
                        SharedMethods.CreateCustomControlsGeneral(this.gbxCustomICriteria, "i_student", 0);

                        // The i_student criteria were just rebuilt into the shared
                        // gbxCustomICriteria, which sits inside panelCustomControl. pnlIStudents
                        // holds the individual-student filters: disabilities, herders, birth and
                        // address place, parents' professions and diplomas.
                        l_control_show.Add(pnlIStudents);                        
                        break;

                    case "QueryDoubleShiftStudents":                       
                        l_control_show.Add(pnlSpreadsheet);
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);
                        l_control_show.Add(this.bt_EducStructurePicker);                      
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);
                        l_control_show.Add(pnlAge);
                        l_control_show.Add(pnlGender);
                        l_control_show.Add(pnlCatStudents);
                        break;

                    case "QueryTeacher":
                        
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(this.bt_EducStructurePicker);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);
           
                        l_control_show.Add(pnlGender);
                        l_control_show.Add(pnlCatTeachers);
                        break;

                    case "QueryITeachers":                       
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);                      
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(this.bt_EducStructurePicker);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);
                        l_control_show.Add(pnlAge);
             
                        l_control_show.Add(pnlGender);
                        l_control_show.Add(pnlCatTeachers);

                        // The same shared group box is rebuilt with i_teacher criteria.
                        // pnlIStudents is reused for individual teachers as well.
                        SharedMethods.CreateCustomControlsGeneral(this.gbxCustomICriteria, "i_teacher", 0);
                        l_control_show.Add(this.pnlIStudents);
                        break;

                    case "QueryStaffs":
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);                     
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);
                        l_control_show.Add(pnlGender);
                        l_control_show.Add(pnlStaffCategories);
                        break;

                    case "QueryIStaffs":                      
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);                       
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);
                        l_control_show.Add(pnlAge);
                        l_control_show.Add(pnlGender);
                        l_control_show.Add(pnlStaffCategories);
                        l_control_show.Add(pnlAge);
                        // Rebuilt again with i_staff criteria, so gbxCustomICriteria always
                        // reflects the last individual query type selected.
                        SharedMethods.CreateCustomControlsGeneral(this.gbxCustomICriteria, "i_staff", 0);
                        l_control_show.Add(this.pnlIStudents);
                        break;

                    case "QueryClasses":
                        l_control_show.Add(this.pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);
                        l_control_show.Add(this.bt_EducStructurePicker);
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);
                        break;

                    case "QueryISchools":                       
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);
                        l_control_show.Add(this.bt_EducStructurePicker);
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);

                        break;

                    case "QueryBuilding":                        
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);
                        l_control_show.Add(pnlBuildingCategories);
                        l_control_show.Add(pnlBuildingOwnershipCategories);
                        break;

                    case "QueryRooms":
                       
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);
                        l_control_show.Add(pnlRoomCategories);
                        l_control_show.Add(pnlWallStateCategories);
                        l_control_show.Add(pnlWallCategories);
                        break;

                    case "QueryTextbooks":
                        l_control_show.Add(this.bt_EducStructurePicker);
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);

                        break;

                    case "QueryEquipments":                      
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);
                        l_control_show.Add(pnlEquipmentCategories);
                        l_control_show.Add(pnlEquipmentStatusCategories);
                        break;

                    case "QueryFinance":
                       
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.panelCustomControl);
                        l_control_show.Add(pnlSchoolYears);
                        l_control_show.Add(pnlEducProgramme);
                        l_control_show.Add(pnlSchoolBranchType);
                        l_control_show.Add(pnlFinance);
                        break;

                    // Demography shows the civil year, age, gender and info panels only. It has no
                    // custom criteria, school year or branch filters.
                    case "QueryDemography":
                        l_control_show.Add(pnlGender);
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(this.pnl_demo);
                        l_control_show.Add(pnlAge);
                        break;

                    // A formula column needs only its title, comment and formula text.
                    case "QueryMuParser":
                        l_control_show.Add(pnlQueryInfo);
                        l_control_show.Add(pnlFormula);
                        break;
                }
                // When the rows are already school sectors, each row is a sector, so no
                // column-level sector filter is shown. For the same reason btnSetQuery_Click does
                // not write SchoolSectors in that case. Formula and demography columns never show
                // it.
                if (!(m_spreadsheet.ResultsTable.TypeRows == ResultTableRows.SchoolSectors ||
                        type == "QueryMuParser" || type == "QueryDemography"))
                {
                    l_control_show.Add(this.pnlSectors);
                }

                showFollowingControls(l_control_show);
              
            }
            // Runs after the panels are switched, so the controls being filled are already the
            // visible ones.
            setSettings(m_iSelectedItemIndex);
        }

        /// <summary>
        /// Display the property.
        /// </summary>
        /// <param name="aSelectedItemIndex"></param>
        private void setSettings(int aSelectedItemIndex)
        {
            // Copies the table's or the column's saved values into the controls. setSettings(0)
            // fills the title fields, the dates and the row-type radio buttons. A column index
            // fills the column title and comment, then every filter panel, but only when the query
            // has been set.
            if (aSelectedItemIndex == 0)
            {
                txtSpreadsheetTitle.Text = m_spreadsheet.ResultsTable.Title;
                txtSpreadsheetSubtitle.Text = m_spreadsheet.ResultsTable.SubTitle;
                txtSpreadsheetComments.Text = m_spreadsheet.ResultsTable.Comment;
                
                // The created and last-updated stamps come from the table, joined to localized
                // captions from MainForm.locRM, as a short date followed by a short time.
                label4.Text = MainForm.locRM.GetString("CreatedOn") + " " + m_spreadsheet.ResultsTable.DateCreated.ToShortDateString() + " - " + m_spreadsheet.ResultsTable.DateCreated.ToShortTimeString();
                label8.Text = MainForm.locRM.GetString("LastUpdate") + " " + m_spreadsheet.ResultsTable.DateLastUpdated.ToShortDateString() + " - " + m_spreadsheet.ResultsTable.DateLastUpdated.ToShortTimeString();
                
                // Setting Checked raises the radio handlers, which reload their row source and
                // write TypeRows back. For example, TypeRows Schools checks rdoSchools, and
                // radioButton1_CheckedChanged then loads every school into m_schools. NotSet
                // leaves all three unchecked.
                rdoSchools.Checked = m_spreadsheet.ResultsTable.TypeRows == ResultTableRows.Schools;
                rdoSectors.Checked = m_spreadsheet.ResultsTable.TypeRows == ResultTableRows.SchoolSectors;
                rdoGeoUnits.Checked = m_spreadsheet.ResultsTable.TypeRows == ResultTableRows.GeoUnits;

                // Restores the stored division and level only when both were saved, which
                // btnSetQuery_Click does in geo-unit mode. First throws if the stored id is not
                // among the bound items.
                if (rdoGeoUnits.Checked && m_spreadsheet.ResultsTable.RowGeoDivision != null && m_spreadsheet.ResultsTable.RowGeoUnitType != null)
                {
                    cmbDivisions.SelectedItem = cmbDivisions.Items.Cast<geo_division>().First(o => o.id == m_spreadsheet.ResultsTable.RowGeoDivision.id);
                    cmbGeoUnits.SelectedItem = cmbGeoUnits.Items.Cast<geo_unit_type>().First(o => o.id == m_spreadsheet.ResultsTable.RowGeoUnitType.id);
                }


                // Forces a repaint of the row-type controls just changed.
                rdoSchools.Refresh();
                rdoSectors.Refresh();
                rdoGeoUnits.Refresh();
                cmbDivisions.Refresh();
                cmbGeoUnits.Refresh();
            }
            else if(aSelectedItemIndex != 0)
            {
                // Title and comment are always loaded, even for a query that has not been set. The
                // filter panels are refreshed only when IsSet is true. An unset query therefore
                // leaves the filter controls as the previously shown column left them, and
                // applying takes those values.
                Query qe = m_spreadsheet.ResultsTable.GetColumn(aSelectedItemIndex);
                txtColumnSubTitle.Text = qe.ShortTitle;
                txtColumnComments.Text = qe.Comment;

                // Selects the year and sectors by instance first. The calls below select them
                // again by id.
                updateCommonQueryControls(qe);
    
                if (qe.IsSet)
                {
                    this.refresh_listItem(qe.SchoolBranchType, lst_SchoolBranchType, "id");
                    // Ages are turned into strings so they match the combo items by text. For
                    // example, ageMin 6 selects the item "6" when such an item exists.
                    this.refresh_pnlAge(qe.ageMin.ToString(), qe.ageMax.ToString());
                    this.refresh_pnlGender(qe.Sex);
                    // Sectors are matched by id. An empty saved list selects every sector, as
                    // refresh_listItem does for any empty list.
                    this.refresh_listItem(qe.SchoolSectors, lstSchoolSectors, "id");
                    this.refresh_pnlCustomizedCriteria(qe.customized_criteria);
                    this.refresh_pnlSchool_year(qe.SchoolYear);

                    //hide the column or not.
                    this.refresh_pnlHide(qe.Hide);

                    // Adds the filters specific to each query type, chosen again by runtime type
                    // name.
                    switch (qe.GetType().Name)
                    {
                        case "QueryStudents":
                            QueryStudents qst = (QueryStudents)qe;
                            
                            this.refresh_listItem(qst.StudentCategories, lstCatStudents, "id");
                            break;

                        case "QueryIStudents":
                            QueryIStudents qsti = (QueryIStudents)qe;
                            this.refresh_listItem(qsti.StudentCategories, lstCatStudents, "id");
                            // Each individual filter has a value checkbox and a matching Used
                            // checkbox that records whether the filter applies at all.
                            cbxherders.Checked = qsti.isHerders;
                            cbxMentalDisable.Checked = qsti.hasMentalDisable;
                            cbxPhysicalDisable.Checked = qsti.hasPhysicalDisable;
                            cbxPhysicalDisableUse.Checked = qsti.hasPhysicalDisableUsed;
                            cbxMentalDisableUse.Checked = qsti.hasMentalDisableUsed;
                            cbxherdersUse.Checked = qsti.isHerdersUsed;
                            // A saved place turns its Used box on and shows its name. A missing
                            // place clears both the box and the label.
                            if (qsti.sutdentBirthPlace != null)
                            {
                                this.cbxBirthPlaceUse.Checked = true;
                                this.lbl_birthplace.Text = qsti.sutdentBirthPlace.name;
                            }
                            else
                            {
                                this.cbxBirthPlaceUse.Checked = false;
                                this.lbl_birthplace.Text = "";
                            }
                            if (qsti.sutdentCurrentAdress != null)
                            {
                                cbxAdressPlaceUse.Checked = true;
                                this.lbl_addresshplace.Text = qsti.sutdentCurrentAdress.name;
                            }
                            else
                            {
                                cbxAdressPlaceUse.Checked = false;
                                this.lbl_addresshplace.Text = "";
                            }

                            // Parents' professions and diplomas are selected by id, each with its
                            // own Used flag.
                            this.refresh_listItem(qsti.professionFather, this.lbx_profFather, "id");
                            this.refresh_listItem(qsti.professionMother, this.lbx_profMother, "id");
                            cbxProfFather.Checked = qsti.professionFatherUsed;
                            cbxProfMother.Checked = qsti.professionMotherUsed;

                            this.refresh_listItem(qsti.diplomaFather, this.lbx_diploFather,"id");
                            this.refresh_listItem(qsti.diplomaMother, this.lbx_diploMother, "id");
                            cbxDiploFather.Checked = qsti.diplomaFatherUsed;
                            cbxDiploMother.Checked = qsti.diplomaMotherUsed;

                            break;

                        case "QueryDoubleShiftStudents":
                        
                            QueryDoubleShiftStudents qdst = (QueryDoubleShiftStudents)qe;
                            this.refresh_listItem(qdst.StudentCategories, lstCatStudents, "id");
                            break;

                        case "QueryTeacher":
                            QueryTeacher qt = (QueryTeacher)qe;
                            this.refresh_listItem(qt.TeacherCategories, lstCatTeachers, "id");
                            break;

                        case "QueryITeachers":
                            QueryITeachers qti = (QueryITeachers)qe;
                            this.refresh_listItem(qti.TeacherCategories, lstCatTeachers, "id");                        
                            break;

                        case "QueryStaffs":
                            QueryStaffs qs = (QueryStaffs)qe;
                            this.refresh_listItem(qs.StaffCategories, lstStaffCategories, "id");
                            break;

                        case "QueryIStaffs":
                            QueryIStaffs qsi = (QueryIStaffs)qe;
                            this.refresh_listItem(qsi.StaffCategories, lstStaffCategories, "id");
                            break;

                        case "QueryClasses":
                            // pas de contrôle pour un query class.
                            break;

                        case "QueryISchool":

                            break;

                        case "QueryBuilding":
                            QueryBuilding qb = (QueryBuilding)qe;
                            this.refresh_listItem(qb.BuildingCategories, lstBuildingCategories, "id");
                            this.refresh_listItem(qb.BuildingCategoriesOwnerShip, lstBulidingOwnershipCategories, "id");
                            break;

                        case "QueryRooms":
                            QueryRooms qsr= (QueryRooms)qe;
                            this.refresh_listItem(qsr.roomCategories, lstRoomCategories, "id");
                            this.refresh_listItem(qsr.WallCategories, lstWallCategories,"id");
                            this.refresh_listItem(qsr.Wallstate, lstWallStateCategories,"id");
                            break;

                        case "QueryTextbooks":

                            break;

                        case "QueryEquipments":
                            QueryEquipments qeq = (QueryEquipments)qe;
                            this.refresh_listItem(qeq.equipmentCategories, lstEquipmentCategories,"id");
                            this.refresh_listItem(qeq.EquipmentStatus, lstEquipmentStatusCategories,"id");

                            break;

                        case "QueryFinance":
                            QueryFinance qf = (QueryFinance)qe;
                            this.refresh_listItem(qf.Sources, lstSources,"id");
                            this.refresh_listItem(qf.Categories, lstCategories,"id");
                            break;

                        case "QueryMuParser":
                            QueryMuParser qmp = (QueryMuParser)qe;
                            // The formula is shown as stored. button1_Click clears it, and
                            // SetColumnNameToFormula appends column titles to it.
                            txtFormula.Text = qmp.Formula.ToString();
                            break;
                    }
                }

            }
        }


        /// <summary>
        /// Shows whether the current column is hidden, as stored in the query's Hide flag.
        /// </summary>
        private void refresh_pnlHide(bool p)
        {
            this.cbxHide.Checked = p;
        }


        /// <summary>
        /// Selects the age range by item text, so the callers pass the numbers already converted to
        /// strings.
        /// </summary>
        private void refresh_pnlAge(string ageMin, string AgeMax)
        {
            this.cmbAgeMin.SelectedItem = ageMin;
            this.cmbAgeMax.SelectedItem = AgeMax;

        }

        /// <summary>
        /// Puts a query's saved custom criteria back into the three group boxes. Every criterion
        /// checkbox is first unchecked. Then each saved entry finds its box from its table name and
        /// its checkbox by the Tag "cbx" plus the name, and fills the value controls at offsets +2
        /// and +3. For example, an entry named n of type "int" with values "10" and "50" checks
        /// "cbxn" and sets the two NumericUpDowns to 10 and 50.
        /// </summary>
        private void refresh_pnlCustomizedCriteria(List<CustomizedCriteriaValues> listCustom)
        {
            //deselect all checkbox
            List<GroupBox> listGbx = new List<GroupBox>();
            listGbx.Add(this.gbxCustomControlSchoolSite);
            listGbx.Add(this.gbxCustomControlSchool);
            listGbx.Add(this.gbxCustomICriteria);
            foreach (GroupBox gbox in listGbx)
            {
                for (int i = 0; i < gbox.Controls.Count; i++)
                {
                    Control cntrl = gbox.Controls[i];
                    // Each control in these boxes needs a string Tag. A null Tag throws when
                    // StartsWith is called, and a non-string Tag fails the cast.
                    if (((string)cntrl.Tag).StartsWith("cbx")) ((CheckBox)cntrl).Checked = false;
                }
            }


            // The target box is chosen per criterion. i_student, i_teacher and i_staff all share
            // gbxCustomICriteria, which holds whichever set was built last.
            GroupBox gb = null;
            //Check for each checkbox the compatible criteria passed as a parameter
            if (listCustom != null)
            {
                foreach (CustomizedCriteriaValues cscv in listCustom)
                {
                    switch (cscv.table)
                    {
                        case "school": gb = this.gbxCustomControlSchool; break;
                        case "school_branch": gb = this.gbxCustomControlSchoolSite; break;
                        case "i_student": gb = this.gbxCustomICriteria; break;
                        case "i_teacher": gb = this.gbxCustomICriteria; break;
                        case "i_staff": gb = this.gbxCustomICriteria; break;
                    }
                    for (int i = 0; i < gb.Controls.Count; i++)
                    {
                        Control cntrl = gb.Controls[i];
                        // Only the one checkbox whose Tag matches this criterion is handled. Its
                        // value controls follow it directly in the Controls collection.
                        if ((string)cntrl.Tag != ("cbx" + cscv.name)) continue;
                        ((CheckBox)cntrl).Checked = true;

                        switch (cscv.type)
                        {
                            // A date range is written as the Text of two DateTimePickers, lower
                            // bound first.
                            case "date":
                                ((DateTimePicker)gb.Controls[i + 2]).Text = cscv.value.ElementAt(0);
                                ((DateTimePicker)gb.Controls[i + 3]).Text = cscv.value.ElementAt(1);
                                break;
                            case "float":
                            case "double":
                            case "int":
                            // The numeric types are parsed with decimal.Parse in the current
                            // culture. Setting a NumericUpDown value outside its Minimum or
                            // Maximum throws.
                            case "int(10) unsigned":
                                ((NumericUpDown)gb.Controls[i + 2]).Value = decimal.Parse(cscv.value.ElementAt(0));
                                ((NumericUpDown)gb.Controls[i + 3]).Value = decimal.Parse(cscv.value.ElementAt(1));
                                break;
                            case "boolean":
                                ((CheckBox)gb.Controls[i + 2]).Checked = cscv.value.First() == "1";
                                break;
                            case "enum":
                                ((ListBox)gb.Controls[i + 2]).SelectedItems.Clear();//No GetSelected ie the need to clear the selection without using a foreach.
                                ((ListBox)gb.Controls[i + 2]).SelectedItem = null;
                                // Each stored string is added to SelectedItems, which selects the
                                // list entry equal to that string.
                                foreach (string s in cscv.value)
                                {
                                    ((ListBox)gb.Controls[i + 2]).SelectedItems.Add(s);
                                }
                                break;
                            // A varchar criterion holds one text value.
                            case "varchar":
                                ((TextBox)gb.Controls[i + 2]).Text = cscv.value.First();
                                break;
                        }

                    }
                }
            }
        }

        /// <summary>
        /// Selects the combo's own gender entity with the same id, since the query may hold another
        /// instance. A null gender leaves the combo unchanged. If no id matches, the query's own
        /// instance is assigned.
        /// </summary>
        private void refresh_pnlGender(gender g)
        {
            //just use not null gender
            if (g != null)
            {
                foreach (gender item in cmbGender.Items)
                {
                    if (item.id == g.id) g = item;
                }
                cmbGender.SelectedItem = g;
            }
        }

        /// <summary>
        /// Same id matching for the school year. A null year leaves the combo as it is.
        /// </summary>
        private void refresh_pnlSchool_year(y_school_year y)
        {
            if (y == null) return;
            foreach (y_school_year item in cmbSchoolYears.Items)
                if (item.id == y.id) y = item;
            this.cmbSchoolYears.SelectedItem = y;
        }

        /// <summary>
        /// Selects every list item whose property named by parametre equals that property of some
        /// item in L. For example, saved ids {2, 5} against items with ids 1 to 5 select ids 2 and
        /// 5 and deselect the rest. The property is looked up on the runtime type of L's first
        /// element and read as an int, so L and the list items must be of that same type. L must
        /// not be null.
        /// </summary>
        private void refresh_listItem<K>(List<K> L,ListBox lstBox,string parametre)
        {
            List<K> L_set = lstBox.Items.Cast<K>().ToList();
            if (L.Count != 0)
            {
                K first = L.ElementAt(0);
                System.Type t = first.GetType();

                System.Reflection.PropertyInfo pi = t.GetProperty(parametre);


                //update pnlsector
                for (int i = 0; i < L_set.Count; i++)
                {
                    // Every list item is compared with every saved item, so the cost grows with
                    // their product.
                    if (L.Where(o => ((int)pi.GetValue(o, null)) == ((int)pi.GetValue(L_set.ElementAt(i), null))).Count() > 0)
                    {
                        lstBox.SetSelected(i, true);
                    }
                    else
                    {
                        lstBox.SetSelected(i, false);
                    }
                }
            }
            else
            {
                //ref: no set by default gender and grade compatible industry sectors can be selected multiple times
                for (int i = 0; i < lstBox.Items.Count; i++)
                {
                    // An empty saved list reads back as everything selected. Applying afterwards
                    // then stores every item.
                    lstBox.SetSelected(i, true);
                }
            }


        }

       /// <summary>
       /// Reloads the geo levels when the division changes. The Load call fetches the division's
       /// geo_unit_type collection before binding it. Unlike the Load event, this binding is not
       /// ordered by rank.
       /// </summary>
       private void comboBoxDivisions_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            geo_division gdSelected = (geo_division)combo.SelectedItem;

            gdSelected.geo_unit_type.Load();
            cmbGeoUnits.DataSource = gdSelected.geo_unit_type;
            cmbGeoUnits.DisplayMember = "name";

        }

        /// <summary>
        /// Loads every geo_unit of the chosen level into m_geoUnits. That list becomes the row set
        /// when a table-level apply runs in geo-unit mode.
        /// </summary>
        private void comboBoxTypesOfUnites_SelectedIndexChanged(object sender, EventArgs e)
        {
            ComboBox combo = (ComboBox)sender;
            geo_unit_type geoUnitType = (geo_unit_type)combo.SelectedItem;
            m_geoUnits = (from o in MainForm.oedb.Context.geo_unit
                          where o.geo_unit_type.id.Equals(geoUnitType.id)
                          select o).ToList();

        }
        /// <summary>
        /// CheckedChanged fires on both checking and unchecking, so the guard acts only for the
        /// button being checked. Schools mode loads all schools, empties the other two row sources
        /// and records TypeRows.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSchools.Checked)
            {
                this.lblSelectDivision.Visible = false;
                this.lblSelectGeoLevel.Visible = false;
                this.cmbDivisions.Visible = false;
                this.cmbGeoUnits.Visible = false;
                m_schools = MainForm.oedb.Context.schools.ToList();
                m_schoolSectors.Clear();
                m_geoUnits.Clear();
                m_spreadsheet.ResultsTable.TypeRows = ResultTableRows.Schools;
            }
        }

        /// <summary>
        /// Sectors mode loads every school sector as the row source, empties the others and records
        /// TypeRows.
        /// </summary>
        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (rdoSectors.Checked)
            {
                this.lblSelectDivision.Visible = false;
                this.lblSelectGeoLevel.Visible = false;
                this.cmbDivisions.Visible = false;
                this.cmbGeoUnits.Visible = false;
                m_schoolSectors = MainForm.oedb.Context.school_sector.ToList();
                m_geoUnits.Clear();
                m_schools.Clear();
                m_spreadsheet.ResultsTable.TypeRows = ResultTableRows.SchoolSectors;

            }
        }

        /// <summary>
        /// Geo-unit mode shows the division and level selectors and rebinds the divisions, which
        /// refreshes the levels through comboBoxDivisions_SelectedIndexChanged. It then selects the
        /// first level and loads that level's geo units. Leaving the mode only hides the selectors.
        /// </summary>
        private void radioButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (!rdoGeoUnits.Checked)
            {
                this.lblSelectDivision.Visible = false;
                this.lblSelectGeoLevel.Visible = false;
                this.cmbDivisions.Visible = false;
                this.cmbGeoUnits.Visible = false;
          

            }

            if (rdoGeoUnits.Checked)
            {
                this.lblSelectDivision.Visible = true;
                this.lblSelectGeoLevel.Visible = true;
                this.cmbDivisions.Visible = true;
                this.cmbGeoUnits.Visible = true;

                cmbDivisions.DataSource = MainForm.oedb.Context.geo_division;
                cmbDivisions.DisplayMember = "name";
                cmbDivisions.SelectedItem = MainForm.oedb.Context.geo_division.First();

                // Setting index 0 needs the selected division to have at least one unit type.
                cmbGeoUnits.SelectedIndex = 0;
                m_geoUnits = (from o in MainForm.oedb.Context.geo_unit
                              where o.geo_unit_type.id.Equals(((geo_unit_type)cmbGeoUnits.SelectedItem).id)
                              select o).ToList();
                m_schoolSectors.Clear();
                m_schools.Clear();
                m_spreadsheet.ResultsTable.TypeRows = ResultTableRows.GeoUnits;
            }
        }

        // Action passive Reference et Affichage ne depend pas le calcul
        private void comboBoxSchoolYears_SelectedIndexChanged(object sender, EventArgs e)
        {
           
            // Kept only in this field. Applying a query reads cmbSchoolYears.SelectedItem itself.
            m_paramSchoolYear = (y_school_year)(cmbSchoolYears.SelectedItem);
        }

        private void comboBox_agemin_SelectedIndexChanged(object sender, EventArgs e)
        {
            
                // Convert.ToInt32 returns 0 for a null selection and throws FormatException for
                // text that is not a number.
                m_iParamAgeMin = Convert.ToInt32(cmbAgeMin.SelectedItem); //handle .ToInt(Object value)
            
        }

        private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Same conversion for the upper age bound.
            m_iParamAgeMax = Convert.ToInt32(cmbAgeMax.SelectedItem);
        }

        private void listBox_School_sector_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Snapshot of the selected sectors. Applying reads the list box again directly.
            m_paramSchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
            
        }

        private void listBox_Cat_student_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_paramCatStudents = this.lstCatStudents.SelectedItems.Cast<cat_student>().ToList();        
        }

        private void lbx_profFather_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Applies the controls to the chosen entry, then redisplays the spreadsheet. For the
        /// table, it sets the rows, titles and comment, recomputes every set column and toggles the
        /// toolbar buttons. For a column, it writes the filters into the query by its exact type,
        /// marks it set and recomputes only that column. A table whose row type is NotSet shows a
        /// message and returns to the table entry instead.
        /// </summary>
        private void btnSetQuery_Click(object sender, EventArgs e)
        {
            m_spreadsheet.OnProgressBar();
            if (m_iSelectedItemIndex == 0)
            {
                // In geo-unit mode it also stores the division and level, so setSettings can
                // restore them. The radio handlers keep only one of the three lists filled, so
                // normally only one SetRows call runs.
                if (m_geoUnits.Count() != 0)
                {
                    m_spreadsheet.ResultsTable.RowGeoDivision = (geo_division)cmbDivisions.SelectedItem;
                    m_spreadsheet.ResultsTable.RowGeoUnitType = (geo_unit_type)cmbGeoUnits.SelectedItem;
                    m_spreadsheet.ResultsTable.SetRows(m_geoUnits);
                }

                if (m_schoolSectors.Count() != 0)
                {
                    m_spreadsheet.ResultsTable.SetRows(m_schoolSectors);
                }

                if (m_schools.Count() != 0)
                {
                    m_spreadsheet.ResultsTable.SetRows(m_schools);
                }

                m_spreadsheet.ResultsTable.Title = txtSpreadsheetTitle.Text;
                m_spreadsheet.ResultsTable.SubTitle = txtSpreadsheetSubtitle.Text;
                m_spreadsheet.ResultsTable.Comment = txtSpreadsheetComments.Text;

                

                //update every query columns except the school column
                foreach (Query qe in m_spreadsheet.ResultsTable.GetResultColumns())
                {
                    // Only columns already configured are recomputed. Each receives the full list
                    // of result columns.
                    if (qe.IsSet) qe.UpdateResults(m_spreadsheet.ResultsTable.GetResultColumns());
                }
                m_spreadsheet.OnOffAddToolStripButton(true);
                m_spreadsheet.setMaxValueProgressBar(0);

                // The individual-student column button is turned off when the rows are schools and
                // on for sectors or geo units.
                if (m_spreadsheet.ResultsTable.TypeRows == ResultTableRows.Schools)
                {
                    m_spreadsheet.OnOffAddIStudentColumn(false);
                }
                else
                {
                    m_spreadsheet.OnOffAddIStudentColumn(true);
                }
            }

            // Checked after the table branch, which has therefore already applied its changes. For
            // a column, nothing is written while the row type is NotSet.
            if (m_spreadsheet.ResultsTable.TypeRows == ResultTableRows.NotSet)
            {

                System.Windows.Forms.MessageBox.Show(MainForm.locRM.GetString("SetTypeRows"));
                // Sends the user back to the table entry, where the row type is chosen.
                ChangeSelectedColumn(0);
                
            }
            else
            {
                if (m_iSelectedItemIndex != 0)
                {

                    var obj = m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);
                    Query qe = m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);
                    // Set for every column type before the type-specific writes.
                    qe.Hide = this.cbxHide.Checked;

                    // Exact type comparison, so a subclass of QueryStudents would not match this
                    // block.
                    if (obj.GetType() == typeof(QueryStudents))
                    {  
                        // handle the qe as a querystudent
                        QueryStudents qst = (QueryStudents)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);

                        //set the parameters
                        qst.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);

                        qst.Comment = txtColumnComments.Text;
                        qst.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        // The combo text is parsed. Empty or non-numeric text throws
                        // FormatException.
                        qst.ageMin = Convert.ToInt32(cmbAgeMin.Text);
                        qst.ageMax = Convert.ToInt32(cmbAgeMax.Text);

                        // In sector row mode the query keeps its previous SchoolSectors untouched.
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qst.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();

                        }
                        qst.SchoolBranchType = lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();
                        qst.Sex = (gender)cmbGender.SelectedItem;

                        qst.StudentCategories = this.lstCatStudents.SelectedItems.Cast<cat_student>().ToList();

                        qst.customized_criteria.Clear();
                        // Rebuilds the criteria from the checked boxes in the custom group boxes.
                        addCustomizableCriteria(qst);

                        // IsSet is set before recomputing. From then on, setSettings restores this
                        // query's filters, and table-level applies include it.
                        qst.IsSet = true ;

                        qst.UpdateResults( null);
                        // The progress maximum is 2 for data queries and 1 for formulas.
                        m_spreadsheet.setMaxValueProgressBar(2);

                    }

                    if (obj.GetType() == typeof(QueryDoubleShiftStudents))
                    {
                        QueryDoubleShiftStudents qdst = (QueryDoubleShiftStudents)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);

                        qdst.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);

                        qdst.Comment = txtColumnComments.Text; ;
                        qdst.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        qdst.AgeMin = Convert.ToInt32(cmbAgeMin.Text);
                        qdst.AgeMax = Convert.ToInt32(cmbAgeMax.Text);
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qdst.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qdst.SchoolBranchType = lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();


                        qdst.Sex = (gender)cmbGender.SelectedItem;
                        qdst.StudentCategories = this.lstCatStudents.SelectedItems.Cast<cat_student>().ToList();

                        // The double-shift query uses the AgeMin and AgeMax properties, where the
                        // others use ageMin and ageMax.
                        addCustomizableCriteria(qdst);

                        qdst.IsSet = true;                     
                        qdst.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                    if (obj.GetType() == typeof(QueryIStudents))
                    {
                        QueryIStudents qsti = (QueryIStudents)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);

                        qsti.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);

                        qsti.Comment = txtColumnComments.Text; ;
                        qsti.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        qsti.ageMin = Convert.ToInt32(cmbAgeMin.Text);
                        qsti.ageMax = Convert.ToInt32(cmbAgeMax.Text);
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qsti.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qsti.SchoolBranchType = lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();
                        qsti.Sex = (gender)cmbGender.SelectedItem;

                        qsti.StudentCategories = this.lstCatStudents.SelectedItems.Cast<cat_student>().ToList();


                        // Each individual-student filter stores its value together with its Used
                        // flag, so the query can tell when a filter is off.
                        qsti.hasMentalDisable = this.cbxMentalDisable.Checked;
                        qsti.hasMentalDisableUsed = this.cbxMentalDisableUse.Checked;
                        qsti.hasPhysicalDisable = this.cbxPhysicalDisable.Checked;
                        qsti.hasPhysicalDisableUsed = this.cbxPhysicalDisableUse.Checked;
                        qsti.isHerders = this.cbxherders.Checked;
                        qsti.isHerdersUsed = this.cbxherdersUse.Checked;
                    
                        // The places come from the fields set by the picker dialogs. The Used
                        // checkboxes decide whether they apply.
                        qsti.sutdentBirthPlace = this.m_geo_unit_birth;
                        qsti.birthPlaceUsed = this.cbxBirthPlaceUse.Checked;
                        qsti.sutdentCurrentAdress = this.m_geo_unit_addressplace;
                        qsti.adressPlaceUsed = this.cbxAdressPlaceUse.Checked;
                        
                        qsti.professionFatherUsed = this.cbxProfFather.Checked;
                        // The selected professions and diplomas are stored whatever the Used flags
                        // say.
                        qsti.professionFather = this.lbx_profFather.SelectedItems.Cast<profession>().ToList();
                        qsti.professionMotherUsed = this.cbxProfMother.Checked;
                        qsti.professionMother = this.lbx_profMother.SelectedItems.Cast<profession>().ToList();

                        qsti.diplomaFatherUsed = this.cbxDiploFather.Checked;
                        qsti.diplomaFather = this.lbx_diploFather.SelectedItems.Cast<es_diploma>().ToList();
                        qsti.diplomaMotherUsed = this.cbxDiploMother.Checked;
                        qsti.diplomaMother = this.lbx_diploMother.SelectedItems.Cast<es_diploma>().ToList();
                        //customized control
                        qsti.customized_criteria.Clear();
                        addCustomizableCriteria(qsti);

                        qsti.IsSet = true;
                        qsti.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                    // Teacher columns have no age range.
                    if (obj.GetType() == typeof(QueryTeacher))
                    {
                        QueryTeacher qt = (QueryTeacher)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);

                        qt.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);

                        qt.Comment = txtColumnComments.Text;
                        qt.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qt.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qt.SchoolBranchType = lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();
                        qt.Sex = (gender)cmbGender.SelectedItem;
                        qt.TeacherCategories = this.lstCatTeachers.SelectedItems.Cast<cat_teacher>().ToList();
                        addCustomizableCriteria(qt);
                        qt.IsSet = true;
                        qt.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                    if (obj.GetType() == typeof(QueryITeachers))
                    {
                        QueryITeachers qti = (QueryITeachers)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);

                        qti.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);

                        qti.Comment = txtColumnComments.Text;
                        qti.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qti.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qti.SchoolBranchType = lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();

                        qti.ageMin = Convert.ToInt32(cmbAgeMin.Text);
                        qti.ageMax = Convert.ToInt32(cmbAgeMax.Text);

                        qti.Sex = (gender)cmbGender.SelectedItem;
                        qti.TeacherCategories = this.lstCatTeachers.SelectedItems.Cast<cat_teacher>().ToList();

                        addCustomizableCriteria(qti);

                        qti.IsSet = true;
                        qti.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }


                    // Staff columns also have no age range. Individual staff columns below do have
                    // one.
                    if (obj.GetType() == typeof(QueryStaffs))
                    {
                        QueryStaffs qs = (QueryStaffs)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);
                    
                        qs.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);

                        qs.Comment = txtColumnComments.Text;
                        qs.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qs.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qs.SchoolBranchType = lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();
                        qs.Sex = (gender)cmbGender.SelectedItem;
                        qs.StaffCategories = this.lstStaffCategories.SelectedItems.Cast<cat_staff>().ToList();

                        addCustomizableCriteria(qs);
                        qs.IsSet = true;
                        qs.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                    if (obj.GetType() == typeof(QueryIStaffs))
                    {
                        QueryIStaffs qsi = (QueryIStaffs)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);

                        qsi.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);

                        qsi.Comment = txtColumnComments.Text;
                        qsi.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qsi.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qsi.SchoolBranchType = lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();
                        qsi.Sex = (gender)cmbGender.SelectedItem;
                        qsi.ageMin = Convert.ToInt32(cmbAgeMin.Text);
                        qsi.ageMax = Convert.ToInt32(cmbAgeMax.Text);
                        qsi.StaffCategories = this.lstStaffCategories.SelectedItems.Cast<cat_staff>().ToList();

                        addCustomizableCriteria(qsi);
                        qsi.IsSet = true;
                        qsi.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                    // Classes, textbooks, buildings, rooms, equipment and finance store branch
                    // types in school_branch_type instead of SchoolBranchType.
                    if (obj.GetType() == typeof(QueryClasses))
                    {
                        QueryClasses qc = (QueryClasses)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);
                        qc.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);

                        qc.Comment = txtColumnComments.Text;
                        qc.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qc.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qc.school_branch_type = this.lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();

                        addCustomizableCriteria(qc);

                        qc.IsSet = true;
                        qc.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);

                    }

                    if (obj.GetType() == typeof(QueryTextbooks))
                    {
                        QueryTextbooks qtb = (QueryTextbooks)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);
                        qtb.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);

                        qtb.Comment = txtColumnComments.Text;
                        qtb.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qtb.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qtb.school_branch_type = this.lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();

                        addCustomizableCriteria(qtb);

                        qtb.IsSet = true;
                        qtb.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                    if (obj.GetType() == typeof(QueryBuilding))
                    {
                        QueryBuilding qb = (QueryBuilding)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);

                        qb.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);

                        qb.Comment = txtColumnComments.Text;
                        qb.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qb.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qb.school_branch_type = this.lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();


                        qb.BuildingCategories = this.lstBuildingCategories.SelectedItems.Cast<cat_building>().ToList();
                        qb.BuildingCategoriesOwnerShip = this.lstBulidingOwnershipCategories.SelectedItems.Cast<cat_building_ownership>().ToList();

                        addCustomizableCriteria(qb);

                        qb.IsSet = true;
                        qb.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                    if (obj.GetType() == typeof(QueryRooms))
                    {
                        QueryRooms qr = (QueryRooms)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);

                        qr.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);
                        qr.Comment = txtColumnComments.Text;
                        qr.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qr.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qr.school_branch_type = this.lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();


                        qr.roomCategories = this.lstRoomCategories.SelectedItems.Cast<cat_room>().ToList();
                        qr.WallCategories = this.lstWallCategories.SelectedItems.Cast<cat_wall>().ToList();
                        qr.Wallstate = this.lstWallStateCategories.SelectedItems.Cast<cat_wall_state>().ToList();

                        addCustomizableCriteria(qr);
                        qr.IsSet = true;
                        qr.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                    if (obj.GetType() == typeof(QueryEquipments))
                    {
                        QueryEquipments qeq = (QueryEquipments)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);

                        qeq.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);
                        qeq.Comment = txtColumnComments.Text;
                        qeq.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qeq.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qeq.school_branch_type = this.lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();

                        addCustomizableCriteria(qeq);

                        // The category lists are written after the custom criteria. Neither write
                        // depends on the other.
                        qeq.equipmentCategories = lstEquipmentCategories.SelectedItems.Cast<cat_equipment>().ToList();
                        qeq.EquipmentStatus = lstEquipmentStatusCategories.SelectedItems.Cast<cat_equipment_status>().ToList();

      
                        qeq.IsSet = true;
                        qeq.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                    if (obj.GetType() == typeof(QueryFinance))
                    {
                        QueryFinance qf = (QueryFinance)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);

                        qf.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);
                        qf.Comment = txtColumnComments.Text;
                        qf.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qf.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qf.school_branch_type = this.lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();

                        qf.Sources = lstSources.SelectedItems.Cast<f_source>().ToList();
                        qf.Categories = lstCategories.SelectedItems.Cast<f_category>().ToList();

                        addCustomizableCriteria(qf);
                        qf.IsSet = true;
                        qf.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                    // Demography stores the civil year, age range and gender. It collects no
                    // custom criteria or branch types.
                    if (obj.GetType() == typeof(QueryDemography))
                    {
                        QueryDemography qd = (QueryDemography)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);

                        qd.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);
                        qd.Comment = txtColumnComments.Text;
                        qd.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if ((m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors))
                        {
                            qd.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qd.Civil_year = (y_civil_year)cb_civilyear.SelectedItem;
                        qd.ageMin = Convert.ToInt32(cmbAgeMin.Text);
                        qd.ageMax = Convert.ToInt32(cmbAgeMax.Text);
                        qd.Sex = (gender)cmbGender.SelectedItem;

                        qd.IsSet = true;
                        qd.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                    // A formula column is recomputed from the table's Columns, not with null like
                    // the data queries.
                    if (obj.GetType() == typeof(QueryMuParser))
                    {
                        QueryMuParser qmp = (QueryMuParser)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);
                    
                        qmp.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);
                        qmp.Comment = txtColumnComments.Text;
                        qmp.Formula = txtFormula.Text;

                        qmp.IsSet = true;
                        qmp.UpdateResults( m_spreadsheet.ResultsTable.Columns);
                        // Progress maximum 1 for a formula column.
                        m_spreadsheet.setMaxValueProgressBar(1);

                    }

                    if (obj.GetType() == typeof(QueryISchools))
                    {
                        QueryISchools qis = (QueryISchools)m_spreadsheet.ResultsTable.GetColumn(m_iSelectedItemIndex);
                        qis.ShortTitle = txtColumnSubTitle.Text.Replace(" ", String.Empty);

                        qis.Comment = txtColumnComments.Text;
                        qis.SchoolYear = (y_school_year)cmbSchoolYears.SelectedItem;
                        if (this.m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                        {
                            qis.SchoolSectors = lstSchoolSectors.SelectedItems.Cast<school_sector>().ToList();
                        }
                        qis.SchoolBranchType = lst_SchoolBranchType.SelectedItems.Cast<school_branch_type>().ToList();
                       
                        addCustomizableCriteria(qis);
                        qis.IsSet = true;
                        qis.UpdateResults(null);
                        m_spreadsheet.setMaxValueProgressBar(2);
                    }

                }
            }

            //refresh the results
            
            m_spreadsheet.DisplayResultTable();
          
        }

        /// <summary>
        /// Appends a column's ShortTitle to the end of the formula text, not at the caret.
        /// aColumnName must be a numeric index string for GetColumn. For example, "3" with column 3
        /// titled "Girls" turns "A+" into "A+Girls". A non-numeric string throws FormatException.
        /// </summary>
        public void SetColumnNameToFormula(string aColumnName)
        {
            int lIndex = Convert.ToInt32(aColumnName);
            var obj = m_spreadsheet.ResultsTable.GetColumn(lIndex);
            Query qe = (Query) obj;
            txtFormula.Text += qe.ShortTitle;
        }


        //==================================================================================

        /// <summary>
        /// fill the dictionary customized_criteria with the selected criterions
        /// Retrieves the selected results based on raw data ie checkbox.Checked==true
        /// </summary>
        /// <param name="qe"></param>
        private void addCustomizableCriteria(Query qe)
        {
            // Turns the checked custom criteria into CustomizedCriteriaValues entries on the
            // query. It scans the school box, the branch box and, for individual queries only, the
            // individual box. For each checkbox tagged "cbx...", it takes the name from the Tag of
            // Controls[i+1] and the type from the Tag of Controls[i+2]. For example, a checked
            // "int" box at index 4 stores Controls[6].Text and Controls[7].Text, say "10" and
            // "50", under table "school".
            qe.customized_criteria.Clear();
            for (int i = 0; i < this.gbxCustomControlSchool.Controls.Count; i++)
            {
                Control cntrl = this.gbxCustomControlSchool.Controls[i];
                // A null or non-string Tag on any control in the box throws here.
                if (((string)cntrl.Tag).StartsWith("cbx"))
                {
                    CheckBox cbox = (CheckBox)cntrl;
                    if (cbox.Checked)
                    {
                        Control cont = this.gbxCustomControlSchool.Controls[i + 1];
                        string nameParam = cont.Tag.ToString();
                        string typeParam = this.gbxCustomControlSchool.Controls[i + 2].Tag.ToString();


                        List<string> lValue = new List<string>();
                        switch (typeParam)
                        {
                            case "date":
                            case "float":
                            case "double":
                            case "int":
                            case "int(10) unsigned":
                                //two Idepotent values : LowerValue should be <= to upperValue                                      
                                lValue.Add(this.gbxCustomControlSchool.Controls[i + 2].Text);
                                lValue.Add(this.gbxCustomControlSchool.Controls[i + 3].Text);
                                // Range types keep two strings, lower bound first, taken from the
                                // control Text.
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, "school"));

                                break;
                            case "boolean":
                                // Checkbox values become "1" or "0", which
                                // refresh_pnlCustomizedCriteria compares against "1".
                                lValue.Add((((CheckBox)this.gbxCustomControlSchool.Controls[i + 2]).Checked) ? "1" : "0");
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, "school"));


                                break;
                            case "tinyint(1)"://pss_status in school_branch
                                lValue.Add((((CheckBox)this.gbxCustomControlSchool.Controls[i + 2]).Checked) ? "1" : "0");
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, "school"));
                                break;

                            //handle enum as listbox w/ a multiple selection box
                            case "enum":

                                foreach (object item in ((ListBox)this.gbxCustomControlSchool.Controls[i + 2]).SelectedItems)
                                {
                                    // The items of an enum list must be strings, or this cast
                                    // throws. No selection stores an empty value list.
                                    string elem = (string)item;
                                    lValue.Add(elem);
                                }
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, "school"));

                                break;
                            // Any other type stores the Text of the single value control.
                            default:
                                lValue.Add(gbxCustomControlSchool.Controls[i + 2].Text);
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, "school"));

                                break;
                        }


                    }
                }
            }
            // The same scan for the school-branch criteria, tagged with table "school_branch".
            for (int i = 0; i < this.gbxCustomControlSchoolSite.Controls.Count; i++)
            {
                Control cntrl = this.gbxCustomControlSchoolSite.Controls[i];
                if (((string)cntrl.Tag).StartsWith("cbx"))
                {
                    CheckBox cbox = (CheckBox)cntrl;
                    if (cbox.Checked)
                    {
                        Control cont = this.gbxCustomControlSchoolSite.Controls[i + 1];
                        string nameParam = cont.Tag.ToString();
                        string typeParam = this.gbxCustomControlSchoolSite.Controls[i + 2].Tag.ToString();


                        List<string> lValue = new List<string>();
                        switch (typeParam)
                        {
                            case "date":
                            case "float":
                            case "double":
                            case "int":
                            case "int(10) unsigned":

                                //two Idepotent values : LowerValue should be <= to upperValue  
                                lValue.Add(this.gbxCustomControlSchoolSite.Controls[i + 2].Text);
                                lValue.Add(this.gbxCustomControlSchoolSite.Controls[i + 3].Text);
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, "school_branch"));

                                break;
                            case "boolean":
                                lValue.Add((((CheckBox)this.gbxCustomControlSchoolSite.Controls[i + 2]).Checked) ? "1" : "0");
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, "school_branch"));
                                break;
                            case "tinyint(1)"://pss_status in school_branch
                                lValue.Add((((CheckBox)this.gbxCustomControlSchoolSite.Controls[i + 2]).Checked) ? "1" : "0");
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, "school_branch"));
                                break;
                            //handle enum as listbox w/ a multiple selection box
                            case "enum":

                                foreach (object item in ((ListBox)this.gbxCustomControlSchoolSite.Controls[i + 2]).SelectedItems)
                                {
                                    string elem = (string)item;
                                    lValue.Add(elem);
                                }
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, "school_branch"));
                                break;
                            default:
                                lValue.Add(this.gbxCustomControlSchoolSite.Controls[i + 2].Text);
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, "school_branch"));
                                break;
                        }


                    }
                }
            }
            // The table name follows the query type and defaults to i_student.
            string iTable = qe is QueryITeachers ? "i_teacher" : qe is QueryIStaffs ? "i_staff" : "i_student";
            // The individual box is read only for the three individual query types. Other query
            // types ignore it, even when it still holds controls from an earlier selection.
            if (qe is QueryIStudents || qe is QueryITeachers || qe is QueryIStaffs)
            for (int i = 0; i < this.gbxCustomICriteria.Controls.Count; i++)
            {
                Control cntrl = this.gbxCustomICriteria.Controls[i];
                if (((string)cntrl.Tag).StartsWith("cbx"))
                {
                    CheckBox cbox = (CheckBox)cntrl;
                    if (cbox.Checked)
                    {
                        Control cont = this.gbxCustomICriteria.Controls[i + 1];
                        string nameParam = cont.Tag.ToString();
                        string typeParam = this.gbxCustomICriteria.Controls[i + 2].Tag.ToString();


                        List<string> lValue = new List<string>();
                        switch (typeParam)
                        {
                            case "date":
                            case "float":
                            case "double":
                            case "int":
                            case "int(10) unsigned":
                                //two Idepotent values : LowerValue should be <= to upperValue                                      
                                lValue.Add(this.gbxCustomICriteria.Controls[i + 2].Text);
                                lValue.Add(this.gbxCustomICriteria.Controls[i + 3].Text);
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, iTable));

                                break;
                            case "boolean":
                                lValue.Add((((CheckBox)this.gbxCustomICriteria.Controls[i + 2]).Checked) ? "1" : "0");
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, iTable));

                                break;
                            case "tinyint(1)"://pss_status in school_branch
                                lValue.Add((((CheckBox)this.gbxCustomICriteria.Controls[i + 2]).Checked) ? "1" : "0");
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, iTable));
                                break;
                            //handle enum as listbox w/ a multiple selection box
                            case "enum":

                                foreach (object item in ((ListBox)this.gbxCustomICriteria.Controls[i + 2]).SelectedItems)
                                {
                                    string elem = (string)item;
                                    lValue.Add(elem);
                                }
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, iTable));

                                break;
                            default:
                                lValue.Add(this.gbxCustomICriteria.Controls[i + 2].Text);
                                qe.customized_criteria.Add(new CustomizedCriteriaValues(nameParam, typeParam, lValue, iTable));

                                break;
                        }


                    }
                }
            }
        }

        /// <summary>
        /// Selects the school year and the sectors of a set query by instance. The year uses
        /// SelectedItem with the query's own object, and the sectors use Contains. setSettings
        /// afterwards reapplies both by id through refresh_pnlSchool_year and refresh_listItem.
        /// </summary>
        private void updateCommonQueryControls(Query qe)
        {
            if (qe.IsSet == true)
            {
                // variables of the year, type sectors and categories of pupil
                //which are independent from the type of query any sector, category and human
                cmbSchoolYears.SelectedItem = qe.SchoolYear;

                // In sector row mode the sector list is left as it is, since it is hidden and not
                // applied.
                if (m_spreadsheet.ResultsTable.TypeRows != ResultTableRows.SchoolSectors)
                {
                    for (int i = 0; i < lstSchoolSectors.Items.Count; i++)
                    {

                        if (qe.SchoolSectors.Contains((school_sector)lstSchoolSectors.Items[i]))
                        {
                            lstSchoolSectors.SetSelected(i, true);
                        }
                        else lstSchoolSectors.SetSelected(i, false);
                    }
                }
            }

        }

        #region Handle buttons

        /// <summary>
        /// Opens the education-structure picker for the selected column, without blocking the form.
        /// The button's panel is shown only for column entries, so the selected combo item is then
        /// a Query.
        /// </summary>
        private void bt_EducStructurePicker_Click(object sender, EventArgs e)
        {
            //get the query
            Query qe = (Query)cmbColumnType.SelectedItem;

            EmisUser.EducationModule.EducationStructurePicker program = new EmisUser.EducationModule.EducationStructurePicker(false, false, qe);
            program.Show();

        }

        private void lstDiplomMother_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        private void cbxherders_CheckedChanged(object sender, EventArgs e)
        {
           
        }

        /// <summary>
        /// Opens a modal geo-unit picker. On OK it stores the chosen unit and shows its name.
        /// Cancel keeps the previous choice. The using block disposes the dialog afterwards.
        /// </summary>
        private void btn_Istud_BirthPlace_Click(object sender, EventArgs e)
        {
            using (EmisUser.CoreModules.GeoUnitPicker gupk = new EmisUser.CoreModules.GeoUnitPicker(2))
            {
                if (gupk.ShowDialog() == DialogResult.OK)
                {
                    this.m_geo_unit_birth = gupk.SelectedGeoUnit;
                    this.lbl_birthplace.Text = this.m_geo_unit_birth.name;
                }
            }
        }

        /// <summary>
        /// Same dialog for the current address place.
        /// </summary>
        private void btn_Istud_AddressPlace_Click(object sender, EventArgs e)
        {
            using (EmisUser.CoreModules.GeoUnitPicker gupk = new EmisUser.CoreModules.GeoUnitPicker(2))
            {
                if (gupk.ShowDialog() == DialogResult.OK)
                {
                    this.m_geo_unit_addressplace = gupk.SelectedGeoUnit;
                    this.lbl_addresshplace.Text = this.m_geo_unit_addressplace.name;
                }
            }
        }

        private void checkBox2_CheckedChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Button for erase the formula
        /// <summary>
        /// Clears the formula both on the query and in the text box, at once, without waiting for
        /// btnSetQuery_Click. The formula panel shows only for formula columns, so the selected
        /// item is a Query there.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            Query qe = (Query)cmbColumnType.SelectedItem;
            if (qe.GetType() == typeof(QueryMuParser))
            {
                QueryMuParser qmp = (QueryMuParser)qe;
                qmp.Formula = "";
                txtFormula.Text = "";

            }
        }
        #endregion
    }
}
