/*
 * Shows and saves one student's curriculum record for a school year, school branch, education
 * programme and grade, including results and custom extra fields. One constructor opens an
 * existing record and the other prepares a new one; both fill the grade, category and diploma
 * lists and then apply the user's rights. The Load handler copies the record, or the school year's
 * dates, into the controls. The save handler copies the controls back, validates the record,
 * writes it through the shared MainForm.oedb context, stores the extra fields and opens
 * ClassPicker. The ids of student, year, grade and branch key the extra fields both when they are
 * built and when they are saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EmisUser.CoreModules;
using GardaDexDatabaseFramework;
using Microsoft.Practices.EnterpriseLibrary.Validation;

namespace EmisUser.DataEntry.IndividualData
{
	public class StudentCurriculum : Form
	{
		private i_student_curriculum _studentCurriculum;

		private bool _userHasRight;

		/// <summary>
		/// Set to true by the existing-record constructor; for a new record the caller decides.
		/// SetFormToUserRights reads it to lock the grade combo.
		/// </summary>
		private bool _editMode;

		/// <summary>
		/// Set to true only by the new-record constructor, and it is never reset. While it is true,
		/// save runs the duplicate check and adds the entity to the context rather than only
		/// updating it.
		/// </summary>
		private bool _newCurriculem;

		private i_student _student;

		private y_school_year _schoolYear;

		/// <summary>
		/// Kept in step with cboGrade by cboGrade_SelectedIndexChanged; save reads it as the grade
		/// of a new record.
		/// </summary>
		private es_grade _grade_selected;

		/// <summary>
		/// Supplies the school branch and education programme for the header labels, the grade and
		/// diploma lists and the duplicate check.
		/// </summary>
		private school_branch_educ_prog _schoolBranch_Ed_Prog;

		private Label label1;

		private Label label2;

		private Label label3;

		private Button buttonSave;

		private Button btnCancel;

		private Label label5;

		private Label label4;

		private Label label6;

		private GroupBox groupBox1;

		private Label lblSchoolBranch;

		private Label lblSchoolName;

		private Label lblSchoolYear;

		private Label lblLastName;

		private Label lblFirstName;

		private Label lblID;

		private Label label_prog_orientation;

		private Panel pnlCurriculum;

		private Label label8;

		private CheckBox cbScolarship;

		private ComboBox cboStudentCategory;

		private DateTimePicker dtpEnd;

		private DateTimePicker dtpBegin;

		private Label label10;

		private Label label9;

		private Label lblEducationProgram;

		private ComboBox cboGrade;

		private Label label13;

		private CheckBox cbHasBed;

		private CheckBox cbHasRequestedBed;

		private ImageList imageList2;

		private Panel panel2;

		private BrightIdeasSoftware.OLVColumn olvColumn1;

		private BrightIdeasSoftware.OLVColumn olvColumn11;

		private BrightIdeasSoftware.OLVColumn olvColumn12;

		private TabControl tabControl;

		private TabPage tabPageDefaultControls;

		private TabPage tabPageCustomControls;

		private Panel panel1;

		private Panel panel3;

		private TabPage tabPageResults;

		private Label label_diploma;

		private ComboBox cboDiploma;

		private Label label12;

		private CheckBox cbIsPromoted;

		private Label label11;

		private NumericUpDown nudAttendanceHours;

		private TextBox tbFinalScore;

		private Panel pnl_custom_controls;

		public StudentCurriculum(i_student_curriculum sentStudentCurriculum, bool userHasRight)
		{
			InitializeComponent();

			//Load the related references
			sentStudentCurriculum.school_branchReference.Load();
			sentStudentCurriculum.y_school_yearReference.Load();
			sentStudentCurriculum.es_gradeReference.Load();
			sentStudentCurriculum.i_studentReference.Load();

			_student = sentStudentCurriculum.i_student;

			_userHasRight = userHasRight;
			_editMode = true;
			_schoolYear = sentStudentCurriculum.y_school_year;

			es_grade temp_grad = sentStudentCurriculum.es_grade;
			school_branch temp_sb = sentStudentCurriculum.school_branch;

			// Finds the branch/programme pairing from the record's grade and branch; First()
			// throws if no row matches.
			_schoolBranch_Ed_Prog = MainForm.oedb.Context.school_branch_educ_prog
				.Where(o =>
				o.es_educ_programme_id == temp_grad.es_educ_programme.id &&
				o.school_branch_id == temp_sb.id).First();

			_schoolBranch_Ed_Prog.es_educ_programmeReference.Load();
			_schoolBranch_Ed_Prog.es_educ_programme.es_grade.Load();
			_schoolBranch_Ed_Prog.es_educ_programme.es_diploma.Load();

			cboGrade.DataSource =
				_schoolBranch_Ed_Prog.es_educ_programme.es_grade.OrderBy(o => o.rank).ToList();
			cboGrade.DisplayMember = "name";

            cboStudentCategory.DataSource = MainForm.oedb.Context.cat_student.ToList();
			cboStudentCategory.DisplayMember = "name";

			//Refresh since diplomas can be got from another education programme where database is changed remotely
			MainForm.oedb.Context.Refresh(RefreshMode.StoreWins, MainForm.oedb.Context.es_diploma);

			_schoolBranch_Ed_Prog.es_educ_programmeReference.Load();
			_schoolBranch_Ed_Prog.es_educ_programme.es_diploma.Load();
			var dipList = _schoolBranch_Ed_Prog.es_educ_programme.es_diploma.OrderBy(o => o.Name).ToList();
			cboDiploma.DataSource = dipList;
			cboDiploma.DisplayMember = "name";

			if (sentStudentCurriculum != null)
			{
				_studentCurriculum = sentStudentCurriculum;

				sentStudentCurriculum.es_gradeReference.Load();
				_grade_selected = sentStudentCurriculum.es_grade;
				if (_grade_selected != null)
					cboGrade.SelectedItem = _grade_selected;

				// The four ids built here match those in SaveExtraFields, so the custom controls
				// load the same rows that save writes.
				var keys = new List<KeyValuePair<string, int>>();
				keys.Add(new KeyValuePair<string, int>("i_student_id", _studentCurriculum.i_student_id));
				keys.Add(new KeyValuePair<string, int>("y_school_year_id", _studentCurriculum.y_school_year_id));
				keys.Add(new KeyValuePair<string, int>("es_grade_id", _studentCurriculum.es_grade_id));
				keys.Add(new KeyValuePair<string, int>("school_branch_id", _studentCurriculum.school_branch_id));

				// Passes false for an existing record, where the new-record paths below pass true
				// with no keys.
				SharedMethods.CreateCustomControlsComplexKey(pnl_custom_controls, false, "i_student_curriculum", keys);
			}
			else
			{
				SharedMethods.CreateCustomControlsComplexKey(pnl_custom_controls, true, "i_student_curriculum", null);
			}

			SetFormToUserRights();
		}

		IContainer components = null;

		public StudentCurriculum(i_student sentStudent, bool userHasRight, y_school_year sentSchoolYear, school_branch_educ_prog sentSchoolBranchEd_Prog, bool editMode)
		{
			InitializeComponent();

			_userHasRight = userHasRight;
			_editMode = editMode;

			_student = sentStudent;
			_schoolYear = sentSchoolYear;

			_schoolBranch_Ed_Prog = sentSchoolBranchEd_Prog;

			_schoolBranch_Ed_Prog.es_educ_programmeReference.Load();
			_schoolBranch_Ed_Prog.es_educ_programme.es_grade.Load();
			_schoolBranch_Ed_Prog.es_educ_programme.es_diploma.Load();

			cboGrade.DataSource =
				_schoolBranch_Ed_Prog.es_educ_programme.es_grade.OrderBy(o => o.rank).ToList();
			cboGrade.DisplayMember = "name";

            cboStudentCategory.DataSource = MainForm.oedb.Context.cat_student.ToList();
			cboStudentCategory.DisplayMember = "name";

            cboDiploma.DataSource = _schoolBranch_Ed_Prog.es_educ_programme.es_diploma.ToList();
			cboDiploma.DisplayMember = "name";

			// With _studentCurriculum left null, save builds a new entity from the student, year,
			// branch and the chosen grade.
			_newCurriculem = true;

			SharedMethods.CreateCustomControlsComplexKey(pnl_custom_controls, true, "i_student_curriculum", null);

			SetFormToUserRights();
		}

		private void SetFormToUserRights()
		{
			if (_userHasRight)
			{
				// Enables or disables the pages of tabControl as wholes, so their child controls
				// follow; header labels and Cancel are outside tabControl.
				foreach (Control c in tabControl.Controls)
				{
					if (c.GetType() != typeof(Label))
					{
						c.Enabled = true;
					}
				}

				buttonSave.Enabled = true;

				// Once a record exists its grade is one of its key ids, so editing locks the
				// combo; without rights the combo stays disabled with its page.
				if (_editMode)
				{
					cboGrade.Enabled = false;
				}
				else
				{
					cboGrade.Enabled = true;
				}
			}
			else
			{
				foreach (Control c in tabControl.Controls)
				{
					if (c.GetType() != typeof(Label))
					{
						c.Enabled = false;
					}
				}

				buttonSave.Enabled = false;
			}
		}

		private void StudentCurriculum_Load(object sender, EventArgs e)
		{
			lblID.Text = _student.national_id;
			lblFirstName.Text = _student.first_name;
			lblLastName.Text = _student.last_name;

			lblSchoolYear.Text = _schoolYear.name;
			lblSchoolName.Text = _schoolBranch_Ed_Prog.school_branch.school.name;

			lblSchoolBranch.Text = _schoolBranch_Ed_Prog.school_branch.name;
			lblEducationProgram.Text = _schoolBranch_Ed_Prog.es_educ_programme.name;

			if (_studentCurriculum != null)
			{
				cboStudentCategory.SelectedItem = _studentCurriculum.cat_student;

				// A record with no dates falls back to MainForm.CurrentSchoolyear, while a new
				// record uses the dates of the year passed in.
				if (_studentCurriculum.beginning_date.HasValue)
					dtpBegin.Value = _studentCurriculum.beginning_date.Value;
				else
					dtpBegin.Value = MainForm.CurrentSchoolyear.date_start;

				if (_studentCurriculum.ending_date.HasValue)
					dtpEnd.Value = _studentCurriculum.ending_date.Value;
				else
					dtpEnd.Value = MainForm.CurrentSchoolyear.date_end;

				// Convert maps the stored values onto the control types, for example a stored 1 in
				// has_bed checks the box and 0 clears it.
				nudAttendanceHours.Value = Convert.ToDecimal(_studentCurriculum.attendance_hours);
				tbFinalScore.Text = _studentCurriculum.final_score;
				cbScolarship.Checked = Convert.ToBoolean(_studentCurriculum.has_scholarship);
				cbHasBed.Checked = Convert.ToBoolean(_studentCurriculum.has_bed);
				cbHasRequestedBed.Checked = Convert.ToBoolean(_studentCurriculum.has_requested_bed);
				cbIsPromoted.Checked = Convert.ToBoolean(_studentCurriculum.is_promoted);
				if (_studentCurriculum.es_diploma_id != null)
				{
					// The diploma is only selected when one is set, so otherwise the combo keeps
					// its default item.
					cboDiploma.SelectedItem = _studentCurriculum.es_diploma;
				}
			}
			else
			{
				dtpBegin.Value = _schoolYear.date_start;
				dtpEnd.Value = _schoolYear.date_end;
			}
		}

		private void buttonSave_Click(object sender, EventArgs e)
		{
			// This block only runs for a new record on its first save; an existing record goes
			// straight to copying the control values.
			if (_studentCurriculum == null)
				if (_newCurriculem)
				{
					_grade_selected.es_educ_programmeReference.Load();
					// Matches on education programme, not grade, so a second record for the same
					// student, year and branch counts as a duplicate even with a different grade
					// in that programme.
					var cur = MainForm.oedb.Context.i_student_curriculum.Where(cur1 => cur1.i_student_id == _student.id && cur1.es_grade.es_educ_programme.id == _grade_selected.es_educ_programme.id && cur1.y_school_year_id == _schoolYear.id && cur1.school_branch_id == _schoolBranch_Ed_Prog.school_branch.id);
					if (cur != null && cur.Count() > 0)
					{
						// On a duplicate the dialog warns and closes without saving anything.
						MessageBox.Show(MainForm.locRM.GetString("DuplicateRecord"), MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
						this.Close();
						return;
					}
					_studentCurriculum = new i_student_curriculum();
					_studentCurriculum.i_student = _student;
					_studentCurriculum.y_school_year = _schoolYear;
					_studentCurriculum.es_grade = _grade_selected;
					_studentCurriculum.school_branch = _schoolBranch_Ed_Prog.school_branch;
				}

			// Copies every control back onto the entity; each save overwrites all of these fields.
			_studentCurriculum.cat_student = (cat_student)cboStudentCategory.SelectedItem;
			_studentCurriculum.beginning_date = dtpBegin.Value.Date;
			_studentCurriculum.ending_date = dtpEnd.Value.Date;
			_studentCurriculum.attendance_hours = Convert.ToInt32(SharedMethods.TypedValue(nudAttendanceHours));
			_studentCurriculum.final_score = tbFinalScore.Text;
			_studentCurriculum.has_scholarship = cbScolarship.Checked;
			// Each checkbox becomes 1 when checked and 0 when not, cast to the byte or sbyte type
			// of its column.
			_studentCurriculum.is_promoted = (byte)Convert.ToSByte(cbIsPromoted.Checked);
			_studentCurriculum.has_bed = (byte)Convert.ToSByte(cbHasBed.Checked);
			_studentCurriculum.has_requested_bed = Convert.ToSByte(cbHasRequestedBed.Checked);
			_studentCurriculum.es_diploma = (es_diploma)cboDiploma.SelectedItem;
			// Records the logged-in user as the last one to change this row.
			_studentCurriculum.user_has_changed_id = UserRightsManager.CurrentUser.id;

			// Validation uses the Enterprise Library rules declared for i_student_curriculum;
			// nothing is written if any rule fails.
			ValidationResults saveResults = Microsoft.Practices.EnterpriseLibrary.Validation.Validation.Validate<i_student_curriculum>(_studentCurriculum);

			if (saveResults.IsValid)
			{
				//Add to database
				if (_newCurriculem)
				{
					// Only a new entity is added; an existing one is already tracked, so
					// SaveChanges alone writes its changes.
					MainForm.oedb.Context.AddToi_student_curriculum(_studentCurriculum);
				}
				MainForm.oedb.Context.SaveChanges();
				// Runs after SaveChanges, so the extra fields are stored against the record's ids
				// as saved.
				SaveExtraFields(_studentCurriculum);

				// ClassPicker opens modally for the saved record and year, and the success message
				// waits until it closes.
				var x = new ClassPicker(_studentCurriculum, _schoolYear);
				x.ShowDialog();
				MessageBox.Show(MainForm.locRM.GetString("RecordUpdated"), MainForm.locRM.GetString("information"), MessageBoxButtons.OK, MessageBoxIcon.Information);

				Close();
			}
			else
			{
				var message = "";
				// Messages are joined with no separator; for example two failures "A" and "B" show
				// as "AB".
				foreach (var result in saveResults)
				{
					message += result.Message.ToString();
				}
				MessageBox.Show(message, MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void cboGrade_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Also fires while the grade list is being filled, which keeps _grade_selected in line
			// with the combo's current item.
			_grade_selected = (es_grade)cboGrade.SelectedItem;
		}

		private void btnCancel_Click(object sender, EventArgs e)
		{
			// Control values only reach the entity in buttonSave_Click, so disposing here leaves
			// the record as it was.
			this.Dispose();
		}

		private void SaveExtraFields(i_student_curriculum i_curri)
		{
			// Reads the ids from _studentCurriculum rather than the parameter, using the same four
			// keys as the existing-record constructor.
			var keys = new List<KeyValuePair<string, int>>();
			keys.Add(new KeyValuePair<string, int>("i_student_id", _studentCurriculum.i_student_id));
			keys.Add(new KeyValuePair<string, int>("y_school_year_id", _studentCurriculum.y_school_year_id));
			keys.Add(new KeyValuePair<string, int>("es_grade_id", _studentCurriculum.es_grade_id));
			keys.Add(new KeyValuePair<string, int>("school_branch_id", _studentCurriculum.school_branch_id));

			SharedMethods.SaveExtraFieldsComplexKey(pnl_custom_controls, "i_student_curriculum", keys);
		}

		protected override void Dispose(bool disposing)
		{
			// Disposes the designer's component container, which holds imageList2, then the form
			// itself.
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudentCurriculum));
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label_prog_orientation = new System.Windows.Forms.Label();
			this.lblSchoolBranch = new System.Windows.Forms.Label();
			this.lblSchoolName = new System.Windows.Forms.Label();
			this.lblSchoolYear = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.lblEducationProgram = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.lblLastName = new System.Windows.Forms.Label();
			this.lblFirstName = new System.Windows.Forms.Label();
			this.lblID = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.pnlCurriculum = new System.Windows.Forms.Panel();
			this.cbHasBed = new System.Windows.Forms.CheckBox();
			this.cbHasRequestedBed = new System.Windows.Forms.CheckBox();
			this.cbScolarship = new System.Windows.Forms.CheckBox();
			this.cboGrade = new System.Windows.Forms.ComboBox();
			this.label13 = new System.Windows.Forms.Label();
			this.label10 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.cboStudentCategory = new System.Windows.Forms.ComboBox();
			this.label9 = new System.Windows.Forms.Label();
			this.dtpEnd = new System.Windows.Forms.DateTimePicker();
			this.dtpBegin = new System.Windows.Forms.DateTimePicker();
			this.panel2 = new System.Windows.Forms.Panel();
			this.buttonSave = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.imageList2 = new System.Windows.Forms.ImageList(this.components);
			this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
			this.olvColumn11 = new BrightIdeasSoftware.OLVColumn();
			this.olvColumn12 = new BrightIdeasSoftware.OLVColumn();
			this.tabControl = new System.Windows.Forms.TabControl();
			this.tabPageDefaultControls = new System.Windows.Forms.TabPage();
			this.tabPageResults = new System.Windows.Forms.TabPage();
			this.label_diploma = new System.Windows.Forms.Label();
			this.cboDiploma = new System.Windows.Forms.ComboBox();
			this.label12 = new System.Windows.Forms.Label();
			this.cbIsPromoted = new System.Windows.Forms.CheckBox();
			this.label11 = new System.Windows.Forms.Label();
			this.nudAttendanceHours = new System.Windows.Forms.NumericUpDown();
			this.tbFinalScore = new System.Windows.Forms.TextBox();
			this.tabPageCustomControls = new System.Windows.Forms.TabPage();
			this.pnl_custom_controls = new System.Windows.Forms.Panel();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel3 = new System.Windows.Forms.Panel();
			this.groupBox1.SuspendLayout();
			this.pnlCurriculum.SuspendLayout();
			this.panel2.SuspendLayout();
			this.tabControl.SuspendLayout();
			this.tabPageDefaultControls.SuspendLayout();
			this.tabPageResults.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAttendanceHours)).BeginInit();
			this.tabPageCustomControls.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel3.SuspendLayout();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label1.Name = "label1";
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label3.Name = "label3";
			// 
			// label_prog_orientation
			// 
			resources.ApplyResources(this.label_prog_orientation, "label_prog_orientation");
			this.label_prog_orientation.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label_prog_orientation.Name = "label_prog_orientation";
			// 
			// lblSchoolBranch
			// 
			this.lblSchoolBranch.AutoEllipsis = true;
			resources.ApplyResources(this.lblSchoolBranch, "lblSchoolBranch");
			this.lblSchoolBranch.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSchoolBranch.Name = "lblSchoolBranch";
			// 
			// lblSchoolName
			// 
			this.lblSchoolName.AutoEllipsis = true;
			resources.ApplyResources(this.lblSchoolName, "lblSchoolName");
			this.lblSchoolName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSchoolName.Name = "lblSchoolName";
			// 
			// lblSchoolYear
			// 
			this.lblSchoolYear.AutoEllipsis = true;
			resources.ApplyResources(this.lblSchoolYear, "lblSchoolYear");
			this.lblSchoolYear.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblSchoolYear.Name = "lblSchoolYear";
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.lblEducationProgram);
			this.groupBox1.Controls.Add(this.label4);
			this.groupBox1.Controls.Add(this.lblLastName);
			this.groupBox1.Controls.Add(this.lblFirstName);
			this.groupBox1.Controls.Add(this.label_prog_orientation);
			this.groupBox1.Controls.Add(this.lblID);
			this.groupBox1.Controls.Add(this.label2);
			this.groupBox1.Controls.Add(this.lblSchoolYear);
			this.groupBox1.Controls.Add(this.label6);
			this.groupBox1.Controls.Add(this.label3);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.label5);
			this.groupBox1.Controls.Add(this.lblSchoolBranch);
			this.groupBox1.Controls.Add(this.lblSchoolName);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.TabStop = false;
			// 
			// lblEducationProgram
			// 
			this.lblEducationProgram.AutoEllipsis = true;
			resources.ApplyResources(this.lblEducationProgram, "lblEducationProgram");
			this.lblEducationProgram.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblEducationProgram.Name = "lblEducationProgram";
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label4.Name = "label4";
			// 
			// lblLastName
			// 
			this.lblLastName.AutoEllipsis = true;
			resources.ApplyResources(this.lblLastName, "lblLastName");
			this.lblLastName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblLastName.Name = "lblLastName";
			// 
			// lblFirstName
			// 
			this.lblFirstName.AutoEllipsis = true;
			resources.ApplyResources(this.lblFirstName, "lblFirstName");
			this.lblFirstName.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblFirstName.Name = "lblFirstName";
			// 
			// lblID
			// 
			this.lblID.AutoEllipsis = true;
			resources.ApplyResources(this.lblID, "lblID");
			this.lblID.ForeColor = System.Drawing.SystemColors.ControlText;
			this.lblID.Name = "lblID";
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label6.Name = "label6";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label5.Name = "label5";
			// 
			// pnlCurriculum
			// 
			this.pnlCurriculum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pnlCurriculum.Controls.Add(this.cbHasBed);
			this.pnlCurriculum.Controls.Add(this.cbHasRequestedBed);
			this.pnlCurriculum.Controls.Add(this.cbScolarship);
			this.pnlCurriculum.Controls.Add(this.cboGrade);
			this.pnlCurriculum.Controls.Add(this.label13);
			this.pnlCurriculum.Controls.Add(this.label10);
			this.pnlCurriculum.Controls.Add(this.label8);
			this.pnlCurriculum.Controls.Add(this.cboStudentCategory);
			this.pnlCurriculum.Controls.Add(this.label9);
			this.pnlCurriculum.Controls.Add(this.dtpEnd);
			this.pnlCurriculum.Controls.Add(this.dtpBegin);
			resources.ApplyResources(this.pnlCurriculum, "pnlCurriculum");
			this.pnlCurriculum.Name = "pnlCurriculum";
			// 
			// cbHasBed
			// 
			resources.ApplyResources(this.cbHasBed, "cbHasBed");
			this.cbHasBed.Name = "cbHasBed";
			this.cbHasBed.UseVisualStyleBackColor = true;
			// 
			// cbHasRequestedBed
			// 
			resources.ApplyResources(this.cbHasRequestedBed, "cbHasRequestedBed");
			this.cbHasRequestedBed.Name = "cbHasRequestedBed";
			this.cbHasRequestedBed.UseVisualStyleBackColor = true;
			// 
			// cbScolarship
			// 
			resources.ApplyResources(this.cbScolarship, "cbScolarship");
			this.cbScolarship.Name = "cbScolarship";
			this.cbScolarship.UseVisualStyleBackColor = true;
			// 
			// cboGrade
			// 
			this.cboGrade.FormattingEnabled = true;
			resources.ApplyResources(this.cboGrade, "cboGrade");
			this.cboGrade.Name = "cboGrade";
			this.cboGrade.SelectedIndexChanged += new System.EventHandler(this.cboGrade_SelectedIndexChanged);
			// 
			// label13
			// 
			resources.ApplyResources(this.label13, "label13");
			this.label13.Name = "label13";
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label8
			// 
			resources.ApplyResources(this.label8, "label8");
			this.label8.Name = "label8";
			// 
			// cboStudentCategory
			// 
			this.cboStudentCategory.FormattingEnabled = true;
			resources.ApplyResources(this.cboStudentCategory, "cboStudentCategory");
			this.cboStudentCategory.Name = "cboStudentCategory";
			// 
			// label9
			// 
			resources.ApplyResources(this.label9, "label9");
			this.label9.Name = "label9";
			// 
			// dtpEnd
			// 
			resources.ApplyResources(this.dtpEnd, "dtpEnd");
			this.dtpEnd.Name = "dtpEnd";
			// 
			// dtpBegin
			// 
			resources.ApplyResources(this.dtpBegin, "dtpBegin");
			this.dtpBegin.Name = "dtpBegin";
			// 
			// panel2
			// 
			this.panel2.Controls.Add(this.buttonSave);
			this.panel2.Controls.Add(this.btnCancel);
			resources.ApplyResources(this.panel2, "panel2");
			this.panel2.Name = "panel2";
			// 
			// buttonSave
			// 
			resources.ApplyResources(this.buttonSave, "buttonSave");
			this.buttonSave.Image = global::EmisUser.Properties.Resources.saveHS2;
			this.buttonSave.Name = "buttonSave";
			this.buttonSave.UseVisualStyleBackColor = true;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			// 
			// btnCancel
			// 
			resources.ApplyResources(this.btnCancel, "btnCancel");
			this.btnCancel.Image = global::EmisUser.Properties.Resources.cross_circle;
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
			// olvColumn1
			// 
			this.olvColumn1.AspectName = "es_grade_subject.es_grade.name";
			resources.ApplyResources(this.olvColumn1, "olvColumn1");
			this.olvColumn1.IsEditable = false;
			// 
			// olvColumn11
			// 
			this.olvColumn11.AspectName = "es_grade_subject.es_subject.name";
			resources.ApplyResources(this.olvColumn11, "olvColumn11");
			this.olvColumn11.IsEditable = false;
			// 
			// olvColumn12
			// 
			this.olvColumn12.AspectName = "number_teaching_hours";
			resources.ApplyResources(this.olvColumn12, "olvColumn12");
			this.olvColumn12.UseInitialLetterForGroup = true;
			// 
			// tabControl
			// 
			this.tabControl.Controls.Add(this.tabPageDefaultControls);
			this.tabControl.Controls.Add(this.tabPageResults);
			this.tabControl.Controls.Add(this.tabPageCustomControls);
			resources.ApplyResources(this.tabControl, "tabControl");
			this.tabControl.MinimumSize = new System.Drawing.Size(561, 178);
			this.tabControl.Name = "tabControl";
			this.tabControl.SelectedIndex = 0;
			// 
			// tabPageDefaultControls
			// 
			this.tabPageDefaultControls.Controls.Add(this.pnlCurriculum);
			resources.ApplyResources(this.tabPageDefaultControls, "tabPageDefaultControls");
			this.tabPageDefaultControls.Name = "tabPageDefaultControls";
			this.tabPageDefaultControls.UseVisualStyleBackColor = true;
			// 
			// tabPageResults
			// 
			this.tabPageResults.Controls.Add(this.label_diploma);
			this.tabPageResults.Controls.Add(this.cboDiploma);
			this.tabPageResults.Controls.Add(this.label12);
			this.tabPageResults.Controls.Add(this.cbIsPromoted);
			this.tabPageResults.Controls.Add(this.label11);
			this.tabPageResults.Controls.Add(this.nudAttendanceHours);
			this.tabPageResults.Controls.Add(this.tbFinalScore);
			resources.ApplyResources(this.tabPageResults, "tabPageResults");
			this.tabPageResults.Name = "tabPageResults";
			this.tabPageResults.UseVisualStyleBackColor = true;
			// 
			// label_diploma
			// 
			resources.ApplyResources(this.label_diploma, "label_diploma");
			this.label_diploma.Name = "label_diploma";
			// 
			// cboDiploma
			// 
			this.cboDiploma.FormattingEnabled = true;
			resources.ApplyResources(this.cboDiploma, "cboDiploma");
			this.cboDiploma.Name = "cboDiploma";
			// 
			// label12
			// 
			resources.ApplyResources(this.label12, "label12");
			this.label12.Name = "label12";
			// 
			// cbIsPromoted
			// 
			resources.ApplyResources(this.cbIsPromoted, "cbIsPromoted");
			this.cbIsPromoted.Name = "cbIsPromoted";
			this.cbIsPromoted.UseVisualStyleBackColor = true;
			// 
			// label11
			// 
			resources.ApplyResources(this.label11, "label11");
			this.label11.Name = "label11";
			// 
			// nudAttendanceHours
			// 
			resources.ApplyResources(this.nudAttendanceHours, "nudAttendanceHours");
			this.nudAttendanceHours.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.nudAttendanceHours.Name = "nudAttendanceHours";
			// 
			// tbFinalScore
			// 
			resources.ApplyResources(this.tbFinalScore, "tbFinalScore");
			this.tbFinalScore.Name = "tbFinalScore";
			// 
			// tabPageCustomControls
			// 
			this.tabPageCustomControls.Controls.Add(this.pnl_custom_controls);
			resources.ApplyResources(this.tabPageCustomControls, "tabPageCustomControls");
			this.tabPageCustomControls.Name = "tabPageCustomControls";
			this.tabPageCustomControls.UseVisualStyleBackColor = true;
			// 
			// pnl_custom_controls
			// 
			resources.ApplyResources(this.pnl_custom_controls, "pnl_custom_controls");
			this.pnl_custom_controls.Name = "pnl_custom_controls";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel2);
			resources.ApplyResources(this.panel1, "panel1");
			this.panel1.Name = "panel1";
			// 
			// panel3
			// 
			this.panel3.Controls.Add(this.tabControl);
			resources.ApplyResources(this.panel3, "panel3");
			this.panel3.Name = "panel3";
			// 
			// StudentCurriculum
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.panel3);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.groupBox1);
			this.Name = "StudentCurriculum";
			this.Load += new System.EventHandler(this.StudentCurriculum_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.pnlCurriculum.ResumeLayout(false);
			this.pnlCurriculum.PerformLayout();
			this.panel2.ResumeLayout(false);
			this.tabControl.ResumeLayout(false);
			this.tabPageDefaultControls.ResumeLayout(false);
			this.tabPageResults.ResumeLayout(false);
			this.tabPageResults.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudAttendanceHours)).EndInit();
			this.tabPageCustomControls.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
