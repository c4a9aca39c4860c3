/*
 * Edits one teacher's curriculum record, identified by teacher, school year and school branch,
 * together with the list of subjects and classes the teacher teaches under it. One constructor
 * opens an existing record, optionally read-only. The other starts from a teacher who has no
 * record yet, and the record is created on the first valid save. On load, the form fills the combo
 * boxes and summary labels from the shared context in MainForm.oedb.Context and then fills the
 * subject list. After a valid curriculum save, the subjects group is enabled, and each added or
 * deleted subject row is written to the database at once.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using BrightIdeasSoftware;
using Microsoft.Practices.EnterpriseLibrary.Validation;
using EmisUser.SchoolModules;

namespace EmisUser.DataEntry.IndividualData
{
    public partial class TeacherCurriculum : Form
    {
        /// <summary>
        /// Teacher passed to the new-record constructor. While it is non-null, the curriculum has
        /// not yet been added to the context; it is set back to null after the first add so that
        /// later saves update the record instead of adding it again.
        /// </summary>
        private i_teacher _newCurriculum;
        /// <summary>
        /// Set only by the new-record constructor; its school branch becomes the branch of the
        /// curriculum created on save.
        /// </summary>
        private school_branch_educ_prog _schoolBranchEdProg;
        /// <summary>
        /// Record being edited. In new-record mode it stays null until the first valid save builds
        /// it, and btnSaveSubject_Click attaches new subject rows to it.
        /// </summary>
        private i_teacher_curriculum _teacherCurriculum;
        private school_branch _school_branch;
        private y_school_year _schoolYear;
        /// <summary>
        /// Subject rows shown in olvSubjects. It is also the list btnSaveSubject_Click checks for
        /// duplicates, so it must be reloaded through setObjectListView after every change.
        /// </summary>
        private List<i_teaches> _teaches;
        private es_educ_programme _educProgram;
        
        /// <summary>
        /// Opens an existing curriculum; when readOnly is true, the tab pages are disabled but the
        /// cancel button outside them still works.
        /// </summary>
        public TeacherCurriculum(i_teacher_curriculum sentCurriculum, es_educ_programme prog, bool readOnly)
        {
            InitializeComponent();

            _teacherCurriculum = sentCurriculum;
            _school_branch = sentCurriculum.school_branch;
            _schoolYear = sentCurriculum.y_school_year;
            _educProgram = prog;

            // The three ids form the record's composite key. The extra-field controls in
            // pnl_additional_info use it to find their stored values.
            List<KeyValuePair<string, int>> additionalKeys = new List<KeyValuePair<string, int>>();
            additionalKeys.Add(new KeyValuePair<string, int>("i_teacher_id", _teacherCurriculum.i_teacher_id));
            additionalKeys.Add(new KeyValuePair<string, int>("y_school_year_id", _teacherCurriculum.y_school_year_id));
            additionalKeys.Add(new KeyValuePair<string, int>("school_branch_id", _teacherCurriculum.school_branch_id));
            SharedMethods.CreateCustomControlsComplexKey(pnl_additional_info, false, "i_teacher_curriculum", additionalKeys);

            // Disabling each child of tabControl also disables every input on both tab pages.
            if (readOnly == true)
            {
                foreach (Control c in tabControl.Controls)
                    c.Enabled = false;
            }
        }

        /// <summary>
        /// Starts a curriculum for a teacher who has none yet; the program, branch and year come
        /// from the school branch's education programme.
        /// </summary>
        public TeacherCurriculum(i_teacher sentTeacher, school_branch_educ_prog sbep, y_school_year current_year)
        {
            InitializeComponent();

            _newCurriculum = sentTeacher;
            _school_branch = sbep.school_branch;
            _schoolYear = current_year;
            _educProgram = sbep.es_educ_programme;
            _schoolBranchEdProg = sbep;

            // No key is passed here, since the record has no ids until it is saved.
            SharedMethods.CreateCustomControlsComplexKey(pnl_additional_info, true, "i_teacher_curriculum", null);
        }
        /// <summary>
        /// Binds the combo boxes and summary labels, taking the teacher's details from the existing
        /// record or, in new-record mode, from the passed teacher, and then loads the subject list.
        /// </summary>
        private void TeacherCurriculum_Load(object sender, EventArgs e)
        {
            // The level cycle is loaded here because the category filter below reads its id.
            _educProgram.es_level_cycleReference.Load();
            this.cboClass.DataSource =
                MainForm.oedb.Context.i_class.Where(ct => ct.school_branch.id == _school_branch.id).ToList();
            this.cboClass.DisplayMember = "name";

            // Offers the categories that belong to the programme's level cycle, plus those with no
            // level cycle at all.
            this.cboTeacherCategory.DataSource =
                MainForm.oedb.Context.cat_teacher.Where(ct =>
                    ct.es_level_cycle.id == _educProgram.es_level_cycle.id ||
                    ct.es_level_cycle.id == (int?)null).ToList();
            this.cboTeacherCategory.DisplayMember = "name";

            this.cboGrade.DataSource = MainForm.oedb.Context.es_grade.Where(o => o.es_educ_programme.id == _educProgram.id).ToList();
            this.cboGrade.DisplayMember = "name";

            lblSchoolYear.Text = _schoolYear.name;
            lblSchoolName.Text = _school_branch.school.name;
            lblSchoolBranch.Text = _school_branch.name;
            lblEducationProgram.Text = _educProgram.name;
            if (_teacherCurriculum != null)
            {
                _teacherCurriculum.cat_teacherReference.Load();
                cboTeacherCategory.SelectedItem = _teacherCurriculum.cat_teacher;
                lblID.Text = _teacherCurriculum.i_teacher.national_id;
                lblFirstName.Text = _teacherCurriculum.i_teacher.first_name;
                lblLastName.Text = _teacherCurriculum.i_teacher.last_name;
                if (_teacherCurriculum.i_teacher.date_first_appointment != null)
                {
                    DateTime tmpDate =
                        Convert.ToDateTime(_teacherCurriculum.i_teacher.date_first_appointment);
                    lblDateFirstAppointement.Text = tmpDate.ToShortDateString();
                }
                cboTeacherCategory.SelectedItem = _teacherCurriculum.cat_teacher;
                // Null hours or salary leave the numeric boxes at their designer defaults.
                if (_teacherCurriculum.required_hours != null)
                    nudWorkingHours.Value = Convert.ToInt32(_teacherCurriculum.required_hours);
                if (_teacherCurriculum.salary != null)
                    nudSalary.Value = Convert.ToInt32(_teacherCurriculum.salary);
            }
            else
            {
                lblID.Text = _newCurriculum.national_id;
                lblFirstName.Text = _newCurriculum.first_name;
                lblLastName.Text = _newCurriculum.last_name;
                if (_newCurriculum.date_first_appointment != null)
                {
                    DateTime tmpDate =
                        Convert.ToDateTime(_newCurriculum.date_first_appointment);
                    lblDateFirstAppointement.Text = tmpDate.ToShortDateString();
                }
            }
            setObjectListView();
        }

        /// <summary>
        /// Rebuilds the subject list for the current record, limited to rows whose grade belongs to
        /// the current education programme; in new-record mode, the list is empty.
        /// </summary>
        private void setObjectListView()
        {
            if (_teacherCurriculum != null)
            {
                // The three curriculum key columns are matched separately, so rows of the same
                // teacher in another year or branch are left out.
                _teaches = MainForm.oedb.Context.i_teaches.Where(o =>
                        o.i_teacher_curriculum_i_teacher_id == _teacherCurriculum.i_teacher_id &&
                        o.i_teacher_curriculum_y_school_year_id == _schoolYear.id &&
                        o.i_teacher_curriculum_school_branch_id == _school_branch.id &&
                        o.es_grade_subject.es_grade.es_educ_programme.id == _educProgram.id).ToList();
            }
            else
            {
                _teaches = new List<i_teaches>();
            }
            // These references are loaded because the list columns read nested paths such as
            // es_grade_subject.es_grade.name.
            foreach (i_teaches t in _teaches)
            {
                t.es_grade_subjectReference.Load();
                t.es_grade_subject.es_subjectReference.Load();
                t.es_grade_subject.es_gradeReference.Load();
                t.es_grade_subject.es_grade.es_educ_programmeReference.Load();
            }

            this.olvSubjects.SetObjects(_teaches);
        }

        /// <summary>
        /// Refills the subject combo box with the grade-subject links of the newly selected grade.
        /// </summary>
        private void cboGrade_SelectedIndexChanged(object sender, EventArgs e)
        {
            es_grade selected_grade = (es_grade)cboGrade.SelectedItem;
            selected_grade.es_grade_subject.Load();

            List<es_grade_subject> es_gs =
                MainForm.oedb.Context.es_grade_subject.Where(o => o.es_grade.id == selected_grade.id).ToList();

            // Each link is wrapped for display in the combo box; btnSaveSubject_Click reads the
            // link back through the wrapper's gs member.
            List<Es_grade_subject_wrapper> es_gsw = new List<Es_grade_subject_wrapper>();
            foreach (es_grade_subject gs in es_gs)
            {
                es_gsw.Add(new Es_grade_subject_wrapper(gs));
            }

            cboSubjects.DataSource = es_gsw;
        }

        private void btnAddSubject_Click(object sender, EventArgs e)
        {
            gbAddSubject.Enabled = true;
        }

        /// <summary>
        /// Deletes the selected subject row and saves at once, with no confirmation, then reloads
        /// the list.
        /// </summary>
        private void btnDeleteSubject_Click(object sender, EventArgs e)
        {
            if (olvSubjects.SelectedObject != null)
            {
                MainForm.oedb.Context.DeleteObject(((i_teaches)olvSubjects.SelectedObject));
                MainForm.oedb.Context.SaveChanges();
                setObjectListView();
            }
            else
                MessageBox.Show(MainForm.locRM.GetString("ChooseSujbjectToDelete"), MainForm.locRM.GetString("information"),
                                System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Creates or updates the curriculum from the category, hours and salary inputs, validates
        /// it, saves it, and then saves the extra fields keyed by the record's ids.
        /// </summary>
        private void btnSavecurriculum_Click(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.WaitCursor;

            if (_teacherCurriculum == null)
            {
                if (_newCurriculum != null)
                {
                    // Checks whether a record with the same teacher, year and branch already
                    // exists; if one does, the form warns and closes without saving anything.
                    var curriculums = from cur in MainForm.oedb.Context.i_teacher_curriculum
                                      where
                                          cur.i_teacher_id == _newCurriculum.id && cur.y_school_year_id == _schoolYear.id && cur.school_branch_id == _school_branch.id
                                      select cur;
                    if ((curriculums != null) && (curriculums.Count() > 0))
                    {
                        MessageBox.Show(MainForm.locRM.GetString("DuplicateRecord"), MainForm.locRM.GetString("warning"),
                                        System.Windows.Forms.MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                        Close();
                        return;

                    }
                    _teacherCurriculum = new i_teacher_curriculum();
                    _teacherCurriculum.i_teacher = _newCurriculum;
                    _teacherCurriculum.y_school_year = _schoolYear;
                    _teacherCurriculum.school_branch = _schoolBranchEdProg.school_branch;
                }
            }
            _teacherCurriculum.cat_teacher = (cat_teacher)cboTeacherCategory.SelectedItem;
            // Both numeric values are stored as whole numbers through Convert.ToInt32.
            _teacherCurriculum.required_hours = Convert.ToInt32(SharedMethods.TypedValue(nudWorkingHours));
            _teacherCurriculum.salary = Convert.ToInt32(SharedMethods.TypedValue(nudSalary));

            // Enterprise Library validation checks the entity. When it fails, nothing is added or
            // saved, and every message is shown in a single box.
            var validationResult =
                    Validation.Validate(_teacherCurriculum);
            if (validationResult.IsValid)
            {
                // Only a new record is added to the context; an existing one is already tracked,
                // so SaveChanges alone writes its edits.
                if (_newCurriculum != null)
                {
                    MainForm.oedb.Context.AddToi_teacher_curriculum(_teacherCurriculum);
                    _newCurriculum = null;
                }

                MainForm.oedb.Context.SaveChanges();

                // The key ids are read only after SaveChanges, so the extra fields are stored
                // against the record that was just written.
                List<KeyValuePair<string, int>> additionalKeys = new List<KeyValuePair<string, int>>();
                additionalKeys.Add(new KeyValuePair<string, int>("i_teacher_id",
                                                                 _teacherCurriculum.i_teacher_id));
                additionalKeys.Add(new KeyValuePair<string, int>("y_school_year_id",
                                                                 _teacherCurriculum.y_school_year_id));
                additionalKeys.Add(new KeyValuePair<string, int>("school_branch_id",
                                                                  _teacherCurriculum.school_branch_id));
                SharedMethods.SaveExtraFieldsComplexKey(pnl_additional_info, "i_teacher_curriculum", additionalKeys);

                MessageBox.Show(MainForm.locRM.GetString("RecordUpdated"), MainForm.locRM.GetString("information"),
                                System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            else
            {
                var errorMessage = string.Empty;
                foreach (var message in validationResult)
                    errorMessage += message.Message.ToString();
                MessageBox.Show(errorMessage, MainForm.locRM.GetString("warning"),
                                System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


            // The subjects group is enabled only after a valid save, which ensures a subject row
            // always has a saved curriculum to attach to.
            if (validationResult.IsValid)
                gbSubjects.Enabled = true;
        }

        /// <summary>
        /// Adds one subject row, made of a grade-subject, a class and teaching hours, unless the
        /// same grade-subject and class pair is already in the list.
        /// </summary>
        private void btnSaveSubject_Click(object sender, EventArgs e)
        {
            if (_teaches != null && cboSubjects.SelectedItem != null && this.cboClass.SelectedItem != null)
            {
                // The grade-subject is compared by reference against the loaded rows, and the
                // class is compared by id.
                if (_teaches.Any(o => o.es_grade_subject == ((Es_grade_subject_wrapper)cboSubjects.SelectedItem).gs &&
                    o.i_class_id == ((i_class)this.cboClass.SelectedItem).id))
                {
                    MessageBox.Show(MainForm.locRM.GetString("SubjectAlreadyExists"), MainForm.locRM.GetString("stop"),
                                    System.Windows.Forms.MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
                else
                {
                    // The class table is refreshed from the database, with stored values winning,
                    // and the class is fetched again through the context. The new row then points
                    // at the context's own class entity, which picks up classes changed in
                    // ClassManager.
                    MainForm.oedb.Context.Refresh(System.Data.Objects.RefreshMode.StoreWins,
                                                  MainForm.oedb.Context.i_class);
                    var selectedClass = MainForm.oedb.Context.i_class.Where(i => i.id == ((i_class)this.cboClass.SelectedItem).id).First();

                    i_teaches newTeaches = new i_teaches();

                    newTeaches.es_grade_subject = ((Es_grade_subject_wrapper)cboSubjects.SelectedItem).gs;
                    newTeaches.i_teacher_curriculum = _teacherCurriculum;
                    newTeaches.number_teaching_hours = Convert.ToInt16(SharedMethods.TypedValue(nudTeachingHours));
                    newTeaches.i_class = selectedClass;

                    MainForm.oedb.Context.AddToi_teaches(newTeaches);
                    MainForm.oedb.Context.SaveChanges();
                    setObjectListView();

                }
                // The add group is disabled again whether the pair was a duplicate or was saved;
                // btnAddSubject_Click reopens it.
                gbAddSubject.Enabled = false;
            }
        }

        /// <summary>
        /// Closes the form. When no subject rows exist, it first asks the user, and it closes only
        /// on Yes.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            #region Check for records

            if (olvSubjects.Items.Count < 1)
            {
                DialogResult myresult = MessageBox.Show(MainForm.locRM.GetString("nosubjectentered"), MainForm.locRM.GetString("warning"),
                                                        MessageBoxButtons.YesNo);

                switch (myresult)
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        Close();
                        base.Dispose();
                        break;
                }
            }
            else
            {
                Close();
                base.Dispose();
            }

            #endregion
        }

        /// <summary>
        /// Opens the class manager for this branch and year as a modal dialog, then rebinds the
        /// class combo box so that new or changed classes appear in it.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            EmisUser.SchoolModules.ClassManager myForm = new EmisUser.SchoolModules.ClassManager(_school_branch, _schoolYear);
            myForm.ShowDialog();
            this.cboClass.DataSource =
                MainForm.oedb.Context.i_class.Where(o => o.school_branch.id == _school_branch.id).ToList();
        }
    }
}
