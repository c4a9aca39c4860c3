/*
 * Edits one curriculum record for a staff member in a school year and school branch: staff
 * category, working hours, salary and required hours, plus extra custom fields on a second tab.
 * The constructor stores the context objects, fills the category list, decides whether the record
 * is new and applies the user's rights. Load then fills the summary labels and values and builds
 * the extra field controls. Save either creates the record after a duplicate check or updates the
 * one passed in, validates it, saves it and then saves the extra fields. The load and save steps
 * both key the extra fields on the same three ids.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using EmisUser.CoreModules;

namespace EmisUser.DataEntry.IndividualData
{
    public class StaffCurriculum : Form
    {
        private GroupBox groupBox_SummaryInf;
        private Label label4;
        private Label lblLastName;
        private Label lblFirstName;
        private Label lblID;
        private Label label2;
        private Label lblSchoolYear;
        private Label label6;
        private Label label3;
        private Label label1;
        private Label label5;
        private Label lblSchoolBranch;
        private Label lblSchoolName;
        private Panel pnlCurriculum;
        private Label label9;
        private Label label8;
        private ComboBox cboStaffCategory;
        private Button btnCancel;
        private Button btnSave;
        private Label label7;
        private Label lblDateFirstAppointment;
        private Label label10;
        private ImageList imageList2;
        private NumericUpDown nudSalary;
        private NumericUpDown nudWorkingHours;
        private NumericUpDown nudRequiredHours;
        private Label label11;
        private Panel panel2;
        private TabControl tabControl;
        private TabPage tabPageAffectation;
        private TabPage tabPageAdditionalFields;
        private Panel pnl_addtitional_fields;
        /// <summary>
        /// Null until an existing record is passed in or btnSave_Click creates one, so Load and
        /// Save both branch on it.
        /// </summary>
        private i_staff_curriculum _staffCurriculum;
        private bool _userHasRight;
        /// <summary>
        /// True only when the constructor received no record; it decides whether Save adds the
        /// entity to the context.
        /// </summary>
        private bool _newCurriculum;
        private i_staff _staff;
        private y_school_year _schoolYear;
        /// <summary>
        /// Replaced by the record's own branch when editing, so the labels and keys follow the
        /// stored record rather than the caller's choice.
        /// </summary>
        private school_branch _schoolBranch;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StaffCurriculum));
            this.groupBox_SummaryInf = new GroupBox();
            this.lblDateFirstAppointment = new Label();
            this.label4 = new Label();
            this.label9 = new Label();
            this.lblLastName = new Label();
            this.lblFirstName = new Label();
            this.lblID = new Label();
            this.label2 = new Label();
            this.lblSchoolYear = new Label();
            this.label6 = new Label();
            this.label3 = new Label();
            this.label1 = new Label();
            this.label5 = new Label();
            this.lblSchoolBranch = new Label();
            this.lblSchoolName = new Label();
            this.pnlCurriculum = new Panel();
            this.nudRequiredHours = new NumericUpDown();
            this.label11 = new Label();
            this.nudWorkingHours = new NumericUpDown();
            this.nudSalary = new NumericUpDown();
            this.label10 = new Label();
            this.label7 = new Label();
            this.label8 = new Label();
            this.cboStaffCategory = new ComboBox();
            this.btnCancel = new Button();
            this.btnSave = new Button();
            this.imageList2 = new System.Windows.Forms.ImageList(this.components);
            this.panel2 = new Panel();
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabPageAffectation = new System.Windows.Forms.TabPage();
            this.tabPageAdditionalFields = new System.Windows.Forms.TabPage();
            this.pnl_addtitional_fields = new System.Windows.Forms.Panel();
            this.groupBox_SummaryInf.SuspendLayout();
            this.pnlCurriculum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRequiredHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWorkingHours)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSalary)).BeginInit();
            this.panel2.SuspendLayout();
            this.tabControl.SuspendLayout();
            this.tabPageAffectation.SuspendLayout();
            this.tabPageAdditionalFields.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox_SummaryInf
            // 
            resources.ApplyResources(this.groupBox_SummaryInf, "groupBox_SummaryInf");
            this.groupBox_SummaryInf.Controls.Add(this.lblDateFirstAppointment);
            this.groupBox_SummaryInf.Controls.Add(this.label4);
            this.groupBox_SummaryInf.Controls.Add(this.label9);
            this.groupBox_SummaryInf.Controls.Add(this.lblLastName);
            this.groupBox_SummaryInf.Controls.Add(this.lblFirstName);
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
            // lblDateFirstAppointment
            // 
            resources.ApplyResources(this.lblDateFirstAppointment, "lblDateFirstAppointment");
            this.lblDateFirstAppointment.AutoEllipsis = true;
            this.lblDateFirstAppointment.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblDateFirstAppointment.Name = "lblDateFirstAppointment";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label4.Name = "label4";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label9.Name = "label9";
            // 
            // lblLastName
            // 
            resources.ApplyResources(this.lblLastName, "lblLastName");
            this.lblLastName.AutoEllipsis = true;
            this.lblLastName.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblLastName.Name = "lblLastName";
            // 
            // lblFirstName
            // 
            resources.ApplyResources(this.lblFirstName, "lblFirstName");
            this.lblFirstName.AutoEllipsis = true;
            this.lblFirstName.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblFirstName.Name = "lblFirstName";
            // 
            // lblID
            // 
            resources.ApplyResources(this.lblID, "lblID");
            this.lblID.AutoEllipsis = true;
            this.lblID.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblID.Name = "lblID";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label2.Name = "label2";
            // 
            // lblSchoolYear
            // 
            resources.ApplyResources(this.lblSchoolYear, "lblSchoolYear");
            this.lblSchoolYear.AutoEllipsis = true;
            this.lblSchoolYear.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSchoolYear.Name = "lblSchoolYear";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label6.Name = "label6";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label3.Name = "label3";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label1.Name = "label1";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label5.Name = "label5";
            // 
            // lblSchoolBranch
            // 
            resources.ApplyResources(this.lblSchoolBranch, "lblSchoolBranch");
            this.lblSchoolBranch.AutoEllipsis = true;
            this.lblSchoolBranch.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSchoolBranch.Name = "lblSchoolBranch";
            // 
            // lblSchoolName
            // 
            resources.ApplyResources(this.lblSchoolName, "lblSchoolName");
            this.lblSchoolName.AutoEllipsis = true;
            this.lblSchoolName.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.lblSchoolName.Name = "lblSchoolName";
            // 
            // pnlCurriculum
            // 
            resources.ApplyResources(this.pnlCurriculum, "pnlCurriculum");
            this.pnlCurriculum.Controls.Add(this.nudRequiredHours);
            this.pnlCurriculum.Controls.Add(this.label11);
            this.pnlCurriculum.Controls.Add(this.nudWorkingHours);
            this.pnlCurriculum.Controls.Add(this.nudSalary);
            this.pnlCurriculum.Controls.Add(this.label10);
            this.pnlCurriculum.Controls.Add(this.label7);
            this.pnlCurriculum.Controls.Add(this.label8);
            this.pnlCurriculum.Controls.Add(this.cboStaffCategory);
            this.pnlCurriculum.Name = "pnlCurriculum";
            // 
            // nudRequiredHours
            // 
            resources.ApplyResources(this.nudRequiredHours, "nudRequiredHours");
            this.nudRequiredHours.DecimalPlaces = 2;
            this.nudRequiredHours.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudRequiredHours.Name = "nudRequiredHours";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label11.Name = "label11";
            // 
            // nudWorkingHours
            // 
            resources.ApplyResources(this.nudWorkingHours, "nudWorkingHours");
            this.nudWorkingHours.DecimalPlaces = 2;
            this.nudWorkingHours.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudWorkingHours.Name = "nudWorkingHours";
            // 
            // nudSalary
            // 
            resources.ApplyResources(this.nudSalary, "nudSalary");
            this.nudSalary.DecimalPlaces = 2;
            this.nudSalary.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudSalary.Name = "nudSalary";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label10.Name = "label10";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.label8.Name = "label8";
            // 
            // cboStaffCategory
            // 
            resources.ApplyResources(this.cboStaffCategory, "cboStaffCategory");
            this.cboStaffCategory.FormattingEnabled = true;
            this.cboStaffCategory.Name = "cboStaffCategory";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btnCancel.Image = global::EmisUser.Properties.Resources.cross_circle;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ImageKey = WinFormStrings.SaveUserBeforePermissions;
            this.btnSave.Image = global::EmisUser.Properties.Resources.saveHS2;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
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
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Name = "panel2";
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Controls.Add(this.tabPageAffectation);
            this.tabControl.Controls.Add(this.tabPageAdditionalFields);
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedIndex = 0;
            // 
            // tabPageAffectation
            // 
            resources.ApplyResources(this.tabPageAffectation, "tabPageAffectation");
            this.tabPageAffectation.Controls.Add(this.pnlCurriculum);
            this.tabPageAffectation.Name = "tabPageAffectation";
            this.tabPageAffectation.ToolTipText = WinFormStrings.SaveUserBeforePermissions;
            this.tabPageAffectation.UseVisualStyleBackColor = true;
            // 
            // tabPageAdditionalFields
            // 
            resources.ApplyResources(this.tabPageAdditionalFields, "tabPageAdditionalFields");
            this.tabPageAdditionalFields.Controls.Add(this.pnl_addtitional_fields);
            this.tabPageAdditionalFields.Name = "tabPageAdditionalFields";
            this.tabPageAdditionalFields.ToolTipText = WinFormStrings.SaveUserBeforePermissions;
            this.tabPageAdditionalFields.UseVisualStyleBackColor = true;
            // 
            // pnl_addtitional_fields
            // 
            resources.ApplyResources(this.pnl_addtitional_fields, "pnl_addtitional_fields");
            this.pnl_addtitional_fields.Name = "pnl_addtitional_fields";
            // 
            // StaffCurriculum
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.groupBox_SummaryInf);
            this.Name = "StaffCurriculum";
            this.Load += new System.EventHandler(this.StaffCurriculum_Load);
            this.groupBox_SummaryInf.ResumeLayout(false);
            this.groupBox_SummaryInf.PerformLayout();
            this.pnlCurriculum.ResumeLayout(false);
            this.pnlCurriculum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudRequiredHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudWorkingHours)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSalary)).EndInit();
            this.panel2.ResumeLayout(false);
            this.tabControl.ResumeLayout(false);
            this.tabPageAffectation.ResumeLayout(false);
            this.tabPageAdditionalFields.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private IContainer components = null;

        public StaffCurriculum(i_staff_curriculum sentStaffCurriculum, bool userHasRight, i_staff sentStaff, y_school_year sentSchoolYear, school_branch sentSchoolBranch)
        {
            InitializeComponent();
            _userHasRight = userHasRight;
            _staff = sentStaff;
            _schoolYear = sentSchoolYear;
            _schoolBranch = sentSchoolBranch;

            // The whole category table is bound here. Load later selects an item by equality, so
            // the record's category must match an item in this list for the combo to show it.
            cboStaffCategory.DataSource = MainForm.oedb.Context.cat_staff.ToList();
            cboStaffCategory.DisplayMember = "name";

            if (sentStaffCurriculum != null)
            {
                _staffCurriculum = sentStaffCurriculum;
                _schoolBranch = sentStaffCurriculum.school_branch; // Override sent school_branch
            }
            else
            {
                _newCurriculum = true;
            }

            // Runs after InitializeComponent, since it enables or disables controls created there.
            this.SetFormToUserRights();


        }

        /// <summary>
        /// The direct children of tabControl are the two tab pages, so enabling or disabling a page
        /// covers every control on it. btnSave sits in panel2 outside the tabs, so it is set on its
        /// own, and Cancel is left enabled in both cases.
        /// </summary>
        private void SetFormToUserRights()
        {
            if (_userHasRight)
            {
                foreach (Control ctrl in tabControl.Controls)
                {
                    if (ctrl.GetType() != typeof(Label))
                    {
                        ctrl.Enabled = true;
                    }
                }

                btnSave.Enabled = true;
            }
            else
            {
                foreach (Control ctrl in tabControl.Controls)
                {
                    if (ctrl.GetType() != typeof(Label))
                    {
                        ctrl.Enabled = false;
                    }
                }

                btnSave.Enabled = false;
            }
        }

        private void StaffCurriculum_Load(object sender, EventArgs e)
        {
            this.lblID.Text = _staff.national_id;
            this.lblFirstName.Text = _staff.first_name;
            this.lblLastName.Text = _staff.last_name;
            this.lblSchoolYear.Text = _schoolYear.name;
            this.lblSchoolName.Text = _schoolBranch.school.name;
            this.lblSchoolBranch.Text = _schoolBranch.name;

            // The appointment date is nullable; when it is null the label keeps the text from the
            // resources.
            if (_staff.date_of_first_appointment != null)
            {
                lblDateFirstAppointment.Text = _staff.date_of_first_appointment.Value.ToShortDateString();
            }

            if (_staffCurriculum != null)
            {

                cboStaffCategory.SelectedItem = _staffCurriculum.cat_staff;

                if (_staffCurriculum.working_hours != null)
                {
                    // Convert.ToInt32 rounds to the nearest whole number, with ties to even, so a
                    // stored 7.5 shows as 8.00. Setting Value outside the control's range, such as
                    // a negative number below the default Minimum of 0, throws.
                    nudWorkingHours.Value = Convert.ToInt32(_staffCurriculum.working_hours.Value);
                }
                if (_staffCurriculum.salary != null)
                {
                    // Salary is assigned directly, so any decimals are kept when it is shown.
                    nudSalary.Value = _staffCurriculum.salary.Value;
                }

                if (_staffCurriculum.required_hours != null)
                {
                    nudRequiredHours.Value = Convert.ToInt32(_staffCurriculum.required_hours.Value);
                }


                // The three ids together form the composite key that ties the extra fields to this
                // record; btnSave_Click builds the same list.
                List<KeyValuePair<string, int>> lstOfPrimaryKeyField = new List<KeyValuePair<string, int>>();
                lstOfPrimaryKeyField.Add(new KeyValuePair<string, int>("i_staff_id", _staffCurriculum.i_staff_id));
                lstOfPrimaryKeyField.Add(new KeyValuePair<string, int>("y_school_year_id", _staffCurriculum.y_school_year_id));
                lstOfPrimaryKeyField.Add(new KeyValuePair<string, int>("school_branch_id", _staffCurriculum.school_branch_id));


                // Get the custom control fields
                SharedMethods.CreateCustomControlsComplexKey(pnl_addtitional_fields,false, "i_staff_curriculum", lstOfPrimaryKeyField);

            }
            else
            {
                // For a new record there is no key yet, so null is passed with the flag set to
                // true.
                SharedMethods.CreateCustomControlsComplexKey(pnl_addtitional_fields,true, "i_staff_curriculum", null);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (_staffCurriculum == null)
            {
                // The duplicate check runs only when creating a record, matching on staff, branch
                // and school year.
                IQueryable<i_staff_curriculum> currQuery = MainForm.oedb.Context.i_staff_curriculum.Where(cur => cur.i_staff_id == _staff.id
                    && cur.school_branch_id == _schoolBranch.id && cur.y_school_year_id == _schoolYear.id);

                if (currQuery != null)
                {
                    if (currQuery.Count() > 0)
                    {
                        MessageBox.Show(MainForm.locRM.GetString("DuplicateRecord"), MainForm.locRM.GetString("warning"),
                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // On a duplicate the form closes without saving anything.
                        this.Close();
                        return;
                    }
                }

                _staffCurriculum = new i_staff_curriculum();
                _staffCurriculum.i_staff = _staff;
                _staffCurriculum.y_school_year = _schoolYear;
                _staffCurriculum.school_branch = _schoolBranch;
            }

            // A null SelectedItem is left for the validator to judge.
            _staffCurriculum.cat_staff = (cat_staff)cboStaffCategory.SelectedItem;
            // These are copied into the entity only here, so edits count only on Save. If
            // TypedValue returns the control's decimal, Convert.ToInt32 rounds it: 7.25 hours
            // becomes 7, and a salary of 1500.5 becomes 1500 because ties go to even.
            _staffCurriculum.working_hours = Convert.ToInt32(SharedMethods.TypedValue(nudWorkingHours));
            _staffCurriculum.salary = Convert.ToInt32(SharedMethods.TypedValue(nudSalary));
            _staffCurriculum.required_hours = Convert.ToInt32(SharedMethods.TypedValue(nudRequiredHours));
            // Records which user made the change.
            _staffCurriculum.user_has_changed_id = UserRightsManager.CurrentUser.id;

            // Validation runs before the entity is added to the context or saved. On failure the
            // form stays open with its values.
            ValidationResults vr = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate(_staffCurriculum);

            if (vr.IsValid)
            {
                // Only a new record is added; an existing one came from the caller and is
                // persisted by SaveChanges alone.
                if (_newCurriculum) MainForm.oedb.Context.AddToi_staff_curriculum(_staffCurriculum);
                MainForm.oedb.Context.SaveChanges();

                // The key is built after SaveChanges, so the ids match the saved record before the
                // extra fields are written against it.
                List<KeyValuePair<string, int>> lstOfPrimaryKeyField = new List<KeyValuePair<string, int>>();
                lstOfPrimaryKeyField.Add(new KeyValuePair<string, int>("i_staff_id", _staffCurriculum.i_staff_id));
                lstOfPrimaryKeyField.Add(new KeyValuePair<string, int>("y_school_year_id", _staffCurriculum.y_school_year_id));
                lstOfPrimaryKeyField.Add(new KeyValuePair<string, int>("school_branch_id", _staffCurriculum.school_branch_id));
                SharedMethods.SaveExtraFieldsComplexKey(pnl_addtitional_fields, "i_staff_curriculum", lstOfPrimaryKeyField);

                MessageBox.Show(MainForm.locRM.GetString("RecordUpdated"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                Close();
            }
            else
            {
                // The messages are joined with no separator between them.
                string str = "";
                foreach (ValidationResult vRes in vr)
                {
                    str += vRes.Message.ToString();
                }

                MessageBox.Show(str, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Disposes the form without saving. Values are copied to the entity only in
            // btnSave_Click, so an existing record is left unchanged.
            base.Dispose();
        }
    }
}
