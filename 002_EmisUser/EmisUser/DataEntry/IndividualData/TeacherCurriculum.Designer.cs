namespace EmisUser.DataEntry.IndividualData
{
    partial class TeacherCurriculum
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TeacherCurriculum));
            this.olvSubjects = new BrightIdeasSoftware.ObjectListView();
            this.olvColumn1 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn11 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn12 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.olvColumn13 = ((BrightIdeasSoftware.OLVColumn)(new BrightIdeasSoftware.OLVColumn()));
            this.groupBox_SummaryInf = new System.Windows.Forms.GroupBox();
            this.lblDateFirstAppointement = new System.Windows.Forms.Label();
            this.lblEducationProgram = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblLastName = new System.Windows.Forms.Label();
            this.lblFirstName = new System.Windows.Forms.Label();
            this.label_prog_orientation = new System.Windows.Forms.Label();
            this.lblID = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblSchoolYear = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lblSchoolBranch = new System.Windows.Forms.Label();
            this.lblSchoolName = new System.Windows.Forms.Label();
            this.gbSubjects = new System.Windows.Forms.GroupBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btnDeleteSubject = new System.Windows.Forms.Button();
            this.gbAddSubject = new System.Windows.Forms.GroupBox();
            this.button2 = new System.Windows.Forms.Button();
            this.label12 = new System.Windows.Forms.Label();
            this.cboClass = new System.Windows.Forms.ComboBox();
            this.btnSaveSubject = new System.Windows.Forms.Button();
            this.cboSubjects = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cboGrade = new System.Windows.Forms.ComboBox();
            this.nudTeachingHours = new System.Windows.Forms.NumericUpDown();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.btnAddSubject = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.pnlCurriculum = new System.Windows.Forms.Panel();
            this.nudWorkingHours = new System.Windows.Forms.NumericUpDown();
            this.nudSalary = new System.Windows.Forms.NumericUpDown();
            this.btnSaveCurriculum = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.cboTeacherCategory = new System.Windows.Forms.ComboBox();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageOtherInformation = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pnl_additional_info = new System.Windows.Forms.Panel();
            this.tabPageSubjects = new System.Windows.Forms.TabPage();
            ((System.ComponentModel.ISupportInitialize)(this.olvSubjects)).BeginInit();
            this.groupBox_SummaryInf.SuspendLayout();
            this.gbSubjects.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel2.SuspendLayout();
            this.gbAddSubject.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTeachingHours)).BeginInit();
            this.panel3.SuspendLayout();
            this.pnlCurriculum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWorkingHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSalary)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPageOtherInformation.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPageSubjects.SuspendLayout();
            this.SuspendLayout();
            // 
            // olvSubjects
            // 
            this.olvSubjects.AllColumns.Add(this.olvColumn1);
            this.olvSubjects.AllColumns.Add(this.olvColumn11);
            this.olvSubjects.AllColumns.Add(this.olvColumn12);
            this.olvSubjects.AllColumns.Add(this.olvColumn13);
            this.olvSubjects.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumn1,
            this.olvColumn11,
            this.olvColumn12,
            this.olvColumn13});
            resources.ApplyResources(this.olvSubjects, "olvSubjects");
            this.olvSubjects.FullRowSelect = true;
            this.olvSubjects.MultiSelect = false;
            this.olvSubjects.Name = "olvSubjects";
            this.olvSubjects.SortGroupItemsByPrimaryColumn = false;
            this.olvSubjects.UseCompatibleStateImageBehavior = false;
            this.olvSubjects.View = System.Windows.Forms.View.Details;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "es_grade_subject.es_grade.name";
            this.olvColumn1.IsEditable = false;
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            // 
            // olvColumn11
            // 
            this.olvColumn11.AspectName = "es_grade_subject.es_subject.name";
            this.olvColumn11.IsEditable = false;
            resources.ApplyResources(this.olvColumn11, "olvColumn11");
            // 
            // olvColumn12
            // 
            this.olvColumn12.AspectName = "number_teaching_hours";
            resources.ApplyResources(this.olvColumn12, "olvColumn12");
            this.olvColumn12.UseInitialLetterForGroup = true;
            // 
            // olvColumn13
            // 
            this.olvColumn13.AspectName = "i_class.name";
            resources.ApplyResources(this.olvColumn13, "olvColumn13");
            // 
            // groupBox_SummaryInf
            // 
            resources.ApplyResources(this.groupBox_SummaryInf, "groupBox_SummaryInf");
            this.groupBox_SummaryInf.Controls.Add(this.lblDateFirstAppointement);
            this.groupBox_SummaryInf.Controls.Add(this.lblEducationProgram);
            this.groupBox_SummaryInf.Controls.Add(this.label4);
            this.groupBox_SummaryInf.Controls.Add(this.label9);
            this.groupBox_SummaryInf.Controls.Add(this.lblLastName);
            this.groupBox_SummaryInf.Controls.Add(this.lblFirstName);
            this.groupBox_SummaryInf.Controls.Add(this.label_prog_orientation);
            this.groupBox_SummaryInf.Controls.Add(this.lblID);
            this.groupBox_SummaryInf.Controls.Add(this.label2);
            this.groupBox_SummaryInf.Controls.Add(this.lblSchoolYear);
            this.groupBox_SummaryInf.Controls.Add(this.label6);
            this.groupBox_SummaryInf.Controls.Add(this.label3);
            this.groupBox_SummaryInf.Controls.Add(this.label1);
            this.groupBox_SummaryInf.Controls.Add(this.label5);
            this.groupBox_SummaryInf.Controls.Add(this.lblSchoolBranch);
            this.groupBox_SummaryInf.Controls.Add(this.lblSchoolName);
            this.groupBox_SummaryInf.Name = "groupBox_SummaryInf";
            this.groupBox_SummaryInf.TabStop = false;
            // 
            // lblDateFirstAppointement
            // 
            this.lblDateFirstAppointement.AutoEllipsis = true;
            resources.ApplyResources(this.lblDateFirstAppointement, "lblDateFirstAppointement");
            this.lblDateFirstAppointement.Name = "lblDateFirstAppointement";
            // 
            // lblEducationProgram
            // 
            this.lblEducationProgram.AutoEllipsis = true;
            resources.ApplyResources(this.lblEducationProgram, "lblEducationProgram");
            this.lblEducationProgram.Name = "lblEducationProgram";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // lblLastName
            // 
            this.lblLastName.AutoEllipsis = true;
            resources.ApplyResources(this.lblLastName, "lblLastName");
            this.lblLastName.Name = "lblLastName";
            // 
            // lblFirstName
            // 
            this.lblFirstName.AutoEllipsis = true;
            resources.ApplyResources(this.lblFirstName, "lblFirstName");
            this.lblFirstName.Name = "lblFirstName";
            // 
            // label_prog_orientation
            // 
            resources.ApplyResources(this.label_prog_orientation, "label_prog_orientation");
            this.label_prog_orientation.Name = "label_prog_orientation";
            // 
            // lblID
            // 
            this.lblID.AutoEllipsis = true;
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.Name = "lblID";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // lblSchoolYear
            // 
            this.lblSchoolYear.AutoEllipsis = true;
            resources.ApplyResources(this.lblSchoolYear, "lblSchoolYear");
            this.lblSchoolYear.Name = "lblSchoolYear";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblSchoolBranch
            // 
            this.lblSchoolBranch.AutoEllipsis = true;
            resources.ApplyResources(this.lblSchoolBranch, "lblSchoolBranch");
            this.lblSchoolBranch.Name = "lblSchoolBranch";
            // 
            // lblSchoolName
            // 
            this.lblSchoolName.AutoEllipsis = true;
            resources.ApplyResources(this.lblSchoolName, "lblSchoolName");
            this.lblSchoolName.Name = "lblSchoolName";
            // 
            // gbSubjects
            // 
            this.gbSubjects.Controls.Add(this.panel4);
            this.gbSubjects.Controls.Add(this.panel2);
            resources.ApplyResources(this.gbSubjects, "gbSubjects");
            this.gbSubjects.Name = "gbSubjects";
            this.gbSubjects.TabStop = false;
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.olvSubjects);
            this.panel4.Name = "panel4";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btnDeleteSubject);
            this.panel2.Controls.Add(this.gbAddSubject);
            this.panel2.Controls.Add(this.btnAddSubject);
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.MinimumSize = new System.Drawing.Size(230, 390);
            this.panel2.Name = "panel2";
            // 
            // btnDeleteSubject
            // 
            resources.ApplyResources(this.btnDeleteSubject, "btnDeleteSubject");
            this.btnDeleteSubject.Image = global::EmisUser.Properties.Resources.briefcase__minus;
            this.btnDeleteSubject.Name = "btnDeleteSubject";
            this.btnDeleteSubject.UseVisualStyleBackColor = true;
            this.btnDeleteSubject.Click += new System.EventHandler(this.btnDeleteSubject_Click);
            // 
            // gbAddSubject
            // 
            resources.ApplyResources(this.gbAddSubject, "gbAddSubject");
            this.gbAddSubject.Controls.Add(this.button2);
            this.gbAddSubject.Controls.Add(this.label12);
            this.gbAddSubject.Controls.Add(this.cboClass);
            this.gbAddSubject.Controls.Add(this.btnSaveSubject);
            this.gbAddSubject.Controls.Add(this.cboSubjects);
            this.gbAddSubject.Controls.Add(this.label15);
            this.gbAddSubject.Controls.Add(this.cboGrade);
            this.gbAddSubject.Controls.Add(this.nudTeachingHours);
            this.gbAddSubject.Controls.Add(this.label13);
            this.gbAddSubject.Controls.Add(this.label14);
            this.gbAddSubject.Name = "gbAddSubject";
            this.gbAddSubject.TabStop = false;
            // 
            // button2
            // 
            this.button2.Cursor = System.Windows.Forms.Cursors.Default;
            this.button2.Image = global::EmisUser.Properties.Resources.chair;
            resources.ApplyResources(this.button2, "button2");
            this.button2.Name = "button2";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // cboClass
            // 
            this.cboClass.FormattingEnabled = true;
            resources.ApplyResources(this.cboClass, "cboClass");
            this.cboClass.Name = "cboClass";
            // 
            // btnSaveSubject
            // 
            this.btnSaveSubject.Image = global::EmisUser.Properties.Resources.saveHS2;
            resources.ApplyResources(this.btnSaveSubject, "btnSaveSubject");
            this.btnSaveSubject.Name = "btnSaveSubject";
            this.btnSaveSubject.UseVisualStyleBackColor = true;
            this.btnSaveSubject.Click += new System.EventHandler(this.btnSaveSubject_Click);
            // 
            // cboSubjects
            // 
            this.cboSubjects.FormattingEnabled = true;
            resources.ApplyResources(this.cboSubjects, "cboSubjects");
            this.cboSubjects.Name = "cboSubjects";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // cboGrade
            // 
            this.cboGrade.FormattingEnabled = true;
            resources.ApplyResources(this.cboGrade, "cboGrade");
            this.cboGrade.Name = "cboGrade";
            this.cboGrade.SelectedIndexChanged += new System.EventHandler(this.cboGrade_SelectedIndexChanged);
            // 
            // nudTeachingHours
            // 
            this.nudTeachingHours.DecimalPlaces = 2;
            resources.ApplyResources(this.nudTeachingHours, "nudTeachingHours");
            this.nudTeachingHours.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.nudTeachingHours.Name = "nudTeachingHours";
            this.nudTeachingHours.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // btnAddSubject
            // 
            this.btnAddSubject.Image = global::EmisUser.Properties.Resources.briefcase__plus;
            resources.ApplyResources(this.btnAddSubject, "btnAddSubject");
            this.btnAddSubject.Name = "btnAddSubject";
            this.btnAddSubject.UseVisualStyleBackColor = true;
            this.btnAddSubject.Click += new System.EventHandler(this.btnAddSubject_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.btnCancel);
            resources.ApplyResources(this.panel3, "panel3");
            this.panel3.Name = "panel3";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Image = global::EmisUser.Properties.Resources.cross_circle;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // pnlCurriculum
            // 
            this.pnlCurriculum.Controls.Add(this.nudWorkingHours);
            this.pnlCurriculum.Controls.Add(this.nudSalary);
            this.pnlCurriculum.Controls.Add(this.btnSaveCurriculum);
            this.pnlCurriculum.Controls.Add(this.label10);
            this.pnlCurriculum.Controls.Add(this.label7);
            this.pnlCurriculum.Controls.Add(this.label8);
            this.pnlCurriculum.Controls.Add(this.cboTeacherCategory);
            resources.ApplyResources(this.pnlCurriculum, "pnlCurriculum");
            this.pnlCurriculum.Name = "pnlCurriculum";
            // 
            // nudWorkingHours
            // 
            this.nudWorkingHours.DecimalPlaces = 2;
            resources.ApplyResources(this.nudWorkingHours, "nudWorkingHours");
            this.nudWorkingHours.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.nudWorkingHours.Name = "nudWorkingHours";
            // 
            // nudSalary
            // 
            this.nudSalary.DecimalPlaces = 2;
            resources.ApplyResources(this.nudSalary, "nudSalary");
            this.nudSalary.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudSalary.Name = "nudSalary";
            // 
            // btnSaveCurriculum
            // 
            this.btnSaveCurriculum.Image = global::EmisUser.Properties.Resources.saveHS2;
            resources.ApplyResources(this.btnSaveCurriculum, "btnSaveCurriculum");
            this.btnSaveCurriculum.Name = "btnSaveCurriculum";
            this.btnSaveCurriculum.UseVisualStyleBackColor = true;
            this.btnSaveCurriculum.Click += new System.EventHandler(this.btnSavecurriculum_Click);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // cboTeacherCategory
            // 
            this.cboTeacherCategory.FormattingEnabled = true;
            resources.ApplyResources(this.cboTeacherCategory, "cboTeacherCategory");
            this.cboTeacherCategory.Name = "cboTeacherCategory";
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
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabPageOtherInformation);
            this.tabControl.Controls.Add(this.tabPageSubjects);
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.MinimumSize = new System.Drawing.Size(787, 377);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageOtherInformation
            // 
            this.tabPageOtherInformation.Controls.Add(this.groupBox1);
            this.tabPageOtherInformation.Controls.Add(this.pnlCurriculum);
            resources.ApplyResources(this.tabPageOtherInformation, "tabPageOtherInformation");
            this.tabPageOtherInformation.Name = "tabPageOtherInformation";
            this.tabPageOtherInformation.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pnl_additional_info);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // pnl_additional_info
            // 
            resources.ApplyResources(this.pnl_additional_info, "pnl_additional_info");
            this.pnl_additional_info.Name = "pnl_additional_info";
            // 
            // tabPageSubjects
            // 
            this.tabPageSubjects.Controls.Add(this.gbSubjects);
            resources.ApplyResources(this.tabPageSubjects, "tabPageSubjects");
            this.tabPageSubjects.Name = "tabPageSubjects";
            this.tabPageSubjects.UseVisualStyleBackColor = true;
            // 
            // TeacherCurriculum
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.groupBox_SummaryInf);
            this.Name = "TeacherCurriculum";
            this.Load += new System.EventHandler(this.TeacherCurriculum_Load);
            ((System.ComponentModel.ISupportInitialize)(this.olvSubjects)).EndInit();
            this.groupBox_SummaryInf.ResumeLayout(false);
            this.groupBox_SummaryInf.PerformLayout();
            this.gbSubjects.ResumeLayout(false);
            this.gbSubjects.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.gbAddSubject.ResumeLayout(false);
            this.gbAddSubject.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTeachingHours)).EndInit();
            this.panel3.ResumeLayout(false);
            this.pnlCurriculum.ResumeLayout(false);
            this.pnlCurriculum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudWorkingHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSalary)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPageOtherInformation.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tabPageSubjects.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox_SummaryInf;
        private System.Windows.Forms.Label lblDateFirstAppointement;
        private System.Windows.Forms.Label lblEducationProgram;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label lblLastName;
        private System.Windows.Forms.Label lblFirstName;
        private System.Windows.Forms.Label label_prog_orientation;
        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblSchoolYear;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblSchoolBranch;
        private System.Windows.Forms.Label lblSchoolName;
        private System.Windows.Forms.Panel pnlCurriculum;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cboTeacherCategory;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox gbSubjects;
        private System.Windows.Forms.Panel panel3;
        private BrightIdeasSoftware.ObjectListView olvSubjects;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.OLVColumn olvColumn12;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private System.Windows.Forms.Button btnDeleteSubject;
        private System.Windows.Forms.Button btnAddSubject;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cboGrade;
        private System.Windows.Forms.ComboBox cboSubjects;
        private System.Windows.Forms.Button btnSaveCurriculum;
        private System.Windows.Forms.NumericUpDown nudTeachingHours;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnSaveSubject;
        private System.Windows.Forms.GroupBox gbAddSubject;
        private System.Windows.Forms.ImageList imageList2;
        private System.Windows.Forms.NumericUpDown nudSalary;
        private System.Windows.Forms.NumericUpDown nudWorkingHours;
        private System.Windows.Forms.ComboBox cboClass;
        private System.Windows.Forms.Label label12;
        private BrightIdeasSoftware.OLVColumn olvColumn13;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabPageSubjects;
        private System.Windows.Forms.TabPage tabPageOtherInformation;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnl_additional_info;
    }
}
