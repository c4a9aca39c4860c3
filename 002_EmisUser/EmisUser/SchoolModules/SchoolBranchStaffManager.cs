/*
 * Shows one school branch's staff curriculum records for a chosen school year in a dockable list,
 * with total, male and female counts and toolbar buttons that open staff profile and curriculum
 * forms. The constructor stores the branch, year and edit flag, binds the year combo and selects
 * the current year. Each year change runs LoadStaffList and then Summarize, and every child form
 * opened here repeats both steps when it closes. The order matters because Summarize counts
 * whatever LoadStaffList last put in _staffCurriculums.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using BrightIdeasSoftware;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;
using EmisUser.DataEntry.AggregatedData;
using EmisUser.Properties;
using EmisUser.CoreModules;
using EmisUser.DataEntry.IndividualData;

namespace EmisUser.SchoolModules
{
    public class SchoolBranchStaffManager : DockContent
    {
        private IContainer components = null;
        private ToolStrip toolStrip1;
        private ToolStripButton tsbCreateNewStaff;
        private ToolStripButton tsbViewStaff;
        private ToolStripButton tsbViewCurriculum;
        private ToolStripSeparator toolStripSeparator;
        private Panel panelInformationSchoolStaff;
        private ObjectListView olvStaff;
        private OLVColumn olvColumn9;
        private OLVColumn olvColumn1;
        private OLVColumn olvColumn2;
        private OLVColumn olvColumn4;
        private OLVColumn olvColumn10;
        private OLVColumn olvColumn8;
        private Label lblSchoolBranch;
        private Label lblSchool;
        private Label label3;
        private ComboBox cboSchoolYear;
        private OLVColumn olvColumnAge;
        private OLVColumn olvColumn5;
        private GroupBox groupBox_Summary;
        private Label lblFemale;
        private Label lblMale;
        private Label lblTotal;
        private ContextMenuStrip contextMenuStrip1;
        private ToolStripMenuItem tsmiClose;
        private Label lblSchoolBranch0;
        private Label lblSchool0;
        private ToolStripMenuItem fermerLesAutresToolStripMenuItem;

        private school_branch _schoolBranch;
        /// <summary>
        /// The year whose records are listed; it is replaced whenever the combo selection changes.
        /// </summary>
        private y_school_year _schoolYear;
        /// <summary>
        /// The year flagged is_current; First throws if no year carries that flag, so construction
        /// fails in that case.
        /// </summary>
        private y_school_year _currentSchoolYear;
        private bool _userHasRight;
        /// <summary>
        /// The branch's records filtered to _schoolYear; it feeds both the list view and the
        /// summary counts.
        /// </summary>
        private List<i_staff_curriculum> _staffCurriculums;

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
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SchoolBranchStaffManager));
            this.toolStrip1 = new ToolStrip();
            this.tsbCreateNewStaff = new ToolStripButton();
            this.tsbViewStaff = new ToolStripButton();
            this.tsbViewCurriculum = new ToolStripButton();
            this.toolStripSeparator = new ToolStripSeparator();
            this.panelInformationSchoolStaff = new Panel();
            this.lblSchoolBranch0 = new Label();
            this.lblSchool0 = new Label();
            this.groupBox_Summary = new GroupBox();
            this.lblFemale = new Label();
            this.lblMale = new Label();
            this.lblTotal = new Label();
            this.cboSchoolYear = new ComboBox();
            this.label3 = new Label();
            this.lblSchoolBranch = new Label();
            this.lblSchool = new Label();
            this.olvStaff = new ObjectListView();
            this.olvColumn9 = new OLVColumn();
            this.olvColumn1 = new OLVColumn();
            this.olvColumn2 = new OLVColumn();
            this.olvColumn4 = new OLVColumn();
            this.olvColumn10 = new OLVColumn();
            this.olvColumn8 = new OLVColumn();
            this.olvColumnAge = new OLVColumn();
            this.olvColumn5 = new OLVColumn();
            this.contextMenuStrip1 = new ContextMenuStrip(this.components);
            this.tsmiClose = new ToolStripMenuItem();
            this.fermerLesAutresToolStripMenuItem = new ToolStripMenuItem();
            this.toolStrip1.SuspendLayout();
            this.panelInformationSchoolStaff.SuspendLayout();
            this.groupBox_Summary.SuspendLayout();
            ((ISupportInitialize)(this.olvStaff)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.AccessibleDescription = null;
            this.toolStrip1.AccessibleName = null;
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.BackgroundImage = null;
            this.toolStrip1.Font = null;
            this.toolStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsbCreateNewStaff,
                this.tsbViewStaff,
                this.tsbViewCurriculum,
                this.toolStripSeparator});
            this.toolStrip1.Name = "toolStrip1";
            // 
            // tsbCreateNewStaff
            // 
            this.tsbCreateNewStaff.AccessibleDescription = null;
            this.tsbCreateNewStaff.AccessibleName = null;
            resources.ApplyResources(this.tsbCreateNewStaff, "tsbCreateNewStaff");
            this.tsbCreateNewStaff.BackgroundImage = null;
            this.tsbCreateNewStaff.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbCreateNewStaff.Image = Resources.New_Student;
            this.tsbCreateNewStaff.Name = "tsbCreateNewStaff";
            this.tsbCreateNewStaff.Click += new EventHandler(this.tsbCreateNewStaff_Click);
            // 
            // tsbViewStaff
            // 
            this.tsbViewStaff.AccessibleDescription = null;
            this.tsbViewStaff.AccessibleName = null;
            resources.ApplyResources(this.tsbViewStaff, "tsbViewStaff");
            this.tsbViewStaff.BackgroundImage = null;
            this.tsbViewStaff.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbViewStaff.Image = Resources.search4people;
            this.tsbViewStaff.Name = "tsbViewStaff";
            this.tsbViewStaff.Click += new EventHandler(this.tsbViewStaff_Click);
            // 
            // tsbViewCurriculum
            // 
            this.tsbViewCurriculum.AccessibleDescription = null;
            this.tsbViewCurriculum.AccessibleName = null;
            resources.ApplyResources(this.tsbViewCurriculum, "tsbViewCurriculum");
            this.tsbViewCurriculum.BackgroundImage = null;
            this.tsbViewCurriculum.DisplayStyle = ToolStripItemDisplayStyle.Image;
            this.tsbViewCurriculum.Image = Resources.EditInformationHS;
            this.tsbViewCurriculum.Name = "tsbViewCurriculum";
            this.tsbViewCurriculum.Click += new EventHandler(this.tsbViewCurriculum_Click);
            // 
            // toolStripSeparator
            // 
            this.toolStripSeparator.AccessibleDescription = null;
            this.toolStripSeparator.AccessibleName = null;
            resources.ApplyResources(this.toolStripSeparator, "toolStripSeparator");
            this.toolStripSeparator.Name = "toolStripSeparator";
            // 
            // panelInformationSchoolStaff
            // 
            this.panelInformationSchoolStaff.AccessibleDescription = null;
            this.panelInformationSchoolStaff.AccessibleName = null;
            resources.ApplyResources(this.panelInformationSchoolStaff, "panelInformationSchoolStaff");
            this.panelInformationSchoolStaff.BackgroundImage = null;
            this.panelInformationSchoolStaff.Controls.Add(this.lblSchoolBranch0);
            this.panelInformationSchoolStaff.Controls.Add(this.lblSchool0);
            this.panelInformationSchoolStaff.Controls.Add(this.groupBox_Summary);
            this.panelInformationSchoolStaff.Controls.Add(this.cboSchoolYear);
            this.panelInformationSchoolStaff.Controls.Add(this.label3);
            this.panelInformationSchoolStaff.Controls.Add(this.lblSchoolBranch);
            this.panelInformationSchoolStaff.Controls.Add(this.lblSchool);
            this.panelInformationSchoolStaff.Font = null;
            this.panelInformationSchoolStaff.Name = "panelInformationSchoolStaff";
            // 
            // lblSchoolBranch0
            // 
            this.lblSchoolBranch0.AccessibleDescription = null;
            this.lblSchoolBranch0.AccessibleName = null;
            resources.ApplyResources(this.lblSchoolBranch0, "lblSchoolBranch0");
            this.lblSchoolBranch0.AutoEllipsis = true;
            this.lblSchoolBranch0.Font = null;
            this.lblSchoolBranch0.Name = "lblSchoolBranch0";
            // 
            // lblSchool0
            // 
            this.lblSchool0.AccessibleDescription = null;
            this.lblSchool0.AccessibleName = null;
            resources.ApplyResources(this.lblSchool0, "lblSchool0");
            this.lblSchool0.AutoEllipsis = true;
            this.lblSchool0.Font = null;
            this.lblSchool0.Name = "lblSchool0";
            // 
            // groupBox_Summary
            // 
            this.groupBox_Summary.AccessibleDescription = null;
            this.groupBox_Summary.AccessibleName = null;
            resources.ApplyResources(this.groupBox_Summary, "groupBox_Summary");
            this.groupBox_Summary.BackgroundImage = null;
            this.groupBox_Summary.Controls.Add(this.lblFemale);
            this.groupBox_Summary.Controls.Add(this.lblMale);
            this.groupBox_Summary.Controls.Add(this.lblTotal);
            this.groupBox_Summary.Font = null;
            this.groupBox_Summary.Name = "groupBox_Summary";
            this.groupBox_Summary.TabStop = false;
            // 
            // lblFemale
            // 
            this.lblFemale.AccessibleDescription = null;
            this.lblFemale.AccessibleName = null;
            resources.ApplyResources(this.lblFemale, "lblFemale");
            this.lblFemale.Font = null;
            this.lblFemale.Name = "lblFemale";
            // 
            // lblMale
            // 
            this.lblMale.AccessibleDescription = null;
            this.lblMale.AccessibleName = null;
            resources.ApplyResources(this.lblMale, "lblMale");
            this.lblMale.Font = null;
            this.lblMale.Name = "lblMale";
            // 
            // lblTotal
            // 
            this.lblTotal.AccessibleDescription = null;
            this.lblTotal.AccessibleName = null;
            resources.ApplyResources(this.lblTotal, "lblTotal");
            this.lblTotal.Font = null;
            this.lblTotal.Name = "lblTotal";
            // 
            // cboSchoolYear
            // 
            this.cboSchoolYear.AccessibleDescription = null;
            this.cboSchoolYear.AccessibleName = null;
            resources.ApplyResources(this.cboSchoolYear, "cboSchoolYear");
            this.cboSchoolYear.BackgroundImage = null;
            this.cboSchoolYear.Font = null;
            this.cboSchoolYear.FormattingEnabled = true;
            this.cboSchoolYear.Name = "cboSchoolYear";
            this.cboSchoolYear.SelectedIndexChanged += new EventHandler(this.cboSchoolYear_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AccessibleDescription = null;
            this.label3.AccessibleName = null;
            resources.ApplyResources(this.label3, "label3");
            this.label3.Font = null;
            this.label3.Name = "label3";
            // 
            // lblSchoolBranch
            // 
            this.lblSchoolBranch.AccessibleDescription = null;
            this.lblSchoolBranch.AccessibleName = null;
            resources.ApplyResources(this.lblSchoolBranch, "lblSchoolBranch");
            this.lblSchoolBranch.Name = "lblSchoolBranch";
            // 
            // lblSchool
            // 
            this.lblSchool.AccessibleDescription = null;
            this.lblSchool.AccessibleName = null;
            resources.ApplyResources(this.lblSchool, "lblSchool");
            this.lblSchool.Name = "lblSchool";
            // 
            // olvStaff
            // 
            this.olvStaff.AccessibleDescription = null;
            this.olvStaff.AccessibleName = null;
            resources.ApplyResources(this.olvStaff, "olvStaff");
            this.olvStaff.AllColumns.Add(this.olvColumn9);
            this.olvStaff.AllColumns.Add(this.olvColumn1);
            this.olvStaff.AllColumns.Add(this.olvColumn2);
            this.olvStaff.AllColumns.Add(this.olvColumn4);
            this.olvStaff.AllColumns.Add(this.olvColumn10);
            this.olvStaff.AllColumns.Add(this.olvColumn8);
            this.olvStaff.AllColumns.Add(this.olvColumnAge);
            this.olvStaff.AllColumns.Add(this.olvColumn5);
            this.olvStaff.BackgroundImage = null;
            this.olvStaff.Columns.AddRange(new ColumnHeader[] {
                this.olvColumn9,
                this.olvColumn1,
                this.olvColumn2,
                this.olvColumn4,
                this.olvColumn10,
                this.olvColumn8,
                this.olvColumnAge,
                this.olvColumn5});
            this.olvStaff.EmptyListMsg = null;
            this.olvStaff.Font = null;
            this.olvStaff.FullRowSelect = true;
            this.olvStaff.GroupWithItemCountFormat = null;
            this.olvStaff.GroupWithItemCountSingularFormat = null;
            this.olvStaff.MultiSelect = false;
            this.olvStaff.Name = "olvStaff";
            this.olvStaff.OverlayText.Text = null;
            this.olvStaff.SortGroupItemsByPrimaryColumn = false;
            this.olvStaff.UseCompatibleStateImageBehavior = false;
            this.olvStaff.View = View.Details;
            this.olvStaff.MouseDoubleClick += new MouseEventHandler(this.olvStaff_MouseDoubleClick);
            // 
            // olvColumn9
            // 
            this.olvColumn9.AspectName = "i_staff.national_id";
            this.olvColumn9.GroupWithItemCountFormat = null;
            this.olvColumn9.GroupWithItemCountSingularFormat = null;
            this.olvColumn9.IsEditable = false;
            resources.ApplyResources(this.olvColumn9, "olvColumn9");
            this.olvColumn9.ToolTipText = null;
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "i_staff.first_name";
            this.olvColumn1.GroupWithItemCountFormat = null;
            this.olvColumn1.GroupWithItemCountSingularFormat = null;
            this.olvColumn1.IsEditable = false;
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            this.olvColumn1.ToolTipText = null;
            this.olvColumn1.UseInitialLetterForGroup = true;
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "i_staff.last_name";
            this.olvColumn2.GroupWithItemCountFormat = null;
            this.olvColumn2.GroupWithItemCountSingularFormat = null;
            this.olvColumn2.IsEditable = false;
            resources.ApplyResources(this.olvColumn2, "olvColumn2");
            this.olvColumn2.ToolTipText = null;
            this.olvColumn2.UseInitialLetterForGroup = true;
            // 
            // olvColumn4
            // 
            this.olvColumn4.AspectName = "i_staff.gender.name";
            this.olvColumn4.GroupWithItemCountFormat = null;
            this.olvColumn4.GroupWithItemCountSingularFormat = null;
            this.olvColumn4.IsEditable = false;
            resources.ApplyResources(this.olvColumn4, "olvColumn4");
            this.olvColumn4.ToolTipText = null;
            // 
            // olvColumn10
            // 
            this.olvColumn10.AspectName = "cat_staff.name";
            this.olvColumn10.GroupWithItemCountFormat = null;
            this.olvColumn10.GroupWithItemCountSingularFormat = null;
            this.olvColumn10.IsEditable = false;
            resources.ApplyResources(this.olvColumn10, "olvColumn10");
            this.olvColumn10.ToolTipText = null;
            // 
            // olvColumn8
            // 
            this.olvColumn8.AspectName = "salary";
            this.olvColumn8.GroupWithItemCountFormat = null;
            this.olvColumn8.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvColumn8, "olvColumn8");
            this.olvColumn8.ToolTipText = null;
            // 
            // olvColumnAge
            // 
            this.olvColumnAge.AspectName = "i_staff.date_of_birth";
            this.olvColumnAge.GroupWithItemCountFormat = null;
            this.olvColumnAge.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvColumnAge, "olvColumnAge");
            this.olvColumnAge.ToolTipText = null;
            // 
            // olvColumn5
            // 
            this.olvColumn5.AspectName = "working_hours";
            this.olvColumn5.GroupWithItemCountFormat = null;
            this.olvColumn5.GroupWithItemCountSingularFormat = null;
            resources.ApplyResources(this.olvColumn5, "olvColumn5");
            this.olvColumn5.ToolTipText = null;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.AccessibleDescription = null;
            this.contextMenuStrip1.AccessibleName = null;
            resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
            this.contextMenuStrip1.BackgroundImage = null;
            this.contextMenuStrip1.Font = null;
            this.contextMenuStrip1.Items.AddRange(new ToolStripItem[] {
                this.tsmiClose,
                this.fermerLesAutresToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // tsmiClose
            // 
            this.tsmiClose.AccessibleDescription = null;
            this.tsmiClose.AccessibleName = null;
            resources.ApplyResources(this.tsmiClose, "tsmiClose");
            this.tsmiClose.BackgroundImage = null;
            this.tsmiClose.Image = Resources.DeleteHS;
            this.tsmiClose.Name = "tsmiClose";
            this.tsmiClose.ShortcutKeyDisplayString = null;
            this.tsmiClose.Click += new EventHandler(this.tsmiClose_Click);
            // 
            // fermerLesAutresToolStripMenuItem
            // 
            this.fermerLesAutresToolStripMenuItem.AccessibleDescription = null;
            this.fermerLesAutresToolStripMenuItem.AccessibleName = null;
            resources.ApplyResources(this.fermerLesAutresToolStripMenuItem, "fermerLesAutresToolStripMenuItem");
            this.fermerLesAutresToolStripMenuItem.BackgroundImage = null;
            this.fermerLesAutresToolStripMenuItem.Name = "fermerLesAutresToolStripMenuItem";
            this.fermerLesAutresToolStripMenuItem.ShortcutKeyDisplayString = null;
            this.fermerLesAutresToolStripMenuItem.Click += new EventHandler(this.fermerLesAutresToolStripMenuItem_Click);
            // 
            // SchoolBranchStaffManager
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.olvStaff);
            this.Controls.Add(this.panelInformationSchoolStaff);
            this.Controls.Add(this.toolStrip1);
            this.Name = "SchoolBranchStaffManager";
            this.TabPageContextMenuStrip = this.contextMenuStrip1;
            this.ToolTipText = null;
            this.Load += new EventHandler(this.SchoolBranchStaffManager_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panelInformationSchoolStaff.ResumeLayout(false);
            this.panelInformationSchoolStaff.PerformLayout();
            this.groupBox_Summary.ResumeLayout(false);
            this.groupBox_Summary.PerformLayout();
            ((ISupportInitialize)(this.olvStaff)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public SchoolBranchStaffManager(school_branch schoolBranch, y_school_year schoolYear, bool hasEditRight)
        {
            InitializeComponent();

            _schoolBranch = schoolBranch;
            _schoolYear = schoolYear;
            _userHasRight = hasEditRight;

            cboSchoolYear.DataSource = MainForm.oedb.Context.y_school_year;
            cboSchoolYear.DisplayMember = "name";
            _schoolBranch.schoolReference.Load();
            lblSchool0.Text = " " + _schoolBranch.school.name;
            lblSchoolBranch0.Text = " " + _schoolBranch.name;

            LoadStaffList();

            // Setting SelectedItem raises SelectedIndexChanged only if the selection actually
            // changes, which then reloads the list for the current year.
            _currentSchoolYear = MainForm.oedb.Context.y_school_year.Where(o => o.is_current == true).First();
            cboSchoolYear.SelectedItem = _currentSchoolYear;

            // Edit rights only hide or show the create button; whether buttons are enabled depends
            // on the selected year.
            SetFormToUserRights();
        }

        private void SetFormToUserRights()
        {
            if (_userHasRight)
            {
                this.tsbCreateNewStaff.Visible = true;
            }
            else //quelqu'un pour qui c'est juste du lecture
            {
                this.tsbCreateNewStaff.Visible = false;
            }
        }

        private void LoadStaffList()
        {
            // Age is counted at the school year's start, not today: whole days divided by 365 with
            // integer division, e.g. a birth date of 1980-09-01 and a start of 2010-09-01 give
            // 10957 days, and 10957 / 365 = 30.
            olvColumnAge.AspectToStringConverter = delegate(object x)
            {
                DateTime a = (DateTime)x;
                return ((_schoolYear.date_start - a).Days / 365).ToString();
            };

            // Loads every record of the branch, across all years, and the references the column
            // aspect paths and Summarize read, such as i_staff.gender.name.
            _schoolBranch.i_staff_curriculum.Load();
            foreach (i_staff_curriculum iscc in _schoolBranch.i_staff_curriculum)
            {
                iscc.y_school_yearReference.Load();
                iscc.cat_staffReference.Load();
                iscc.i_staffReference.Load();
                iscc.i_staff.genderReference.Load();
            }

            // Filtering happens in memory on the loaded collection, so only records whose year id
            // equals _schoolYear.id are shown.
            _staffCurriculums = _schoolBranch.i_staff_curriculum.Where(iscc => iscc.y_school_year_id == _schoolYear.id).ToList();
            try
            {
                this.olvStaff.SetObjects(_staffCurriculums);
            }
            catch (Exception) { }
        }

        private void cboSchoolYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The selected item is cast straight to y_school_year, so the combo must stay bound to
            // the y_school_year set.
            _schoolYear = (y_school_year)cboSchoolYear.SelectedItem;

            this.LoadStaffList();

            //update the Curriculum-Staff button since we just changed school year
            if (_schoolYear.is_available)
            {
                tsbCreateNewStaff.Enabled = true;
                tsbViewCurriculum.Enabled = true;
            }
            else
            {
                tsbCreateNewStaff.Enabled = false;
                tsbViewCurriculum.Enabled = false;
            }

            // Runs after LoadStaffList so the counts match the newly filtered list.
            this.Summarize();
        }

        private void olvStaff_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (e.Button == MouseButtons.Left)
            {
                ObjectListView olvListTeacher = (ObjectListView)sender;
                // A double click on empty space gives a hit test with no row object, which ends
                // the handler below without opening anything.
                OlvListViewHitTestInfo a = olvListTeacher.OlvHitTest(e.X, e.Y);
                i_staff_curriculum t = (i_staff_curriculum)a.RowObject;
                if (t == null)
                    return;

                // The curriculum form opens only when HasRightsOnCurriculum approves; otherwise a
                // localized message box is shown.
                if (HasRightsOnCurriculum(t))
                {
                    StaffCurriculum child = new StaffCurriculum(t, _userHasRight, t.i_staff,_schoolYear ,_schoolBranch);
                    child.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                    child.Show();
                    Cursor.Current = Cursors.Default;
                }
                else
                    MessageBox.Show(MainForm.locRM.GetString("NoPermissionEditStaff"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Every child form opened here uses this handler, so edits made in those forms show up in
        /// the list and counts once they close.
        /// </summary>
        private void childForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.LoadStaffList();
            this.Summarize();
        }

        private void tsbViewStaff_Click(object sender, EventArgs e)
        {
            if (olvStaff.SelectedObjects.Count > 0)
            {
                Cursor.Current = Cursors.WaitCursor;
                // MultiSelect is off, so SelectedObject is the single selected record, and the
                // Count check above keeps it from being null.
                i_staff_curriculum isc = (i_staff_curriculum)olvStaff.SelectedObject;
                i_staff ist = isc.i_staff;
                // The profile opens without a rights check, for the staff member of the selected
                // record. The create path below passes null and true here instead.
                StaffProfil child = new StaffProfil(ist, false, _schoolYear, _schoolBranch, _userHasRight);
                child.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                child.Show();
                Cursor.Current = Cursors.Default;
            }
        }

        private void tsbCreateNewStaff_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            DialogResult dr = MessageBox.Show(MainForm.locRM.GetString("QAddNewStaff"), MainForm.locRM.GetString("reminder"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            switch (dr)
            {
                case DialogResult.No:
                    break;

                case DialogResult.Yes:
                    // With no staff object, the profile form is given the branch and year the new
                    // staff member is created under.
                    StaffProfil child = new StaffProfil(null,true, _schoolYear, _schoolBranch, _userHasRight);
                    child.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                    child.Show();
                    break;
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsbViewCurriculum_Click(object sender, EventArgs e)
        {
            if (olvStaff.SelectedObjects.Count > 0)
            {
                // The selected record is checked before the form opens; if rights are refused,
                // nothing happens and no message is shown.
                if (HasRightsOnCurriculum((i_staff_curriculum)olvStaff.SelectedObject))
                {
                    Cursor.Current = Cursors.WaitCursor;
                    i_staff_curriculum isc = (i_staff_curriculum)olvStaff.SelectedObject;
                    StaffCurriculum child = new StaffCurriculum(isc, _userHasRight, isc.i_staff, _schoolYear, _schoolBranch);
                    child.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                    child.Show();
                    Cursor.Current = Cursors.Default;
                }
            }
        }

        private void Summarize()
        {
            // Males and females are matched by gender id against the Genders values, so records
            // with any other gender id appear only in the total.
            lblTotal.Text = MainForm.locRM.GetString("Total") + ": " + _staffCurriculums.Count.ToString();
            lblMale.Text = MainForm.locRM.GetString("Males") + ": " + _staffCurriculums.Where(i => i.i_staff.gender.id == (int)Genders.eMale).Count().ToString();
            lblFemale.Text = MainForm.locRM.GetString("Females") + ": " + _staffCurriculums.Where(i => i.i_staff.gender.id == (int)Genders.eFeMale).Count().ToString();
        }

        private void SchoolBranchStaffManager_Load(object sender, EventArgs e)
        {
            // The constructor loads the list without summarizing, so the counts are first filled
            // in here when the window loads.
            Summarize();
        }

        private void tsmiClose_Click(object sender, EventArgs e)
        {
            // Before this window closes, the content just before the last one in the dock panel's
            // list is activated. For example, with 3 contents the one at index 1 gets the focus.
            if (DockPanel.Contents.Count >= 2)
                DockPanel.Contents[DockPanel.Contents.Count - 2].DockHandler.Activate();
            Close();
        }

        private bool HasRightsOnCurriculum(i_staff_curriculum ist)
        {
            // The branch's locations and school are loaded first, and the loop below gathers each
            // location's geo unit for the region admin test.
            ist.school_branch.school_location.Load();
            ist.school_branch.schoolReference.Load();
            List<geo_unit> ltGeounits = new List<geo_unit>();
            foreach (school_location sl in ist.school_branch.school_location)
            {
                sl.geo_unitReference.Load();
                ltGeounits.Add(sl.geo_unit);
            }

            // Normal users need a right on the branch's school and an available year, admins and
            // super admins always pass, and region admins need a right on at least one of the
            // branch's geo units.
            if (UserRightsManager.IsNormalUser(UserRightsManager.CurrentUser) && UserRightsManager.HasRightOnSchool(ist.school_branch.school) && ist.y_school_year.is_available)
                return true;
            else if ((UserRightsManager.IsAdmin(UserRightsManager.CurrentUser) || UserRightsManager.IsSuperAdmin(UserRightsManager.CurrentUser)))
                return true;
            else if (UserRightsManager.IsRegionAdmin(UserRightsManager.CurrentUser) && UserRightsManager.HasRightOnAnyGeoUnits(ltGeounits))
                return true;
            else
                return false;
        }

        private void fermerLesAutresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes this window to MainForm.CloseAllDocuments, which decides which documents to
            // close.
            MainForm.CloseAllDocuments(this);
        }
    }
}
