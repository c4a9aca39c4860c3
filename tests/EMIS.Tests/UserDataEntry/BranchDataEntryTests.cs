/*
 * These tests go through the aggregated data entry of a school branch the way its director does.
 * OpenBranchCard logs in and opens the branch card. OpenDataEntry clicks a button on that card;
 * its last argument picks a programme, -1 picks none, and leaving it out uses the default. Values
 * are typed into grid cells with Type, saved with Press, then checked both in the database and in
 * a newly opened form. The later tests cover the refusal paths: no programme chosen, totals that
 * do not add up, invalid numbers, unsaved changes and a closed year. Each test asserts which
 * message boxes appeared.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using EMIS.Tests.User;
using EmisUser;
using EmisUser.DataEntry.AggregatedData;
using EmisUser.SchoolModules;
using Xunit;

namespace EMIS.Tests.UserDataEntry
{
    /// <summary>
    /// The aggregated data entry of a school branch, as its director reaches it: school card (opened at login), branch
    /// card, a programme chosen, the data entry button; numbers typed into the grid, saved, and read back.
    /// </summary>
    public class BranchDataEntryTests : DataEntrySession
    {
        public BranchDataEntryTests(DataEntryDatabase database) : base(database)
        {
        }

        /// <summary>
        /// Thin wrapper so that controls are found by their private field name on the form.
        /// </summary>
        static T Control<T>(Form form, string name)
        {
            return UserGui.Field<T>(form, name);
        }

        static int Column(DataGridView grid, string header)
        {
            // Single throws if no column, or more than one, has the header, so a renamed category
            // fails the test here.
            return grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == header).Index;
        }

        static decimal Number(DataGridView grid, int row, int column)
        {
            // Reads what the grid shows and swaps the decimal comma for a dot, so that e.g. "1,50"
            // parses as 1.50 in invariant culture.
            return decimal.Parse(Convert.ToString(grid[column, row].FormattedValue).Replace(',', '.'), CultureInfo.InvariantCulture);
        }

        [Fact]
        public void EntersTheStudentsOfAGradeAndCategoryByAgeAndGenderAndInDoubleShiftThenReadsThemBack()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var form = OpenDataEntry<DataEntryNbStudents>(main, branch, "btnNbStudents");
            Assert.Equal("Lycée Victor Hugo - Site principal", Control<Label>(form, "lblSchoolName").Text);
            Assert.Equal("(Système national) - Secondaire général", Control<Label>(form, "lblProgrammeName").Text);
            // Index 1 and index 2 become es_grade_id 2 and cat_student_id 3 in the saved rows
            // below.
            Control<ComboBox>(form, "cboGrade").SelectedIndex = 1;
            Control<ComboBox>(form, "cboCategory").SelectedIndex = 2;
            // ages from the admission age - 3 to admission age + duration + 5, genders as columns
            Assert.Equal(new[] { Text("agesex"), "Masculin", "Féminin", "Total" }, form.dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            // Thirteen rows, for ages 9 to 21, so row 3 is age 12 and row 4 age 13.
            Assert.Equal(Enumerable.Range(9, 13).Select(a => a.ToString()), Cells(form.dgv).Select(r => r[0]));
            Assert.True(Type(form.dgv, 3, 1, "20") && Type(form.dgv, 3, 2, "22") && Type(form.dgv, 3, 3, "42"));
            // At age 13 only males and the total are typed; the empty female cell is not saved, so
            // five rows are stored.
            Assert.True(Type(form.dgv, 4, 1, "5") && Type(form.dgv, 4, 3, "5"));
            var doubleShift = Control<DataGridView>(form, "dgvDoubleShift");
            // In the double-shift grid, column 0 is males and column 2 the total, which become
            // gender ids 1 and 3.
            Assert.True(Type(doubleShift, 0, 0, "2") && Type(doubleShift, 0, 2, "2"));

            Assert.Equal(Text("_saved").Replace("%s", "Nombre d'élèves"), Press(form, "tsbSave"));
            Assert.Equal(new[] { "12 1 20", "12 2 22", "12 3 42", "13 1 5", "13 3 5" },
                Rows("SELECT age, gender_id, ROUND(value) FROM nb_student WHERE y_school_year_id = 1 AND school_branch_educ_prog_school_branch_id = 1 " +
                     "AND school_branch_educ_prog_es_educ_programme_id = 1 AND es_grade_id = 2 AND cat_student_id = 3 AND user_has_changed_id = 2"));
            Assert.Equal(new[] { "1 2", "3 2" }, Rows("SELECT gender_id, value FROM nb_students_double_shift WHERE es_grade_id = 2 AND cat_student_id = 3"));

            form.Close();
            var again = OpenDataEntry<DataEntryNbStudents>(main, branch, "btnNbStudents");
            // A reopened form starts on the first grade and category, where nothing was saved, so
            // it shows 0 until the saved selection is chosen again.
            Assert.Equal(0, Number(again.dgv, 3, 1));
            Control<ComboBox>(again, "cboGrade").SelectedIndex = 1;
            Control<ComboBox>(again, "cboCategory").SelectedIndex = 2;
            Assert.Equal(new[] { 20m, 22m, 42m }, new[] { 1, 2, 3 }.Select(c => Number(again.dgv, 3, c)));
            Assert.Equal(new[] { 2m, 0m, 2m }, new[] { 0, 1, 2 }.Select(c => Number(Control<DataGridView>(again, "dgvDoubleShift"), 0, c)));
        }

        [Fact]
        public void EntersTheTeachersByGenderAndCategoryInTheUsersNumberFormat()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var form = OpenDataEntry<DataEntryNbTeachers>(main, branch, "btnNbTeachers");
            // the categories of the programme's cycle and those of no cycle; the genders as rows
            Assert.Equal(new[] { "Masculin", "Féminin", "Total" }, Cells(form.dgv).Select(r => r[0]));
            // Columns are looked up by category header because which categories are shown depends
            // on the programme's cycle.
            int permanent = Column(form.dgv, "Titulaires"), contract = Column(form.dgv, "Contractuels");
            // The user's format takes a comma as the decimal separator: 1,5 + 2 = 3,5 for the
            // permanent staff total.
            Assert.True(Type(form.dgv, 0, permanent, "1,5") && Type(form.dgv, 1, permanent, "2") && Type(form.dgv, 2, permanent, "3,5"));
            Assert.True(Type(form.dgv, 1, contract, "1") && Type(form.dgv, 2, contract, "1"));

            Assert.Equal(Text("_saved").Replace("%s", "Effectifs des enseignants"), Press(form, "tsbSave"));
            Assert.Equal(new[] { "1 1 1.50", "1 2 2.00", "1 3 3.50", "2 2 1.00", "2 3 1.00" },
                Rows("SELECT cat_teacher_id, gender_id, value FROM nb_teacher WHERE y_school_year_id = 1 AND school_branch_educ_prog_es_educ_programme_id = 1"));
            form.Close();
            var again = OpenDataEntry<DataEntryNbTeachers>(main, branch, "btnNbTeachers");
            // Saved values come back in the user's format with two decimals.
            Assert.Equal("1,50", again.dgv[permanent, 0].FormattedValue);
            Assert.Equal("3,50", again.dgv[permanent, 2].FormattedValue);
        }

        [Fact]
        public void EntersTheClassesAndSeatsOfEachGrade()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            // Programme index 1 is the branch's second programme, saved under programme id 2.
            var form = OpenDataEntry<DataEntryNbClasses>(main, branch, "btnNbClasses", 1);
            DataGridView grid = form.dataGridView1;
            Assert.Equal(new[] { "T1", "T2", "T3" }, Cells(grid).Select(r => r[0]));
            // Columns 1 and 2 hold single-grade classes and seats, and columns 3 and 4 multigrade
            // ones. Row 0 therefore goes to nb_class, and row 2 to nb_class_multigrade for grade
            // 7.
            Assert.True(Type(grid, 0, 1, "2") && Type(grid, 0, 2, "70") && Type(grid, 2, 3, "1") && Type(grid, 2, 4, "20"));

            Assert.Equal(Text("_saved"), Press(form, "tsbSaveClasses"));
            Assert.Equal(new[] { "5 2 70" }, Rows("SELECT es_grade_id, nb_of_classes, nb_of_seats FROM nb_class WHERE school_branch_educ_prog_es_educ_programme_id = 2"));
            Assert.Equal(new[] { "7 1 20" }, Rows("SELECT es_grade_id, nb_of_classes, nb_of_seats FROM nb_class_multigrade"));
            form.Close();
            var again = OpenDataEntry<DataEntryNbClasses>(main, branch, "btnNbClasses", 1);
            Assert.Equal(new[] { "T1", "2", "70", "0", "0" }, Cells(again.dataGridView1)[0]);
        }

        [Fact]
        public void EachDataEntryOpenAtOnceKeepsAndSavesInItsOwnYear()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var classes = OpenDataEntry<DataEntryNbClasses>(main, branch, "btnNbClasses", 1);
            // Both forms are moved to the second year before new copies open in the current year.
            Control<ComboBox>(classes, "cboSchoolYear").SelectedIndex = 1;
            var staff = OpenDataEntry<DataEntryNbNonTeachingStaff>(main, branch, "btnNbNonTeachingStaffs", -1);
            Control<ComboBox>(staff, "cboSchoolYear").SelectedIndex = 1;
            OpenDataEntry<DataEntryNbClasses>(main, branch, "btnNbClasses", 0);   // these open in the current year
            OpenDataEntry<DataEntryNbNonTeachingStaff>(main, branch, "btnNbNonTeachingStaffs", -1);

            // Typing and saving happen in the forms moved to the second year, so each row must be
            // stored with year 2 and not with the year of the copies opened later.
            Assert.True(Type(classes.dataGridView1, 0, 1, "2") && Type(staff.dgv, 0, 1, "1") && Type(staff.dgv, 2, 1, "1"));
            Press(classes, "tsbSaveClasses");
            Press(staff, "tsbSave");
            Assert.Equal(new[] { "class 2", "staff 2" }, Rows("SELECT 'class', y_school_year_id FROM nb_class UNION SELECT 'staff', y_school_year_id FROM nb_staff"));
        }

        [Fact]
        public void CountsTheNonTeachingStaffOfTheAssignmentsAsFullTimeEquivalents()
        {
            // half-time, overtime (counts as one) and an assignment saved with no hours at all
            database.Sql("INSERT INTO i_staff (id, national_id, first_name, last_name, date_of_birth, current_address, gender_id) VALUES " +
                         "(1, 'P1', 'Awa', 'Sy', '1980-01-01', 'Dakar', 2), (2, 'P2', 'Ali', 'Ba', '1981-01-01', 'Dakar', 1), (3, 'P3', 'Omar', 'Fall', '1982-01-01', 'Dakar', 1)");
            database.Sql("INSERT INTO i_staff_curriculum (y_school_year_id, i_staff_id, school_branch_id, cat_staff_id, working_hours, required_hours) VALUES " +
                         "(1, 1, 1, 1, 20, 40), (1, 2, 1, 1, 45, 40), (1, 3, 1, 1, 0, 0)");
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var staff = OpenDataEntry<DataEntryNbNonTeachingStaff>(main, branch, "btnNbNonTeachingStaffs", -1);
            // Yes answers the question raised by the calculate button.
            Press(staff, "toolStripButton_calculate", DialogResult.Yes);
            // Females: 20/40 = 0.50. Males: the 45/40 assignment counts as 1 and the 0/0 one adds
            // nothing, giving 1.00. The total row (gender 3) is 1.50.
            Assert.Equal(new[] { "1 1.00", "2 0.50", "3 1.50" }, Rows("SELECT gender_id, value FROM nb_staff WHERE cat_staff_id = 1 AND y_school_year_id = 1"));
        }

        [Fact]
        public void EntersTheTextbooksOfEachSubjectOfAGrade()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var form = OpenDataEntry<DataEntryNbTextbooks>(main, branch, "btnNbTextbooks");
            Assert.Equal(new[] { Text("Subject"), Text("NbTextbooks") }, form.dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(new[] { "Mathématiques", "Français", "Sciences" }, Cells(form.dgv).Select(r => r[0]));
            Assert.True(Type(form.dgv, 0, 1, "30") && Type(form.dgv, 2, 1, "12"));

            Press(form, "tsbSave");
            // The untouched middle subject is not stored, and reading back shows it as 0.
            Assert.Equal(new[] { "1 30", "3 12" }, Rows("SELECT es_subject_id, value FROM nb_textbook WHERE es_grade_id = 1"));
            form.Close();
            var again = OpenDataEntry<DataEntryNbTextbooks>(main, branch, "btnNbTextbooks");
            Assert.Equal(new[] { "30", "0", "12" }, Cells(again.dgv).Select(r => r[1]));
        }

        [Fact]
        public void EntersTheNonTeachingStaffByGenderAndCategory()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var form = OpenDataEntry<DataEntryNbNonTeachingStaff>(main, branch, "btnNbNonTeachingStaffs", -1);
            // Skip(1) passes over the row-header column; each remaining column is a staff
            // category.
            Assert.Equal(new[] { "Administratif", "Entretien" }, form.dgv.Columns.Cast<DataGridViewColumn>().Skip(1).Select(c => c.HeaderText));
            Assert.True(Type(form.dgv, 0, 1, "1") && Type(form.dgv, 1, 1, "2") && Type(form.dgv, 2, 1, "3"));

            Assert.Equal(Text("_saved"), Press(form, "tsbSave"));
            Assert.Equal(new[] { "1 1 1.00", "1 2 2.00", "1 3 3.00" }, Rows("SELECT cat_staff_id, gender_id, value FROM nb_staff WHERE school_branch_id = 1"));
            form.Close();
            var again = OpenDataEntry<DataEntryNbNonTeachingStaff>(main, branch, "btnNbNonTeachingStaffs", -1);
            Assert.Equal(3m, Number(again.dgv, 2, 1));
        }

        [Fact]
        public void EntersTheBuildingsByCategoryAndOwnership()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var form = OpenDataEntry<DataEntryNbBuildings>(main, branch, "btnNbBuildings", -1);
            Assert.Equal(new[] { Text("batiment1"), "Propriété", "Location" }, form.dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.Equal(new[] { "En dur", "Provisoire" }, Cells(form.dgv).Select(r => r[0]));
            Assert.True(Type(form.dgv, 0, 1, "3") && Type(form.dgv, 1, 2, "1"));

            Assert.Equal(Text("_saved").Replace("%s", "Nombre de bâtiments"), Press(form, "tsbSave"));
            // Row 0, column 1 becomes category 1 and ownership 1; row 1, column 2 becomes category
            // 2 and ownership 2.
            Assert.Equal(new[] { "1 1 3.00", "2 2 1.00" }, Rows("SELECT cat_building_id, cat_building_ownership_id, value FROM nb_building WHERE y_school_year_id = 1 AND school_branch_id = 1"));
            form.Close();
            var again = OpenDataEntry<DataEntryNbBuildings>(main, branch, "btnNbBuildings", -1);
            Assert.Equal(new[] { 3m, 0m, 0m, 1m }, new[] { Number(again.dgv, 0, 1), Number(again.dgv, 0, 2), Number(again.dgv, 1, 1), Number(again.dgv, 1, 2) });
        }

        [Fact]
        public void EntersTheRoomsOfACategoryByWallAndWallState()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var form = OpenDataEntry<DataEntryNbRooms>(main, branch, "btnNbRooms", -1);
            ComboBox rooms = Control<ComboBox>(form, "cboRoom");
            Assert.Equal(new[] { "Salle de classe", "Laboratoire" }, rooms.Items.Cast<GardaDexDatabaseFramework.cat_room>().Select(r => r.name));
            // The grid holds one room category at a time; index 1 is the second category, saved as
            // cat_room_id 2.
            rooms.SelectedIndex = 1;
            Assert.Equal(new[] { Text("NatWall"), "Bon", "Mauvais" }, form.dgv.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText));
            Assert.True(Type(form.dgv, 1, 2, "4"));

            Press(form, "tsbSave");
            Assert.Equal(new[] { "2 2 2 4.00" }, Rows("SELECT cat_room_id, cat_wall_id, cat_wall_state_id, value FROM nb_rooms"));
            // Switching category reloads the grid from the database, so the other category shows 0
            // and the saved 4 comes back.
            rooms.SelectedIndex = 0;
            Assert.Equal(0m, Number(form.dgv, 1, 2));
            rooms.SelectedIndex = 1;
            Assert.Equal(4m, Number(form.dgv, 1, 2));
        }

        [Fact]
        public void EntersTheEquipmentByCategoryAndStatus()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var form = OpenDataEntry<DataEntryNbEquipments>(main, branch, "btnNbEquipment", -1);
            Assert.Equal(new[] { "Tables-bancs", "Ordinateurs" }, Cells(form.dgv).Select(r => r[0]));
            Assert.True(Type(form.dgv, 0, 1, "120") && Type(form.dgv, 1, 2, "3"));

            Press(form, "tsbSave");
            // Row and column map to category and status ids, as in the buildings grid.
            Assert.Equal(new[] { "1 1 120.00", "2 2 3.00" }, Rows("SELECT cat_equipment_id, cat_equipment_status_id, value FROM nb_equipment"));
            form.Close();
            var again = OpenDataEntry<DataEntryNbEquipments>(main, branch, "btnNbEquipment", -1);
            Assert.Equal(120m, Number(again.dgv, 0, 1));
        }

        // ---- the rules and error paths the data entry rests on ----

        [Fact]
        public void WithoutAProgrammeChosenTheProgrammeDataEntriesAskForOneAndOpenNothing()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            // All four buttons work on a programme, and with -1 none is chosen. Each shows
            // SelectProg and leaves the branch card active, so OpenDataEntry returns the card
            // itself.
            foreach (string button in new[] { "btnNbStudents", "btnNbTeachers", "btnNbClasses", "btnNbTextbooks" })
            {
                gui.OnMessage(DialogResult.OK);
                Assert.Same(branch, OpenDataEntry<SchoolBranchManager>(main, branch, button, -1));
                gui.AssertAllAnswered();
            }
            Assert.Equal(Enumerable.Repeat(Text("SelectProg"), 4), gui.Messages);
        }

        [Fact]
        public void ATotalOtherThanTheSumOfMalesAndFemalesIsNotSaved()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var students = OpenDataEntry<DataEntryNbStudents>(main, branch, "btnNbStudents");
            // The total 40 disagrees with 20 + 22 = 42, so saving must stop with a message naming
            // both sums and the age, 12.
            Assert.True(Type(students.dgv, 3, 1, "20") && Type(students.dgv, 3, 2, "22") && Type(students.dgv, 3, 3, "40"));
            UserGui.Field<ToolStripButton>(students, "tsbSave").PerformClick();
            Label error = Control<Label>(students, "lblError");
            Assert.True(error.Visible);
            Assert.Equal(Text("errorpart1") + " (42) " + Text("errorpart2") + " (40) " + Text("errorpart3") + " 12", error.Text);

            var teachers = OpenDataEntry<DataEntryNbTeachers>(main, branch, "btnNbTeachers");
            int permanent = Column(teachers.dgv, "Titulaires");
            Assert.True(Type(teachers.dgv, 0, permanent, "2") && Type(teachers.dgv, 2, permanent, "1"));
            UserGui.Field<ToolStripButton>(teachers, "tsbSave").PerformClick();
            // The teachers' error ends with the name of the category whose total is wrong.
            Assert.EndsWith(" Titulaires", Control<Label>(teachers, "lblError").Text);

            gui.AssertAllAnswered();
            // Both refusals show only the error label, with no message box and no rows saved.
            Assert.Empty(gui.Messages);
            Assert.Empty(Rows("SELECT * FROM nb_student"));
            Assert.Empty(Rows("SELECT * FROM nb_teacher"));
        }

        [Fact]
        public void ANumberThatIsNotPositiveOrNotWholeWhereCountsAreWholeIsRefused()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var buildings = OpenDataEntry<DataEntryNbBuildings>(main, branch, "btnNbBuildings", -1);
            // Type returns false when the grid refuses the value, and the refusal reason is shown
            // as the row's error text.
            Assert.False(Type(buildings.dgv, 0, 1, "-3"));
            Assert.Equal(Text("positivedecimal"), buildings.dgv.Rows[0].ErrorText);
            // CancelEdit drops the refused text from the cell, so the next Type starts from a cell
            // that is not still being edited.
            buildings.dgv.CancelEdit();
            Assert.False(Type(buildings.dgv, 0, 1, "trois"));
            buildings.dgv.CancelEdit();

            var textbooks = OpenDataEntry<DataEntryNbTextbooks>(main, branch, "btnNbTextbooks");
            // Textbook counts have to be whole numbers, so 2.5 is refused and the cell keeps 0.
            Assert.False(Type(textbooks.dgv, 0, 1, "2.5"));
            textbooks.dgv.CancelEdit();
            Assert.Equal("0", textbooks.dgv[1, 0].FormattedValue);
        }

        [Fact]
        public void AZeroDeletesARecordedNumberAndAnotherValueReplacesIt()
        {
            // Year 1 has 3 and 1 in the first category; year 2 has 7, which the year-1 grid must
            // leave alone.
            database.Sql("INSERT INTO nb_building (value, y_school_year_id, cat_building_id, cat_building_ownership_id, school_branch_id) VALUES (3, 1, 1, 1, 1), (1, 1, 1, 2, 1), (7, 2, 1, 1, 1)");
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var form = OpenDataEntry<DataEntryNbBuildings>(main, branch, "btnNbBuildings", -1);
            Assert.Equal(new[] { 3m, 1m }, new[] { Number(form.dgv, 0, 1), Number(form.dgv, 0, 2) });
            // The 0 should delete the year-1 row for ownership 1, and the 5 replaces the 1 for
            // ownership 2.
            Assert.True(Type(form.dgv, 0, 1, "0") && Type(form.dgv, 0, 2, "5"));
            Press(form, "tsbSave");
            Assert.Equal(new[] { "1 1 2 5.00", "2 1 1 7.00" }, Rows("SELECT y_school_year_id, cat_building_id, cat_building_ownership_id, value FROM nb_building"));
        }

        [Fact]
        public void AnotherSelectionWithUnsavedNumbersAsksFirstAndKeepsThemOnNo()
        {
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var form = OpenDataEntry<DataEntryNbTextbooks>(main, branch, "btnNbTextbooks");
            ComboBox grade = Control<ComboBox>(form, "cboGrade");
            Assert.True(Type(form.dgv, 0, 1, "30"));

            // No refuses the change, so the grade goes back to 6e and the typed 30 stays in the
            // grid.
            gui.OnMessage(DialogResult.No);
            grade.SelectedIndex = 1;
            gui.AssertAllAnswered();
            Assert.Equal(Text("TableExit"), gui.Messages.Last());
            Assert.Equal("6e", grade.Text);
            Assert.Equal(30m, Number(form.dgv, 0, 1));

            // Yes discards the typed numbers and reloads the grid for 5e, which has two subjects.
            // Nothing is written to the database.
            gui.OnMessage(DialogResult.Yes);
            grade.SelectedIndex = 1;
            gui.AssertAllAnswered();
            Assert.Equal("5e", grade.Text);
            Assert.Equal(new[] { "Mathématiques", "Français" }, Cells(form.dgv).Select(r => r[0]));
            Assert.Empty(Rows("SELECT * FROM nb_textbook"));
        }

        [Fact]
        public void AYearThatIsNotAvailableIsReadOnlyForTheSchool()
        {
            // Year 2 is closed for entry before login, so the form offers it but must open it
            // read-only.
            database.Sql("UPDATE y_school_year SET is_available = 0 WHERE id = 2");
            MainForm main;
            SchoolBranchManager branch = OpenBranchCard(out main);
            var form = OpenDataEntry<DataEntryNbEquipments>(main, branch, "btnNbEquipment", -1);
            ComboBox years = Control<ComboBox>(form, "cboSchoolYear");
            ToolStripButton save = Control<ToolStripButton>(form, "tsbSave");
            Label notAvailable = Control<Label>(form, "label_year_not_available");
            Assert.True(save.Enabled && !form.dgv.ReadOnly && !notAvailable.Visible);

            years.SelectedItem = years.Items.Cast<GardaDexDatabaseFramework.y_school_year>().Single(y => y.id == 2);
            Assert.False(save.Enabled);
            Assert.True(form.dgv.ReadOnly);
            Assert.True(notAvailable.Visible);
            Assert.Equal(Text("YearNotAvailable"), notAvailable.Text);

            // Going back to the current year enables saving and editing again and hides the
            // notice.
            years.SelectedItem = MainForm.CurrentSchoolyear;
            Assert.True(save.Enabled && !form.dgv.ReadOnly && !notAvailable.Visible);
        }
    }
}
