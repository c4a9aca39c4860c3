/*
 * Shows the students of one school branch and education programme who are enrolled in the branch's
 * classes for a chosen school year, and opens the forms that create, view, edit or move them. The
 * constructor fills the header labels and sets up grouping and row formatting. LoadStudentList
 * then queries the year's classes, keeps the curricula whose grade belongs to this programme and
 * passes them to the list through SetOLVList, which also refreshes the summary counts. Changing
 * the year, closing a child form or moving a student to another class each run LoadStudentList
 * again. The right-click menu hands the clicked row to the move handler through
 * contextMenuStrip2.Tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EmisUser.DataEntry.AggregatedData;
using EmisUser.DataEntry.IndividualData;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;
using System.Data.Objects;

namespace EmisUser.SchoolModules
{
    public partial class SchoolBranchStudentsManager : DockContent
    {
        #region Attributes
        /// <summary>
        /// The branch and programme pairing this form is bound to; every query filters on its
        /// school_branch and every curriculum must match its es_educ_programme.
        /// </summary>
        private school_branch_educ_prog _schoolBranchEdProgr;
        /// <summary>
        /// The year whose classes are listed. It starts as the constructor argument and is replaced
        /// whenever the combo selection changes.
        /// </summary>
        private y_school_year _schoolYear;

        /// <summary>
        /// Classes of the branch for _schoolYear, cleared and refilled by each LoadStudentList
        /// call. While it is null, LoadStudentList does nothing.
        /// </summary>
        private List<i_class> _listClass;
        /// <summary>
        /// The rows bound to olvStudents, one per class and curriculum pair. Summarize counts from
        /// this list.
        /// </summary>
        private List<I_student_curriculum_school_class> _studentCurriculumsSchool_Class;

        /// <summary>
        /// Row object pairing a curriculum with one class it belongs to. A curriculum holds a
        /// collection of classes, so the same curriculum can give one row per class;
        /// versClasse_Click needs the class to know which link to remove.
        /// </summary>
        private class I_student_curriculum_school_class
        {
            public i_student_curriculum i_student_curriculum;
            public i_class i_class;
            public I_student_curriculum_school_class(i_class c, i_student_curriculum sc)
            {
                i_class = c;
                i_student_curriculum = sc;
            }
        }

        private y_school_year _currentSchoolYear;
        private bool _userHasRight;
        #endregion

        /// <summary>
        /// The grade argument is not stored or used here. hasEditRight decides which toolbar
        /// buttons are visible and is passed on to StudentProfile.
        /// </summary>
        public SchoolBranchStudentsManager(school_branch_educ_prog schoolBranchEdProg, es_grade grade, y_school_year schoolYear, bool hasEditRight)
        {
            InitializeComponent();
            _userHasRight = hasEditRight;
            _schoolBranchEdProgr = schoolBranchEdProg;
            _schoolYear = schoolYear;

            // Binds every school year in the context; DisplayMember shows each year's name.
            cboSchoolYear.DataSource = MainForm.oedb.Context.y_school_year;
            cboSchoolYear.DisplayMember = "name";
            // These loads run from parent to child, because each reference can only be loaded
            // after the entity holding it is loaded.
            _schoolBranchEdProgr.es_educ_programmeReference.Load();
            _schoolBranchEdProgr.es_educ_programme.es_field_studyReference.Load();
            _schoolBranchEdProgr.es_educ_programme.es_level_cycleReference.Load();
            _schoolBranchEdProgr.es_educ_programme.es_prog_orientationReference.Load();

            // The leading space keeps the value apart from the caption label next to it.
            lblSchoolBranch0.Text = " " + _schoolBranchEdProgr.school_branch.name;
            lblLevelCycle0.Text = " " + _schoolBranchEdProgr.es_educ_programme.es_level_cycle.name;
            lblProgramOrientation0.Text = " " + _schoolBranchEdProgr.es_educ_programme.es_prog_orientation.name;
            lblFieldOfStudy0.Text = " " + _schoolBranchEdProgr.es_educ_programme.es_field_study.name;
            lblProgrammeName.Text = string.Format("({0}) - {1}", _schoolBranchEdProgr.es_educ_programme.es_level_cycle.es_level.es_education_system.name, _schoolBranchEdProgr.es_educ_programme.name);

            _currentSchoolYear = MainForm.CurrentSchoolyear;
            // If this selection raises SelectedIndexChanged, the handler replaces _schoolYear with
            // the selected year. LoadStudentList returns at once there because _listClass is still
            // null.
            cboSchoolYear.SelectedItem = _currentSchoolYear;



            _listClass = new List<i_class>();
            // Loads the branch's classes of every year, which contextMenuStrip2_Opening reads
            // later.
            _schoolBranchEdProgr.school_branch.i_class.Load();

            _studentCurriculumsSchool_Class = new List<I_student_curriculum_school_class>();


            SetFormToUserRights();

            // MakeGroupies takes one more label than boundaries: values below 0 get the first
            // label, values from 0 up to 1 get the second, and values from 1 up get the third. So
            // 0 is grouped as without scholarship and 1 as with scholarship.
            olvColumn6.MakeGroupies(new sbyte[] { 0, 1 }, new string[] { "Without Scholarship", "Without Scholarship", "With Scholarship" });
            olvColumn7.MakeGroupies(new byte[] { 0, 1 }, new string[] { "Not Promoted", "Not Promoted", "Promoted" });

            // Boundaries are birth dates counted back from the year's start, in rising order. A
            // student born 12 years before date_start falls between start-15 and start-10, so they
            // are grouped as "[10-15[". Anyone born after start-3 falls into the last label.
            olvColumnAge.MakeGroupies(new DateTime[] { _schoolYear.date_start.AddYears(-30), _schoolYear.date_start.AddYears(-25), 
                _schoolYear.date_start.AddYears(-20), _schoolYear.date_start.AddYears(-15), _schoolYear.date_start.AddYears(-10), 
                _schoolYear.date_start.AddYears(-5), _schoolYear.date_start.AddYears(-3) }, 
                new string[] { "More than 30", "[25-30[", "[20-25[", "[15-20[", "[10-15[", "[5-10[", "[3-5[", "Less than 3" });

            // Replaces the shown text of the scholarship and promotion cells with localized yes or
            // no. IndexOf returns -1 when the column is not among the visible columns, so that
            // cell is skipped. UseItemStyleForSubItems is set to false so the cells can carry
            // their own text and style.
            olvStudents.RowFormatter = (olvi) =>
            {
                I_student_curriculum_school_class obj = (I_student_curriculum_school_class)olvi.RowObject;
                int id;

                // A null has_scholarship counts as false and shows no.
                if (obj.i_student_curriculum.has_scholarship.GetValueOrDefault() == true)
                {
                    id = this.olvStudents.Columns.IndexOf(this.olvColumn6);
                    if (id >= 0)
                    {
                        olvi.UseItemStyleForSubItems = false;
                        olvi.SubItems[id].Text = MainForm.locRM.GetString("yes");
                    }

                }
                else
                {
                    id = this.olvStudents.Columns.IndexOf(this.olvColumn6);
                    if (id >= 0)
                    {
                        olvi.UseItemStyleForSubItems = false;
                        olvi.SubItems[id].Text = MainForm.locRM.GetString("no");
                    }
                }

                // Only the value 1 shows yes; any other value, including 0, shows no.
                if (obj.i_student_curriculum.is_promoted == 1)
                {
                    id = this.olvStudents.Columns.IndexOf(this.olvColumn7);
                    if (id >= 0)
                    {
                        olvi.UseItemStyleForSubItems = false;
                        olvi.SubItems[id].Text = MainForm.locRM.GetString("yes");
                    }

                }
                else
                {
                    id = this.olvStudents.Columns.IndexOf(this.olvColumn7);
                    if (id >= 0)
                    {
                        olvi.UseItemStyleForSubItems = false;
                        olvi.SubItems[id].Text = MainForm.locRM.GetString("no");
                    }
                }
            };

            LoadStudentList();
        }

        /// <summary>
        /// Returns true only when at least one non-current year ends on or before the current
        /// year's end. At least one year with is_current must exist, because First throws otherwise
        /// and that call is outside the try.
        /// </summary>
        private bool IsPreviousYearAvailable()
        {
            var PreviousYear = MainForm.oedb.Context.y_school_year.Where(o => o.is_current == true).First();
            var PreviousYearList = MainForm.oedb.Context.y_school_year.Where(o => o.date_end <= PreviousYear.date_end && o.is_current == false).ToList();

            try
            {
                // Max throws on an empty list, and the catch turns that into false.
                var datePreviousYear = PreviousYearList.Max(o => o.date_end);
                var PY = PreviousYearList.First(o => o.date_end == datePreviousYear);
                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Edit rights show the create and curriculum buttons. The auto-register button and its
        /// separator also need an earlier year. cboSchoolYear_SelectedIndexChanged later enables or
        /// disables buttons that are already visible.
        /// </summary>
        private void SetFormToUserRights()
        {
            if (_userHasRight)
            {
                tsbCreateNewStudent.Visible = true;
                tsbViewCurriculum.Visible = true;

                toolStripSeparator1.Visible = tsbAutoRegister.Visible = IsPreviousYearAvailable();

            }
            else
            {
                tsbCreateNewStudent.Visible = false;
                tsbViewCurriculum.Visible = false;
                tsbAutoRegister.Visible = false;
                toolStripSeparator1.Visible = false;
            }
        }

        /// <summary>
        /// Rebuilds the rows from the database for _schoolYear, then rebinds the list and summary.
        /// </summary>
        private void LoadStudentList()
        {

            if (_listClass != null && _schoolYear != null)
            {
                _listClass.Clear();
                // Selects the classes of the selected year in this branch, whatever their
                // programme; the programme filter is applied per curriculum below.
                foreach (i_class i in MainForm.oedb.Context.i_class.Where(i => i.y_school_year.id == _schoolYear.id && i.school_branch.id == _schoolBranchEdProgr.school_branch.id).ToList())
                {
                    _listClass.Add(i);
                    i.i_student_curriculum.Load();
                }
                this.Cursor = Cursors.WaitCursor;

                // Age in whole years at the year's start, using 365-day years and integer
                // division. For example, 4000 days gives 10.
                olvColumnAge.AspectToStringConverter = x =>
                {
                    DateTime birthday = (DateTime)x;
                    int age = (_schoolYear.date_start - birthday).Days / 365;
                    return age.ToString();
                };

                _studentCurriculumsSchool_Class.Clear();
                foreach (i_class classe in _listClass)
                {
                    // StoreWins overwrites the curricula already in the context with database
                    // values, so changes saved by child forms show up here.
                    MainForm.oedb.Context.Refresh(RefreshMode.StoreWins, classe.i_student_curriculum);
                    classe.i_student_curriculum.Load();
                    foreach (i_student_curriculum isc in classe.i_student_curriculum.ToList())
                    {
                        isc.es_gradeReference.Load();
                        isc.cat_studentReference.Load();
                        isc.i_studentReference.Load();
                        isc.i_student.genderReference.Load();
                        isc.i_studentReference.Load();
                        isc.i_student.genderReference.Load();
                        // A class can mix programmes, so only curricula whose grade belongs to
                        // this form's programme become rows.
                        if (isc.es_grade.es_educ_programme == _schoolBranchEdProgr.es_educ_programme)
                            _studentCurriculumsSchool_Class.Add(new I_student_curriculum_school_class(classe, isc));
                    }
                }

                SetOLVList();

                this.Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Exceptions from binding or summarizing are swallowed, so the form stays open showing
        /// whatever the list and labels held before.
        /// </summary>
        private void SetOLVList()
        {
            try
            {
                olvStudents.SetObjects(_studentCurriculumsSchool_Class);
                Summarize();
            }
            catch (Exception)
            {
                ;
            }
        }

        private void cboSchoolYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // This also runs when the constructor sets the selection. Only years marked
            // is_available allow creating students or editing curricula.
            _schoolYear = (y_school_year)cboSchoolYear.SelectedItem;
            LoadStudentList();
            if (_schoolYear.is_available)
            {
                tsbCreateNewStudent.Enabled = true;
                tsbViewCurriculum.Enabled = true;
            }
            else
            {
                tsbCreateNewStudent.Enabled = false;
                tsbViewCurriculum.Enabled = false;
            }
        }

        /// <summary>
        /// Only a left double-click on a row opens the curriculum editor. A click on empty space
        /// gives a null RowObject and returns.
        /// </summary>
        private void olvStudents_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
            if (e.Button != MouseButtons.Left) return;
            BrightIdeasSoftware.ObjectListView olv = ((BrightIdeasSoftware.ObjectListView)sender);
            BrightIdeasSoftware.OlvListViewHitTestInfo hit = olv.OlvHitTest(e.X, e.Y);
            I_student_curriculum_school_class isc_sc = (I_student_curriculum_school_class)hit.RowObject;
            if (isc_sc == null) return;
            i_student_curriculum sc = isc_sc.i_student_curriculum;

            if (HasRightsOnCurriculum(sc))
            {
                // The editor is not modal; its FormClosed reloads this list.
                StudentCurriculum ucRegisterStudent = new StudentCurriculum(sc, true);
                ucRegisterStudent.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                ucRegisterStudent.Show();
                System.Windows.Forms.Cursor.Current = Cursors.Default;

            }
            else
                MessageBox.Show(MainForm.locRM.GetString("SufficientPrivilegesToEditRecord"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }

        private void tsbViewStudent_Click(object sender, EventArgs e)
        {
            if (olvStudents.SelectedObjects.Count > 0)
            {
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                // Both this handler and tsbViewCurriculum_Click rely on MultiSelect being false,
                // so SelectedObject is the single selected row.
                i_student_curriculum sc = ((I_student_curriculum_school_class)olvStudents.SelectedObject).i_student_curriculum;
                i_student student = sc.i_student;

                StudentProfile ucStudentProfile = new StudentProfile(student, false, _schoolYear,
                    null, _schoolBranchEdProgr, _userHasRight);
                ucStudentProfile.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                ucStudentProfile.Show();
                System.Windows.Forms.Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Total, male and female counts use Distinct over student entities, so a student with rows
        /// in two classes counts once. The class count comes from a separate query.
        /// </summary>
        private void Summarize()
        {
            List<i_student> l = new List<i_student>();

            foreach (var O in _studentCurriculumsSchool_Class)
            {
                l.Add(O.i_student_curriculum.i_student);
            }

            lblTotal.Text = MainForm.locRM.GetString("Total") + ": " + l.Distinct().Count().ToString();
            lblMale.Text = MainForm.locRM.GetString("Males") + ": " + l.Distinct().Where(i => i.gender.id == (int)Genders.eMale).Count().ToString();
            lblFemale.Text = MainForm.locRM.GetString("Females") + ": " + l.Distinct().Where(i => i.gender.id == (int)Genders.eFeMale).Count().ToString();
            lblClass.Text = MainForm.locRM.GetString("Class") + ": " + getNbClassByEducProg();
        }

        /// <summary>
        /// Counts the branch's classes for _schoolYear that hold at least one curriculum in this
        /// programme. With three classes where one holds only other-programme students, the result
        /// is 2.
        /// </summary>
        private int getNbClassByEducProg()
        {
            int N = 0;
            // Refreshes every class in the context from the database before querying, so classes
            // created in ClassManager are included.
            MainForm.oedb.Context.Refresh(RefreshMode.StoreWins, MainForm.oedb.Context.i_class);
            var LstClass = MainForm.oedb.Context.i_class.Where(o => o.y_school_year.id == _schoolYear.id && o.school_branch.id == _schoolBranchEdProgr.school_branch_id).ToList();

            foreach (var CLASS in LstClass)
            {
                var LsIsc = CLASS.i_student_curriculum.ToList();
                bool findOneStudentInProgramme = false;

                foreach (var isc in LsIsc)
                {
                    isc.es_gradeReference.Load();
                    isc.es_grade.es_educ_programmeReference.Load();

                    // Programme ids are compared here, while LoadStudentList compares entity
                    // references.
                    if (isc.es_grade.es_educ_programme.id == _schoolBranchEdProgr.es_educ_programme_id)
                    {
                       findOneStudentInProgramme = true;
                       break;
                    }
                }
                if (findOneStudentInProgramme) N++;
            }
            return N;
        }

        private void tsbCreateNewStudent_Click(object sender, EventArgs e)
        {

            Cursor.Current = Cursors.WaitCursor;
            // Only Yes opens StudentProfile, with a null student and true as its second argument;
            // No closes the prompt and does nothing.
            switch (MessageBox.Show(MainForm.locRM.GetString("AddNewStudent"), MainForm.locRM.GetString("reminder"), MessageBoxButtons.YesNo, MessageBoxIcon.Question))
            {
                case DialogResult.Yes:
                    {
                        StudentProfile ucStudentProfile = new StudentProfile(null, true,
                            _schoolYear, null, _schoolBranchEdProgr, _userHasRight);
                        ucStudentProfile.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                        ucStudentProfile.Show();
                        break;
                    }
                case DialogResult.No:
                    {
                        break;
                    }
            }

            Cursor.Current = Cursors.Default;
        }

        private void tsbViewCurriculum_Click(object sender, EventArgs e)
        {

            if (olvStudents.SelectedObjects.Count > 0)
            {
                // The same rights check used on double-click applies; without rights a stop
                // message is shown instead.
                if (HasRightsOnCurriculum(((I_student_curriculum_school_class)olvStudents.SelectedObject).i_student_curriculum))
                {
                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                    i_student_curriculum isc = ((I_student_curriculum_school_class)olvStudents.SelectedObject).i_student_curriculum;
                    StudentCurriculum ucRegisterStudent = new StudentCurriculum(isc, true);
                    ucRegisterStudent.FormClosed += new FormClosedEventHandler(childForm_FormClosed);
                    ucRegisterStudent.Show();
                    System.Windows.Forms.Cursor.Current = Cursors.Default;
                }
                else
                    MessageBox.Show(MainForm.locRM.GetString("SufficientPrivilegesToEditRecord"), MainForm.locRM.GetString("stop"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }

        /// <summary>
        /// Shared FormClosed handler for every child form opened here, so edits made there appear
        /// once the child closes.
        /// </summary>
        void childForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoadStudentList();
        }

        private void tsbAutoRegister_Click(object sender, EventArgs e)
        {
            EmisUser.DataEntry.IndividualData.StudentAutoRegister ucAutoRegister =
                new StudentAutoRegister(_schoolBranchEdProgr);

            // DockContent.Show with a rectangle opens the form floating over this DockPanel, at x
            // 100 and y 100 with width 384 and height 347.
            Rectangle r = new Rectangle(100, 100, 384, 347);

            ucAutoRegister.Show(this.DockPanel, r);



        }

        private void SchoolBranchStudentsManager_Load(object sender, EventArgs e)
        {

        }

        private void tsmiClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Delegates to StudentProfile's static check, using this form's branch and programme.
        /// </summary>
        private bool HasRightsOnCurriculum(i_student_curriculum isc)
        {
            return EmisUser.DataEntry.IndividualData.StudentProfile.HasRightsOnCurriculum(
                isc, _schoolBranchEdProgr);
        }

        private void btn_manage_class_Click(object sender, EventArgs e)
        {
            // Shown modally for the branch and the selected year.
            EmisUser.SchoolModules.ClassManager cm = new ClassManager(_schoolBranchEdProgr.school_branch, _schoolYear);
            cm.ShowDialog();
        }

        private void tsmiClose_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }

        private void fermerLesAutresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes this document to MainForm.CloseAllDocuments.
            MainForm.CloseAllDocuments(this);

        }

        /// <summary>
        /// contextMenuStrip2.Tag holds the right-clicked row and the sender's Tag holds the target
        /// class, both set before this runs. The new link is added before the old one is removed;
        /// if the curriculum is already in the target class, nothing changes. SaveChanges and the
        /// reload run in both cases.
        /// </summary>
        private void versClasse_Click(object sender, EventArgs e)
        {
            if (!((I_student_curriculum_school_class)contextMenuStrip2.Tag).i_student_curriculum.i_class.Contains((i_class)((ToolStripItem)sender).Tag))
            {
                ((I_student_curriculum_school_class)contextMenuStrip2.Tag).i_student_curriculum.i_class.Add((i_class)((ToolStripItem)sender).Tag);
                ((I_student_curriculum_school_class)contextMenuStrip2.Tag).i_student_curriculum.i_class.Remove(((I_student_curriculum_school_class)contextMenuStrip2.Tag).i_class);
            }
            MainForm.oedb.Context.SaveChanges();
            LoadStudentList();
        }

        /// <summary>
        /// Rebuilds the move submenu each time the menu opens, from freshly loaded branch classes.
        /// </summary>
        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {
            _schoolBranchEdProgr.school_branch.i_class.Load();
            // This count covers classes of every year, while the submenu lists only the selected
            // year's classes, so the item can be enabled with an empty submenu.
            if (_schoolBranchEdProgr.school_branch.i_class.Count < 2)
            {
                déplacerVersLaClasseToolStripMenuItem.Enabled = false;
            }
            else
            {
                int i = 0;
                déplacerVersLaClasseToolStripMenuItem.Enabled = true;
                déplacerVersLaClasseToolStripMenuItem.DropDown.Items.Clear();
                foreach (i_class c in _schoolBranchEdProgr.school_branch.i_class)
                {
                    if (c != ((I_student_curriculum_school_class)contextMenuStrip2.Tag).i_class && c.y_school_year_id == _schoolYear.id)
                    {
                        // i counts only the added items, so Items[i] is the item just added and
                        // receives its class as Tag for versClasse_Click.
                        déplacerVersLaClasseToolStripMenuItem.DropDown.Items.Add(c.name, null, new EventHandler(versClasse_Click));
                        déplacerVersLaClasseToolStripMenuItem.DropDown.Items[i].Tag = c;
                        i++;
                    }
                }
            }
        }

        /// <summary>
        /// The row menu is not attached to the list, so it is shown only here, and only on a
        /// right-click over a row.
        /// </summary>
        private void olvStudents_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right) return;
            BrightIdeasSoftware.ObjectListView olv = ((BrightIdeasSoftware.ObjectListView)sender);
            BrightIdeasSoftware.OlvListViewHitTestInfo hit = olv.OlvHitTest(e.X, e.Y);
            I_student_curriculum_school_class isc_sc = (I_student_curriculum_school_class)hit.RowObject;
            if (isc_sc != null)
            {
                // Stores the row before Show so that Opening and versClasse_Click can read it.
                contextMenuStrip2.Tag = isc_sc;
                contextMenuStrip2.Show(olv, e.X, e.Y);
            }
        }
    }
}
