/*
 * Form that, once the user confirms, carries students of one school branch from the previous
 * school year into the current one. The constructor takes the branch-programme link, reads the
 * current year from MainForm and finds the previous year; AutoRegister later reads all three
 * fields. AutoRegister takes the curricula of last year's classes in the branch and creates
 * current-year curricula, grade by grade, in classes it names by year and grade position. Promoted
 * students move up one grade and the rest repeat their grade, but students from the final grade
 * are carried over only if they were not promoted. All reads and writes go through
 * MainForm.oedb.Context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.IndividualData
{
    public class StudentAutoRegister : WeifenLuo.WinFormsUI.Docking.DockContent
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.TextBox tb_helptext;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblCurrentYear;
        private System.Windows.Forms.Label lbPreviousYear;

        /// <summary>
        /// Branch-programme link passed to the constructor; its school_branch_id picks the classes
        /// and its programme supplies the ordered grades.
        /// </summary>
        private school_branch_educ_prog _schoolBranchEducProgrm;
        private y_school_year _currentYear;
        /// <summary>
        /// Starts as an empty instance, so the label and AutoRegister still have an object when no
        /// earlier year is found.
        /// </summary>
        private y_school_year _previousYear = new y_school_year();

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(StudentAutoRegister));
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tb_helptext = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblCurrentYear = new System.Windows.Forms.Label();
            this.lbPreviousYear = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.ImageKey = global::EmisUser.WinFormStrings.SaveUserBeforePermissions;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.ImageKey = global::EmisUser.WinFormStrings.SaveUserBeforePermissions;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tb_helptext
            // 
            resources.ApplyResources(this.tb_helptext, "tb_helptext");
            this.tb_helptext.Name = "tb_helptext";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = global::EmisUser.WinFormStrings.SaveUserBeforePermissions;
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = global::EmisUser.WinFormStrings.SaveUserBeforePermissions;
            this.label2.Name = "label2";
            // 
            // lblCurrentYear
            // 
            resources.ApplyResources(this.lblCurrentYear, "lblCurrentYear");
            this.lblCurrentYear.ImageKey = global::EmisUser.WinFormStrings.SaveUserBeforePermissions;
            this.lblCurrentYear.Name = "lblCurrentYear";
            // 
            // lbPreviousYear
            // 
            resources.ApplyResources(this.lbPreviousYear, "lbPreviousYear");
            this.lbPreviousYear.ImageKey = global::EmisUser.WinFormStrings.SaveUserBeforePermissions;
            this.lbPreviousYear.Name = "lbPreviousYear";
            // 
            // StudentAutoRegister
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lbPreviousYear);
            this.Controls.Add(this.lblCurrentYear);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.tb_helptext);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.DockAreas = WeifenLuo.WinFormsUI.Docking.DockAreas.Float;
            this.Name = "StudentAutoRegister";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Finds the previous year before the labels are filled, so both year names show as soon as
        /// the form opens.
        /// </summary>
        public StudentAutoRegister(school_branch_educ_prog sb)
        {
            components = null;
            InitializeComponent();
            _schoolBranchEducProgrm = sb;
            _currentYear = MainForm.CurrentSchoolyear;
            // Candidates are non-current years that end no later than the current year ends. The
            // latest of them becomes the previous year, and on a tie in date_end, First takes the
            // first match.
            var listYear = MainForm.oedb.Context.y_school_year
                               .Where(o => (o.date_end <= _currentYear.date_end) && (o.is_current == false)).ToList();
            if (listYear.Count > 0)
            {
                var datePreviousYear = listYear.Max(o => o.date_end);
                _previousYear = listYear.First(o => o.date_end == datePreviousYear);
            }

            lblCurrentYear.Text = _currentYear.name.ToString();
            // Convert.ToString is used here rather than ToString, so a null name on the
            // placeholder year does not throw.
            lbPreviousYear.Text = Convert.ToString(_previousYear.name);
        }

        /// <summary>
        /// For each grade position i below the last, it registers last year's students of grade i
        /// and saves once per position. It then makes one more pass for students of the last grade
        /// and saves again.
        /// </summary>
        private void AutoRegister()
        {
            var studentCurres = new List<i_student_curriculum>();
            var classes = MainForm.oedb.Context.i_class
                                  .Where(o => o.school_branch.id == _schoolBranchEducProgrm.school_branch_id && o.y_school_year.id == _previousYear.id).ToList();
            foreach (var item in classes)
            {
                // Distinct keeps a curriculum listed twice within one class from being queued
                // twice.
                studentCurres.AddRange(item.i_student_curriculum.Distinct().ToList());
            }

            // Both the programme reference and its grade collection are loaded explicitly before
            // the code counts or indexes grades. A grade's position in this collection is treated
            // as its rank, and position i+1 is taken as the grade after i.
            _schoolBranchEducProgrm.es_educ_programmeReference.Load();
            _schoolBranchEducProgrm.es_educ_programme.es_grade.Load();

            // If the current year starts in year Y, the class for position 0 is named
            // "AutoGenerate Class Y rank 0".
            var aYear = _currentYear.date_start.Year.ToString();

            // With a single grade this loop is skipped, and only the last-grade pass below runs.
            if (_schoolBranchEducProgrm.es_educ_programme.es_grade.Count > 1)
            {
                for (int i = 0; i < _schoolBranchEducProgrm.es_educ_programme.es_grade.Count - 1; i++)
                {
                    var className = "AutoGenerate Class " + aYear + " rank " + i;

                    // Reuses a class of this name in the branch if one exists, and otherwise
                    // creates one for the current year. Because the name includes the year, a
                    // rerun in the same year fills the same classes.
                    var clas = MainForm.oedb.Context.i_class.Where(o => o.name == className && o.school_branch.id == _schoolBranchEducProgrm.school_branch_id).Count() == 0 ?
                                new i_class() { name = className, school_branch = _schoolBranchEducProgrm.school_branch, y_school_year = _currentYear } :
                               MainForm.oedb.Context.i_class.Where(o => o.name == className && o.school_branch.id == _schoolBranchEducProgrm.school_branch_id).First();

                    var studentCurresTemp = studentCurres.Where(o => o.es_grade_id == ((IEnumerable<es_grade>)_schoolBranchEducProgrm.es_educ_programme.es_grade).ElementAt<es_grade>(i).id).ToList();
                    foreach (var item in studentCurresTemp)
                    {
                        // Skips any student who already has a current-year curriculum in the same
                        // branch and programme. This is why running the form twice does not
                        // register students twice.
                        if (MainForm.oedb.Context.i_student_curriculum
                         .Where(o => o.i_student_id == item.i_student_id
                                   && o.y_school_year_id == _currentYear.id
                                   && o.school_branch_id == item.school_branch_id
                                   && o.es_grade.es_educ_programme.id == item.es_grade.es_educ_programme.id).Any() == false)
                        {
                            var studentCurritem = new i_student_curriculum { i_student = item.i_student, y_school_year = _currentYear, school_branch = _schoolBranchEducProgrm.school_branch, beginning_date = _currentYear.date_start };
                            // An is_promoted value of 0 keeps the student at grade i with
                            // cat_student 3. Any other value moves the student to grade i+1 with
                            // cat_student 1.
                            if (item.is_promoted == 0)
                            {
                                studentCurritem.es_grade = ((IEnumerable<es_grade>)_schoolBranchEducProgrm.es_educ_programme.es_grade).ElementAt<es_grade>(i);
                                studentCurritem.cat_student = MainForm.oedb.Context.cat_student.Where(o => o.id == 3).First();
                            }
                            else
                            {
                                studentCurritem.es_grade = ((IEnumerable<es_grade>)_schoolBranchEducProgrm.es_educ_programme.es_grade).ElementAt<es_grade>(i + 1);
                                studentCurritem.cat_student = MainForm.oedb.Context.cat_student.Where(o => o.id == 1).First();
                            }

                            MainForm.oedb.Context.i_student_curriculum.AddObject(studentCurritem);
                            clas.i_student_curriculum.Add(studentCurritem);
                        }
                    }
                    MainForm.oedb.Context.SaveChanges();
                }
            }
            // Needs at least one grade: with an empty collection the index is -1 and ElementAt
            // throws.
            var lastGrade = ((IEnumerable<es_grade>)this._schoolBranchEducProgrm.es_educ_programme.es_grade).ElementAt(this._schoolBranchEducProgrm.es_educ_programme.es_grade.Count - 1);
            foreach (var item in studentCurres.Where(o => o.es_grade_id == lastGrade.id).ToList())
            {
                if (item.is_promoted == 0)
                {
                    // With 4 grades, the loop above used ranks 0 to 2, so repeaters of the last
                    // grade go into the rank 3 class.
                    var className = "AutoGenerate Class " + aYear + " rank " + (_schoolBranchEducProgrm.es_educ_programme.es_grade.Count - 1);

                    var clas = MainForm.oedb.Context.i_class.Where(o => o.name == className && o.school_branch.id == _schoolBranchEducProgrm.school_branch_id).Count() == 0 ?
                                new i_class() { name = className, school_branch = _schoolBranchEducProgrm.school_branch, y_school_year = _currentYear } :
                               MainForm.oedb.Context.i_class.Where(o => o.name == className && o.school_branch.id == _schoolBranchEducProgrm.school_branch_id).First();

                    // This check matches on student, current year and branch only; it does not
                    // filter by programme.
                    if (MainForm.oedb.Context.i_student_curriculum
                      .Where(o => o.i_student_id == item.i_student_id
                               && o.y_school_year_id == _currentYear.id
                               && o.school_branch_id == item.school_branch_id).Any() == false)
                    {
                        var studentCurritem = new i_student_curriculum { i_student = item.i_student, y_school_year = _currentYear, es_grade = lastGrade, school_branch = _schoolBranchEducProgrm.school_branch,
                            cat_student = MainForm.oedb.Context.cat_student.Where(o => o.id == 3).First(), beginning_date = _currentYear.date_start };
                        MainForm.oedb.Context.i_student_curriculum.AddObject(studentCurritem);
                        clas.i_student_curriculum.Add(studentCurritem);
                    }
                }

            }
            // Also covers the case with one grade, where the loop's per-position saves never ran.
            MainForm.oedb.Context.SaveChanges();
        }

        /// <summary>
        /// Closes the form without writing anything.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Dispose();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Yes runs the registration under a wait cursor, reports success and closes the form.
            // No leaves the form open.
            switch (System.Windows.Forms.MessageBox.Show(MainForm.locRM.GetString("ConfirmContinue"), MainForm.locRM.GetString("Conf"), System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Exclamation))
            {
                case System.Windows.Forms.DialogResult.Yes:
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                    AutoRegister();
                    System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                    System.Windows.Forms.MessageBox.Show(MainForm.locRM.GetString("CreateRegisterSuccess"));
                    Dispose();
                    break;
                case System.Windows.Forms.DialogResult.No:
                    break;
            }
        }
    }
}
