/*
 * Shows, in a docked window, the teachers assigned to the classes of one school branch for its
 * education programme in a chosen school year. The constructor loads the branch's classes and the
 * school years, then LoadTeacherList gathers the matching i_teaches rows, fills their references
 * and keeps one row per teacher and class. SetOLVList binds those rows to the list and Summarize
 * counts them by gender. Changing the year, or closing any profile or curriculum form opened from
 * here, runs LoadTeacherList again. _userHasRight controls which buttons are visible and whether
 * curriculum forms open read-only.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;
using BrightIdeasSoftware;
using EmisUser.DataEntry.AggregatedData;

namespace EmisUser.SchoolModules
{
    public class SchoolBranchTeacherManager : DockContent
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbCreateNewTeacher;
        private System.Windows.Forms.ToolStripButton tsbViewTeacher;
        private System.Windows.Forms.ToolStripButton tsbViewCurriculum;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblSchoolBranch;
        private System.Windows.Forms.Label label_SchoolYear;
        private System.Windows.Forms.ComboBox cboSchoolYear;
        private System.Windows.Forms.Label label_School;
        private System.Windows.Forms.Label lblEducProgram;
        private BrightIdeasSoftware.ObjectListView olvTeachers;
        private BrightIdeasSoftware.OLVColumn olvColumn11;
        private BrightIdeasSoftware.OLVColumn olvColumn12;
        private BrightIdeasSoftware.OLVColumn olvColumn13;
        private BrightIdeasSoftware.OLVColumn olvColumnAge;
        private BrightIdeasSoftware.OLVColumn olvColumn15;
        private BrightIdeasSoftware.OLVColumn olvColumn16;
        private BrightIdeasSoftware.OLVColumn olvColumn17;
        private BrightIdeasSoftware.OLVColumn olvColumn18;
        private System.Windows.Forms.GroupBox groupBox_Summary;
        private System.Windows.Forms.Label lblFemale;
        private System.Windows.Forms.Label lblMale;
        private System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem tsmiClose;
        private BrightIdeasSoftware.OLVColumn olvColumnClass;
        private System.Windows.Forms.ToolStripButton btn_manage_class;
        private System.Windows.Forms.Label lblSchoolBranch0;
        private System.Windows.Forms.Label label_School0;
        private System.Windows.Forms.Label lblEducProgram0;
        private System.Windows.Forms.ToolStripMenuItem fermerLesAutresToolStripMenuItem;

        private school_branch_educ_prog _schoolBranchEdProg;
        private es_grade _grade;
        private y_school_year _currentYear;
		private bool _userHasRight;
        /// <summary>
        /// Rows bound to olvTeachers. LoadTeacherList clears and refills it, and Summarize counts
        /// from it. The constructor creates it before the first load, because LoadTeacherList does
        /// nothing while it is null.
        /// </summary>
        private List<i_teaches> _list_i_teaches;

       protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region "Initialize componenets"

        /// <summary>
        /// Each column's AspectName is a property path that ObjectListView follows on every
        /// i_teaches row, for example i_teacher_curriculum.i_teacher.gender.name. The references on
        /// that path must be loaded before the list is drawn.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchoolBranchTeacherManager));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.tsbCreateNewTeacher = new System.Windows.Forms.ToolStripButton();
			this.tsbViewTeacher = new System.Windows.Forms.ToolStripButton();
			this.tsbViewCurriculum = new System.Windows.Forms.ToolStripButton();
			this.toolStripSeparator = new System.Windows.Forms.ToolStripSeparator();
			this.btn_manage_class = new System.Windows.Forms.ToolStripButton();
			this.panel1 = new System.Windows.Forms.Panel();
			this.lblEducProgram0 = new System.Windows.Forms.Label();
			this.lblSchoolBranch0 = new System.Windows.Forms.Label();
			this.label_School0 = new System.Windows.Forms.Label();
			this.groupBox_Summary = new System.Windows.Forms.GroupBox();
			this.lblFemale = new System.Windows.Forms.Label();
			this.lblMale = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.lblEducProgram = new System.Windows.Forms.Label();
			this.label_School = new System.Windows.Forms.Label();
			this.lblSchoolBranch = new System.Windows.Forms.Label();
			this.label_SchoolYear = new System.Windows.Forms.Label();
			this.cboSchoolYear = new System.Windows.Forms.ComboBox();
			this.olvTeachers = new BrightIdeasSoftware.ObjectListView();
			this.olvColumnClass = new BrightIdeasSoftware.OLVColumn();
			this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
			this.olvColumn12 = new BrightIdeasSoftware.OLVColumn();
			this.olvColumn13 = new BrightIdeasSoftware.OLVColumn();
			this.olvColumnAge = new BrightIdeasSoftware.OLVColumn();
			this.olvColumn15 = new BrightIdeasSoftware.OLVColumn();
			this.olvColumn16 = new BrightIdeasSoftware.OLVColumn();
			this.olvColumn17 = new BrightIdeasSoftware.OLVColumn();
			this.olvColumn18 = new BrightIdeasSoftware.OLVColumn();
			this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiClose = new System.Windows.Forms.ToolStripMenuItem();
			this.fermerLesAutresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStrip1.SuspendLayout();
			this.panel1.SuspendLayout();
			this.groupBox_Summary.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.olvTeachers)).BeginInit();
			this.contextMenuStrip1.SuspendLayout();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			resources.ApplyResources(this.toolStrip1, "toolStrip1");
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbCreateNewTeacher,
            this.tsbViewTeacher,
            this.tsbViewCurriculum,
            this.toolStripSeparator,
            this.btn_manage_class});
			this.toolStrip1.Name = "toolStrip1";
			// 
			// tsbCreateNewTeacher
			// 
			resources.ApplyResources(this.tsbCreateNewTeacher, "tsbCreateNewTeacher");
			this.tsbCreateNewTeacher.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbCreateNewTeacher.Image = global::EmisUser.Properties.Resources.New_Student;
			this.tsbCreateNewTeacher.Name = "tsbCreateNewTeacher";
			this.tsbCreateNewTeacher.Click += new System.EventHandler(this.tsbCreateNewTeacher_Click);
			// 
			// tsbViewTeacher
			// 
			resources.ApplyResources(this.tsbViewTeacher, "tsbViewTeacher");
			this.tsbViewTeacher.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.tsbViewTeacher.Image = global::EmisUser.Properties.Resources.search4people;
			this.tsbViewTeacher.Name = "tsbViewTeacher";
			this.tsbViewTeacher.Click += new System.EventHandler(this.tsbViewTeacher_Click);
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
			this.panel1.Controls.Add(this.lblEducProgram0);
			this.panel1.Controls.Add(this.lblSchoolBranch0);
			this.panel1.Controls.Add(this.label_School0);
			this.panel1.Controls.Add(this.groupBox_Summary);
			this.panel1.Controls.Add(this.lblEducProgram);
			this.panel1.Controls.Add(this.label_School);
			this.panel1.Controls.Add(this.lblSchoolBranch);
			this.panel1.Controls.Add(this.label_SchoolYear);
			this.panel1.Controls.Add(this.cboSchoolYear);
			this.panel1.Name = "panel1";
			// 
			// lblEducProgram0
			// 
			resources.ApplyResources(this.lblEducProgram0, "lblEducProgram0");
			this.lblEducProgram0.AutoEllipsis = true;
			this.lblEducProgram0.ImageKey = WinFormStrings.SaveUserBeforePermissions;
			this.lblEducProgram0.Name = "lblEducProgram0";
			// 
			// lblSchoolBranch0
			// 
			resources.ApplyResources(this.lblSchoolBranch0, "lblSchoolBranch0");
			this.lblSchoolBranch0.AutoEllipsis = true;
			this.lblSchoolBranch0.ImageKey = WinFormStrings.SaveUserBeforePermissions;
			this.lblSchoolBranch0.Name = "lblSchoolBranch0";
			// 
			// label_School0
			// 
			resources.ApplyResources(this.label_School0, "label_School0");
			this.label_School0.AutoEllipsis = true;
			this.label_School0.ImageKey = WinFormStrings.SaveUserBeforePermissions;
			this.label_School0.Name = "label_School0";
			// 
			// groupBox_Summary
			// 
			resources.ApplyResources(this.groupBox_Summary, "groupBox_Summary");
			this.groupBox_Summary.Controls.Add(this.lblFemale);
			this.groupBox_Summary.Controls.Add(this.lblMale);
			this.groupBox_Summary.Controls.Add(this.lblTotal);
			this.groupBox_Summary.Name = "groupBox_Summary";
			this.groupBox_Summary.TabStop = false;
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
			// lblEducProgram
			// 
			resources.ApplyResources(this.lblEducProgram, "lblEducProgram");
			this.lblEducProgram.ImageKey = WinFormStrings.SaveUserBeforePermissions;
			this.lblEducProgram.Name = "lblEducProgram";
			// 
			// label_School
			// 
			resources.ApplyResources(this.label_School, "label_School");
			this.label_School.ImageKey = WinFormStrings.SaveUserBeforePermissions;
			this.label_School.Name = "label_School";
			// 
			// lblSchoolBranch
			// 
			resources.ApplyResources(this.lblSchoolBranch, "lblSchoolBranch");
			this.lblSchoolBranch.ImageKey = WinFormStrings.SaveUserBeforePermissions;
			this.lblSchoolBranch.Name = "lblSchoolBranch";
			// 
			// label_SchoolYear
			// 
			resources.ApplyResources(this.label_SchoolYear, "label_SchoolYear");
			this.label_SchoolYear.ImageKey = WinFormStrings.SaveUserBeforePermissions;
			this.label_SchoolYear.Name = "label_SchoolYear";
			// 
			// cboSchoolYear
			// 
			resources.ApplyResources(this.cboSchoolYear, "cboSchoolYear");
			this.cboSchoolYear.FormattingEnabled = true;
			this.cboSchoolYear.Name = "cboSchoolYear";
			this.cboSchoolYear.SelectedIndexChanged += new System.EventHandler(this.cboSchoolYear_SelectedIndexChanged);
			// 
			// olvTeachers
			// 
			resources.ApplyResources(this.olvTeachers, "olvTeachers");
			this.olvTeachers.AllColumns.Add(this.olvColumnClass);
			this.olvTeachers.AllColumns.Add(this.olvColumn11);
			this.olvTeachers.AllColumns.Add(this.olvColumn12);
			this.olvTeachers.AllColumns.Add(this.olvColumn13);
			this.olvTeachers.AllColumns.Add(this.olvColumnAge);
			this.olvTeachers.AllColumns.Add(this.olvColumn15);
			this.olvTeachers.AllColumns.Add(this.olvColumn16);
			this.olvTeachers.AllColumns.Add(this.olvColumn17);
			this.olvTeachers.AllColumns.Add(this.olvColumn18);
			this.olvTeachers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnClass,
            this.olvColumn11,
            this.olvColumn12,
            this.olvColumn13,
            this.olvColumnAge,
            this.olvColumn15,
            this.olvColumn16,
            this.olvColumn17,
            this.olvColumn18});
			this.olvTeachers.FullRowSelect = true;
			this.olvTeachers.MultiSelect = false;
			this.olvTeachers.Name = "olvTeachers";
			this.olvTeachers.OverlayText.Text = resources.GetString("resource.Text");
			this.olvTeachers.SortGroupItemsByPrimaryColumn = false;
			this.olvTeachers.UseCompatibleStateImageBehavior = false;
			this.olvTeachers.View = System.Windows.Forms.View.Details;
			this.olvTeachers.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.olvteachers_MouseDoubleClick);
			// 
			// olvColumnClass
			// 
			this.olvColumnClass.AspectName = "i_class.name";
			resources.ApplyResources(this.olvColumnClass, "olvColumnClass");
			// 
			// olvColumn11
			// 
			this.olvColumn11.AspectName = "i_teacher_curriculum.i_teacher.national_id";
			resources.ApplyResources(this.olvColumn11, "olvColumn11");
			this.olvColumn11.IsEditable = false;
			// 
			// olvColumn12
			// 
			this.olvColumn12.AspectName = "i_teacher_curriculum.i_teacher.first_name";
			resources.ApplyResources(this.olvColumn12, "olvColumn12");
			this.olvColumn12.IsEditable = false;
			this.olvColumn12.UseInitialLetterForGroup = true;
			// 
			// olvColumn13
			// 
			this.olvColumn13.AspectName = "i_teacher_curriculum.i_teacher.last_name";
			resources.ApplyResources(this.olvColumn13, "olvColumn13");
			this.olvColumn13.IsEditable = false;
			this.olvColumn13.UseInitialLetterForGroup = true;
			// 
			// olvColumnAge
			// 
			this.olvColumnAge.AspectName = "i_teacher_curriculum.i_teacher.date_of_birth";
			resources.ApplyResources(this.olvColumnAge, "olvColumnAge");
			this.olvColumnAge.IsEditable = false;
			// 
			// olvColumn15
			// 
			this.olvColumn15.AspectName = "i_teacher_curriculum.i_teacher.gender.name";
			resources.ApplyResources(this.olvColumn15, "olvColumn15");
			this.olvColumn15.IsEditable = false;
			// 
			// olvColumn16
			// 
			this.olvColumn16.AspectName = "i_teacher_curriculum.cat_teacher.name";
			resources.ApplyResources(this.olvColumn16, "olvColumn16");
			this.olvColumn16.IsEditable = false;
			// 
			// olvColumn17
			// 
			this.olvColumn17.AspectName = "number_teaching_hours";
			resources.ApplyResources(this.olvColumn17, "olvColumn17");
			// 
			// olvColumn18
			// 
			this.olvColumn18.AspectName = "i_teacher_curriculum.salary";
			resources.ApplyResources(this.olvColumn18, "olvColumn18");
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
			this.tsmiClose.Click += new System.EventHandler(this.tsmiClose_Click);
			// 
			// fermerLesAutresToolStripMenuItem
			// 
			resources.ApplyResources(this.fermerLesAutresToolStripMenuItem, "fermerLesAutresToolStripMenuItem");
			this.fermerLesAutresToolStripMenuItem.Name = "fermerLesAutresToolStripMenuItem";
			this.fermerLesAutresToolStripMenuItem.Click += new System.EventHandler(this.fermerLesAutresToolStripMenuItem_Click);
			// 
			// SchoolBranchTeacherManager
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.olvTeachers);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.toolStrip1);
			this.Name = "SchoolBranchTeacherManager";
			this.TabPageContextMenuStrip = this.contextMenuStrip1;
			this.Load += new System.EventHandler(this.SchoolBranch_TeacherManager_Load);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel1.PerformLayout();
			this.groupBox_Summary.ResumeLayout(false);
			this.groupBox_Summary.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.olvTeachers)).EndInit();
			this.contextMenuStrip1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}
        #endregion
        #region "Constructors/Loads"
        /// <summary>
        /// Order matters: controls must exist before the list is filled, and the branch's classes
        /// must be loaded before LoadTeacherList filters them. The list is first built for the
        /// schoolYear argument.
        /// </summary>
        public SchoolBranchTeacherManager(school_branch_educ_prog schoolBranchEdProg,
                                          es_grade grade,
                                          y_school_year schoolYear,
                                          bool hasEditRight)
        {
			InitializeComponent();
            _list_i_teaches = new List<i_teaches>();
            // Loads the branch's classes so LoadTeacherList can filter them in memory by year.
            schoolBranchEdProg.school_branch.i_class.Load();

            _userHasRight = hasEditRight;
            _schoolBranchEdProg = schoolBranchEdProg;
            _grade = grade;
            _currentYear = schoolYear;
            cboSchoolYear.DataSource = MainForm.oedb.Context.y_school_year;      
            LoadTeacherList();

            label_School0.Text  = " " + _schoolBranchEdProg.school_branch.school.name ;
            lblSchoolBranch0.Text = " " + _schoolBranchEdProg.school_branch.name;
            this.lblEducProgram0.Text  = string.Format("({0}) - {1}",
                                                      _schoolBranchEdProg.es_educ_programme.es_level_cycle.es_level.es_education_system.name,
                                                      _schoolBranchEdProg.es_educ_programme.name);
             
            // Replaces the schoolYear argument with the year flagged is_current. First throws
            // InvalidOperationException if no year has that flag.
            _currentYear = MainForm.oedb.Context.y_school_year.Where(o => o.is_current == true).First();
            // If this changes the selection it raises SelectedIndexChanged, which reloads the list
            // for the current year and sets whether the create button is enabled.
            cboSchoolYear.SelectedItem = _currentYear;
            cboSchoolYear.DisplayMember = "name";
            SetFormToUserRights();
        }
       
		/// <summary>
		/// Only creating a teacher and opening a curriculum depend on the right. Viewing a teacher
		/// and managing classes stay visible either way.
		/// </summary>
		private void SetFormToUserRights()
        {
			if (_userHasRight)
            {
				tsbCreateNewTeacher.Visible = true;
                tsbViewCurriculum.Visible = true;
            }
            else
            {
            	tsbCreateNewTeacher.Visible = false;
                tsbViewCurriculum.Visible = false;
            }
        }
        #endregion
		/// <summary>
		/// Does nothing unless both the row list and a year are set; in that case the cursor is not
		/// reset either.
		/// </summary>
		private void LoadTeacherList()
        {
            List<i_class> listClasses = new List<i_class>();
            if (_list_i_teaches != null && _currentYear != null)
            {
                _list_i_teaches.Clear();

                foreach (var i_c in _schoolBranchEdProg.school_branch.i_class.Where(i =>
                    i.y_school_year == _currentYear
                    ).ToList()
                    )
                {
                    listClasses.Add(i_c);
                }
				// Age is shown as whole days from birth to the school year's start, divided by 365
				// with integer division. Example: born 1980-09-15, year starting 2020-09-01 gives
				// 14596 days, so age 39. The delegate reads _currentYear when each cell is drawn.
				olvColumnAge.AspectToStringConverter = delegate(object x)
                {
                    DateTime _dob = (DateTime)x;
                    return ((((_currentYear.date_start - _dob).Days) / 365)).ToString();
                };


                
                foreach (var currentClass in listClasses)
                {
                    List<i_teaches> ie_data = new List<i_teaches>();
                    // Runs one query per class. It keeps the assignments of that class whose grade
                    // belongs to the branch's own education programme.
                    foreach (var isc in MainForm.oedb.Context.i_teaches.Where(o =>
                        o.i_class_id == currentClass.id &&
                        o.es_grade_subject.es_grade.es_educ_programme.id == _schoolBranchEdProg.es_educ_programme_id
                        ).ToList()
                        )
                    {
                        // Loads every reference that the columns, the duplicate check below and
                        // Summarize read. Without this, those navigation properties would not be
                        // populated.
                        isc.es_grade_subjectReference.Load();
                        isc.es_grade_subject.es_gradeReference.Load();
                        isc.es_grade_subject.es_grade.es_educ_programmeReference.Load();
                        isc.i_teacher_curriculumReference.Load();
                        isc.i_teacher_curriculum.cat_teacherReference.Load();
                        isc.i_teacher_curriculum.i_teacherReference.Load();
                        isc.i_teacher_curriculum.i_teacher.genderReference.Load();

                        // Skips a row when one for the same teacher, programme and class is
                        // already kept. A teacher with several subjects in one class therefore
                        // appears once, showing the hours of the first row found.
                        if (_list_i_teaches.Where(o=> o.i_teacher_curriculum.i_teacher_id == isc.i_teacher_curriculum_i_teacher_id && o.es_grade_subject.es_grade.es_educ_programme.id == isc.es_grade_subject.es_grade.es_educ_programme.id && o.i_class_id == currentClass.id).Count() == 0)
                        {
                            _list_i_teaches.Add(isc);
                        }

                    }
                }

                SetOLVList();
                this.Cursor = Cursors.Default;
            }
        }

        #region "Events"
        #region "Update the class list with the selected year"

        /// <summary>
        /// Binds the collected rows and refreshes the counts. Any exception from either step is
        /// caught and ignored, so the labels can keep their earlier values.
        /// </summary>
        private void SetOLVList()
        {
            try
            {
                olvTeachers.SetObjects(_list_i_teaches);
                Summarize();
            }
            catch (Exception)
            {

            }
        }

        #endregion

        /// <summary>
        /// Reloads for the chosen year, then allows creating a teacher only in a year marked
        /// is_available.
        /// </summary>
        private void cboSchoolYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            _currentYear = (y_school_year)cboSchoolYear.SelectedItem;
            LoadTeacherList();
            if (_currentYear.is_available)
            {
                tsbCreateNewTeacher.Enabled = true;
			}
            else
            {
				tsbCreateNewTeacher.Enabled = false;
            }
      }

        /// <summary>
        /// The hit test ignores clicks that land outside any row. The clicked row's subject, grade
        /// and programme are loaded before the curriculum form is opened for that programme.
        /// </summary>
        private void olvteachers_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
            if (e.Button == MouseButtons.Left)
            {
                ObjectListView olv = (ObjectListView)sender;
                OlvListViewHitTestInfo hit = olv.OlvHitTest(e.X, e.Y);
                if (hit.RowObject == null)
                {
                    return;
                }

                i_teacher_curriculum ist = ((i_teaches)hit.RowObject).i_teacher_curriculum;
                bool readOnlyForm = true;
                // Editable only when the user has the right; otherwise the curriculum form opens
                // read-only.
                if (HasRightsOnCurriculum(ist))
                {
                    readOnlyForm = false;
                }
                i_teaches isc = (i_teaches)(hit.RowObject);
                isc.es_grade_subjectReference.Load();
                isc.es_grade_subject.es_subjectReference.Load();
                isc.es_grade_subject.es_gradeReference.Load();
                isc.es_grade_subject.es_grade.es_educ_programmeReference.Load();

                DataEntry.IndividualData.TeacherCurriculum teacherCurriculum = new DataEntry.IndividualData.TeacherCurriculum(ist, ((i_teaches)hit.RowObject).es_grade_subject.es_grade.es_educ_programme, readOnlyForm);
                // Rebuilds the list when the child form closes, so any edits made there appear
                // here.
                teacherCurriculum.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                teacherCurriculum.Show();
            }
        }

        /// <summary>
        /// Shared by every child form opened here. Closing one always re-queries the whole list for
        /// _currentYear.
        /// </summary>
        private void childForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoadTeacherList();
        }

        /// <summary>
        /// Opens the selected row's teacher in the profile form with false for the flag that the
        /// create path sets to true. It also passes the year, branch and right, and the list
        /// refreshes when that form closes.
        /// </summary>
        private void tsbViewTeacher_Click(object sender, EventArgs e)
        {
            if (olvTeachers.SelectedObjects.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                i_teacher_curriculum ist = ((i_teaches)olvTeachers.SelectedObject).i_teacher_curriculum;
                i_teacher tch_ = ist.i_teacher;
                
                DataEntry.IndividualData.TeacherProfile teacherData = new DataEntry.IndividualData.TeacherProfile(tch_, false, _currentYear, _schoolBranchEdProg, _userHasRight);
                teacherData.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                teacherData.Show();

                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Asks for confirmation first. Yes opens the profile form with no teacher and the flag
        /// true, and No does nothing.
        /// </summary>
        private void tsbCreateNewTeacher_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;
			switch (MessageBox.Show(MainForm.locRM.GetString("QAddTeacher"), 
                                    MainForm.locRM.GetString("reminder"), 
                                    MessageBoxButtons.YesNo, 
                                    MessageBoxIcon.Question))
            {

                case DialogResult.No:
                    // We don't want to do anything
                    break;
                case DialogResult.Yes:
	               
                    DataEntry.IndividualData.TeacherProfile teacherData = new DataEntry.IndividualData.TeacherProfile(null, true, _currentYear, _schoolBranchEdProg, _userHasRight);
                    teacherData.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                    teacherData.Show();
                    break;
            }
              Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Same result as double-clicking a row. The grade and programme references it follows were
        /// already loaded by LoadTeacherList.
        /// </summary>
        private void tsbViewCurriculum_Click(object sender, EventArgs e)
        {
            if (olvTeachers.SelectedObjects.Count > 0)
            {
                i_teacher_curriculum ist = ((i_teaches)olvTeachers.SelectedObject).i_teacher_curriculum;
                bool readOnlyForm = true;
                if (HasRightsOnCurriculum(ist))
                {
                    readOnlyForm = false;
                }
                DataEntry.IndividualData.TeacherCurriculum teacherCurriculum = new DataEntry.IndividualData.TeacherCurriculum(ist, ((i_teaches)olvTeachers.SelectedObject).es_grade_subject.es_grade.es_educ_programme, readOnlyForm);
                teacherCurriculum.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                teacherCurriculum.Show();
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Counts distinct curricula rather than rows. Example: rows for A in class 1, A in class 2
        /// and B give a total of 2. Males and females are found by comparing the gender id with the
        /// Genders values.
        /// </summary>
        private void Summarize()
        {
            this.lblTotal.Text = MainForm.locRM.GetString("Total") + ": " + (_list_i_teaches.Select(o => o.i_teacher_curriculum).Distinct().Count()).ToString();
            this.lblMale.Text = MainForm.locRM.GetString("Males") + ": " + (_list_i_teaches.Select(o => o.i_teacher_curriculum).Distinct().Where(i => i.i_teacher.gender.id == (int)Genders.eMale).Count()).ToString();
            this.lblFemale.Text = MainForm.locRM.GetString("Females") + ": " + (_list_i_teaches.Select(o => o.i_teacher_curriculum).Distinct().Where(i => i.i_teacher.gender.id == (int)Genders.eFeMale).Count()).ToString();

        }
        /// <summary>
        /// Recounts when the form loads, using whatever rows the constructor collected.
        /// </summary>
        private void SchoolBranch_TeacherManager_Load(object sender, EventArgs e)
        {
            Summarize();
        }

        private void tsmiClose_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        #region Methods
        /// <summary>
        /// Ignores the curriculum passed in and returns the form-wide right, so every row gets the
        /// same answer.
        /// </summary>
        private bool HasRightsOnCurriculum(i_teacher_curriculum ist)
        {
            return _userHasRight;
        }
        #endregion

        /// <summary>
        /// Opens the class manager modally for this branch and year. This list is not reloaded when
        /// it closes.
        /// </summary>
        private void btn_manage_class_Click(object sender, EventArgs e)
        {
            ClassManager frm = new ClassManager(_schoolBranchEdProg.school_branch, _currentYear);
            frm.ShowDialog();
        }

        /// <summary>
        /// Handles the tab's context menu by asking MainForm to close every other open document.
        /// </summary>
        private void fermerLesAutresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainForm.CloseAllDocuments(this);
        }
    }
}
