namespace EmisUser.SchoolModules
{
    partial class SchoolManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchoolManager));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabControlTop = new System.Windows.Forms.TabControl();
            this.tabPageGeneral = new System.Windows.Forms.TabPage();
            this.panelGeneralInformations = new System.Windows.Forms.Panel();
            this.pnlGeneralInformation = new System.Windows.Forms.Panel();
            this.tbDirectorName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxEmail = new System.Windows.Forms.TextBox();
            this.lblStatus = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.cboSchoolSector = new System.Windows.Forms.ComboBox();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.tbSchoolId = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.tbSchoolName = new System.Windows.Forms.TextBox();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.tabPageDetailed = new System.Windows.Forms.TabPage();
            this.gbAdditionalFields = new System.Windows.Forms.GroupBox();
            this.pnlAdditionalInformation = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.olvSchoolBranches = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnName = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnGeoUnit = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnStatus = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnAddress = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnPhone = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnFax = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnEmail = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnBranchType = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnlongitude = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnlatitude = new BrightIdeasSoftware.OLVColumn();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label5 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbEditSchool = new System.Windows.Forms.ToolStripButton();
            this.tsbSave = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tbOpenCloseSchool = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbSchoolBranch = new System.Windows.Forms.ToolStripButton();
            this.tsbAddSchoolBranch = new System.Windows.Forms.ToolStripButton();
            this.tsbSuspendSchoolBranch = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteSchoolBranch = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbReport = new System.Windows.Forms.ToolStripButton();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.closeAllButThisToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControlTop.SuspendLayout();
            this.tabPageGeneral.SuspendLayout();
            this.panelGeneralInformations.SuspendLayout();
            this.pnlGeneralInformation.SuspendLayout();
            this.tabPageDetailed.SuspendLayout();
            this.gbAdditionalFields.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSchoolBranches)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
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
            this.splitContainer1.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer1.Panel2
            // 
            resources.ApplyResources(this.splitContainer1.Panel2, "splitContainer1.Panel2");
            this.splitContainer1.Panel2.Controls.Add(this.panel3);
            this.splitContainer1.Panel2.Controls.Add(this.panel5);
            this.splitContainer1.Panel2.Controls.Add(this.panel2);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.tabControlTop);
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Name = "panel1";
            // 
            // tabControlTop
            // 
            this.tabControlTop.Controls.Add(this.tabPageGeneral);
            this.tabControlTop.Controls.Add(this.tabPageDetailed);
            resources.ApplyResources(this.tabControlTop, "tabControlTop");
            this.tabControlTop.Name = "tabControlTop";
            this.tabControlTop.SelectedIndex = 0;
            // 
            // tabPageGeneral
            // 
            resources.ApplyResources(this.tabPageGeneral, "tabPageGeneral");
            this.tabPageGeneral.Controls.Add(this.panelGeneralInformations);
            this.tabPageGeneral.Name = "tabPageGeneral";
            this.tabPageGeneral.UseVisualStyleBackColor = true;
            // 
            // panelGeneralInformations
            // 
            this.panelGeneralInformations.Controls.Add(this.pnlGeneralInformation);
            resources.ApplyResources(this.panelGeneralInformations, "panelGeneralInformations");
            this.panelGeneralInformations.Name = "panelGeneralInformations";
            // 
            // pnlGeneralInformation
            // 
            resources.ApplyResources(this.pnlGeneralInformation, "pnlGeneralInformation");
            this.pnlGeneralInformation.Controls.Add(this.tbDirectorName);
            this.pnlGeneralInformation.Controls.Add(this.label12);
            this.pnlGeneralInformation.Controls.Add(this.label1);
            this.pnlGeneralInformation.Controls.Add(this.textBoxEmail);
            this.pnlGeneralInformation.Controls.Add(this.lblStatus);
            this.pnlGeneralInformation.Controls.Add(this.label9);
            this.pnlGeneralInformation.Controls.Add(this.label4);
            this.pnlGeneralInformation.Controls.Add(this.tbFax);
            this.pnlGeneralInformation.Controls.Add(this.cboSchoolSector);
            this.pnlGeneralInformation.Controls.Add(this.tbPhone);
            this.pnlGeneralInformation.Controls.Add(this.tbSchoolId);
            this.pnlGeneralInformation.Controls.Add(this.label8);
            this.pnlGeneralInformation.Controls.Add(this.label2);
            this.pnlGeneralInformation.Controls.Add(this.label7);
            this.pnlGeneralInformation.Controls.Add(this.label6);
            this.pnlGeneralInformation.Controls.Add(this.tbSchoolName);
            this.pnlGeneralInformation.Controls.Add(this.tbAddress);
            this.pnlGeneralInformation.Name = "pnlGeneralInformation";
            // 
            // tbDirectorName
            // 
            resources.ApplyResources(this.tbDirectorName, "tbDirectorName");
            this.tbDirectorName.Name = "tbDirectorName";
            this.tbDirectorName.ReadOnly = true;
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // textBoxEmail
            // 
            resources.ApplyResources(this.textBoxEmail, "textBoxEmail");
            this.textBoxEmail.Name = "textBoxEmail";
            this.textBoxEmail.ReadOnly = true;
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Image = global::EmisUser.Properties.Resources.EnvelopeHS1;
            this.label9.Name = "label9";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // tbFax
            // 
            resources.ApplyResources(this.tbFax, "tbFax");
            this.tbFax.Name = "tbFax";
            this.tbFax.ReadOnly = true;
            // 
            // cboSchoolSector
            // 
            resources.ApplyResources(this.cboSchoolSector, "cboSchoolSector");
            this.cboSchoolSector.FormattingEnabled = true;
            this.cboSchoolSector.Name = "cboSchoolSector";
            // 
            // tbPhone
            // 
            resources.ApplyResources(this.tbPhone, "tbPhone");
            this.tbPhone.Name = "tbPhone";
            this.tbPhone.ReadOnly = true;
            // 
            // tbSchoolId
            // 
            resources.ApplyResources(this.tbSchoolId, "tbSchoolId");
            this.tbSchoolId.Name = "tbSchoolId";
            this.tbSchoolId.ReadOnly = true;
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Image = global::EmisUser.Properties.Resources.FaxHS;
            this.label8.Name = "label8";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Image = global::EmisUser.Properties.Resources.DialHS;
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // tbSchoolName
            // 
            resources.ApplyResources(this.tbSchoolName, "tbSchoolName");
            this.tbSchoolName.Name = "tbSchoolName";
            this.tbSchoolName.ReadOnly = true;
            // 
            // tbAddress
            // 
            resources.ApplyResources(this.tbAddress, "tbAddress");
            this.tbAddress.Name = "tbAddress";
            this.tbAddress.ReadOnly = true;
            // 
            // tabPageDetailed
            // 
            resources.ApplyResources(this.tabPageDetailed, "tabPageDetailed");
            this.tabPageDetailed.Controls.Add(this.gbAdditionalFields);
            this.tabPageDetailed.Name = "tabPageDetailed";
            this.tabPageDetailed.UseVisualStyleBackColor = true;
            // 
            // gbAdditionalFields
            // 
            this.gbAdditionalFields.Controls.Add(this.pnlAdditionalInformation);
            resources.ApplyResources(this.gbAdditionalFields, "gbAdditionalFields");
            this.gbAdditionalFields.Name = "gbAdditionalFields";
            this.gbAdditionalFields.TabStop = false;
            // 
            // pnlAdditionalInformation
            // 
            resources.ApplyResources(this.pnlAdditionalInformation, "pnlAdditionalInformation");
            this.pnlAdditionalInformation.Name = "pnlAdditionalInformation";
            // 
            // panel3
            // 
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Controls.Add(this.olvSchoolBranches);
            this.panel3.Controls.Add(this.flowLayoutPanel3);
            this.panel3.Controls.Add(this.flowLayoutPanel2);
            this.panel3.Controls.Add(this.flowLayoutPanel1);
            this.panel3.Name = "panel3";
            // 
            // olvSchoolBranches
            // 
            this.olvSchoolBranches.AllColumns.Add(this.olvColumnName);
            this.olvSchoolBranches.AllColumns.Add(this.olvColumnGeoUnit);
            this.olvSchoolBranches.AllColumns.Add(this.olvColumnStatus);
            this.olvSchoolBranches.AllColumns.Add(this.olvColumnAddress);
            this.olvSchoolBranches.AllColumns.Add(this.olvColumnPhone);
            this.olvSchoolBranches.AllColumns.Add(this.olvColumnFax);
            this.olvSchoolBranches.AllColumns.Add(this.olvColumnEmail);
            this.olvSchoolBranches.AllColumns.Add(this.olvColumnBranchType);
            this.olvSchoolBranches.AllColumns.Add(this.olvColumnlongitude);
            this.olvSchoolBranches.AllColumns.Add(this.olvColumnlatitude);
            this.olvSchoolBranches.AllowColumnReorder = true;
            this.olvSchoolBranches.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnName,
            this.olvColumnGeoUnit,
            this.olvColumnStatus,
            this.olvColumnAddress,
            this.olvColumnPhone,
            this.olvColumnFax,
            this.olvColumnEmail,
            this.olvColumnBranchType,
            this.olvColumnlongitude,
            this.olvColumnlatitude});
            resources.ApplyResources(this.olvSchoolBranches, "olvSchoolBranches");
            this.olvSchoolBranches.FullRowSelect = true;
            this.olvSchoolBranches.MultiSelect = false;
            this.olvSchoolBranches.Name = "olvSchoolBranches";
            this.olvSchoolBranches.ShowGroups = false;
            this.olvSchoolBranches.UseCompatibleStateImageBehavior = false;
            this.olvSchoolBranches.View = System.Windows.Forms.View.Details;
            this.olvSchoolBranches.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.olvSchoolBranches_MouseDoubleClick);
            this.olvSchoolBranches.SelectedIndexChanged += new System.EventHandler(this.olvSchoolBranches_SelectedIndexChanged);
            // 
            // olvColumnName
            // 
            this.olvColumnName.AspectName = "school_branch.name";
            resources.ApplyResources(this.olvColumnName, "olvColumnName");
            // 
            // olvColumnGeoUnit
            // 
            this.olvColumnGeoUnit.AspectName = "geo_unit.name";
            resources.ApplyResources(this.olvColumnGeoUnit, "olvColumnGeoUnit");
            // 
            // olvColumnStatus
            // 
            resources.ApplyResources(this.olvColumnStatus, "olvColumnStatus");
            // 
            // olvColumnAddress
            // 
            this.olvColumnAddress.AspectName = "school_branch.address";
            this.olvColumnAddress.FillsFreeSpace = true;
            resources.ApplyResources(this.olvColumnAddress, "olvColumnAddress");
            // 
            // olvColumnPhone
            // 
            this.olvColumnPhone.AspectName = "school_branch.tel";
            resources.ApplyResources(this.olvColumnPhone, "olvColumnPhone");
            // 
            // olvColumnFax
            // 
            this.olvColumnFax.AspectName = "school_branch.fax";
            resources.ApplyResources(this.olvColumnFax, "olvColumnFax");
            // 
            // olvColumnEmail
            // 
            this.olvColumnEmail.AspectName = "school_branch.email";
            resources.ApplyResources(this.olvColumnEmail, "olvColumnEmail");
            // 
            // olvColumnBranchType
            // 
            this.olvColumnBranchType.AspectName = "school_branch.school_branch_type.name";
            resources.ApplyResources(this.olvColumnBranchType, "olvColumnBranchType");
            // 
            // olvColumnlongitude
            // 
            this.olvColumnlongitude.AspectName = "school_branch.longitude";
            resources.ApplyResources(this.olvColumnlongitude, "olvColumnlongitude");
            // 
            // olvColumnlatitude
            // 
            this.olvColumnlatitude.AspectName = "school_branch.latitude";
            resources.ApplyResources(this.olvColumnlatitude, "olvColumnlatitude");
            // 
            // flowLayoutPanel3
            // 
            resources.ApplyResources(this.flowLayoutPanel3, "flowLayoutPanel3");
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // flowLayoutPanel2
            // 
            resources.ApplyResources(this.flowLayoutPanel2, "flowLayoutPanel2");
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            // 
            // flowLayoutPanel1
            // 
            resources.ApplyResources(this.flowLayoutPanel1, "flowLayoutPanel1");
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.pictureBox1);
            this.panel5.Controls.Add(this.label5);
            resources.ApplyResources(this.panel5, "panel5");
            this.panel5.Name = "panel5";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::EmisUser.Properties.Resources.building;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Name = "panel2";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbEditSchool,
            this.tsbSave,
            this.toolStripSeparator,
            this.tbOpenCloseSchool,
            this.toolStripSeparator1,
            this.tsbSchoolBranch,
            this.tsbAddSchoolBranch,
            this.tsbSuspendSchoolBranch,
            this.tsbDeleteSchoolBranch,
            this.toolStripSeparator2,
            this.tsbReport});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbEditSchool
            // 
            this.tsbEditSchool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEditSchool.Image = global::EmisUser.Properties.Resources.EditInformationHS;
            resources.ApplyResources(this.tsbEditSchool, "tsbEditSchool");
            this.tsbEditSchool.Name = "tsbEditSchool";
            this.tsbEditSchool.Click += new System.EventHandler(this.tsbEditSchool_Click);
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
            // tbOpenCloseSchool
            // 
            this.tbOpenCloseSchool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tbOpenCloseSchool.Image = global::EmisUser.Properties.Resources.bank__exclamation;
            resources.ApplyResources(this.tbOpenCloseSchool, "tbOpenCloseSchool");
            this.tbOpenCloseSchool.Name = "tbOpenCloseSchool";
            this.tbOpenCloseSchool.Click += new System.EventHandler(this.tsbOpenCloseSchool_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // tsbSchoolBranch
            // 
            this.tsbSchoolBranch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSchoolBranch.Image = global::EmisUser.Properties.Resources.building__arrow;
            resources.ApplyResources(this.tsbSchoolBranch, "tsbSchoolBranch");
            this.tsbSchoolBranch.Name = "tsbSchoolBranch";
            this.tsbSchoolBranch.Click += new System.EventHandler(this.tsbSchoolBranch_Click);
            // 
            // tsbAddSchoolBranch
            // 
            this.tsbAddSchoolBranch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAddSchoolBranch.Image = global::EmisUser.Properties.Resources.building__plus;
            resources.ApplyResources(this.tsbAddSchoolBranch, "tsbAddSchoolBranch");
            this.tsbAddSchoolBranch.Name = "tsbAddSchoolBranch";
            this.tsbAddSchoolBranch.Click += new System.EventHandler(this.tsbAddSchoolBranch_Click);
            // 
            // tsbSuspendSchoolBranch
            // 
            this.tsbSuspendSchoolBranch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSuspendSchoolBranch.Image = global::EmisUser.Properties.Resources.building__exclamation;
            resources.ApplyResources(this.tsbSuspendSchoolBranch, "tsbSuspendSchoolBranch");
            this.tsbSuspendSchoolBranch.Name = "tsbSuspendSchoolBranch";
            this.tsbSuspendSchoolBranch.Click += new System.EventHandler(this.tsbSuspendSchoolBranch_Click);
            // 
            // tsbDeleteSchoolBranch
            // 
            this.tsbDeleteSchoolBranch.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDeleteSchoolBranch.Image = global::EmisUser.Properties.Resources.building__minus;
            this.tsbDeleteSchoolBranch.Name = "tsbDeleteSchoolBranch";
            resources.ApplyResources(this.tsbDeleteSchoolBranch, "tsbDeleteSchoolBranch");
            this.tsbDeleteSchoolBranch.Click += new System.EventHandler(this.tsbDeleteSchoolBranch_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // tsbReport
            // 
            this.tsbReport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbReport.Image = global::EmisUser.Properties.Resources.report_excel;
            resources.ApplyResources(this.tsbReport, "tsbReport");
            this.tsbReport.Name = "tsbReport";
            this.tsbReport.Click += new System.EventHandler(this.tsbReport_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClose,
            this.closeAllButThisToolStripMenuItem});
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
            // closeAllButThisToolStripMenuItem
            // 
            this.closeAllButThisToolStripMenuItem.Name = "closeAllButThisToolStripMenuItem";
            resources.ApplyResources(this.closeAllButThisToolStripMenuItem, "closeAllButThisToolStripMenuItem");
            this.closeAllButThisToolStripMenuItem.Click += new System.EventHandler(this.closeAllButThisToolStripMenuItem_Click);
            // 
            // SchoolManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SchoolManager";
            this.TabPageContextMenuStrip = this.contextMenuStrip1;
            this.Load += new System.EventHandler(this.SchoolManager_Load);
            this.Activated += new System.EventHandler(this.SchoolManager_Activated);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            this.splitContainer1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabControlTop.ResumeLayout(false);
            this.tabPageGeneral.ResumeLayout(false);
            this.panelGeneralInformations.ResumeLayout(false);
            this.panelGeneralInformations.PerformLayout();
            this.pnlGeneralInformation.ResumeLayout(false);
            this.pnlGeneralInformation.PerformLayout();
            this.tabPageDetailed.ResumeLayout(false);
            this.gbAdditionalFields.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvSchoolBranches)).EndInit();
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbSchoolId;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.ComboBox cboSchoolSector;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbSchoolName;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel2;
        private BrightIdeasSoftware.ObjectListView olvSchoolBranches;
        private BrightIdeasSoftware.OLVColumn olvColumnName;
        private BrightIdeasSoftware.OLVColumn olvColumnStatus;
        private BrightIdeasSoftware.OLVColumn olvColumnAddress;
        private BrightIdeasSoftware.OLVColumn olvColumnPhone;
        private BrightIdeasSoftware.OLVColumn olvColumnFax;
        private BrightIdeasSoftware.OLVColumn olvColumnEmail;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Panel panelGeneralInformations;
        private System.Windows.Forms.TextBox textBoxEmail;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbFax;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabControl tabControlTop;
        private System.Windows.Forms.TabPage tabPageGeneral;
        private System.Windows.Forms.TabPage tabPageDetailed;
        private System.Windows.Forms.Panel pnlGeneralInformation;
        private System.Windows.Forms.ToolStripButton tsbEditSchool;
        private System.Windows.Forms.ToolStripButton tsbSave;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.ToolStripButton tbOpenCloseSchool;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbAddSchoolBranch;
        private System.Windows.Forms.ToolStripButton tsbSuspendSchoolBranch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.ToolStripButton tsbSchoolBranch;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox tbDirectorName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.ToolStripButton tsbReport;
        private System.Windows.Forms.GroupBox gbAdditionalFields;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private System.Windows.Forms.Panel pnlAdditionalInformation;
        private System.Windows.Forms.ToolStripButton tsbDeleteSchoolBranch;
        private BrightIdeasSoftware.OLVColumn olvColumnBranchType;
        private BrightIdeasSoftware.OLVColumn olvColumnGeoUnit;
        private BrightIdeasSoftware.OLVColumn olvColumnlongitude;
        private BrightIdeasSoftware.OLVColumn olvColumnlatitude;
        private System.Windows.Forms.ToolStripMenuItem closeAllButThisToolStripMenuItem;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
