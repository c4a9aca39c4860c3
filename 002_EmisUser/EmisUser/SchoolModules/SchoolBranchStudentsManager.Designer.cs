namespace EmisUser.SchoolModules
{
    partial class SchoolBranchStudentsManager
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchoolBranchStudentsManager));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbCreateNewStudent = new System.Windows.Forms.ToolStripButton();
            this.tsbViewStudent = new System.Windows.Forms.ToolStripButton();
            this.tsbViewCurriculum = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.tsbAutoRegister = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btn_manage_class = new System.Windows.Forms.ToolStripButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblProgrammeName = new System.Windows.Forms.Label();
            this.lblFieldOfStudy0 = new System.Windows.Forms.Label();
            this.lblProgramOrientation0 = new System.Windows.Forms.Label();
            this.lblLevelCycle0 = new System.Windows.Forms.Label();
            this.lblSchoolBranch0 = new System.Windows.Forms.Label();
            this.groupBox_Summary = new System.Windows.Forms.GroupBox();
            this.lblClass = new System.Windows.Forms.Label();
            this.lblFemale = new System.Windows.Forms.Label();
            this.lblMale = new System.Windows.Forms.Label();
            this.lblTotal = new System.Windows.Forms.Label();
            this.lblFieldOfStudy = new System.Windows.Forms.Label();
            this.lblProgramOrientation = new System.Windows.Forms.Label();
            this.lblLevelCycle = new System.Windows.Forms.Label();
            this.lblSchoolBranch = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cboSchoolYear = new System.Windows.Forms.ComboBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.olvStudents = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnClass = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn9 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnAge = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn4 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn10 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn5 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn6 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn8 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn7 = new BrightIdeasSoftware.OLVColumn();
            this.olvColumn3 = new BrightIdeasSoftware.OLVColumn();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.déplacerVersLaClasseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
            this.fermerLesAutresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.groupBox_Summary.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.olvStudents)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCreateNewStudent,
            this.tsbViewStudent,
            this.tsbViewCurriculum,
            this.toolStripSeparator,
            this.tsbAutoRegister,
            this.toolStripSeparator1,
            this.btn_manage_class});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbCreateNewStudent
            // 
            resources.ApplyResources(this.tsbCreateNewStudent, "tsbCreateNewStudent");
            this.tsbCreateNewStudent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbCreateNewStudent.Image = global::EmisUser.Properties.Resources.New_Student;
            this.tsbCreateNewStudent.Name = "tsbCreateNewStudent";
            this.tsbCreateNewStudent.Click += new System.EventHandler(this.tsbCreateNewStudent_Click);
            // 
            // tsbViewStudent
            // 
            resources.ApplyResources(this.tsbViewStudent, "tsbViewStudent");
            this.tsbViewStudent.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbViewStudent.Image = global::EmisUser.Properties.Resources.search4people;
            this.tsbViewStudent.Name = "tsbViewStudent";
            this.tsbViewStudent.Click += new System.EventHandler(this.tsbViewStudent_Click);
            // 
            // tsbViewCurriculum
            // 
            resources.ApplyResources(this.tsbViewCurriculum, "tsbViewCurriculum");
            this.tsbViewCurriculum.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbViewCurriculum.Image = global::EmisUser.Properties.Resources.EditInformationHS;
            this.tsbViewCurriculum.Name = "tsbViewCurriculum";
            this.tsbViewCurriculum.Click += new System.EventHandler(this.tsbViewCurriculum_Click);
            // 
            // toolStripSeparator
            // 
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // tsbAutoRegister
            // 
            resources.ApplyResources(this.tsbAutoRegister, "tsbAutoRegister");
            this.tsbAutoRegister.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAutoRegister.Image = global::EmisUser.Properties.Resources.RefreshDocViewHS;
            this.tsbAutoRegister.Name = "tsbAutoRegister";
            this.tsbAutoRegister.Click += new System.EventHandler(this.tsbAutoRegister_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // btn_manage_class
            // 
            resources.ApplyResources(this.btn_manage_class, "btn_manage_class");
            this.btn_manage_class.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btn_manage_class.Image = global::EmisUser.Properties.Resources.chair;
            this.btn_manage_class.Name = "btn_manage_class";
            this.btn_manage_class.Click += new System.EventHandler(this.btn_manage_class_Click);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.lblProgrammeName);
            this.panel1.Controls.Add(this.lblFieldOfStudy0);
            this.panel1.Controls.Add(this.lblProgramOrientation0);
            this.panel1.Controls.Add(this.lblLevelCycle0);
            this.panel1.Controls.Add(this.lblSchoolBranch0);
            this.panel1.Controls.Add(this.groupBox_Summary);
            this.panel1.Controls.Add(this.lblFieldOfStudy);
            this.panel1.Controls.Add(this.lblProgramOrientation);
            this.panel1.Controls.Add(this.lblLevelCycle);
            this.panel1.Controls.Add(this.lblSchoolBranch);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.cboSchoolYear);
            this.panel1.Name = "panel1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label2.Name = "label2";
            // 
            // lblProgrammeName
            // 
            resources.ApplyResources(this.lblProgrammeName, "lblProgrammeName");
            this.lblProgrammeName.AutoEllipsis = true;
            this.lblProgrammeName.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblProgrammeName.Name = "lblProgrammeName";
            // 
            // lblFieldOfStudy0
            // 
            resources.ApplyResources(this.lblFieldOfStudy0, "lblFieldOfStudy0");
            this.lblFieldOfStudy0.AutoEllipsis = true;
            this.lblFieldOfStudy0.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblFieldOfStudy0.Name = "lblFieldOfStudy0";
            // 
            // lblProgramOrientation0
            // 
            resources.ApplyResources(this.lblProgramOrientation0, "lblProgramOrientation0");
            this.lblProgramOrientation0.AutoEllipsis = true;
            this.lblProgramOrientation0.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblProgramOrientation0.Name = "lblProgramOrientation0";
            // 
            // lblLevelCycle0
            // 
            resources.ApplyResources(this.lblLevelCycle0, "lblLevelCycle0");
            this.lblLevelCycle0.AutoEllipsis = true;
            this.lblLevelCycle0.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblLevelCycle0.Name = "lblLevelCycle0";
            // 
            // lblSchoolBranch0
            // 
            resources.ApplyResources(this.lblSchoolBranch0, "lblSchoolBranch0");
            this.lblSchoolBranch0.AutoEllipsis = true;
            this.lblSchoolBranch0.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSchoolBranch0.Name = "lblSchoolBranch0";
            // 
            // groupBox_Summary
            // 
            resources.ApplyResources(this.groupBox_Summary, "groupBox_Summary");
            this.groupBox_Summary.Controls.Add(this.lblClass);
            this.groupBox_Summary.Controls.Add(this.lblFemale);
            this.groupBox_Summary.Controls.Add(this.lblMale);
            this.groupBox_Summary.Controls.Add(this.lblTotal);
            this.groupBox_Summary.Name = "groupBox_Summary";
            this.groupBox_Summary.TabStop = false;
            // 
            // lblClass
            // 
            resources.ApplyResources(this.lblClass, "lblClass");
            this.lblClass.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblClass.Name = "lblClass";
            // 
            // lblFemale
            // 
            resources.ApplyResources(this.lblFemale, "lblFemale");
            this.lblFemale.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblFemale.Name = "lblFemale";
            // 
            // lblMale
            // 
            resources.ApplyResources(this.lblMale, "lblMale");
            this.lblMale.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblMale.Name = "lblMale";
            // 
            // lblTotal
            // 
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblTotal.Name = "lblTotal";
            // 
            // lblFieldOfStudy
            // 
            resources.ApplyResources(this.lblFieldOfStudy, "lblFieldOfStudy");
            this.lblFieldOfStudy.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblFieldOfStudy.Name = "lblFieldOfStudy";
            // 
            // lblProgramOrientation
            // 
            resources.ApplyResources(this.lblProgramOrientation, "lblProgramOrientation");
            this.lblProgramOrientation.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblProgramOrientation.Name = "lblProgramOrientation";
            // 
            // lblLevelCycle
            // 
            resources.ApplyResources(this.lblLevelCycle, "lblLevelCycle");
            this.lblLevelCycle.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblLevelCycle.Name = "lblLevelCycle";
            // 
            // lblSchoolBranch
            // 
            resources.ApplyResources(this.lblSchoolBranch, "lblSchoolBranch");
            this.lblSchoolBranch.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSchoolBranch.Name = "lblSchoolBranch";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label1.Name = "label1";
            // 
            // cboSchoolYear
            // 
            resources.ApplyResources(this.cboSchoolYear, "cboSchoolYear");
            this.cboSchoolYear.FormattingEnabled = true;
            this.cboSchoolYear.Name = "cboSchoolYear";
            this.cboSchoolYear.SelectedIndexChanged += new System.EventHandler(this.cboSchoolYear_SelectedIndexChanged);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.olvStudents);
            this.panel2.Name = "panel2";
            // 
            // olvStudents
            // 
            resources.ApplyResources(this.olvStudents, "olvStudents");
            this.olvStudents.AllColumns.Add(this.olvColumnClass);
            this.olvStudents.AllColumns.Add(this.olvColumn9);
            this.olvStudents.AllColumns.Add(this.olvColumn1);
            this.olvStudents.AllColumns.Add(this.olvColumn2);
            this.olvStudents.AllColumns.Add(this.olvColumnAge);
            this.olvStudents.AllColumns.Add(this.olvColumn4);
            this.olvStudents.AllColumns.Add(this.olvColumn10);
            this.olvStudents.AllColumns.Add(this.olvColumn5);
            this.olvStudents.AllColumns.Add(this.olvColumn6);
            this.olvStudents.AllColumns.Add(this.olvColumn8);
            this.olvStudents.AllColumns.Add(this.olvColumn7);
            this.olvStudents.AllColumns.Add(this.olvColumn3);
            this.olvStudents.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnClass,
            this.olvColumn9,
            this.olvColumn1,
            this.olvColumn2,
            this.olvColumnAge,
            this.olvColumn4,
            this.olvColumn10,
            this.olvColumn5,
            this.olvColumn6,
            this.olvColumn8,
            this.olvColumn7,
            this.olvColumn3});
            this.olvStudents.FullRowSelect = true;
            this.olvStudents.MultiSelect = false;
            this.olvStudents.Name = "olvStudents";
            this.olvStudents.OverlayText.Text = resources.GetString("resource.Text");
            this.olvStudents.SortGroupItemsByPrimaryColumn = false;
            this.olvStudents.UseCompatibleStateImageBehavior = false;
            this.olvStudents.View = System.Windows.Forms.View.Details;
            this.olvStudents.MouseClick += new System.Windows.Forms.MouseEventHandler(this.olvStudents_MouseClick);
            this.olvStudents.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.olvStudents_MouseDoubleClick);
            // 
            // olvColumnClass
            // 
            this.olvColumnClass.AspectName = "i_class.name";
            resources.ApplyResources(this.olvColumnClass, "olvColumnClass");
            // 
            // olvColumn9
            // 
            this.olvColumn9.AspectName = "i_student_curriculum.i_student.national_id";
            resources.ApplyResources(this.olvColumn9, "olvColumn9");
            this.olvColumn9.IsEditable = false;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "i_student_curriculum.i_student.first_name";
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            this.olvColumn1.IsEditable = false;
            this.olvColumn1.UseInitialLetterForGroup = true;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "i_student_curriculum.i_student.last_name";
            resources.ApplyResources(this.olvColumn2, "olvColumn2");
            this.olvColumn2.IsEditable = false;
            this.olvColumn2.UseInitialLetterForGroup = true;
            // 
            // olvColumnAge
            // 
            this.olvColumnAge.AspectName = "i_student_curriculum.i_student.date_of_birth";
            resources.ApplyResources(this.olvColumnAge, "olvColumnAge");
            this.olvColumnAge.IsEditable = false;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "i_student_curriculum.i_student.gender.name";
            resources.ApplyResources(this.olvColumn4, "olvColumn4");
            this.olvColumn4.IsEditable = false;
            // 
            // olvColumn10
            // 
            this.olvColumn10.AspectName = "i_student_curriculum.cat_student.name";
            resources.ApplyResources(this.olvColumn10, "olvColumn10");
            this.olvColumn10.IsEditable = false;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "i_student_curriculum.attendance_hours";
            resources.ApplyResources(this.olvColumn5, "olvColumn5");
            // 
            // olvColumn6
            // 
            this.olvColumn6.AspectName = "i_student_curriculum.has_scholarship";
            resources.ApplyResources(this.olvColumn6, "olvColumn6");
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "i_student_curriculum.final_score";
            resources.ApplyResources(this.olvColumn8, "olvColumn8");
            // 
            // olvColumn7
            // 
            this.olvColumn7.AspectName = "i_student_curriculum.is_promoted";
            resources.ApplyResources(this.olvColumn7, "olvColumn7");
            // 
            // olvColumn3
            // 
            this.olvColumn3.AspectName = "i_student_curriculum.es_grade.name";
            resources.ApplyResources(this.olvColumn3, "olvColumn3");
            // 
            // contextMenuStrip2
            // 
            resources.ApplyResources(this.contextMenuStrip2, "contextMenuStrip2");
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.déplacerVersLaClasseToolStripMenuItem});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip2_Opening);
            // 
            // déplacerVersLaClasseToolStripMenuItem
            // 
            resources.ApplyResources(this.déplacerVersLaClasseToolStripMenuItem, "déplacerVersLaClasseToolStripMenuItem");
            this.déplacerVersLaClasseToolStripMenuItem.Name = "déplacerVersLaClasseToolStripMenuItem";
            // 
            // contextMenuStrip1
            // 
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiClose,
            this.fermerLesAutresToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // tsmiClose
            // 
            resources.ApplyResources(this.tsmiClose, "tsmiClose");
            this.tsmiClose.Image = global::EmisUser.Properties.Resources.DeleteHS;
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click_1);
            // 
            // fermerLesAutresToolStripMenuItem
            // 
            resources.ApplyResources(this.fermerLesAutresToolStripMenuItem, "fermerLesAutresToolStripMenuItem");
            this.fermerLesAutresToolStripMenuItem.Name = "fermerLesAutresToolStripMenuItem";
            this.fermerLesAutresToolStripMenuItem.Click += new System.EventHandler(this.fermerLesAutresToolStripMenuItem_Click);
            // 
            // SchoolBranchStudentsManager
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SchoolBranchStudentsManager";
            this.TabPageContextMenuStrip = this.contextMenuStrip1;
            this.Load += new System.EventHandler(this.SchoolBranchStudentsManager_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.groupBox_Summary.ResumeLayout(false);
            this.groupBox_Summary.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.olvStudents)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private BrightIdeasSoftware.ObjectListView olvStudents;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private System.Windows.Forms.ComboBox cboSchoolYear;
        private System.Windows.Forms.Label lblFieldOfStudy;
        private System.Windows.Forms.Label lblProgramOrientation;
        private System.Windows.Forms.Label lblLevelCycle;
        private System.Windows.Forms.Label lblSchoolBranch;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripButton tsbCreateNewStudent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private BrightIdeasSoftware.OLVColumn olvColumnAge;
        private BrightIdeasSoftware.OLVColumn olvColumn4;
        private BrightIdeasSoftware.OLVColumn olvColumn5;
        private BrightIdeasSoftware.OLVColumn olvColumn6;
        private BrightIdeasSoftware.OLVColumn olvColumn8;
        private BrightIdeasSoftware.OLVColumn olvColumn9;
        private BrightIdeasSoftware.OLVColumn olvColumn10;
        private System.Windows.Forms.ToolStripButton tsbViewStudent;
        private System.Windows.Forms.GroupBox groupBox_Summary;
        private System.Windows.Forms.Label lblFemale;
        private System.Windows.Forms.Label lblMale;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ToolStripButton tsbViewCurriculum;
        private System.Windows.Forms.ToolStripButton tsbAutoRegister;
        private BrightIdeasSoftware.OLVColumn olvColumn7;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private BrightIdeasSoftware.OLVColumn olvColumnClass;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btn_manage_class;
        private System.Windows.Forms.Label lblClass;
        private System.Windows.Forms.Label lblSchoolBranch0;
        private System.Windows.Forms.Label lblLevelCycle0;
        private System.Windows.Forms.Label lblProgramOrientation0;
        private System.Windows.Forms.Label lblFieldOfStudy0;
        private System.Windows.Forms.ToolStripMenuItem fermerLesAutresToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem déplacerVersLaClasseToolStripMenuItem;
        private BrightIdeasSoftware.OLVColumn olvColumn3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblProgrammeName;
    }
}
