namespace EmisUser.DataEntry.IndividualData
{
    partial class StudentProfile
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudentProfile));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.olvCurriculum = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn12 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn13 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn14 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn15 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn17 = new BrightIdeasSoftware.OLVColumn();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btnDeletecurriculum = new System.Windows.Forms.Button();
            this.btnEditCurriculum = new System.Windows.Forms.Button();
            this.btnNewCurriculum = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.tabControl_GeneralInformation = new System.Windows.Forms.TabControl();
            this.tabPage_GeneralInformation = new System.Windows.Forms.TabPage();
            this.lblIDAvailable = new System.Windows.Forms.Label();
            this.gbGeneralInformation = new System.Windows.Forms.GroupBox();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.tbPhoneNumber = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.tbMotherName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.tbFatherName = new System.Windows.Forms.TextBox();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.dtpBirthDate = new System.Windows.Forms.DateTimePicker();
            this.cboGender = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.pictureBox_valid = new System.Windows.Forms.PictureBox();
            this.btnCheckExistence = new System.Windows.Forms.Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.label7 = new System.Windows.Forms.Label();
            this.tbNationalID = new System.Windows.Forms.TextBox();
            this.tabPage_SocioGeoInfo = new System.Windows.Forms.TabPage();
            this.pnlSocioGeoInfo = new System.Windows.Forms.Panel();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label13 = new System.Windows.Forms.Label();
            this.cboFatherProfession = new System.Windows.Forms.ComboBox();
            this.cboFatherDiploma = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.cboMotherDiploma = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboMotherProfession = new System.Windows.Forms.ComboBox();
            this.cbMentalDisability = new System.Windows.Forms.CheckBox();
            this.cbHerders = new System.Windows.Forms.CheckBox();
            this.cbPhisicalDisability = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnAddLivingGeoUnit = new System.Windows.Forms.Button();
            this.btnClearLivingGeoUnit = new System.Windows.Forms.Button();
            this.tbCurrentGeoUnit = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbCurrentAddress = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnAddBirthGeoUnit = new System.Windows.Forms.Button();
            this.btnClearBirthGeoUnit = new System.Windows.Forms.Button();
            this.tbBirthGeoUnit = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.tabPage_OtherInformation = new System.Windows.Forms.TabPage();
            this.gbAdditionalFields = new System.Windows.Forms.GroupBox();
            this.panel_added_info = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn9 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn10 = new BrightIdeasSoftware.OLVColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.panel3 = new System.Windows.Forms.Panel();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCurriculum)).BeginInit();
            this.panel4.SuspendLayout();
            this.tabControl_GeneralInformation.SuspendLayout();
            this.tabPage_GeneralInformation.SuspendLayout();
            this.gbGeneralInformation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_valid)).BeginInit();
            this.tabPage_SocioGeoInfo.SuspendLayout();
            this.pnlSocioGeoInfo.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tabPage_OtherInformation.SuspendLayout();
            this.gbAdditionalFields.SuspendLayout();
            this.panel1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEdit,
            this.tsbSave,
            this.toolStripSeparator});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbEdit
            // 
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEdit.Image = global::EmisUser.Properties.Resources.EditInformationHS;
            resources.ApplyResources(this.tsbEdit, "tsbEdit");
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbSave
            // 
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.tsbSave, "tsbSave");
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.Name = "toolStripSeparator";
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            // 
            // olvCurriculum
            // 
            this.olvCurriculum.AllColumns.Add(this.olvColumn1);
            this.olvCurriculum.AllColumns.Add(this.olvColumn12);
            this.olvCurriculum.AllColumns.Add(this.olvColumn4);
            this.olvCurriculum.AllColumns.Add(this.olvColumn5);
            this.olvCurriculum.AllColumns.Add(this.olvColumn6);
            this.olvCurriculum.AllColumns.Add(this.olvColumn13);
            this.olvCurriculum.AllColumns.Add(this.olvColumn14);
            this.olvCurriculum.AllColumns.Add(this.olvColumn15);
            this.olvCurriculum.AllColumns.Add(this.olvColumn17);
            this.olvCurriculum.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn12,
            this.olvColumn4,
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn13,
            this.olvColumn14,
            this.olvColumn15,
            this.olvColumn17});
            resources.ApplyResources(this.olvCurriculum, "olvCurriculum");
            this.olvCurriculum.FullRowSelect = true;
            this.olvCurriculum.MultiSelect = false;
            this.olvCurriculum.Name = "olvCurriculum";
            this.olvCurriculum.UseCompatibleStateImageBehavior = false;
            this.olvCurriculum.View = System.Windows.Forms.View.Details;
            this.olvCurriculum.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.olvCurriculum_MouseDoubleClick);
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "y_school_year.name";
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            // 
            // olvColumn12
            // 
            this.olvColumn12.AspectName = "es_grade.es_educ_programme.name";
            resources.ApplyResources(this.olvColumn12, "olvColumn12");
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "es_grade.name";
            resources.ApplyResources(this.olvColumn4, "olvColumn4");
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "cat_student.name";
            resources.ApplyResources(this.olvColumn5, "olvColumn5");
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "beginning_date";
            this.olvColumn6.AspectToStringFormat = "{0:d}";
            resources.ApplyResources(this.olvColumn6, "olvColumn6");
            // 
            // olvColumn13
            // 
            this.olvColumn13.AspectName = "ending_date";
            this.olvColumn13.AspectToStringFormat = "{0:d}";
            resources.ApplyResources(this.olvColumn13, "olvColumn13");
            // 
            // olvColumn14
            // 
            this.olvColumn14.AspectName = "attendance_hours";
            resources.ApplyResources(this.olvColumn14, "olvColumn14");
            // 
            // olvColumn15
            // 
            this.olvColumn15.AspectName = "has_scholarship";
            resources.ApplyResources(this.olvColumn15, "olvColumn15");
            // 
            // olvColumn17
            // 
            this.olvColumn17.AspectName = "is_promoted";
            resources.ApplyResources(this.olvColumn17, "olvColumn17");
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btnDeletecurriculum);
            this.panel4.Controls.Add(this.btnEditCurriculum);
            this.panel4.Controls.Add(this.btnNewCurriculum);
            this.panel4.Controls.Add(this.label1);
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Name = "panel4";
            // 
            // btnDeletecurriculum
            // 
            resources.ApplyResources(this.btnDeletecurriculum, "btnDeletecurriculum");
            this.btnDeletecurriculum.Image = global::EmisUser.Properties.Resources.card__minus;
            this.btnDeletecurriculum.Name = "btnDeletecurriculum";
            this.btnDeletecurriculum.UseVisualStyleBackColor = true;
            this.btnDeletecurriculum.Click += new System.EventHandler(this.btnDeleteCurriculum_Click);
            // 
            // btnEditCurriculum
            // 
            resources.ApplyResources(this.btnEditCurriculum, "btnEditCurriculum");
            this.btnEditCurriculum.Image = global::EmisUser.Properties.Resources.card__pencil;
            this.btnEditCurriculum.Name = "btnEditCurriculum";
            this.btnEditCurriculum.UseVisualStyleBackColor = true;
            this.btnEditCurriculum.Click += new System.EventHandler(this.btnEditCurriculum_Click);
            // 
            // btnNewCurriculum
            // 
            resources.ApplyResources(this.btnNewCurriculum, "btnNewCurriculum");
            this.btnNewCurriculum.Image = global::EmisUser.Properties.Resources.card__plus;
            this.btnNewCurriculum.Name = "btnNewCurriculum";
            this.btnNewCurriculum.UseVisualStyleBackColor = true;
            this.btnNewCurriculum.Click += new System.EventHandler(this.btnNewCurriculum_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Image = global::EmisUser.Properties.Resources.cards;
            this.label1.Name = "label1";
            // 
            // tabControl_GeneralInformation
            // 
            this.tabControl_GeneralInformation.Controls.Add(this.tabPage_GeneralInformation);
            this.tabControl_GeneralInformation.Controls.Add(this.tabPage_SocioGeoInfo);
            this.tabControl_GeneralInformation.Controls.Add(this.tabPage_OtherInformation);
            resources.ApplyResources(this.tabControl_GeneralInformation, "tabControl_GeneralInformation");
            this.tabControl_GeneralInformation.Name = "tabControl_GeneralInformation";
            this.tabControl_GeneralInformation.SelectedIndex = 0;
            this.tabControl_GeneralInformation.SelectedIndexChanged += new System.EventHandler(this.tabControl_GeneralInformation_SelectedIndexChanged);
            // 
            // tabPage_GeneralInformation
            // 
            this.tabPage_GeneralInformation.Controls.Add(this.lblIDAvailable);
            this.tabPage_GeneralInformation.Controls.Add(this.gbGeneralInformation);
            this.tabPage_GeneralInformation.Controls.Add(this.pictureBox_valid);
            this.tabPage_GeneralInformation.Controls.Add(this.btnCheckExistence);
            this.tabPage_GeneralInformation.Controls.Add(this.label7);
            this.tabPage_GeneralInformation.Controls.Add(this.tbNationalID);
            resources.ApplyResources(this.tabPage_GeneralInformation, "tabPage_GeneralInformation");
            this.tabPage_GeneralInformation.Name = "tabPage_GeneralInformation";
            this.tabPage_GeneralInformation.UseVisualStyleBackColor = true;
            // 
            // lblIDAvailable
            // 
            this.lblIDAvailable.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            resources.ApplyResources(this.lblIDAvailable, "lblIDAvailable");
            this.lblIDAvailable.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblIDAvailable.Name = "lblIDAvailable";
            // 
            // gbGeneralInformation
            // 
            this.gbGeneralInformation.Controls.Add(this.tbEmail);
            this.gbGeneralInformation.Controls.Add(this.tbPhoneNumber);
            this.gbGeneralInformation.Controls.Add(this.label21);
            this.gbGeneralInformation.Controls.Add(this.label6);
            this.gbGeneralInformation.Controls.Add(this.tbFirstName);
            this.gbGeneralInformation.Controls.Add(this.label20);
            this.gbGeneralInformation.Controls.Add(this.tbMotherName);
            this.gbGeneralInformation.Controls.Add(this.label2);
            this.gbGeneralInformation.Controls.Add(this.tbFatherName);
            this.gbGeneralInformation.Controls.Add(this.tbLastName);
            this.gbGeneralInformation.Controls.Add(this.label8);
            this.gbGeneralInformation.Controls.Add(this.label4);
            this.gbGeneralInformation.Controls.Add(this.label5);
            this.gbGeneralInformation.Controls.Add(this.dtpBirthDate);
            this.gbGeneralInformation.Controls.Add(this.cboGender);
            this.gbGeneralInformation.Controls.Add(this.label3);
            resources.ApplyResources(this.gbGeneralInformation, "gbGeneralInformation");
            this.gbGeneralInformation.Name = "gbGeneralInformation";
            this.gbGeneralInformation.TabStop = false;
            // 
            // tbEmail
            // 
            resources.ApplyResources(this.tbEmail, "tbEmail");
            this.tbEmail.Name = "tbEmail";
            // 
            // tbPhoneNumber
            // 
            resources.ApplyResources(this.tbPhoneNumber, "tbPhoneNumber");
            this.tbPhoneNumber.Name = "tbPhoneNumber";
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tbFirstName
            // 
            this.tbFirstName.AcceptsReturn = true;
            resources.ApplyResources(this.tbFirstName, "tbFirstName");
            this.tbFirstName.Name = "tbFirstName";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // tbMotherName
            // 
            this.tbMotherName.AcceptsTab = true;
            resources.ApplyResources(this.tbMotherName, "tbMotherName");
            this.tbMotherName.Name = "tbMotherName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // tbFatherName
            // 
            this.tbFatherName.AcceptsReturn = true;
            resources.ApplyResources(this.tbFatherName, "tbFatherName");
            this.tbFatherName.Name = "tbFatherName";
            // 
            // tbLastName
            // 
            this.tbLastName.AcceptsTab = true;
            resources.ApplyResources(this.tbLastName, "tbLastName");
            this.tbLastName.Name = "tbLastName";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // dtpBirthDate
            // 
            resources.ApplyResources(this.dtpBirthDate, "dtpBirthDate");
            this.dtpBirthDate.Name = "dtpBirthDate";
            // 
            // cboGender
            // 
            this.cboGender.FormattingEnabled = true;
            resources.ApplyResources(this.cboGender, "cboGender");
            this.cboGender.Name = "cboGender";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // pictureBox_valid
            // 
            this.pictureBox_valid.Image = global::EmisUser.Properties.Resources.preferences;
            resources.ApplyResources(this.pictureBox_valid, "pictureBox_valid");
            this.pictureBox_valid.Name = "pictureBox_valid";
            this.pictureBox_valid.TabStop = false;
            // 
            // btnCheckExistence
            // 
            resources.ApplyResources(this.btnCheckExistence, "btnCheckExistence");
            this.btnCheckExistence.ImageList = this.imageList2;
            this.btnCheckExistence.Name = "btnCheckExistence";
            this.btnCheckExistence.UseVisualStyleBackColor = true;
            this.btnCheckExistence.Click += new System.EventHandler(this.btnCheckexistence_Click);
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
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // tbNationalID
            // 
            resources.ApplyResources(this.tbNationalID, "tbNationalID");
            this.tbNationalID.Name = "tbNationalID";
            this.tbNationalID.ReadOnly = true;
            // 
            // tabPage_SocioGeoInfo
            // 
            this.tabPage_SocioGeoInfo.Controls.Add(this.pnlSocioGeoInfo);
            resources.ApplyResources(this.tabPage_SocioGeoInfo, "tabPage_SocioGeoInfo");
            this.tabPage_SocioGeoInfo.Name = "tabPage_SocioGeoInfo";
            this.tabPage_SocioGeoInfo.UseVisualStyleBackColor = true;
            // 
            // pnlSocioGeoInfo
            // 
            this.pnlSocioGeoInfo.Controls.Add(this.groupBox3);
            this.pnlSocioGeoInfo.Controls.Add(this.cbMentalDisability);
            this.pnlSocioGeoInfo.Controls.Add(this.cbHerders);
            this.pnlSocioGeoInfo.Controls.Add(this.cbPhisicalDisability);
            this.pnlSocioGeoInfo.Controls.Add(this.groupBox1);
            this.pnlSocioGeoInfo.Controls.Add(this.groupBox2);
            resources.ApplyResources(this.pnlSocioGeoInfo, "pnlSocioGeoInfo");
            this.pnlSocioGeoInfo.Name = "pnlSocioGeoInfo";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label13);
            this.groupBox3.Controls.Add(this.cboFatherProfession);
            this.groupBox3.Controls.Add(this.cboFatherDiploma);
            this.groupBox3.Controls.Add(this.label16);
            this.groupBox3.Controls.Add(this.label14);
            this.groupBox3.Controls.Add(this.cboMotherDiploma);
            this.groupBox3.Controls.Add(this.label15);
            this.groupBox3.Controls.Add(this.cboMotherProfession);
            resources.ApplyResources(this.groupBox3, "groupBox3");
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.TabStop = false;
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // cboFatherProfession
            // 
            this.cboFatherProfession.FormattingEnabled = true;
            resources.ApplyResources(this.cboFatherProfession, "cboFatherProfession");
            this.cboFatherProfession.Name = "cboFatherProfession";
            // 
            // cboFatherDiploma
            // 
            this.cboFatherDiploma.FormattingEnabled = true;
            resources.ApplyResources(this.cboFatherDiploma, "cboFatherDiploma");
            this.cboFatherDiploma.Name = "cboFatherDiploma";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cboMotherDiploma
            // 
            this.cboMotherDiploma.FormattingEnabled = true;
            resources.ApplyResources(this.cboMotherDiploma, "cboMotherDiploma");
            this.cboMotherDiploma.Name = "cboMotherDiploma";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // cboMotherProfession
            // 
            this.cboMotherProfession.FormattingEnabled = true;
            resources.ApplyResources(this.cboMotherProfession, "cboMotherProfession");
            this.cboMotherProfession.Name = "cboMotherProfession";
            // 
            // cbMentalDisability
            // 
            resources.ApplyResources(this.cbMentalDisability, "cbMentalDisability");
            this.cbMentalDisability.Name = "cbMentalDisability";
            this.cbMentalDisability.UseVisualStyleBackColor = true;
            // 
            // cbHerders
            // 
            resources.ApplyResources(this.cbHerders, "cbHerders");
            this.cbHerders.Name = "cbHerders";
            this.cbHerders.UseVisualStyleBackColor = true;
            // 
            // cbPhisicalDisability
            // 
            resources.ApplyResources(this.cbPhisicalDisability, "cbPhisicalDisability");
            this.cbPhisicalDisability.Name = "cbPhisicalDisability";
            this.cbPhisicalDisability.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.btnAddLivingGeoUnit);
            this.groupBox1.Controls.Add(this.btnClearLivingGeoUnit);
            this.groupBox1.Controls.Add(this.tbCurrentGeoUnit);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.tbCurrentAddress);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // btnAddLivingGeoUnit
            // 
            this.btnAddLivingGeoUnit.Image = global::EmisUser.Properties.Resources.plus;
            resources.ApplyResources(this.btnAddLivingGeoUnit, "btnAddLivingGeoUnit");
            this.btnAddLivingGeoUnit.Name = "btnAddLivingGeoUnit";
            this.btnAddLivingGeoUnit.UseVisualStyleBackColor = true;
            this.btnAddLivingGeoUnit.Click += new System.EventHandler(this.btnAddLivingGeoUnit_Click);
            // 
            // btnClearLivingGeoUnit
            // 
            this.btnClearLivingGeoUnit.Image = global::EmisUser.Properties.Resources.cross_circle;
            resources.ApplyResources(this.btnClearLivingGeoUnit, "btnClearLivingGeoUnit");
            this.btnClearLivingGeoUnit.Name = "btnClearLivingGeoUnit";
            this.btnClearLivingGeoUnit.UseVisualStyleBackColor = true;
            this.btnClearLivingGeoUnit.Click += new System.EventHandler(this.btnClearLivingGeoUnit_Click);
            // 
            // tbCurrentGeoUnit
            // 
            this.tbCurrentGeoUnit.AcceptsTab = true;
            resources.ApplyResources(this.tbCurrentGeoUnit, "tbCurrentGeoUnit");
            this.tbCurrentGeoUnit.Name = "tbCurrentGeoUnit";
            this.tbCurrentGeoUnit.ReadOnly = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ForeColor = System.Drawing.SystemColors.ControlDarkDark;
            this.label10.Name = "label10";
            // 
            // tbCurrentAddress
            // 
            resources.ApplyResources(this.tbCurrentAddress, "tbCurrentAddress");
            this.tbCurrentAddress.Name = "tbCurrentAddress";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnAddBirthGeoUnit);
            this.groupBox2.Controls.Add(this.btnClearBirthGeoUnit);
            this.groupBox2.Controls.Add(this.tbBirthGeoUnit);
            this.groupBox2.Controls.Add(this.label11);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // btnAddBirthGeoUnit
            // 
            this.btnAddBirthGeoUnit.Image = global::EmisUser.Properties.Resources.plus;
            resources.ApplyResources(this.btnAddBirthGeoUnit, "btnAddBirthGeoUnit");
            this.btnAddBirthGeoUnit.Name = "btnAddBirthGeoUnit";
            this.btnAddBirthGeoUnit.UseVisualStyleBackColor = true;
            this.btnAddBirthGeoUnit.Click += new System.EventHandler(this.btnAddBirthGeoUnit_Click);
            // 
            // btnClearBirthGeoUnit
            // 
            this.btnClearBirthGeoUnit.Image = global::EmisUser.Properties.Resources.cross_circle;
            resources.ApplyResources(this.btnClearBirthGeoUnit, "btnClearBirthGeoUnit");
            this.btnClearBirthGeoUnit.Name = "btnClearBirthGeoUnit";
            this.btnClearBirthGeoUnit.UseVisualStyleBackColor = true;
            this.btnClearBirthGeoUnit.Click += new System.EventHandler(this.btnClearBirthGeoUnit_Click);
            // 
            // tbBirthGeoUnit
            // 
            this.tbBirthGeoUnit.AcceptsReturn = true;
            resources.ApplyResources(this.tbBirthGeoUnit, "tbBirthGeoUnit");
            this.tbBirthGeoUnit.Name = "tbBirthGeoUnit";
            this.tbBirthGeoUnit.ReadOnly = true;
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ForeColor = System.Drawing.SystemColors.AppWorkspace;
            this.label11.Name = "label11";
            // 
            // tabPage_OtherInformation
            // 
            this.tabPage_OtherInformation.Controls.Add(this.gbAdditionalFields);
            resources.ApplyResources(this.tabPage_OtherInformation, "tabPage_OtherInformation");
            this.tabPage_OtherInformation.Name = "tabPage_OtherInformation";
            this.tabPage_OtherInformation.UseVisualStyleBackColor = true;
            // 
            // gbAdditionalFields
            // 
            this.gbAdditionalFields.Controls.Add(this.panel_added_info);
            resources.ApplyResources(this.gbAdditionalFields, "gbAdditionalFields");
            this.gbAdditionalFields.Name = "gbAdditionalFields";
            this.gbAdditionalFields.TabStop = false;
            // 
            // panel_added_info
            // 
            resources.ApplyResources(this.panel_added_info, "panel_added_info");
            this.panel_added_info.Name = "panel_added_info";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControl_GeneralInformation);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "ending_date";
            resources.ApplyResources(this.olvColumn2, "olvColumn2");
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "attendance_hours";
            resources.ApplyResources(this.olvColumn7, "olvColumn7");
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "has_scholarship";
            resources.ApplyResources(this.olvColumn8, "olvColumn8");
            // 
            // olvColumn9
            // 
            this.olvColumn9.AspectName = "has_tution_fees";
            resources.ApplyResources(this.olvColumn9, "olvColumn9");
            // 
            // olvColumn10
            // 
            this.olvColumn10.AspectName = "final_score";
            resources.ApplyResources(this.olvColumn10, "olvColumn10");
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClose});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            // 
            // tsmiClose
            // 
            this.tsmiClose.Image = global::EmisUser.Properties.Resources.DeleteHS;
            this.tsmiClose.Name = "tsmiClose";
            resources.ApplyResources(this.tsmiClose, "tsmiClose");
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.olvCurriculum);
            this.panel3.Controls.Add(this.panel4);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // StudentProfile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "StudentProfile";
            this.Load += new System.EventHandler(this.StudentProfile_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCurriculum)).EndInit();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.tabControl_GeneralInformation.ResumeLayout(false);
            this.tabPage_GeneralInformation.ResumeLayout(false);
            this.tabPage_GeneralInformation.PerformLayout();
            this.gbGeneralInformation.ResumeLayout(false);
            this.gbGeneralInformation.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_valid)).EndInit();
            this.tabPage_SocioGeoInfo.ResumeLayout(false);
            this.pnlSocioGeoInfo.ResumeLayout(false);
            this.pnlSocioGeoInfo.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.tabPage_OtherInformation.ResumeLayout(false);
            this.gbAdditionalFields.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.Label label1;
        private BrightIdeasSoftware.ObjectListView olvCurriculum;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private System.Windows.Forms.TabControl tabControl_GeneralInformation;
        private System.Windows.Forms.TabPage tabPage_GeneralInformation;
        private System.Windows.Forms.GroupBox gbGeneralInformation;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.TextBox tbMotherName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbFatherName;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.DateTimePicker dtpBirthDate;
        private System.Windows.Forms.ComboBox cboGender;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.PictureBox pictureBox_valid;
        private System.Windows.Forms.Button btnCheckExistence;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbNationalID;
        private System.Windows.Forms.TabPage tabPage_SocioGeoInfo;
        private System.Windows.Forms.CheckBox cbPhisicalDisability;
        private System.Windows.Forms.CheckBox cbHerders;
        private System.Windows.Forms.CheckBox cbMentalDisability;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbCurrentAddress;
        private System.Windows.Forms.TabPage tabPage_OtherInformation;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox cboFatherDiploma;
        private System.Windows.Forms.ComboBox cboMotherDiploma;
        private System.Windows.Forms.ComboBox cboMotherProfession;
        private System.Windows.Forms.ComboBox cboFatherProfession;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox gbAdditionalFields;
        private System.Windows.Forms.Label lblIDAvailable;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private BrightIdeasSoftware.OLVColumn olvColumn9;
        private BrightIdeasSoftware.OLVColumn olvColumn10;
        private System.Windows.Forms.Button btnNewCurriculum;
        private System.Windows.Forms.Button btnEditCurriculum;
        private BrightIdeasSoftware.OLVColumn olvColumn12;
        private BrightIdeasSoftware.OLVColumn olvColumn13;
        private BrightIdeasSoftware.OLVColumn olvColumn14;
        private BrightIdeasSoftware.OLVColumn olvColumn15;
        private BrightIdeasSoftware.OLVColumn olvColumn17;
        private System.Windows.Forms.Panel pnlSocioGeoInfo;
        private System.Windows.Forms.Button btnDeletecurriculum;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.TextBox tbPhoneNumber;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panel_added_info;
        private System.Windows.Forms.Button btnAddLivingGeoUnit;
        private System.Windows.Forms.Button btnClearLivingGeoUnit;
        private System.Windows.Forms.TextBox tbCurrentGeoUnit;
        private System.Windows.Forms.Button btnAddBirthGeoUnit;
        private System.Windows.Forms.Button btnClearBirthGeoUnit;
        private System.Windows.Forms.TextBox tbBirthGeoUnit;
    }
}
