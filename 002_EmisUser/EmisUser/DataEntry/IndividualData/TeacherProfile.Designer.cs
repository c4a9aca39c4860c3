namespace EmisUser.DataEntry.IndividualData
{
    partial class TeacherProfile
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeacherProfile));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.Panel_TabControl = new System.Windows.Forms.Panel();
            this.tabControl_TeacherInformation = new System.Windows.Forms.TabControl();
            this.tabPage_GeneralInfor = new System.Windows.Forms.TabPage();
            this.lblIDAvailable = new System.Windows.Forms.Label();
            this.pictureBox_valid = new System.Windows.Forms.PictureBox();
            this.gbAddressInformation = new System.Windows.Forms.GroupBox();
            this.btnAddLivingGeoUnit = new System.Windows.Forms.Button();
            this.btnClearLivingGeoUnit = new System.Windows.Forms.Button();
            this.tbLivingGeoUnit = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.tbCurrentAddress = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.gbGeneralInformation = new System.Windows.Forms.GroupBox();
            this.btnAddBirthGeoUnit = new System.Windows.Forms.Button();
            this.btnClearBirthGeoUnit = new System.Windows.Forms.Button();
            this.tbBirthGeoUnit = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.dtpDateFirstAppointment = new System.Windows.Forms.DateTimePicker();
            this.label5 = new System.Windows.Forms.Label();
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
            this.panel_added_info = new System.Windows.Forms.Panel();
            this.panel_MenuOlv = new System.Windows.Forms.Panel();
            this.btnDeleteCurriculum = new System.Windows.Forms.Button();
            this.btnEditCurriculum = new System.Windows.Forms.Button();
            this.btnNewCurriculum = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.closeThisTabToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.olvCurriculum = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColum6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.toolStrip1.SuspendLayout();
            this.Panel_TabControl.SuspendLayout();
            this.tabControl_TeacherInformation.SuspendLayout();
            this.tabPage_GeneralInfor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_valid)).BeginInit();
            this.gbAddressInformation.SuspendLayout();
            this.gbGeneralInformation.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.gbAdditionalFields.SuspendLayout();
            this.panel_MenuOlv.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvCurriculum)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEdit,
            this.tsbSave,
            this.toolStripSeparator});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbEdit
            // 
            resources.ApplyResources(this.tsbEdit, "tsbEdit");
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEdit.Image = global::EmisUser.Properties.Resources.EditInformationHS;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbSave
            // 
            resources.ApplyResources(this.tsbSave, "tsbSave");
            this.tsbSave.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSave.Name = "tsbSave";
            this.tsbSave.Click += new System.EventHandler(this.tsbSave_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // Panel_TabControl
            // 
            resources.ApplyResources(this.Panel_TabControl, "Panel_TabControl");
            this.Panel_TabControl.Controls.Add(this.tabControl_TeacherInformation);
            this.Panel_TabControl.Name = "Panel_TabControl";
            // 
            // tabControl_TeacherInformation
            // 
            resources.ApplyResources(this.tabControl_TeacherInformation, "tabControl_TeacherInformation");
            this.tabControl_TeacherInformation.Controls.Add(this.tabPage_GeneralInfor);
            this.tabControl_TeacherInformation.Controls.Add(this.tabPage2);
            this.tabControl_TeacherInformation.Name = "tabControl_TeacherInformation";
            this.tabControl_TeacherInformation.SelectedIndex = 0;
            this.tabControl_TeacherInformation.SelectedIndexChanged += new System.EventHandler(this.tabControl_TeacherInformation_SelectedIndexChanged);
            // 
            // tabPage_GeneralInfor
            // 
            resources.ApplyResources(this.tabPage_GeneralInfor, "tabPage_GeneralInfor");
            this.tabPage_GeneralInfor.Controls.Add(this.lblIDAvailable);
            this.tabPage_GeneralInfor.Controls.Add(this.pictureBox_valid);
            this.tabPage_GeneralInfor.Controls.Add(this.gbAddressInformation);
            this.tabPage_GeneralInfor.Controls.Add(this.gbGeneralInformation);
            this.tabPage_GeneralInfor.Controls.Add(this.btnCheckValidity);
            this.tabPage_GeneralInfor.Controls.Add(this.tbNationalID);
            this.tabPage_GeneralInfor.Controls.Add(this.label1);
            this.tabPage_GeneralInfor.Name = "tabPage_GeneralInfor";
            this.tabPage_GeneralInfor.ToolTipText = WinFormStrings.SaveUserBeforePermissions;
            this.tabPage_GeneralInfor.UseVisualStyleBackColor = true;
            // 
            // lblIDAvailable
            // 
            resources.ApplyResources(this.lblIDAvailable, "lblIDAvailable");
            this.lblIDAvailable.ForeColor = System.Drawing.SystemColors.Desktop;
            this.lblIDAvailable.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblIDAvailable.Name = "lblIDAvailable";
            // 
            // pictureBox_valid
            // 
            resources.ApplyResources(this.pictureBox_valid, "pictureBox_valid");
            this.pictureBox_valid.Image = global::EmisUser.Properties.Resources.preferences;
            this.pictureBox_valid.Name = "pictureBox_valid";
            this.pictureBox_valid.TabStop = false;
            // 
            // gbAddressInformation
            // 
            resources.ApplyResources(this.gbAddressInformation, "gbAddressInformation");
            this.gbAddressInformation.Controls.Add(this.btnAddLivingGeoUnit);
            this.gbAddressInformation.Controls.Add(this.btnClearLivingGeoUnit);
            this.gbAddressInformation.Controls.Add(this.tbLivingGeoUnit);
            this.gbAddressInformation.Controls.Add(this.label7);
            this.gbAddressInformation.Controls.Add(this.tbCurrentAddress);
            this.gbAddressInformation.Controls.Add(this.label9);
            this.gbAddressInformation.Name = "gbAddressInformation";
            this.gbAddressInformation.TabStop = false;
            // 
            // btnAddLivingGeoUnit
            // 
            resources.ApplyResources(this.btnAddLivingGeoUnit, "btnAddLivingGeoUnit");
            this.btnAddLivingGeoUnit.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btnAddLivingGeoUnit.Image = global::EmisUser.Properties.Resources.plus;
            this.btnAddLivingGeoUnit.Name = "btnAddLivingGeoUnit";
            this.btnAddLivingGeoUnit.UseVisualStyleBackColor = true;
            this.btnAddLivingGeoUnit.Click += new System.EventHandler(this.btnAddLivingGeoUnit_Click);
            // 
            // btnClearLivingGeoUnit
            // 
            resources.ApplyResources(this.btnClearLivingGeoUnit, "btnClearLivingGeoUnit");
            this.btnClearLivingGeoUnit.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btnClearLivingGeoUnit.Image = global::EmisUser.Properties.Resources.cross_circle;
            this.btnClearLivingGeoUnit.Name = "btnClearLivingGeoUnit";
            this.btnClearLivingGeoUnit.UseVisualStyleBackColor = true;
            this.btnClearLivingGeoUnit.Click += new System.EventHandler(this.btnClearLivingGeoUnit_Click);
            // 
            // tbLivingGeoUnit
            // 
            resources.ApplyResources(this.tbLivingGeoUnit, "tbLivingGeoUnit");
            this.tbLivingGeoUnit.Name = "tbLivingGeoUnit";
            this.tbLivingGeoUnit.ReadOnly = true;
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label7.Name = "label7";
            // 
            // tbCurrentAddress
            // 
            resources.ApplyResources(this.tbCurrentAddress, "tbCurrentAddress");
            this.tbCurrentAddress.Name = "tbCurrentAddress";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label9.Name = "label9";
            // 
            // gbGeneralInformation
            // 
            resources.ApplyResources(this.gbGeneralInformation, "gbGeneralInformation");
            this.gbGeneralInformation.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.gbGeneralInformation.Controls.Add(this.btnAddBirthGeoUnit);
            this.gbGeneralInformation.Controls.Add(this.btnClearBirthGeoUnit);
            this.gbGeneralInformation.Controls.Add(this.tbBirthGeoUnit);
            this.gbGeneralInformation.Controls.Add(this.label8);
            this.gbGeneralInformation.Controls.Add(this.dtpDateFirstAppointment);
            this.gbGeneralInformation.Controls.Add(this.label5);
            this.gbGeneralInformation.Controls.Add(this.label6);
            this.gbGeneralInformation.Controls.Add(this.tbFirstName);
            this.gbGeneralInformation.Controls.Add(this.label2);
            this.gbGeneralInformation.Controls.Add(this.tbLastName);
            this.gbGeneralInformation.Controls.Add(this.label4);
            this.gbGeneralInformation.Controls.Add(this.dtpBirthDate);
            this.gbGeneralInformation.Controls.Add(this.cboGender);
            this.gbGeneralInformation.Controls.Add(this.label3);
            this.gbGeneralInformation.Name = "gbGeneralInformation";
            this.gbGeneralInformation.TabStop = false;
            // 
            // btnAddBirthGeoUnit
            // 
            resources.ApplyResources(this.btnAddBirthGeoUnit, "btnAddBirthGeoUnit");
            this.btnAddBirthGeoUnit.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btnAddBirthGeoUnit.Image = global::EmisUser.Properties.Resources.plus;
            this.btnAddBirthGeoUnit.Name = "btnAddBirthGeoUnit";
            this.btnAddBirthGeoUnit.UseVisualStyleBackColor = true;
            this.btnAddBirthGeoUnit.Click += new System.EventHandler(this.btnAddBirthGeoUnit_Click);
            // 
            // btnClearBirthGeoUnit
            // 
            resources.ApplyResources(this.btnClearBirthGeoUnit, "btnClearBirthGeoUnit");
            this.btnClearBirthGeoUnit.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btnClearBirthGeoUnit.Image = global::EmisUser.Properties.Resources.cross_circle;
            this.btnClearBirthGeoUnit.Name = "btnClearBirthGeoUnit";
            this.btnClearBirthGeoUnit.UseVisualStyleBackColor = true;
            this.btnClearBirthGeoUnit.Click += new System.EventHandler(this.btnClearBirthGeoUnit_Click);
            // 
            // tbBirthGeoUnit
            // 
            resources.ApplyResources(this.tbBirthGeoUnit, "tbBirthGeoUnit");
            this.tbBirthGeoUnit.Name = "tbBirthGeoUnit";
            this.tbBirthGeoUnit.ReadOnly = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label8.Name = "label8";
            // 
            // dtpDateFirstAppointment
            // 
            resources.ApplyResources(this.dtpDateFirstAppointment, "dtpDateFirstAppointment");
            this.dtpDateFirstAppointment.Name = "dtpDateFirstAppointment";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label6.Name = "label6";
            // 
            // tbFirstName
            // 
            resources.ApplyResources(this.tbFirstName, "tbFirstName");
            this.tbFirstName.Name = "tbFirstName";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label2.Name = "label2";
            // 
            // tbLastName
            // 
            resources.ApplyResources(this.tbLastName, "tbLastName");
            this.tbLastName.Name = "tbLastName";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label4.Name = "label4";
            // 
            // dtpBirthDate
            // 
            resources.ApplyResources(this.dtpBirthDate, "dtpBirthDate");
            this.dtpBirthDate.Name = "dtpBirthDate";
            // 
            // cboGender
            // 
            resources.ApplyResources(this.cboGender, "cboGender");
            this.cboGender.FormattingEnabled = true;
            this.cboGender.Name = "cboGender";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label3.Name = "label3";
            // 
            // btnCheckValidity
            // 
            resources.ApplyResources(this.btnCheckValidity, "btnCheckValidity");
            this.btnCheckValidity.ImageKey = WinFormStrings.SaveUserBeforePermissions;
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
            resources.ApplyResources(this.tbNationalID, "tbNationalID");
            this.tbNationalID.Name = "tbNationalID";
            this.tbNationalID.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label1.Name = "label1";
            // 
            // tabPage2
            // 
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.Controls.Add(this.gbAdditionalFields);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.ToolTipText = WinFormStrings.SaveUserBeforePermissions;
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // gbAdditionalFields
            // 
            resources.ApplyResources(this.gbAdditionalFields, "gbAdditionalFields");
            this.gbAdditionalFields.Controls.Add(this.panel_added_info);
            this.gbAdditionalFields.Name = "gbAdditionalFields";
            this.gbAdditionalFields.TabStop = false;
            // 
            // panel_added_info
            // 
            resources.ApplyResources(this.panel_added_info, "panel_added_info");
            this.panel_added_info.Name = "panel_added_info";
            // 
            // panel_MenuOlv
            // 
            resources.ApplyResources(this.panel_MenuOlv, "panel_MenuOlv");
            this.panel_MenuOlv.Controls.Add(this.btnDeleteCurriculum);
            this.panel_MenuOlv.Controls.Add(this.btnEditCurriculum);
            this.panel_MenuOlv.Controls.Add(this.btnNewCurriculum);
            this.panel_MenuOlv.Controls.Add(this.label10);
            this.panel_MenuOlv.Name = "panel_MenuOlv";
            // 
            // btnDeleteCurriculum
            // 
            resources.ApplyResources(this.btnDeleteCurriculum, "btnDeleteCurriculum");
            this.btnDeleteCurriculum.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btnDeleteCurriculum.Image = global::EmisUser.Properties.Resources.card__minus;
            this.btnDeleteCurriculum.Name = "btnDeleteCurriculum";
            this.btnDeleteCurriculum.UseVisualStyleBackColor = true;
            this.btnDeleteCurriculum.Click += new System.EventHandler(this.btnDeleteCurriculum_Click);
            // 
            // btnEditCurriculum
            // 
            resources.ApplyResources(this.btnEditCurriculum, "btnEditCurriculum");
            this.btnEditCurriculum.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btnEditCurriculum.Image = global::EmisUser.Properties.Resources.card__pencil;
            this.btnEditCurriculum.Name = "btnEditCurriculum";
            this.btnEditCurriculum.UseVisualStyleBackColor = true;
            this.btnEditCurriculum.Click += new System.EventHandler(this.btnEditCurriculum_Click);
            // 
            // btnNewCurriculum
            // 
            resources.ApplyResources(this.btnNewCurriculum, "btnNewCurriculum");
            this.btnNewCurriculum.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btnNewCurriculum.Image = global::EmisUser.Properties.Resources.card__plus;
            this.btnNewCurriculum.Name = "btnNewCurriculum";
            this.btnNewCurriculum.UseVisualStyleBackColor = true;
            this.btnNewCurriculum.Click += new System.EventHandler(this.btnNewCurriculum_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label10.Image = global::EmisUser.Properties.Resources.cards;
            this.label10.Name = "label10";
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.closeThisTabToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // closeThisTabToolStripMenuItem
            // 
            resources.ApplyResources(this.closeThisTabToolStripMenuItem, "closeThisTabToolStripMenuItem");
            this.closeThisTabToolStripMenuItem.Image = global::EmisUser.Properties.Resources.DeleteHS;
            this.closeThisTabToolStripMenuItem.Name = "closeThisTabToolStripMenuItem";
            this.closeThisTabToolStripMenuItem.Click += new System.EventHandler(this.closeThisTabToolStripMenuItem_Click);
            // 
            // olvCurriculum
            // 
            resources.ApplyResources(this.olvCurriculum, "olvCurriculum");
            this.olvCurriculum.AllColumns.Add(this.olvColumn1);
            this.olvCurriculum.AllColumns.Add(this.olvColum6);
            this.olvCurriculum.AllColumns.Add(this.olvColumn3);
            this.olvCurriculum.AllColumns.Add(this.olvColumn5);
            this.olvCurriculum.AllColumns.Add(this.olvColumn6);
            this.olvCurriculum.AllColumns.Add(this.olvColumn2);
            this.olvCurriculum.AllColumns.Add(this.olvColumn4);
            this.olvCurriculum.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColum6,
            this.olvColumn3,
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn2,
            this.olvColumn4});
            this.olvCurriculum.FullRowSelect = true;
            this.olvCurriculum.MultiSelect = false;
            this.olvCurriculum.Name = "olvCurriculum";
            this.olvCurriculum.OverlayText.Text = resources.GetString("resource.Text");
            this.olvCurriculum.UseCompatibleStateImageBehavior = false;
            this.olvCurriculum.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "y_school_year.name";
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            // 
            // olvColum6
            // 
            this.olvColum6.AspectName = "school_branch.school.name";
            resources.ApplyResources(this.olvColum6, "olvColum6");
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "school_branch.name";
            resources.ApplyResources(this.olvColumn3, "olvColumn3");
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "cat_teacher.name";
            resources.ApplyResources(this.olvColumn5, "olvColumn5");
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "es_educ_programme.name";
            resources.ApplyResources(this.olvColumn6, "olvColumn6");
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "i_teacher_curriculum.required_hours";
            resources.ApplyResources(this.olvColumn2, "olvColumn2");
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "i_teacher_curriculum.salary";
            resources.ApplyResources(this.olvColumn4, "olvColumn4");
            // 
            // TeacherProfile
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.olvCurriculum);
            this.Controls.Add(this.panel_MenuOlv);
            this.Controls.Add(this.Panel_TabControl);
            this.Controls.Add(this.toolStrip1);
            this.Name = "TeacherProfile";
            this.Load += new System.EventHandler(this.TeacherProfile_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.Panel_TabControl.ResumeLayout(false);
            this.tabControl_TeacherInformation.ResumeLayout(false);
            this.tabPage_GeneralInfor.ResumeLayout(false);
            this.tabPage_GeneralInfor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_valid)).EndInit();
            this.gbAddressInformation.ResumeLayout(false);
            this.gbAddressInformation.PerformLayout();
            this.gbGeneralInformation.ResumeLayout(false);
            this.gbGeneralInformation.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.gbAdditionalFields.ResumeLayout(false);
            this.panel_MenuOlv.ResumeLayout(false);
            this.panel_MenuOlv.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvCurriculum)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.Panel Panel_TabControl;
        private System.Windows.Forms.TabControl tabControl_TeacherInformation;
        private System.Windows.Forms.TabPage tabPage_GeneralInfor;
        private System.Windows.Forms.Label lblIDAvailable;
        private System.Windows.Forms.PictureBox pictureBox_valid;
        private System.Windows.Forms.GroupBox gbAddressInformation;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox tbCurrentAddress;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox gbGeneralInformation;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.DateTimePicker dtpDateFirstAppointment;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.DateTimePicker dtpBirthDate;
        private System.Windows.Forms.ComboBox cboGender;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnCheckValidity;
        private System.Windows.Forms.TextBox tbNationalID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox gbAdditionalFields;
        private System.Windows.Forms.Panel panel_MenuOlv;
        private System.Windows.Forms.Button btnDeleteCurriculum;
        private System.Windows.Forms.Button btnEditCurriculum;
        private System.Windows.Forms.Button btnNewCurriculum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem closeThisTabToolStripMenuItem;
        private System.Windows.Forms.Panel panel_added_info;
        private System.Windows.Forms.Button btnAddLivingGeoUnit;
        private System.Windows.Forms.Button btnClearLivingGeoUnit;
        private System.Windows.Forms.TextBox tbLivingGeoUnit;
        private System.Windows.Forms.Button btnAddBirthGeoUnit;
        private System.Windows.Forms.Button btnClearBirthGeoUnit;
        private System.Windows.Forms.TextBox tbBirthGeoUnit;
        private BrightIdeasSoftware.ObjectListView olvCurriculum;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private BrightIdeasSoftware.OLVColumn olvColum6;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
    }
}
