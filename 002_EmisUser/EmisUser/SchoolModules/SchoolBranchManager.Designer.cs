namespace EmisUser.SchoolModules
{
    partial class SchoolBranchManager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchoolBranchManager));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.lblName = new System.Windows.Forms.Label();
            this.tbSiteId = new System.Windows.Forms.TextBox();
            this.lblPhone = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblSchoolBranchType = new System.Windows.Forms.Label();
            this.lblFax = new System.Windows.Forms.Label();
            this.cboSchoolBranchType = new System.Windows.Forms.ComboBox();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.lblInstitutionLocated = new System.Windows.Forms.Label();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.btnChangeGeoUnit = new System.Windows.Forms.Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tbFax = new System.Windows.Forms.TextBox();
            this.olvAttachedGeoUnits = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.grbCoordination = new System.Windows.Forms.GroupBox();
            this.btnGPS = new System.Windows.Forms.Button();
            this.lblCoordinationExample = new System.Windows.Forms.Label();
            this.lblCoordinationInfo = new System.Windows.Forms.Label();
            this.tbLatitude = new System.Windows.Forms.TextBox();
            this.tbLongitute = new System.Windows.Forms.TextBox();
            this.lblLatitude = new System.Windows.Forms.Label();
            this.lblLongitude = new System.Windows.Forms.Label();
            this.lblEmail = new System.Windows.Forms.Label();
            this.tbName = new System.Windows.Forms.TextBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.olvSchoolBranchesEducProgrammes = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnSystem = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnName = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnLevel = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnCycle = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnOrientation = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnFieldOfStudy = new BrightIdeasSoftware.OLVColumn();
            this.olvStatus = new BrightIdeasSoftware.OLVColumn();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageLocation = new System.Windows.Forms.TabPage();
            this.tabPageAdditionalInfo = new System.Windows.Forms.TabPage();
            this.gbAdditionalFields = new System.Windows.Forms.GroupBox();
            this.pnlAdditionalFields = new System.Windows.Forms.Panel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblAggregatedData = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnNbStudents = new System.Windows.Forms.Button();
            this.btnNbTeachers = new System.Windows.Forms.Button();
            this.btnNbClasses = new System.Windows.Forms.Button();
            this.btnNbTextbooks = new System.Windows.Forms.Button();
            this.label5 = new System.Windows.Forms.Label();
            this.btnNbNonTeachingStaffs = new System.Windows.Forms.Button();
            this.btnNbBuildings = new System.Windows.Forms.Button();
            this.btnNbRooms = new System.Windows.Forms.Button();
            this.btnNbEquipment = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.lblIndividualRegisters = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.btnIStudents = new System.Windows.Forms.Button();
            this.btnITeachers = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.btnIStaffs = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.lblFinance = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFinance = new System.Windows.Forms.Button();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip = new System.Windows.Forms.ToolStrip();
            this.tsbEditSchoolBranch = new System.Windows.Forms.ToolStripButton();
            this.tsbSaveSchoolBranch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAddEducProg = new System.Windows.Forms.ToolStripButton();
            this.btnDelEducProg = new System.Windows.Forms.ToolStripButton();
            this.btnOpenClose = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1 = new System.Windows.Forms.Panel();
            this.contextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllButThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvAttachedGeoUnits)).BeginInit();
            this.grbCoordination.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSchoolBranchesEducProgrammes)).BeginInit();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageLocation.SuspendLayout();
            this.tabPageAdditionalInfo.SuspendLayout();
            this.gbAdditionalFields.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.toolStrip.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            resources.ApplyResources(this.splitContainer1, "splitContainer1");
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            resources.ApplyResources(this.splitContainer1.Panel1, "splitContainer1.Panel1");
            this.splitContainer1.Panel1.Controls.Add(this.pictureBox5);
            this.splitContainer1.Panel1.Controls.Add(this.lblName);
            this.splitContainer1.Panel1.Controls.Add(this.tbSiteId);
            this.splitContainer1.Panel1.Controls.Add(this.lblPhone);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.lblAddress);
            this.splitContainer1.Panel1.Controls.Add(this.lblSchoolBranchType);
            this.splitContainer1.Panel1.Controls.Add(this.lblFax);
            this.splitContainer1.Panel1.Controls.Add(this.cboSchoolBranchType);
            this.splitContainer1.Panel1.Controls.Add(this.tbPhone);
            this.splitContainer1.Panel1.Controls.Add(this.lblInstitutionLocated);
            this.splitContainer1.Panel1.Controls.Add(this.tbAddress);
            this.splitContainer1.Panel1.Controls.Add(this.btnChangeGeoUnit);
            this.splitContainer1.Panel1.Controls.Add(this.tbFax);
            this.splitContainer1.Panel1.Controls.Add(this.olvAttachedGeoUnits);
            this.splitContainer1.Panel1.Controls.Add(this.tbEmail);
            this.splitContainer1.Panel1.Controls.Add(this.grbCoordination);
            this.splitContainer1.Panel1.Controls.Add(this.lblEmail);
            this.splitContainer1.Panel1.Controls.Add(this.tbName);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            // 
            // pictureBox5
            // 
            this.pictureBox5.BackgroundImage = global::EmisUser.Properties.Resources.globe_green;
            resources.ApplyResources(this.pictureBox5, "pictureBox5");
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.TabStop = false;
            // 
            // lblName
            // 
            resources.ApplyResources(this.lblName, "lblName");
            this.lblName.Name = "lblName";
            // 
            // tbSiteId
            // 
            this.tbSiteId.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.tbSiteId, "tbSiteId");
            this.tbSiteId.Name = "tbSiteId";
            // 
            // lblPhone
            // 
            resources.ApplyResources(this.lblPhone, "lblPhone");
            this.lblPhone.Name = "lblPhone";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblAddress
            // 
            resources.ApplyResources(this.lblAddress, "lblAddress");
            this.lblAddress.Name = "lblAddress";
            // 
            // lblSchoolBranchType
            // 
            resources.ApplyResources(this.lblSchoolBranchType, "lblSchoolBranchType");
            this.lblSchoolBranchType.Name = "lblSchoolBranchType";
            // 
            // lblFax
            // 
            resources.ApplyResources(this.lblFax, "lblFax");
            this.lblFax.Name = "lblFax";
            // 
            // cboSchoolBranchType
            // 
            resources.ApplyResources(this.cboSchoolBranchType, "cboSchoolBranchType");
            this.cboSchoolBranchType.FormattingEnabled = true;
            this.cboSchoolBranchType.Name = "cboSchoolBranchType";
            // 
            // tbPhone
            // 
            resources.ApplyResources(this.tbPhone, "tbPhone");
            this.tbPhone.Name = "tbPhone";
            // 
            // lblInstitutionLocated
            // 
            resources.ApplyResources(this.lblInstitutionLocated, "lblInstitutionLocated");
            this.lblInstitutionLocated.Name = "lblInstitutionLocated";
            // 
            // tbAddress
            // 
            resources.ApplyResources(this.tbAddress, "tbAddress");
            this.tbAddress.Name = "tbAddress";
            // 
            // btnChangeGeoUnit
            // 
            this.btnChangeGeoUnit.ImageList = this.imageList2;
            resources.ApplyResources(this.btnChangeGeoUnit, "btnChangeGeoUnit");
            this.btnChangeGeoUnit.Name = "btnChangeGeoUnit";
            this.btnChangeGeoUnit.UseVisualStyleBackColor = true;
            this.btnChangeGeoUnit.Click += new System.EventHandler(this.btnChangeGeoUnit_Click);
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
            // tbFax
            // 
            resources.ApplyResources(this.tbFax, "tbFax");
            this.tbFax.Name = "tbFax";
            // 
            // olvAttachedGeoUnits
            // 
            this.olvAttachedGeoUnits.AllColumns.Add(this.olvColumn3);
            this.olvAttachedGeoUnits.AllColumns.Add(this.olvColumn6);
            this.olvAttachedGeoUnits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn3,
            this.olvColumn6});
            resources.ApplyResources(this.olvAttachedGeoUnits, "olvAttachedGeoUnits");
            this.olvAttachedGeoUnits.Name = "olvAttachedGeoUnits";
            this.olvAttachedGeoUnits.ShowGroups = false;
            this.olvAttachedGeoUnits.UseCompatibleStateImageBehavior = false;
            this.olvAttachedGeoUnits.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "geo_unit.name";
            resources.ApplyResources(this.olvColumn3, "olvColumn3");
            this.olvColumn3.UseInitialLetterForGroup = true;
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "geo_division.name";
            resources.ApplyResources(this.olvColumn6, "olvColumn6");
            // 
            // tbEmail
            // 
            resources.ApplyResources(this.tbEmail, "tbEmail");
            this.tbEmail.Name = "tbEmail";
            // 
            // grbCoordination
            // 
            this.grbCoordination.Controls.Add(this.btnGPS);
            this.grbCoordination.Controls.Add(this.lblCoordinationExample);
            this.grbCoordination.Controls.Add(this.lblCoordinationInfo);
            this.grbCoordination.Controls.Add(this.tbLatitude);
            this.grbCoordination.Controls.Add(this.tbLongitute);
            this.grbCoordination.Controls.Add(this.lblLatitude);
            this.grbCoordination.Controls.Add(this.lblLongitude);
            resources.ApplyResources(this.grbCoordination, "grbCoordination");
            this.grbCoordination.Name = "grbCoordination";
            this.grbCoordination.TabStop = false;
            // 
            // btnGPS
            // 
            resources.ApplyResources(this.btnGPS, "btnGPS");
            this.btnGPS.Name = "btnGPS";
            this.btnGPS.UseVisualStyleBackColor = true;
            this.btnGPS.Click += new System.EventHandler(this.button1_Click);
            // 
            // lblCoordinationExample
            // 
            resources.ApplyResources(this.lblCoordinationExample, "lblCoordinationExample");
            this.lblCoordinationExample.Name = "lblCoordinationExample";
            // 
            // lblCoordinationInfo
            // 
            resources.ApplyResources(this.lblCoordinationInfo, "lblCoordinationInfo");
            this.lblCoordinationInfo.Name = "lblCoordinationInfo";
            // 
            // tbLatitude
            // 
            resources.ApplyResources(this.tbLatitude, "tbLatitude");
            this.tbLatitude.Name = "tbLatitude";
            // 
            // tbLongitute
            // 
            resources.ApplyResources(this.tbLongitute, "tbLongitute");
            this.tbLongitute.Name = "tbLongitute";
            // 
            // lblLatitude
            // 
            resources.ApplyResources(this.lblLatitude, "lblLatitude");
            this.lblLatitude.Name = "lblLatitude";
            // 
            // lblLongitude
            // 
            resources.ApplyResources(this.lblLongitude, "lblLongitude");
            this.lblLongitude.Name = "lblLongitude";
            // 
            // lblEmail
            // 
            resources.ApplyResources(this.lblEmail, "lblEmail");
            this.lblEmail.Name = "lblEmail";
            // 
            // tbName
            // 
            resources.ApplyResources(this.tbName, "tbName");
            this.tbName.Name = "tbName";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.MinimumSize = new System.Drawing.Size(500, 100);
            this.panel2.Name = "panel2";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.olvSchoolBranchesEducProgrammes);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // olvSchoolBranchesEducProgrammes
            // 
            this.olvSchoolBranchesEducProgrammes.AllColumns.Add(this.olvColumnSystem);
            this.olvSchoolBranchesEducProgrammes.AllColumns.Add(this.olvColumnName);
            this.olvSchoolBranchesEducProgrammes.AllColumns.Add(this.olvColumnLevel);
            this.olvSchoolBranchesEducProgrammes.AllColumns.Add(this.olvColumnCycle);
            this.olvSchoolBranchesEducProgrammes.AllColumns.Add(this.olvColumnOrientation);
            this.olvSchoolBranchesEducProgrammes.AllColumns.Add(this.olvColumnFieldOfStudy);
            this.olvSchoolBranchesEducProgrammes.AllColumns.Add(this.olvStatus);
            this.olvSchoolBranchesEducProgrammes.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnSystem,
            this.olvColumnName,
            this.olvColumnLevel,
            this.olvColumnCycle,
            this.olvColumnOrientation,
            this.olvColumnFieldOfStudy,
            this.olvStatus});
            resources.ApplyResources(this.olvSchoolBranchesEducProgrammes, "olvSchoolBranchesEducProgrammes");
            this.olvSchoolBranchesEducProgrammes.FullRowSelect = true;
            this.olvSchoolBranchesEducProgrammes.MultiSelect = false;
            this.olvSchoolBranchesEducProgrammes.Name = "olvSchoolBranchesEducProgrammes";
            this.olvSchoolBranchesEducProgrammes.ShowGroups = false;
            this.olvSchoolBranchesEducProgrammes.UseCompatibleStateImageBehavior = false;
            this.olvSchoolBranchesEducProgrammes.View = System.Windows.Forms.View.Details;
            // 
            // olvColumnSystem
            // 
            this.olvColumnSystem.AspectName = "es_educ_programme.es_level_cycle.es_level.es_education_system.name";
            resources.ApplyResources(this.olvColumnSystem, "olvColumnSystem");
            // 
            // olvColumnName
            // 
            this.olvColumnName.AspectName = "es_educ_programme.name";
            resources.ApplyResources(this.olvColumnName, "olvColumnName");
            this.olvColumnName.UseInitialLetterForGroup = true;
            // 
            // olvColumnLevel
            // 
            this.olvColumnLevel.AspectName = "es_educ_programme.es_level_cycle.es_level.name";
            resources.ApplyResources(this.olvColumnLevel, "olvColumnLevel");
            // 
            // olvColumnCycle
            // 
            this.olvColumnCycle.AspectName = "es_educ_programme.es_level_cycle.name";
            resources.ApplyResources(this.olvColumnCycle, "olvColumnCycle");
            // 
            // olvColumnOrientation
            // 
            this.olvColumnOrientation.AspectName = "es_educ_programme.es_prog_orientation.name";
            resources.ApplyResources(this.olvColumnOrientation, "olvColumnOrientation");
            // 
            // olvColumnFieldOfStudy
            // 
            this.olvColumnFieldOfStudy.AspectName = "es_educ_programme.es_field_study.name";
            resources.ApplyResources(this.olvColumnFieldOfStudy, "olvColumnFieldOfStudy");
            // 
            // olvStatus
            // 
            this.olvStatus.AspectName = "y_school_year_close";
            resources.ApplyResources(this.olvStatus, "olvStatus");
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.label6);
            this.panel3.Controls.Add(this.pictureBox4);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // pictureBox4
            // 
            this.pictureBox4.BackgroundImage = global::EmisUser.Properties.Resources.briefcase;
            resources.ApplyResources(this.pictureBox4, "pictureBox4");
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.TabStop = false;
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageLocation);
            this.tabControl.Controls.Add(this.tabPageAdditionalInfo);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageLocation
            // 
            resources.ApplyResources(this.tabPageLocation, "tabPageLocation");
            this.tabPageLocation.BackColor = System.Drawing.Color.Transparent;
            this.tabPageLocation.Controls.Add(this.splitContainer1);
            this.tabPageLocation.Name = "tabPageLocation";
            this.tabPageLocation.UseVisualStyleBackColor = true;
            // 
            // tabPageAdditionalInfo
            // 
            this.tabPageAdditionalInfo.BackColor = System.Drawing.Color.Transparent;
            this.tabPageAdditionalInfo.Controls.Add(this.gbAdditionalFields);
            resources.ApplyResources(this.tabPageAdditionalInfo, "tabPageAdditionalInfo");
            this.tabPageAdditionalInfo.Name = "tabPageAdditionalInfo";
            this.tabPageAdditionalInfo.UseVisualStyleBackColor = true;
            // 
            // gbAdditionalFields
            // 
            this.gbAdditionalFields.Controls.Add(this.pnlAdditionalFields);
            resources.ApplyResources(this.gbAdditionalFields, "gbAdditionalFields");
            this.gbAdditionalFields.Name = "gbAdditionalFields";
            this.gbAdditionalFields.TabStop = false;
            // 
            // pnlAdditionalFields
            // 
            resources.ApplyResources(this.pnlAdditionalFields, "pnlAdditionalFields");
            this.pnlAdditionalFields.Name = "pnlAdditionalFields";
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Controls.Add(this.pictureBox1);
            this.flowLayoutPanel3.Controls.Add(this.lblAggregatedData);
            this.flowLayoutPanel3.Controls.Add(this.label4);
            this.flowLayoutPanel3.Controls.Add(this.btnNbStudents);
            this.flowLayoutPanel3.Controls.Add(this.btnNbTeachers);
            this.flowLayoutPanel3.Controls.Add(this.btnNbClasses);
            this.flowLayoutPanel3.Controls.Add(this.btnNbTextbooks);
            this.flowLayoutPanel3.Controls.Add(this.label5);
            this.flowLayoutPanel3.Controls.Add(this.btnNbNonTeachingStaffs);
            this.flowLayoutPanel3.Controls.Add(this.btnNbBuildings);
            this.flowLayoutPanel3.Controls.Add(this.btnNbRooms);
            this.flowLayoutPanel3.Controls.Add(this.btnNbEquipment);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::EmisUser.Properties.Resources.iconsum;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // lblAggregatedData
            // 
            resources.ApplyResources(this.lblAggregatedData, "lblAggregatedData");
            this.lblAggregatedData.Name = "lblAggregatedData";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // btnNbStudents
            // 
            resources.ApplyResources(this.btnNbStudents, "btnNbStudents");
            this.btnNbStudents.Name = "btnNbStudents";
            this.btnNbStudents.UseVisualStyleBackColor = true;
            this.btnNbStudents.Click += new System.EventHandler(this.btnNbStudents_Click);
            // 
            // btnNbTeachers
            // 
            resources.ApplyResources(this.btnNbTeachers, "btnNbTeachers");
            this.btnNbTeachers.Name = "btnNbTeachers";
            this.btnNbTeachers.UseVisualStyleBackColor = true;
            this.btnNbTeachers.Click += new System.EventHandler(this.btnNbTeachers_Click);
            // 
            // btnNbClasses
            // 
            resources.ApplyResources(this.btnNbClasses, "btnNbClasses");
            this.btnNbClasses.Name = "btnNbClasses";
            this.btnNbClasses.UseVisualStyleBackColor = true;
            this.btnNbClasses.Click += new System.EventHandler(this.btnNbClasses_Click);
            // 
            // btnNbTextbooks
            // 
            resources.ApplyResources(this.btnNbTextbooks, "btnNbTextbooks");
            this.btnNbTextbooks.Name = "btnNbTextbooks";
            this.btnNbTextbooks.UseVisualStyleBackColor = true;
            this.btnNbTextbooks.Click += new System.EventHandler(this.btnNbTextbooks_Click);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // btnNbNonTeachingStaffs
            // 
            resources.ApplyResources(this.btnNbNonTeachingStaffs, "btnNbNonTeachingStaffs");
            this.btnNbNonTeachingStaffs.Name = "btnNbNonTeachingStaffs";
            this.btnNbNonTeachingStaffs.UseVisualStyleBackColor = true;
            this.btnNbNonTeachingStaffs.Click += new System.EventHandler(this.btnNbNonTeachingStaffs_Click);
            // 
            // btnNbBuildings
            // 
            resources.ApplyResources(this.btnNbBuildings, "btnNbBuildings");
            this.btnNbBuildings.Name = "btnNbBuildings";
            this.btnNbBuildings.UseVisualStyleBackColor = true;
            this.btnNbBuildings.Click += new System.EventHandler(this.btnNbBuildings_Click);
            // 
            // btnNbRooms
            // 
            resources.ApplyResources(this.btnNbRooms, "btnNbRooms");
            this.btnNbRooms.Name = "btnNbRooms";
            this.btnNbRooms.UseVisualStyleBackColor = true;
            this.btnNbRooms.Click += new System.EventHandler(this.btnNbRooms_Click);
            // 
            // btnNbEquipment
            // 
            resources.ApplyResources(this.btnNbEquipment, "btnNbEquipment");
            this.btnNbEquipment.Name = "btnNbEquipment";
            this.btnNbEquipment.UseVisualStyleBackColor = true;
            this.btnNbEquipment.Click += new System.EventHandler(this.btnNbEquipment_Click);
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Controls.Add(this.pictureBox2);
            this.flowLayoutPanel2.Controls.Add(this.lblIndividualRegisters);
            this.flowLayoutPanel2.Controls.Add(this.label3);
            this.flowLayoutPanel2.Controls.Add(this.label7);
            this.flowLayoutPanel2.Controls.Add(this.btnIStudents);
            this.flowLayoutPanel2.Controls.Add(this.btnITeachers);
            this.flowLayoutPanel2.Controls.Add(this.label10);
            this.flowLayoutPanel2.Controls.Add(this.btnIStaffs);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImage = global::EmisUser.Properties.Resources.user_silhouette;
            resources.ApplyResources(this.pictureBox2, "pictureBox2");
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.TabStop = false;
            // 
            // lblIndividualRegisters
            // 
            resources.ApplyResources(this.lblIndividualRegisters, "lblIndividualRegisters");
            this.lblIndividualRegisters.Name = "lblIndividualRegisters";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // btnIStudents
            // 
            resources.ApplyResources(this.btnIStudents, "btnIStudents");
            this.btnIStudents.Name = "btnIStudents";
            this.btnIStudents.UseVisualStyleBackColor = true;
            this.btnIStudents.Click += new System.EventHandler(this.btnIStudents_Click);
            // 
            // btnITeachers
            // 
            resources.ApplyResources(this.btnITeachers, "btnITeachers");
            this.btnITeachers.Name = "btnITeachers";
            this.btnITeachers.UseVisualStyleBackColor = true;
            this.btnITeachers.Click += new System.EventHandler(this.btnITeachers_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // btnIStaffs
            // 
            resources.ApplyResources(this.btnIStaffs, "btnIStaffs");
            this.btnIStaffs.Name = "btnIStaffs";
            this.btnIStaffs.UseVisualStyleBackColor = true;
            this.btnIStaffs.Click += new System.EventHandler(this.btnIStaffs_Click);
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Controls.Add(this.pictureBox3);
            this.flowLayoutPanel1.Controls.Add(this.lblFinance);
            this.flowLayoutPanel1.Controls.Add(this.label2);
            this.flowLayoutPanel1.Controls.Add(this.btnFinance);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImage = global::EmisUser.Properties.Resources.currency;
            resources.ApplyResources(this.pictureBox3, "pictureBox3");
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.TabStop = false;
            // 
            // lblFinance
            // 
            resources.ApplyResources(this.lblFinance, "lblFinance");
            this.lblFinance.Name = "lblFinance";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // btnFinance
            // 
            resources.ApplyResources(this.btnFinance, "btnFinance");
            this.btnFinance.Name = "btnFinance";
            this.btnFinance.UseVisualStyleBackColor = true;
            this.btnFinance.Click += new System.EventHandler(this.btnFinance_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // toolStrip
            // 
            this.toolStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEditSchoolBranch,
            this.tsbSaveSchoolBranch,
            this.toolStripSeparator1,
            this.btnAddEducProg,
            this.btnDelEducProg,
            this.btnOpenClose,
            this.toolStripSeparator2});
            resources.ApplyResources(this.toolStrip, "toolStrip");
            this.toolStrip.Name = "toolStrip";
            // 
            // tsbEditSchoolBranch
            // 
            this.tsbEditSchoolBranch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEditSchoolBranch.Image = global::EmisUser.Properties.Resources.EditInformationHS;
            resources.ApplyResources(this.tsbEditSchoolBranch, "tsbEditSchoolBranch");
            this.tsbEditSchoolBranch.Name = "tsbEditSchoolBranch";
            this.tsbEditSchoolBranch.Click += new System.EventHandler(this.tsbEditSchoolBranch_Click);
            // 
            // tsbSaveSchoolBranch
            // 
            this.tsbSaveSchoolBranch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbSaveSchoolBranch, "tsbSaveSchoolBranch");
            this.tsbSaveSchoolBranch.Name = "tsbSaveSchoolBranch";
            this.tsbSaveSchoolBranch.Click += new System.EventHandler(this.tsbSaveSchoolBranch_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // btnAddEducProg
            // 
            this.btnAddEducProg.Image = global::EmisUser.Properties.Resources.briefcase__plus;
            resources.ApplyResources(this.btnAddEducProg, "btnAddEducProg");
            this.btnAddEducProg.Name = "btnAddEducProg";
            this.btnAddEducProg.Click += new System.EventHandler(this.btnAddEducProg_Click);
            // 
            // btnDelEducProg
            // 
            this.btnDelEducProg.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnDelEducProg.Image = global::EmisUser.Properties.Resources.briefcase__minus;
            resources.ApplyResources(this.btnDelEducProg, "btnDelEducProg");
            this.btnDelEducProg.Name = "btnDelEducProg";
            this.btnDelEducProg.Click += new System.EventHandler(this.btnDelEducProg_Click);
            // 
            // btnOpenClose
            // 
            this.btnOpenClose.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btnOpenClose.Image = global::EmisUser.Properties.Resources.briefcase__exclamation;
            resources.ApplyResources(this.btnOpenClose, "btnOpenClose");
            this.btnOpenClose.Name = "btnOpenClose";
            this.btnOpenClose.Click += new System.EventHandler(this.btnOpenClose_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl);
            this.panel1.Controls.Add(this.flowLayoutPanel3);
            this.panel1.Controls.Add(this.flowLayoutPanel2);
            this.panel1.Controls.Add(this.flowLayoutPanel1);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // contextMenuStrip
            // 
            this.contextMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClose,
            this.closeAllButThisToolStripMenuItem});
            this.contextMenuStrip.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip, "contextMenuStrip");
            // 
            // tsmiClose
            // 
            this.tsmiClose.Image = global::EmisUser.Properties.Resources.DeleteHS;
            this.tsmiClose.Name = "tsmiClose";
            resources.ApplyResources(this.tsmiClose, "tsmiClose");
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // closeAllButThisToolStripMenuItem
            // 
            this.closeAllButThisToolStripMenuItem.Name = "closeAllButThisToolStripMenuItem";
            resources.ApplyResources(this.closeAllButThisToolStripMenuItem, "closeAllButThisToolStripMenuItem");
            this.closeAllButThisToolStripMenuItem.Click += new System.EventHandler(this.closeAllButThisToolStripMenuItem_Click);
            // 
            // SchoolBranchManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "SchoolBranchManager";
            this.TabPageContextMenuStrip = this.contextMenuStrip;
            this.Load += new System.EventHandler(this.SchoolBranchManager_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.olvAttachedGeoUnits)).EndInit();
            this.grbCoordination.ResumeLayout(false);
            this.grbCoordination.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvSchoolBranchesEducProgrammes)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageLocation.ResumeLayout(false);
            this.tabPageAdditionalInfo.ResumeLayout(false);
            this.gbAdditionalFields.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.toolStrip.ResumeLayout(false);
            this.toolStrip.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.contextMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private BrightIdeasSoftware.ObjectListView olvAttachedGeoUnits;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private System.Windows.Forms.Button btnChangeGeoUnit;
        private System.Windows.Forms.Label lblInstitutionLocated;
        private System.Windows.Forms.GroupBox grbCoordination;
        private System.Windows.Forms.Label lblCoordinationInfo;
        private System.Windows.Forms.TextBox tbLatitude;
        private System.Windows.Forms.TextBox tbLongitute;
        private System.Windows.Forms.Label lblLatitude;
        private System.Windows.Forms.Label lblLongitude;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.TextBox tbName;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label lblPhone;
        private System.Windows.Forms.Label lblFax;
        private System.Windows.Forms.Label lblEmail;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.TextBox tbFax;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageLocation;
        private System.Windows.Forms.TabPage tabPageAdditionalInfo;
        private System.Windows.Forms.GroupBox gbAdditionalFields;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStrip toolStrip;
        private System.Windows.Forms.ToolStripButton tsbEditSchoolBranch;
        private System.Windows.Forms.ToolStripButton tsbSaveSchoolBranch;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label lblAggregatedData;
        private System.Windows.Forms.Button btnNbStudents;
        private System.Windows.Forms.Button btnNbTeachers;
        private System.Windows.Forms.Button btnNbClasses;
        private System.Windows.Forms.Button btnNbTextbooks;
        private System.Windows.Forms.Button btnNbBuildings;
        private System.Windows.Forms.Button btnNbRooms;
        private System.Windows.Forms.Button btnNbEquipment;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Label lblIndividualRegisters;
        private System.Windows.Forms.Button btnIStudents;
        private System.Windows.Forms.Button btnITeachers;
        private System.Windows.Forms.Button btnIStaffs;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label lblFinance;
        private System.Windows.Forms.Button btnFinance;
        private System.Windows.Forms.Label lblCoordinationExample;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.Button btnNbNonTeachingStaffs;
        private System.Windows.Forms.Panel pnlAdditionalFields;
        private System.Windows.Forms.Label lblSchoolBranchType;
        private System.Windows.Forms.ComboBox cboSchoolBranchType;
        private System.Windows.Forms.Panel panel2;
        private BrightIdeasSoftware.ObjectListView olvSchoolBranchesEducProgrammes;
        private BrightIdeasSoftware.OLVColumn olvColumnName;
        private BrightIdeasSoftware.OLVColumn olvColumnFieldOfStudy;
        private BrightIdeasSoftware.OLVColumn olvColumnSystem;
        private BrightIdeasSoftware.OLVColumn olvColumnOrientation;
        private BrightIdeasSoftware.OLVColumn olvColumnLevel;
        private BrightIdeasSoftware.OLVColumn olvColumnCycle;
        private BrightIdeasSoftware.OLVColumn olvStatus;
        private System.Windows.Forms.ToolStripButton btnAddEducProg;
        private System.Windows.Forms.ToolStripButton btnDelEducProg;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton btnOpenClose;
        private System.Windows.Forms.TextBox tbSiteId;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem closeAllButThisToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox pictureBox5;
        private System.Windows.Forms.Button btnGPS;
    }
}
