namespace EmisUser.DataAggregation
{
    partial class PropertiesSpreadsheet
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static object[] GetAgeItems(System.ComponentModel.ComponentResourceManager resources, string comboName)
        {
            object[] items = new object[102];
            items[0] = resources.GetString(comboName + ".Items");
            for (int i = 1; i < items.Length; i++)
            {
                items[i] = resources.GetString(comboName + ".Items" + i);
            }
            return items;
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PropertiesSpreadsheet));
            this.cmbColumnType = new System.Windows.Forms.ComboBox();
            this.pnlSpreadsheet = new System.Windows.Forms.Panel();
            this.grbTypeRows = new System.Windows.Forms.GroupBox();
            this.cmbGeoUnits = new System.Windows.Forms.ComboBox();
            this.lblSelectGeoLevel = new System.Windows.Forms.Label();
            this.cmbDivisions = new System.Windows.Forms.ComboBox();
            this.lblSelectDivision = new System.Windows.Forms.Label();
            this.rdoGeoUnits = new System.Windows.Forms.RadioButton();
            this.rdoSectors = new System.Windows.Forms.RadioButton();
            this.rdoSchools = new System.Windows.Forms.RadioButton();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.txtSpreadsheetComments = new System.Windows.Forms.TextBox();
            this.lblSpreadsheetComments = new System.Windows.Forms.Label();
            this.txtSpreadsheetSubtitle = new System.Windows.Forms.TextBox();
            this.lblSpreadSheetSubtitle = new System.Windows.Forms.Label();
            this.txtSpreadsheetTitle = new System.Windows.Forms.TextBox();
            this.lblSpreadsheetTitle = new System.Windows.Forms.Label();
            this.pnlQueryInfo = new System.Windows.Forms.Panel();
            this.txtColumnComments = new System.Windows.Forms.TextBox();
            this.lblColumnComments = new System.Windows.Forms.Label();
            this.txtColumnSubTitle = new System.Windows.Forms.TextBox();
            this.lblColumnTitle = new System.Windows.Forms.Label();
            this.pnlSchoolYears = new System.Windows.Forms.Panel();
            this.cmbSchoolYears = new System.Windows.Forms.ComboBox();
            this.lblSelectSchoolYear = new System.Windows.Forms.Label();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn17 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn18 = new BrightIdeasSoftware.OLVColumn();
            this.pnlAge = new System.Windows.Forms.Panel();
            this.lblSelectAgeRange = new System.Windows.Forms.Label();
            this.cmbAgeMax = new System.Windows.Forms.ComboBox();
            this.lblAgeMax = new System.Windows.Forms.Label();
            this.cmbAgeMin = new System.Windows.Forms.ComboBox();
            this.lblAgeMin = new System.Windows.Forms.Label();
            this.pnlGender = new System.Windows.Forms.Panel();
            this.cmbGender = new System.Windows.Forms.ComboBox();
            this.lblSelectGender = new System.Windows.Forms.Label();
            this.pnlCatStudents = new System.Windows.Forms.Panel();
            this.lstCatStudents = new System.Windows.Forms.ListBox();
            this.lblSelectStudentCat = new System.Windows.Forms.Label();
            this.pnlSectors = new System.Windows.Forms.Panel();
            this.lstSchoolSectors = new System.Windows.Forms.ListBox();
            this.lblSelectSectors = new System.Windows.Forms.Label();
            this.pnlCatTeachers = new System.Windows.Forms.Panel();
            this.lstCatTeachers = new System.Windows.Forms.ListBox();
            this.lblSelectCatTeachers = new System.Windows.Forms.Label();
            this.pnlStaffCategories = new System.Windows.Forms.Panel();
            this.lstStaffCategories = new System.Windows.Forms.ListBox();
            this.lblSelectStaffCategories = new System.Windows.Forms.Label();
            this.pnlBuildingCategories = new System.Windows.Forms.Panel();
            this.lstBuildingCategories = new System.Windows.Forms.ListBox();
            this.lblSelectBuildingCategories = new System.Windows.Forms.Label();
            this.pnlBuildingOwnershipCategories = new System.Windows.Forms.Panel();
            this.lstBulidingOwnershipCategories = new System.Windows.Forms.ListBox();
            this.lblSelectBuildingOwnershipCategories = new System.Windows.Forms.Label();
            this.pnlRoomCategories = new System.Windows.Forms.Panel();
            this.lstRoomCategories = new System.Windows.Forms.ListBox();
            this.lblSelectRoomCategories = new System.Windows.Forms.Label();
            this.pnlWallStateCategories = new System.Windows.Forms.Panel();
            this.lstWallStateCategories = new System.Windows.Forms.ListBox();
            this.lblSelectWallStateCategories = new System.Windows.Forms.Label();
            this.pnlWallCategories = new System.Windows.Forms.Panel();
            this.lstWallCategories = new System.Windows.Forms.ListBox();
            this.lblSelectWallCategories = new System.Windows.Forms.Label();
            this.pnlEquipmentCategories = new System.Windows.Forms.Panel();
            this.lstEquipmentCategories = new System.Windows.Forms.ListBox();
            this.lblSelectEquipmentCategories = new System.Windows.Forms.Label();
            this.pnlEquipmentStatusCategories = new System.Windows.Forms.Panel();
            this.lstEquipmentStatusCategories = new System.Windows.Forms.ListBox();
            this.lblSelectEquipmentStatusCategories = new System.Windows.Forms.Label();
            this.pnlFormula = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.lbl_formulaHelp = new System.Windows.Forms.Label();
            this.txtFormula = new System.Windows.Forms.TextBox();
            this.lblWriteFormula = new System.Windows.Forms.Label();
            this.pnlFinance = new System.Windows.Forms.Panel();
            this.lstCategories = new System.Windows.Forms.ListBox();
            this.lblCategories = new System.Windows.Forms.Label();
            this.lstSources = new System.Windows.Forms.ListBox();
            this.lblSelectSources = new System.Windows.Forms.Label();
            this.pnlIStudents = new System.Windows.Forms.Panel();
            this.grbIStudent = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cbxDiploMother = new System.Windows.Forms.CheckBox();
            this.lbx_diploMother = new System.Windows.Forms.ListBox();
            this.label6 = new System.Windows.Forms.Label();
            this.cbxDiploFather = new System.Windows.Forms.CheckBox();
            this.lbx_diploFather = new System.Windows.Forms.ListBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lbx_profMother = new System.Windows.Forms.ListBox();
            this.cbxProfMother = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbx_profFather = new System.Windows.Forms.ListBox();
            this.cbxProfFather = new System.Windows.Forms.CheckBox();
            this.btn_Istud_AddressPlace = new System.Windows.Forms.Button();
            this.lbl_addresshplace = new System.Windows.Forms.Label();
            this.cbxAdressPlaceUse = new System.Windows.Forms.CheckBox();
            this.btn_Istud_BirthPlace = new System.Windows.Forms.Button();
            this.lbl_birthplace = new System.Windows.Forms.Label();
            this.cbxBirthPlaceUse = new System.Windows.Forms.CheckBox();
            this.cbxPhysicalDisable = new System.Windows.Forms.CheckBox();
            this.cbxPhysicalDisableUse = new System.Windows.Forms.CheckBox();
            this.cbxMentalDisable = new System.Windows.Forms.CheckBox();
            this.cbxMentalDisableUse = new System.Windows.Forms.CheckBox();
            this.cbxherders = new System.Windows.Forms.CheckBox();
            this.cbxherdersUse = new System.Windows.Forms.CheckBox();
            this.pnl_demo = new System.Windows.Forms.Panel();
            this.groupBoxdemo = new System.Windows.Forms.GroupBox();
            this.cb_civilyear = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlEducProgramme = new System.Windows.Forms.Panel();
            this.bt_EducStructurePicker = new System.Windows.Forms.Button();
            this.pnlSchoolBranchType = new System.Windows.Forms.Panel();
            this.lst_SchoolBranchType = new System.Windows.Forms.ListBox();
            this.label2 = new System.Windows.Forms.Label();
            this.panelCustomControl = new System.Windows.Forms.Panel();
            this.gbxCustomICriteria = new System.Windows.Forms.GroupBox();
            this.gbxCustomControlSchoolSite = new System.Windows.Forms.GroupBox();
            this.gbxCustomControlSchool = new System.Windows.Forms.GroupBox();
            this.pnl_hide = new System.Windows.Forms.Panel();
            this.cbxHide = new System.Windows.Forms.CheckBox();
            this.btnSetQuery = new System.Windows.Forms.Button();
            this.pnlSpreadsheet.SuspendLayout();
            this.grbTypeRows.SuspendLayout();
            this.pnlQueryInfo.SuspendLayout();
            this.pnlSchoolYears.SuspendLayout();
            this.pnlAge.SuspendLayout();
            this.pnlGender.SuspendLayout();
            this.pnlCatStudents.SuspendLayout();
            this.pnlSectors.SuspendLayout();
            this.pnlCatTeachers.SuspendLayout();
            this.pnlStaffCategories.SuspendLayout();
            this.pnlBuildingCategories.SuspendLayout();
            this.pnlBuildingOwnershipCategories.SuspendLayout();
            this.pnlRoomCategories.SuspendLayout();
            this.pnlWallStateCategories.SuspendLayout();
            this.pnlWallCategories.SuspendLayout();
            this.pnlEquipmentCategories.SuspendLayout();
            this.pnlEquipmentStatusCategories.SuspendLayout();
            this.pnlFormula.SuspendLayout();
            this.pnlFinance.SuspendLayout();
            this.pnlIStudents.SuspendLayout();
            this.grbIStudent.SuspendLayout();
            this.pnl_demo.SuspendLayout();
            this.groupBoxdemo.SuspendLayout();
            this.pnlEducProgramme.SuspendLayout();
            this.pnlSchoolBranchType.SuspendLayout();
            this.panelCustomControl.SuspendLayout();
            this.pnl_hide.SuspendLayout();
            this.SuspendLayout();
            // 
            // cmbColumnType
            // 
            resources.ApplyResources(this.cmbColumnType, "cmbColumnType");
            this.cmbColumnType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbColumnType.FormattingEnabled = true;
            this.cmbColumnType.Name = "cmbColumnType";
            this.cmbColumnType.SelectedIndexChanged += new System.EventHandler(this.cmbColumnType_SelectedIndexChanged);
            // 
            // pnlSpreadsheet
            // 
            resources.ApplyResources(this.pnlSpreadsheet, "pnlSpreadsheet");
            this.pnlSpreadsheet.Controls.Add(this.grbTypeRows);
            this.pnlSpreadsheet.Controls.Add(this.label8);
            this.pnlSpreadsheet.Controls.Add(this.label4);
            this.pnlSpreadsheet.Controls.Add(this.txtSpreadsheetComments);
            this.pnlSpreadsheet.Controls.Add(this.lblSpreadsheetComments);
            this.pnlSpreadsheet.Controls.Add(this.txtSpreadsheetSubtitle);
            this.pnlSpreadsheet.Controls.Add(this.lblSpreadSheetSubtitle);
            this.pnlSpreadsheet.Controls.Add(this.txtSpreadsheetTitle);
            this.pnlSpreadsheet.Controls.Add(this.lblSpreadsheetTitle);
            this.pnlSpreadsheet.Name = "pnlSpreadsheet";
            // 
            // grbTypeRows
            // 
            resources.ApplyResources(this.grbTypeRows, "grbTypeRows");
            this.grbTypeRows.Controls.Add(this.cmbGeoUnits);
            this.grbTypeRows.Controls.Add(this.lblSelectGeoLevel);
            this.grbTypeRows.Controls.Add(this.cmbDivisions);
            this.grbTypeRows.Controls.Add(this.lblSelectDivision);
            this.grbTypeRows.Controls.Add(this.rdoGeoUnits);
            this.grbTypeRows.Controls.Add(this.rdoSectors);
            this.grbTypeRows.Controls.Add(this.rdoSchools);
            this.grbTypeRows.Name = "grbTypeRows";
            this.grbTypeRows.TabStop = false;
            // 
            // cmbGeoUnits
            // 
            resources.ApplyResources(this.cmbGeoUnits, "cmbGeoUnits");
            this.cmbGeoUnits.FormattingEnabled = true;
            this.cmbGeoUnits.Name = "cmbGeoUnits";
            this.cmbGeoUnits.SelectedIndexChanged += new System.EventHandler(this.comboBoxTypesOfUnites_SelectedIndexChanged);
            // 
            // lblSelectGeoLevel
            // 
            resources.ApplyResources(this.lblSelectGeoLevel, "lblSelectGeoLevel");
            this.lblSelectGeoLevel.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectGeoLevel.Name = "lblSelectGeoLevel";
            // 
            // cmbDivisions
            // 
            resources.ApplyResources(this.cmbDivisions, "cmbDivisions");
            this.cmbDivisions.FormattingEnabled = true;
            this.cmbDivisions.Name = "cmbDivisions";
            this.cmbDivisions.SelectedIndexChanged += new System.EventHandler(this.comboBoxDivisions_SelectedIndexChanged);
            // 
            // lblSelectDivision
            // 
            resources.ApplyResources(this.lblSelectDivision, "lblSelectDivision");
            this.lblSelectDivision.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectDivision.Name = "lblSelectDivision";
            // 
            // rdoGeoUnits
            // 
            resources.ApplyResources(this.rdoGeoUnits, "rdoGeoUnits");
            this.rdoGeoUnits.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.rdoGeoUnits.Name = "rdoGeoUnits";
            this.rdoGeoUnits.UseVisualStyleBackColor = true;
            this.rdoGeoUnits.CheckedChanged += new System.EventHandler(this.radioButton3_CheckedChanged);
            // 
            // rdoSectors
            // 
            resources.ApplyResources(this.rdoSectors, "rdoSectors");
            this.rdoSectors.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.rdoSectors.Name = "rdoSectors";
            this.rdoSectors.UseVisualStyleBackColor = true;
            this.rdoSectors.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // rdoSchools
            // 
            resources.ApplyResources(this.rdoSchools, "rdoSchools");
            this.rdoSchools.Checked = true;
            this.rdoSchools.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.rdoSchools.Name = "rdoSchools";
            this.rdoSchools.TabStop = true;
            this.rdoSchools.UseVisualStyleBackColor = true;
            this.rdoSchools.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label8.Name = "label8";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label4.Name = "label4";
            // 
            // txtSpreadsheetComments
            // 
            resources.ApplyResources(this.txtSpreadsheetComments, "txtSpreadsheetComments");
            this.txtSpreadsheetComments.Name = "txtSpreadsheetComments";
            // 
            // lblSpreadsheetComments
            // 
            resources.ApplyResources(this.lblSpreadsheetComments, "lblSpreadsheetComments");
            this.lblSpreadsheetComments.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSpreadsheetComments.Name = "lblSpreadsheetComments";
            // 
            // txtSpreadsheetSubtitle
            // 
            resources.ApplyResources(this.txtSpreadsheetSubtitle, "txtSpreadsheetSubtitle");
            this.txtSpreadsheetSubtitle.Name = "txtSpreadsheetSubtitle";
            // 
            // lblSpreadSheetSubtitle
            // 
            resources.ApplyResources(this.lblSpreadSheetSubtitle, "lblSpreadSheetSubtitle");
            this.lblSpreadSheetSubtitle.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSpreadSheetSubtitle.Name = "lblSpreadSheetSubtitle";
            // 
            // txtSpreadsheetTitle
            // 
            resources.ApplyResources(this.txtSpreadsheetTitle, "txtSpreadsheetTitle");
            this.txtSpreadsheetTitle.Name = "txtSpreadsheetTitle";
            // 
            // lblSpreadsheetTitle
            // 
            resources.ApplyResources(this.lblSpreadsheetTitle, "lblSpreadsheetTitle");
            this.lblSpreadsheetTitle.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSpreadsheetTitle.Name = "lblSpreadsheetTitle";
            // 
            // pnlQueryInfo
            // 
            resources.ApplyResources(this.pnlQueryInfo, "pnlQueryInfo");
            this.pnlQueryInfo.Controls.Add(this.txtColumnComments);
            this.pnlQueryInfo.Controls.Add(this.lblColumnComments);
            this.pnlQueryInfo.Controls.Add(this.txtColumnSubTitle);
            this.pnlQueryInfo.Controls.Add(this.lblColumnTitle);
            this.pnlQueryInfo.Name = "pnlQueryInfo";
            // 
            // txtColumnComments
            // 
            resources.ApplyResources(this.txtColumnComments, "txtColumnComments");
            this.txtColumnComments.Name = "txtColumnComments";
            // 
            // lblColumnComments
            // 
            resources.ApplyResources(this.lblColumnComments, "lblColumnComments");
            this.lblColumnComments.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblColumnComments.Name = "lblColumnComments";
            // 
            // txtColumnSubTitle
            // 
            resources.ApplyResources(this.txtColumnSubTitle, "txtColumnSubTitle");
            this.txtColumnSubTitle.Name = "txtColumnSubTitle";
            // 
            // lblColumnTitle
            // 
            resources.ApplyResources(this.lblColumnTitle, "lblColumnTitle");
            this.lblColumnTitle.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblColumnTitle.Name = "lblColumnTitle";
            // 
            // pnlSchoolYears
            // 
            resources.ApplyResources(this.pnlSchoolYears, "pnlSchoolYears");
            this.pnlSchoolYears.Controls.Add(this.cmbSchoolYears);
            this.pnlSchoolYears.Controls.Add(this.lblSelectSchoolYear);
            this.pnlSchoolYears.Name = "pnlSchoolYears";
            // 
            // cmbSchoolYears
            // 
            resources.ApplyResources(this.cmbSchoolYears, "cmbSchoolYears");
            this.cmbSchoolYears.FormattingEnabled = true;
            this.cmbSchoolYears.Name = "cmbSchoolYears";
            this.cmbSchoolYears.SelectedIndexChanged += new System.EventHandler(this.comboBoxSchoolYears_SelectedIndexChanged);
            // 
            // lblSelectSchoolYear
            // 
            resources.ApplyResources(this.lblSelectSchoolYear, "lblSelectSchoolYear");
            this.lblSelectSchoolYear.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectSchoolYear.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectSchoolYear.Name = "lblSelectSchoolYear";
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "es_prog_orientation.name";
            resources.ApplyResources(this.olvColumn4, "olvColumn4");
            this.olvColumn4.IsVisible = false;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "es_field_study.name";
            resources.ApplyResources(this.olvColumn5, "olvColumn5");
            this.olvColumn5.IsVisible = false;
            // 
            // olvColumn17
            // 
            this.olvColumn17.AspectName = "es_grade.es_educ_programme.es_prog_orientation.name";
            resources.ApplyResources(this.olvColumn17, "olvColumn17");
            this.olvColumn17.IsVisible = false;
            // 
            // olvColumn18
            // 
            this.olvColumn18.AspectName = "es_grade.es_educ_programme.es_field_study.name";
            resources.ApplyResources(this.olvColumn18, "olvColumn18");
            this.olvColumn18.IsVisible = false;
            // 
            // pnlAge
            // 
            resources.ApplyResources(this.pnlAge, "pnlAge");
            this.pnlAge.Controls.Add(this.lblSelectAgeRange);
            this.pnlAge.Controls.Add(this.cmbAgeMax);
            this.pnlAge.Controls.Add(this.lblAgeMax);
            this.pnlAge.Controls.Add(this.cmbAgeMin);
            this.pnlAge.Controls.Add(this.lblAgeMin);
            this.pnlAge.Name = "pnlAge";
            // 
            // lblSelectAgeRange
            // 
            resources.ApplyResources(this.lblSelectAgeRange, "lblSelectAgeRange");
            this.lblSelectAgeRange.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectAgeRange.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectAgeRange.Name = "lblSelectAgeRange";
            // 
            // cmbAgeMax
            // 
            resources.ApplyResources(this.cmbAgeMax, "cmbAgeMax");
            this.cmbAgeMax.DropDownWidth = 50;
            this.cmbAgeMax.FormattingEnabled = true;
            this.cmbAgeMax.Items.AddRange(GetAgeItems(resources, "cmbAgeMax"));
            this.cmbAgeMax.Name = "cmbAgeMax";
            this.cmbAgeMax.SelectedIndexChanged += new System.EventHandler(this.comboBox3_SelectedIndexChanged);
            // 
            // lblAgeMax
            // 
            resources.ApplyResources(this.lblAgeMax, "lblAgeMax");
            this.lblAgeMax.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblAgeMax.Name = "lblAgeMax";
            // 
            // cmbAgeMin
            // 
            resources.ApplyResources(this.cmbAgeMin, "cmbAgeMin");
            this.cmbAgeMin.DropDownWidth = 50;
            this.cmbAgeMin.FormattingEnabled = true;
            this.cmbAgeMin.Items.AddRange(GetAgeItems(resources, "cmbAgeMin"));
            this.cmbAgeMin.Name = "cmbAgeMin";
            this.cmbAgeMin.SelectedIndexChanged += new System.EventHandler(this.comboBox_agemin_SelectedIndexChanged);
            // 
            // lblAgeMin
            // 
            resources.ApplyResources(this.lblAgeMin, "lblAgeMin");
            this.lblAgeMin.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblAgeMin.Name = "lblAgeMin";
            // 
            // pnlGender
            // 
            resources.ApplyResources(this.pnlGender, "pnlGender");
            this.pnlGender.Controls.Add(this.cmbGender);
            this.pnlGender.Controls.Add(this.lblSelectGender);
            this.pnlGender.Name = "pnlGender";
            // 
            // cmbGender
            // 
            resources.ApplyResources(this.cmbGender, "cmbGender");
            this.cmbGender.FormattingEnabled = true;
            this.cmbGender.Name = "cmbGender";
            // 
            // lblSelectGender
            // 
            resources.ApplyResources(this.lblSelectGender, "lblSelectGender");
            this.lblSelectGender.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectGender.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectGender.Name = "lblSelectGender";
            // 
            // pnlCatStudents
            // 
            resources.ApplyResources(this.pnlCatStudents, "pnlCatStudents");
            this.pnlCatStudents.Controls.Add(this.lstCatStudents);
            this.pnlCatStudents.Controls.Add(this.lblSelectStudentCat);
            this.pnlCatStudents.Name = "pnlCatStudents";
            // 
            // lstCatStudents
            // 
            resources.ApplyResources(this.lstCatStudents, "lstCatStudents");
            this.lstCatStudents.FormattingEnabled = true;
            this.lstCatStudents.Name = "lstCatStudents";
            this.lstCatStudents.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstCatStudents.SelectedIndexChanged += new System.EventHandler(this.listBox_Cat_student_SelectedIndexChanged);
            // 
            // lblSelectStudentCat
            // 
            resources.ApplyResources(this.lblSelectStudentCat, "lblSelectStudentCat");
            this.lblSelectStudentCat.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectStudentCat.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectStudentCat.Name = "lblSelectStudentCat";
            // 
            // pnlSectors
            // 
            resources.ApplyResources(this.pnlSectors, "pnlSectors");
            this.pnlSectors.Controls.Add(this.lstSchoolSectors);
            this.pnlSectors.Controls.Add(this.lblSelectSectors);
            this.pnlSectors.Name = "pnlSectors";
            // 
            // lstSchoolSectors
            // 
            resources.ApplyResources(this.lstSchoolSectors, "lstSchoolSectors");
            this.lstSchoolSectors.FormattingEnabled = true;
            this.lstSchoolSectors.Name = "lstSchoolSectors";
            this.lstSchoolSectors.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lstSchoolSectors.SelectedIndexChanged += new System.EventHandler(this.listBox_School_sector_SelectedIndexChanged);
            // 
            // lblSelectSectors
            // 
            resources.ApplyResources(this.lblSelectSectors, "lblSelectSectors");
            this.lblSelectSectors.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectSectors.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectSectors.Name = "lblSelectSectors";
            // 
            // pnlCatTeachers
            // 
            resources.ApplyResources(this.pnlCatTeachers, "pnlCatTeachers");
            this.pnlCatTeachers.Controls.Add(this.lstCatTeachers);
            this.pnlCatTeachers.Controls.Add(this.lblSelectCatTeachers);
            this.pnlCatTeachers.Name = "pnlCatTeachers";
            // 
            // lstCatTeachers
            // 
            resources.ApplyResources(this.lstCatTeachers, "lstCatTeachers");
            this.lstCatTeachers.FormattingEnabled = true;
            this.lstCatTeachers.Name = "lstCatTeachers";
            this.lstCatTeachers.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblSelectCatTeachers
            // 
            resources.ApplyResources(this.lblSelectCatTeachers, "lblSelectCatTeachers");
            this.lblSelectCatTeachers.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectCatTeachers.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectCatTeachers.Name = "lblSelectCatTeachers";
            // 
            // pnlStaffCategories
            // 
            resources.ApplyResources(this.pnlStaffCategories, "pnlStaffCategories");
            this.pnlStaffCategories.Controls.Add(this.lstStaffCategories);
            this.pnlStaffCategories.Controls.Add(this.lblSelectStaffCategories);
            this.pnlStaffCategories.Name = "pnlStaffCategories";
            // 
            // lstStaffCategories
            // 
            resources.ApplyResources(this.lstStaffCategories, "lstStaffCategories");
            this.lstStaffCategories.FormattingEnabled = true;
            this.lstStaffCategories.Name = "lstStaffCategories";
            this.lstStaffCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblSelectStaffCategories
            // 
            resources.ApplyResources(this.lblSelectStaffCategories, "lblSelectStaffCategories");
            this.lblSelectStaffCategories.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectStaffCategories.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectStaffCategories.Name = "lblSelectStaffCategories";
            // 
            // pnlBuildingCategories
            // 
            resources.ApplyResources(this.pnlBuildingCategories, "pnlBuildingCategories");
            this.pnlBuildingCategories.Controls.Add(this.lstBuildingCategories);
            this.pnlBuildingCategories.Controls.Add(this.lblSelectBuildingCategories);
            this.pnlBuildingCategories.Name = "pnlBuildingCategories";
            // 
            // lstBuildingCategories
            // 
            resources.ApplyResources(this.lstBuildingCategories, "lstBuildingCategories");
            this.lstBuildingCategories.FormattingEnabled = true;
            this.lstBuildingCategories.Name = "lstBuildingCategories";
            this.lstBuildingCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblSelectBuildingCategories
            // 
            resources.ApplyResources(this.lblSelectBuildingCategories, "lblSelectBuildingCategories");
            this.lblSelectBuildingCategories.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectBuildingCategories.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectBuildingCategories.Name = "lblSelectBuildingCategories";
            // 
            // pnlBuildingOwnershipCategories
            // 
            resources.ApplyResources(this.pnlBuildingOwnershipCategories, "pnlBuildingOwnershipCategories");
            this.pnlBuildingOwnershipCategories.Controls.Add(this.lstBulidingOwnershipCategories);
            this.pnlBuildingOwnershipCategories.Controls.Add(this.lblSelectBuildingOwnershipCategories);
            this.pnlBuildingOwnershipCategories.Name = "pnlBuildingOwnershipCategories";
            // 
            // lstBulidingOwnershipCategories
            // 
            resources.ApplyResources(this.lstBulidingOwnershipCategories, "lstBulidingOwnershipCategories");
            this.lstBulidingOwnershipCategories.FormattingEnabled = true;
            this.lstBulidingOwnershipCategories.Name = "lstBulidingOwnershipCategories";
            this.lstBulidingOwnershipCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblSelectBuildingOwnershipCategories
            // 
            resources.ApplyResources(this.lblSelectBuildingOwnershipCategories, "lblSelectBuildingOwnershipCategories");
            this.lblSelectBuildingOwnershipCategories.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectBuildingOwnershipCategories.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectBuildingOwnershipCategories.Name = "lblSelectBuildingOwnershipCategories";
            // 
            // pnlRoomCategories
            // 
            resources.ApplyResources(this.pnlRoomCategories, "pnlRoomCategories");
            this.pnlRoomCategories.Controls.Add(this.lstRoomCategories);
            this.pnlRoomCategories.Controls.Add(this.lblSelectRoomCategories);
            this.pnlRoomCategories.Name = "pnlRoomCategories";
            // 
            // lstRoomCategories
            // 
            resources.ApplyResources(this.lstRoomCategories, "lstRoomCategories");
            this.lstRoomCategories.FormattingEnabled = true;
            this.lstRoomCategories.Name = "lstRoomCategories";
            this.lstRoomCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblSelectRoomCategories
            // 
            resources.ApplyResources(this.lblSelectRoomCategories, "lblSelectRoomCategories");
            this.lblSelectRoomCategories.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectRoomCategories.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectRoomCategories.Name = "lblSelectRoomCategories";
            // 
            // pnlWallStateCategories
            // 
            resources.ApplyResources(this.pnlWallStateCategories, "pnlWallStateCategories");
            this.pnlWallStateCategories.Controls.Add(this.lstWallStateCategories);
            this.pnlWallStateCategories.Controls.Add(this.lblSelectWallStateCategories);
            this.pnlWallStateCategories.Name = "pnlWallStateCategories";
            // 
            // lstWallStateCategories
            // 
            resources.ApplyResources(this.lstWallStateCategories, "lstWallStateCategories");
            this.lstWallStateCategories.FormattingEnabled = true;
            this.lstWallStateCategories.Name = "lstWallStateCategories";
            this.lstWallStateCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblSelectWallStateCategories
            // 
            resources.ApplyResources(this.lblSelectWallStateCategories, "lblSelectWallStateCategories");
            this.lblSelectWallStateCategories.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectWallStateCategories.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectWallStateCategories.Name = "lblSelectWallStateCategories";
            // 
            // pnlWallCategories
            // 
            resources.ApplyResources(this.pnlWallCategories, "pnlWallCategories");
            this.pnlWallCategories.Controls.Add(this.lstWallCategories);
            this.pnlWallCategories.Controls.Add(this.lblSelectWallCategories);
            this.pnlWallCategories.Name = "pnlWallCategories";
            // 
            // lstWallCategories
            // 
            resources.ApplyResources(this.lstWallCategories, "lstWallCategories");
            this.lstWallCategories.FormattingEnabled = true;
            this.lstWallCategories.Name = "lstWallCategories";
            this.lstWallCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblSelectWallCategories
            // 
            resources.ApplyResources(this.lblSelectWallCategories, "lblSelectWallCategories");
            this.lblSelectWallCategories.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectWallCategories.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectWallCategories.Name = "lblSelectWallCategories";
            // 
            // pnlEquipmentCategories
            // 
            resources.ApplyResources(this.pnlEquipmentCategories, "pnlEquipmentCategories");
            this.pnlEquipmentCategories.Controls.Add(this.lstEquipmentCategories);
            this.pnlEquipmentCategories.Controls.Add(this.lblSelectEquipmentCategories);
            this.pnlEquipmentCategories.Name = "pnlEquipmentCategories";
            // 
            // lstEquipmentCategories
            // 
            resources.ApplyResources(this.lstEquipmentCategories, "lstEquipmentCategories");
            this.lstEquipmentCategories.FormattingEnabled = true;
            this.lstEquipmentCategories.Name = "lstEquipmentCategories";
            this.lstEquipmentCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblSelectEquipmentCategories
            // 
            resources.ApplyResources(this.lblSelectEquipmentCategories, "lblSelectEquipmentCategories");
            this.lblSelectEquipmentCategories.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectEquipmentCategories.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectEquipmentCategories.Name = "lblSelectEquipmentCategories";
            // 
            // pnlEquipmentStatusCategories
            // 
            resources.ApplyResources(this.pnlEquipmentStatusCategories, "pnlEquipmentStatusCategories");
            this.pnlEquipmentStatusCategories.Controls.Add(this.lstEquipmentStatusCategories);
            this.pnlEquipmentStatusCategories.Controls.Add(this.lblSelectEquipmentStatusCategories);
            this.pnlEquipmentStatusCategories.Name = "pnlEquipmentStatusCategories";
            // 
            // lstEquipmentStatusCategories
            // 
            resources.ApplyResources(this.lstEquipmentStatusCategories, "lstEquipmentStatusCategories");
            this.lstEquipmentStatusCategories.FormattingEnabled = true;
            this.lstEquipmentStatusCategories.Name = "lstEquipmentStatusCategories";
            this.lstEquipmentStatusCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblSelectEquipmentStatusCategories
            // 
            resources.ApplyResources(this.lblSelectEquipmentStatusCategories, "lblSelectEquipmentStatusCategories");
            this.lblSelectEquipmentStatusCategories.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectEquipmentStatusCategories.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectEquipmentStatusCategories.Name = "lblSelectEquipmentStatusCategories";
            // 
            // pnlFormula
            // 
            resources.ApplyResources(this.pnlFormula, "pnlFormula");
            this.pnlFormula.Controls.Add(this.button1);
            this.pnlFormula.Controls.Add(this.lbl_formulaHelp);
            this.pnlFormula.Controls.Add(this.txtFormula);
            this.pnlFormula.Controls.Add(this.lblWriteFormula);
            this.pnlFormula.Name = "pnlFormula";
            // 
            // button1
            // 
            resources.ApplyResources(this.button1, "button1");
            this.button1.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.button1.Name = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // lbl_formulaHelp
            // 
            resources.ApplyResources(this.lbl_formulaHelp, "lbl_formulaHelp");
            this.lbl_formulaHelp.ForeColor = System.Drawing.Color.Red;
            this.lbl_formulaHelp.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lbl_formulaHelp.Name = "lbl_formulaHelp";
            // 
            // txtFormula
            // 
            resources.ApplyResources(this.txtFormula, "txtFormula");
            this.txtFormula.Name = "txtFormula";
            // 
            // lblWriteFormula
            // 
            resources.ApplyResources(this.lblWriteFormula, "lblWriteFormula");
            this.lblWriteFormula.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblWriteFormula.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblWriteFormula.Name = "lblWriteFormula";
            // 
            // pnlFinance
            // 
            resources.ApplyResources(this.pnlFinance, "pnlFinance");
            this.pnlFinance.Controls.Add(this.lstCategories);
            this.pnlFinance.Controls.Add(this.lblCategories);
            this.pnlFinance.Controls.Add(this.lstSources);
            this.pnlFinance.Controls.Add(this.lblSelectSources);
            this.pnlFinance.Name = "pnlFinance";
            // 
            // lstCategories
            // 
            resources.ApplyResources(this.lstCategories, "lstCategories");
            this.lstCategories.FormattingEnabled = true;
            this.lstCategories.Name = "lstCategories";
            this.lstCategories.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblCategories
            // 
            resources.ApplyResources(this.lblCategories, "lblCategories");
            this.lblCategories.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblCategories.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblCategories.Name = "lblCategories";
            // 
            // lstSources
            // 
            resources.ApplyResources(this.lstSources, "lstSources");
            this.lstSources.FormattingEnabled = true;
            this.lstSources.Name = "lstSources";
            this.lstSources.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // lblSelectSources
            // 
            resources.ApplyResources(this.lblSelectSources, "lblSelectSources");
            this.lblSelectSources.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.lblSelectSources.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSelectSources.Name = "lblSelectSources";
            // 
            // pnlIStudents
            // 
            resources.ApplyResources(this.pnlIStudents, "pnlIStudents");
            this.pnlIStudents.Controls.Add(this.grbIStudent);
            this.pnlIStudents.Name = "pnlIStudents";
            // 
            // grbIStudent
            // 
            resources.ApplyResources(this.grbIStudent, "grbIStudent");
            this.grbIStudent.Controls.Add(this.label7);
            this.grbIStudent.Controls.Add(this.cbxDiploMother);
            this.grbIStudent.Controls.Add(this.lbx_diploMother);
            this.grbIStudent.Controls.Add(this.label6);
            this.grbIStudent.Controls.Add(this.cbxDiploFather);
            this.grbIStudent.Controls.Add(this.lbx_diploFather);
            this.grbIStudent.Controls.Add(this.label5);
            this.grbIStudent.Controls.Add(this.lbx_profMother);
            this.grbIStudent.Controls.Add(this.cbxProfMother);
            this.grbIStudent.Controls.Add(this.label3);
            this.grbIStudent.Controls.Add(this.lbx_profFather);
            this.grbIStudent.Controls.Add(this.cbxProfFather);
            this.grbIStudent.Controls.Add(this.btn_Istud_AddressPlace);
            this.grbIStudent.Controls.Add(this.lbl_addresshplace);
            this.grbIStudent.Controls.Add(this.cbxAdressPlaceUse);
            this.grbIStudent.Controls.Add(this.btn_Istud_BirthPlace);
            this.grbIStudent.Controls.Add(this.lbl_birthplace);
            this.grbIStudent.Controls.Add(this.cbxBirthPlaceUse);
            this.grbIStudent.Controls.Add(this.cbxPhysicalDisable);
            this.grbIStudent.Controls.Add(this.cbxPhysicalDisableUse);
            this.grbIStudent.Controls.Add(this.cbxMentalDisable);
            this.grbIStudent.Controls.Add(this.cbxMentalDisableUse);
            this.grbIStudent.Controls.Add(this.cbxherders);
            this.grbIStudent.Controls.Add(this.cbxherdersUse);
            this.grbIStudent.Name = "grbIStudent";
            this.grbIStudent.TabStop = false;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label7.Name = "label7";
            // 
            // cbxDiploMother
            // 
            resources.ApplyResources(this.cbxDiploMother, "cbxDiploMother");
            this.cbxDiploMother.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxDiploMother.Name = "cbxDiploMother";
            this.cbxDiploMother.UseVisualStyleBackColor = true;
            // 
            // lbx_diploMother
            // 
            resources.ApplyResources(this.lbx_diploMother, "lbx_diploMother");
            this.lbx_diploMother.FormattingEnabled = true;
            this.lbx_diploMother.Name = "lbx_diploMother";
            this.lbx_diploMother.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label6.Name = "label6";
            // 
            // cbxDiploFather
            // 
            resources.ApplyResources(this.cbxDiploFather, "cbxDiploFather");
            this.cbxDiploFather.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxDiploFather.Name = "cbxDiploFather";
            this.cbxDiploFather.UseVisualStyleBackColor = true;
            // 
            // lbx_diploFather
            // 
            resources.ApplyResources(this.lbx_diploFather, "lbx_diploFather");
            this.lbx_diploFather.FormattingEnabled = true;
            this.lbx_diploFather.Name = "lbx_diploFather";
            this.lbx_diploFather.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label5.Name = "label5";
            // 
            // lbx_profMother
            // 
            resources.ApplyResources(this.lbx_profMother, "lbx_profMother");
            this.lbx_profMother.FormattingEnabled = true;
            this.lbx_profMother.Name = "lbx_profMother";
            this.lbx_profMother.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // cbxProfMother
            // 
            resources.ApplyResources(this.cbxProfMother, "cbxProfMother");
            this.cbxProfMother.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxProfMother.Name = "cbxProfMother";
            this.cbxProfMother.UseVisualStyleBackColor = true;
            this.cbxProfMother.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label3.Name = "label3";
            // 
            // lbx_profFather
            // 
            resources.ApplyResources(this.lbx_profFather, "lbx_profFather");
            this.lbx_profFather.FormattingEnabled = true;
            this.lbx_profFather.Name = "lbx_profFather";
            this.lbx_profFather.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            this.lbx_profFather.SelectedIndexChanged += new System.EventHandler(this.lbx_profFather_SelectedIndexChanged);
            // 
            // cbxProfFather
            // 
            resources.ApplyResources(this.cbxProfFather, "cbxProfFather");
            this.cbxProfFather.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxProfFather.Name = "cbxProfFather";
            this.cbxProfFather.UseVisualStyleBackColor = true;
            // 
            // btn_Istud_AddressPlace
            // 
            resources.ApplyResources(this.btn_Istud_AddressPlace, "btn_Istud_AddressPlace");
            this.btn_Istud_AddressPlace.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btn_Istud_AddressPlace.Name = "btn_Istud_AddressPlace";
            this.btn_Istud_AddressPlace.UseVisualStyleBackColor = true;
            this.btn_Istud_AddressPlace.Click += new System.EventHandler(this.btn_Istud_AddressPlace_Click);
            // 
            // lbl_addresshplace
            // 
            resources.ApplyResources(this.lbl_addresshplace, "lbl_addresshplace");
            this.lbl_addresshplace.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lbl_addresshplace.Name = "lbl_addresshplace";
            // 
            // cbxAdressPlaceUse
            // 
            resources.ApplyResources(this.cbxAdressPlaceUse, "cbxAdressPlaceUse");
            this.cbxAdressPlaceUse.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxAdressPlaceUse.Name = "cbxAdressPlaceUse";
            this.cbxAdressPlaceUse.UseVisualStyleBackColor = true;
            // 
            // btn_Istud_BirthPlace
            // 
            resources.ApplyResources(this.btn_Istud_BirthPlace, "btn_Istud_BirthPlace");
            this.btn_Istud_BirthPlace.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btn_Istud_BirthPlace.Name = "btn_Istud_BirthPlace";
            this.btn_Istud_BirthPlace.UseVisualStyleBackColor = true;
            this.btn_Istud_BirthPlace.Click += new System.EventHandler(this.btn_Istud_BirthPlace_Click);
            // 
            // lbl_birthplace
            // 
            resources.ApplyResources(this.lbl_birthplace, "lbl_birthplace");
            this.lbl_birthplace.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lbl_birthplace.Name = "lbl_birthplace";
            // 
            // cbxBirthPlaceUse
            // 
            resources.ApplyResources(this.cbxBirthPlaceUse, "cbxBirthPlaceUse");
            this.cbxBirthPlaceUse.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxBirthPlaceUse.Name = "cbxBirthPlaceUse";
            this.cbxBirthPlaceUse.UseVisualStyleBackColor = true;
            // 
            // cbxPhysicalDisable
            // 
            resources.ApplyResources(this.cbxPhysicalDisable, "cbxPhysicalDisable");
            this.cbxPhysicalDisable.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxPhysicalDisable.Name = "cbxPhysicalDisable";
            this.cbxPhysicalDisable.UseVisualStyleBackColor = true;
            // 
            // cbxPhysicalDisableUse
            // 
            resources.ApplyResources(this.cbxPhysicalDisableUse, "cbxPhysicalDisableUse");
            this.cbxPhysicalDisableUse.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxPhysicalDisableUse.Name = "cbxPhysicalDisableUse";
            this.cbxPhysicalDisableUse.UseVisualStyleBackColor = true;
            // 
            // cbxMentalDisable
            // 
            resources.ApplyResources(this.cbxMentalDisable, "cbxMentalDisable");
            this.cbxMentalDisable.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxMentalDisable.Name = "cbxMentalDisable";
            this.cbxMentalDisable.UseVisualStyleBackColor = true;
            // 
            // cbxMentalDisableUse
            // 
            resources.ApplyResources(this.cbxMentalDisableUse, "cbxMentalDisableUse");
            this.cbxMentalDisableUse.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxMentalDisableUse.Name = "cbxMentalDisableUse";
            this.cbxMentalDisableUse.UseVisualStyleBackColor = true;
            // 
            // cbxherders
            // 
            resources.ApplyResources(this.cbxherders, "cbxherders");
            this.cbxherders.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxherders.Name = "cbxherders";
            this.cbxherders.UseVisualStyleBackColor = true;
            this.cbxherders.CheckedChanged += new System.EventHandler(this.cbxherders_CheckedChanged);
            // 
            // cbxherdersUse
            // 
            resources.ApplyResources(this.cbxherdersUse, "cbxherdersUse");
            this.cbxherdersUse.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxherdersUse.Name = "cbxherdersUse";
            this.cbxherdersUse.UseVisualStyleBackColor = true;
            // 
            // pnl_demo
            // 
            resources.ApplyResources(this.pnl_demo, "pnl_demo");
            this.pnl_demo.Controls.Add(this.groupBoxdemo);
            this.pnl_demo.Name = "pnl_demo";
            // 
            // groupBoxdemo
            // 
            resources.ApplyResources(this.groupBoxdemo, "groupBoxdemo");
            this.groupBoxdemo.Controls.Add(this.cb_civilyear);
            this.groupBoxdemo.Controls.Add(this.label1);
            this.groupBoxdemo.Name = "groupBoxdemo";
            this.groupBoxdemo.TabStop = false;
            // 
            // cb_civilyear
            // 
            resources.ApplyResources(this.cb_civilyear, "cb_civilyear");
            this.cb_civilyear.FormattingEnabled = true;
            this.cb_civilyear.Name = "cb_civilyear";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label1.Name = "label1";
            // 
            // pnlEducProgramme
            // 
            resources.ApplyResources(this.pnlEducProgramme, "pnlEducProgramme");
            this.pnlEducProgramme.BackColor = System.Drawing.SystemColors.Control;
            this.pnlEducProgramme.Controls.Add(this.bt_EducStructurePicker);
            this.pnlEducProgramme.Name = "pnlEducProgramme";
            // 
            // bt_EducStructurePicker
            // 
            resources.ApplyResources(this.bt_EducStructurePicker, "bt_EducStructurePicker");
            this.bt_EducStructurePicker.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.bt_EducStructurePicker.Image = global::EmisUser.Properties.Resources.briefcase;
            this.bt_EducStructurePicker.Name = "bt_EducStructurePicker";
            this.bt_EducStructurePicker.UseVisualStyleBackColor = true;
            this.bt_EducStructurePicker.Click += new System.EventHandler(this.bt_EducStructurePicker_Click);
            // 
            // pnlSchoolBranchType
            // 
            resources.ApplyResources(this.pnlSchoolBranchType, "pnlSchoolBranchType");
            this.pnlSchoolBranchType.Controls.Add(this.lst_SchoolBranchType);
            this.pnlSchoolBranchType.Controls.Add(this.label2);
            this.pnlSchoolBranchType.Name = "pnlSchoolBranchType";
            // 
            // lst_SchoolBranchType
            // 
            resources.ApplyResources(this.lst_SchoolBranchType, "lst_SchoolBranchType");
            this.lst_SchoolBranchType.FormattingEnabled = true;
            this.lst_SchoolBranchType.Name = "lst_SchoolBranchType";
            this.lst_SchoolBranchType.SelectionMode = System.Windows.Forms.SelectionMode.MultiExtended;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.label2.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label2.Name = "label2";
            // 
            // panelCustomControl
            // 
            resources.ApplyResources(this.panelCustomControl, "panelCustomControl");
            this.panelCustomControl.Controls.Add(this.gbxCustomICriteria);
            this.panelCustomControl.Controls.Add(this.gbxCustomControlSchoolSite);
            this.panelCustomControl.Controls.Add(this.gbxCustomControlSchool);
            this.panelCustomControl.Name = "panelCustomControl";
            // 
            // gbxCustomICriteria
            // 
            resources.ApplyResources(this.gbxCustomICriteria, "gbxCustomICriteria");
            this.gbxCustomICriteria.Name = "gbxCustomICriteria";
            this.gbxCustomICriteria.TabStop = false;
            // 
            // gbxCustomControlSchoolSite
            // 
            resources.ApplyResources(this.gbxCustomControlSchoolSite, "gbxCustomControlSchoolSite");
            this.gbxCustomControlSchoolSite.Name = "gbxCustomControlSchoolSite";
            this.gbxCustomControlSchoolSite.TabStop = false;
            // 
            // gbxCustomControlSchool
            // 
            resources.ApplyResources(this.gbxCustomControlSchool, "gbxCustomControlSchool");
            this.gbxCustomControlSchool.Name = "gbxCustomControlSchool";
            this.gbxCustomControlSchool.TabStop = false;
            // 
            // pnl_hide
            // 
            resources.ApplyResources(this.pnl_hide, "pnl_hide");
            this.pnl_hide.Controls.Add(this.cbxHide);
            this.pnl_hide.Name = "pnl_hide";
            // 
            // cbxHide
            // 
            resources.ApplyResources(this.cbxHide, "cbxHide");
            this.cbxHide.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.cbxHide.Image = global::EmisUser.Properties.Resources.eye__pencil;
            this.cbxHide.Name = "cbxHide";
            this.cbxHide.UseVisualStyleBackColor = true;
            // 
            // btnSetQuery
            // 
            resources.ApplyResources(this.btnSetQuery, "btnSetQuery");
            this.btnSetQuery.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btnSetQuery.Image = global::EmisUser.Properties.Resources.calculator__arrow;
            this.btnSetQuery.Name = "btnSetQuery";
            this.btnSetQuery.UseVisualStyleBackColor = true;
            this.btnSetQuery.Click += new System.EventHandler(this.btnSetQuery_Click);
            // 
            // PropertiesSpreadsheet
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CloseButton = false;
            this.CloseButtonVisible = false;
            this.Controls.Add(this.pnl_hide);
            this.Controls.Add(this.pnl_demo);
            this.Controls.Add(this.pnlIStudents);
            this.Controls.Add(this.panelCustomControl);
            this.Controls.Add(this.pnlFinance);
            this.Controls.Add(this.pnlFormula);
            this.Controls.Add(this.pnlEquipmentStatusCategories);
            this.Controls.Add(this.pnlEquipmentCategories);
            this.Controls.Add(this.pnlWallCategories);
            this.Controls.Add(this.pnlWallStateCategories);
            this.Controls.Add(this.pnlRoomCategories);
            this.Controls.Add(this.pnlBuildingOwnershipCategories);
            this.Controls.Add(this.pnlBuildingCategories);
            this.Controls.Add(this.pnlStaffCategories);
            this.Controls.Add(this.pnlCatTeachers);
            this.Controls.Add(this.pnlAge);
            this.Controls.Add(this.pnlSectors);
            this.Controls.Add(this.pnlCatStudents);
            this.Controls.Add(this.pnlGender);
            this.Controls.Add(this.pnlSchoolBranchType);
            this.Controls.Add(this.pnlEducProgramme);
            this.Controls.Add(this.pnlSchoolYears);
            this.Controls.Add(this.pnlSpreadsheet);
            this.Controls.Add(this.btnSetQuery);
            this.Controls.Add(this.pnlQueryInfo);
            this.Controls.Add(this.cmbColumnType);
            this.DockAreas = ((WeifenLuo.WinFormsUI.Docking.DockAreas)((WeifenLuo.WinFormsUI.Docking.DockAreas.DockLeft | WeifenLuo.WinFormsUI.Docking.DockAreas.DockRight)));
            this.HideOnClose = true;
            this.Name = "PropertiesSpreadsheet";
            this.Load += new System.EventHandler(this.PropertiesSpreadsheet_Load);
            this.pnlSpreadsheet.ResumeLayout(false);
            this.pnlSpreadsheet.PerformLayout();
            this.grbTypeRows.ResumeLayout(false);
            this.grbTypeRows.PerformLayout();
            this.pnlQueryInfo.ResumeLayout(false);
            this.pnlQueryInfo.PerformLayout();
            this.pnlSchoolYears.ResumeLayout(false);
            this.pnlSchoolYears.PerformLayout();
            this.pnlAge.ResumeLayout(false);
            this.pnlAge.PerformLayout();
            this.pnlGender.ResumeLayout(false);
            this.pnlGender.PerformLayout();
            this.pnlCatStudents.ResumeLayout(false);
            this.pnlCatStudents.PerformLayout();
            this.pnlSectors.ResumeLayout(false);
            this.pnlSectors.PerformLayout();
            this.pnlCatTeachers.ResumeLayout(false);
            this.pnlCatTeachers.PerformLayout();
            this.pnlStaffCategories.ResumeLayout(false);
            this.pnlStaffCategories.PerformLayout();
            this.pnlBuildingCategories.ResumeLayout(false);
            this.pnlBuildingCategories.PerformLayout();
            this.pnlBuildingOwnershipCategories.ResumeLayout(false);
            this.pnlBuildingOwnershipCategories.PerformLayout();
            this.pnlRoomCategories.ResumeLayout(false);
            this.pnlRoomCategories.PerformLayout();
            this.pnlWallStateCategories.ResumeLayout(false);
            this.pnlWallStateCategories.PerformLayout();
            this.pnlWallCategories.ResumeLayout(false);
            this.pnlWallCategories.PerformLayout();
            this.pnlEquipmentCategories.ResumeLayout(false);
            this.pnlEquipmentCategories.PerformLayout();
            this.pnlEquipmentStatusCategories.ResumeLayout(false);
            this.pnlEquipmentStatusCategories.PerformLayout();
            this.pnlFormula.ResumeLayout(false);
            this.pnlFormula.PerformLayout();
            this.pnlFinance.ResumeLayout(false);
            this.pnlFinance.PerformLayout();
            this.pnlIStudents.ResumeLayout(false);
            this.pnlIStudents.PerformLayout();
            this.grbIStudent.ResumeLayout(false);
            this.grbIStudent.PerformLayout();
            this.pnl_demo.ResumeLayout(false);
            this.groupBoxdemo.ResumeLayout(false);
            this.groupBoxdemo.PerformLayout();
            this.pnlEducProgramme.ResumeLayout(false);
            this.pnlSchoolBranchType.ResumeLayout(false);
            this.pnlSchoolBranchType.PerformLayout();
            this.panelCustomControl.ResumeLayout(false);
            this.panelCustomControl.PerformLayout();
            this.pnl_hide.ResumeLayout(false);
            this.pnl_hide.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ComboBox cmbColumnType;
        private System.Windows.Forms.Panel pnlSpreadsheet;
        private System.Windows.Forms.Panel pnlQueryInfo;
        private System.Windows.Forms.Panel pnlSchoolYears;
        private System.Windows.Forms.Panel pnlAge;
        private System.Windows.Forms.Panel pnlGender;
        private System.Windows.Forms.Panel pnlCatStudents;
        private System.Windows.Forms.Panel pnlSectors;
        private System.Windows.Forms.TextBox txtSpreadsheetTitle;
        private System.Windows.Forms.Label lblSpreadsheetTitle;
        private System.Windows.Forms.Label lblSpreadSheetSubtitle;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtSpreadsheetComments;
        private System.Windows.Forms.Label lblSpreadsheetComments;
        private System.Windows.Forms.TextBox txtSpreadsheetSubtitle;
        private System.Windows.Forms.Label lblColumnTitle;
        private System.Windows.Forms.TextBox txtColumnComments;
        private System.Windows.Forms.Label lblColumnComments;
        private System.Windows.Forms.TextBox txtColumnSubTitle;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.GroupBox grbTypeRows;
        private System.Windows.Forms.RadioButton rdoGeoUnits;
        private System.Windows.Forms.RadioButton rdoSectors;
        private System.Windows.Forms.RadioButton rdoSchools;
        private System.Windows.Forms.ComboBox cmbDivisions;
        private System.Windows.Forms.Label lblSelectDivision;
        private System.Windows.Forms.Label lblSelectGeoLevel;
        private System.Windows.Forms.ComboBox cmbGeoUnits;
        private System.Windows.Forms.ComboBox cmbSchoolYears;
        private System.Windows.Forms.Label lblSelectSchoolYear;
        private System.Windows.Forms.Label lblAgeMax;
        private System.Windows.Forms.ComboBox cmbAgeMin;
        private System.Windows.Forms.Label lblAgeMin;
        private System.Windows.Forms.ComboBox cmbAgeMax;
        private System.Windows.Forms.Label lblSelectAgeRange;
        private System.Windows.Forms.ComboBox cmbGender;
        private System.Windows.Forms.Label lblSelectGender;
        private System.Windows.Forms.Label lblSelectStudentCat;
        private System.Windows.Forms.ListBox lstCatStudents;
        private System.Windows.Forms.Button btnSetQuery;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private System.Windows.Forms.ListBox lstSchoolSectors;
        private System.Windows.Forms.Label lblSelectSectors;
        private System.Windows.Forms.Panel pnlCatTeachers;
        private System.Windows.Forms.ListBox lstCatTeachers;
        private System.Windows.Forms.Label lblSelectCatTeachers;
        private System.Windows.Forms.Panel pnlStaffCategories;
        private System.Windows.Forms.ListBox lstStaffCategories;
        private System.Windows.Forms.Label lblSelectStaffCategories;
        private System.Windows.Forms.Panel pnlBuildingCategories;
        private System.Windows.Forms.ListBox lstBuildingCategories;
        private System.Windows.Forms.Label lblSelectBuildingCategories;
        private System.Windows.Forms.Panel pnlBuildingOwnershipCategories;
        private System.Windows.Forms.ListBox lstBulidingOwnershipCategories;
        private System.Windows.Forms.Label lblSelectBuildingOwnershipCategories;
        private System.Windows.Forms.Panel pnlRoomCategories;
        private System.Windows.Forms.Label lblSelectRoomCategories;
        private System.Windows.Forms.ListBox lstRoomCategories;
        private System.Windows.Forms.Panel pnlWallStateCategories;
        private System.Windows.Forms.ListBox lstWallStateCategories;
        private System.Windows.Forms.Label lblSelectWallStateCategories;
        private System.Windows.Forms.Panel pnlWallCategories;
        private System.Windows.Forms.ListBox lstWallCategories;
        private System.Windows.Forms.Label lblSelectWallCategories;
        private System.Windows.Forms.Panel pnlEquipmentCategories;
        private System.Windows.Forms.ListBox lstEquipmentCategories;
        private System.Windows.Forms.Label lblSelectEquipmentCategories;
        private System.Windows.Forms.Panel pnlEquipmentStatusCategories;
        private System.Windows.Forms.ListBox lstEquipmentStatusCategories;
        private System.Windows.Forms.Label lblSelectEquipmentStatusCategories;
        private System.Windows.Forms.Panel pnlFormula;
        private System.Windows.Forms.TextBox txtFormula;
        private System.Windows.Forms.Label lblWriteFormula;
        private System.Windows.Forms.Panel pnlFinance;
        private System.Windows.Forms.ListBox lstCategories;
        private System.Windows.Forms.Label lblCategories;
        private System.Windows.Forms.ListBox lstSources;
        private System.Windows.Forms.Label lblSelectSources;
        private System.Windows.Forms.Panel pnlIStudents;
        private System.Windows.Forms.GroupBox grbIStudent;
        private System.Windows.Forms.Panel pnl_demo;
        private System.Windows.Forms.GroupBox groupBoxdemo;
        private System.Windows.Forms.ComboBox cb_civilyear;
        private System.Windows.Forms.Label label1;
        private BrightIdeasSoftware.OLVColumn olvColumn17;
        private BrightIdeasSoftware.OLVColumn olvColumn18;
        private System.Windows.Forms.Label lbl_formulaHelp;
        private System.Windows.Forms.Panel pnlEducProgramme;
        private System.Windows.Forms.Button bt_EducStructurePicker;
        private System.Windows.Forms.Panel pnlSchoolBranchType;
        private System.Windows.Forms.ListBox lst_SchoolBranchType;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panelCustomControl;
        private System.Windows.Forms.GroupBox gbxCustomControlSchool;
        private System.Windows.Forms.GroupBox gbxCustomControlSchoolSite;
        private System.Windows.Forms.Panel pnl_hide;
        private System.Windows.Forms.CheckBox cbxHide;
        private System.Windows.Forms.CheckBox cbxherders;
        private System.Windows.Forms.CheckBox cbxherdersUse;
        private System.Windows.Forms.CheckBox cbxPhysicalDisable;
        private System.Windows.Forms.CheckBox cbxPhysicalDisableUse;
        private System.Windows.Forms.CheckBox cbxMentalDisable;
        private System.Windows.Forms.CheckBox cbxMentalDisableUse;
        private System.Windows.Forms.GroupBox gbxCustomICriteria;
        private System.Windows.Forms.Button btn_Istud_BirthPlace;
        private System.Windows.Forms.Label lbl_birthplace;
        private System.Windows.Forms.CheckBox cbxBirthPlaceUse;
        private System.Windows.Forms.Button btn_Istud_AddressPlace;
        private System.Windows.Forms.Label lbl_addresshplace;
        private System.Windows.Forms.CheckBox cbxAdressPlaceUse;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ListBox lbx_profMother;
        private System.Windows.Forms.CheckBox cbxProfMother;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lbx_profFather;
        private System.Windows.Forms.CheckBox cbxProfFather;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.CheckBox cbxDiploMother;
        private System.Windows.Forms.ListBox lbx_diploMother;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.CheckBox cbxDiploFather;
        private System.Windows.Forms.ListBox lbx_diploFather;
        private System.Windows.Forms.Button button1;
    }
}
