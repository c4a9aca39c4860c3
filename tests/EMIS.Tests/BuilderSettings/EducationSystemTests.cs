using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EmisBuilder;
using EMIS.Tests.Builder;
using Xunit;

namespace EMIS.Tests.BuilderSettings
{
    /// <summary>Système › Structure éducative: education systems and programmes, built and edited through their dialogs.</summary>
    public class EducationSystemTests : BuilderSession
    {
        public EducationSystemTests(SettingsDatabase database) : base(database)
        {
        }

        EducationalStructures OpenStructures()
        {
            return Open<EducationalStructures>("educationalToolStripMenuItem", "EducstrucMenu");
        }

        /// <summary>
        /// Searches every depth of the tree. Single throws when no node, or more than one, has this
        /// text, so any name used with it must be unique in the tree.
        /// </summary>
        static TreeNode Node(TreeView tree, string text)
        {
            return Nodes(tree.Nodes).Single(n => n.Text == text);
        }

        /// <summary>
        /// Pre-order flattening: each node comes before its descendants, and they come before its
        /// next sibling.
        /// </summary>
        static IEnumerable<TreeNode> Nodes(TreeNodeCollection nodes)
        {
            return nodes.Cast<TreeNode>().SelectMany(n => new[] { n }.Concat(Nodes(n.Nodes)));
        }

        /// <summary>Adds, under the selected node of the dialog's tree, a child with this name.</summary>
        void Add(AddEducationalSystem form, string name)
        {
            // The name is set up before the click, because the click is where it is asked for.
            Type(name);
            Gui.Handler(form, "btnAdd_Click");
        }

        /// <summary>Types a number into the field, which Mono's NumericUpDown does not commit, then Tab leaves it.</summary>
        static void TypeNumber(Form form, string field, int value)
        {
            var number = Gui.Field<NumericUpDown>(form, field);
            // The field takes focus first, so that SelectNextControl below is a real departure
            // from it.
            number.Focus();
            // This is the up-down's inner text box. Single assumes there is exactly one.
            number.Controls.OfType<TextBox>().Single().Text = value.ToString();
            // This moves focus as Tab would. Leaving the field is what turns the typed text into
            // Value.
            form.SelectNextControl(number, true, true, true, true);
        }

        void Level(AddEducationalSystem form, string level, string cycle, int age, int duration, string programme, string diploma)
        {
            var tree = Gui.Field<TreeView>(form, "treeStructure");
            // Going back to the root makes a second call start a new level instead of nesting
            // under the previous programme.
            tree.SelectedNode = tree.Nodes[0];
            Add(form, level);
            Add(form, cycle);
            // Age and duration are typed while the cycle just added is selected, so they land on
            // es_level_cycle ("6 6" in the assertions).
            TypeNumber(form, "nudAge", age);
            TypeNumber(form, "nudDuration", duration);
            // These are the orientation and field of study that sit between a cycle and its
            // programme. The programme is added under them.
            Add(form, "Général");
            Add(form, "Enseignement général");
            Add(form, programme);
            // The diploma goes to the programme that is still selected.
            Type(diploma);
            Gui.Handler(form, "btnAddDiploma_Click");
        }

        [Fact]
        public void BuildsASystemOfTwoLevelsWithAProgrammeOfThreeGradesSubjectsHoursAndDiplomas()
        {
            Start();
            var structures = OpenStructures();
            gui.OnDialog<AddEducationalSystem>(form =>
            {
                dialogs.Add(form);
                Gui.Field<TextBox>(form, "tbName").Text = "Système national";
                Level(form, "Primaire", "Cycle primaire", 6, 6, "Programme primaire", "CEPE");
                // Grades take ranks 1, 2 and 3 in the order they are added.
                foreach (string grade in new[] { "CP1", "CP2", "CE1" })
                {
                    Type(grade);
                    Gui.Handler(form, "btnAddGrade_Click");
                }
                // This is registered before btnSubjects_Click below, which opens the subject
                // dialog.
                gui.OnDialog<FormSubject>(subjects =>
                {
                    Type("Français");
                    Gui.Handler(subjects, "newSubject_Click");
                    Type("Calcul");
                    Gui.Handler(subjects, "newSubject_Click");
                    var grades = Gui.Field<ComboBox>(subjects, "comboBox1");
                    var list = Gui.Field<ListBox>(subjects, "listSubject");
                    var hours = Gui.Field<DataGridView>(subjects, "dataGridView1");
                    // Hours are 10 - g - s, so CE1 (g 2) with the second listed subject (s 1) gets
                    // 7. The list shows Calcul before Français, so s 0 is Calcul: CP1 Calcul 10,
                    // CP1 Français 9.
                    for (int g = 0; g < 3; g++)
                    {
                        grades.SelectedIndex = g;
                        for (int s = 0; s < 2; s++)
                        {
                            list.SelectedIndex = s;
                            Gui.Handler(subjects, "addSubject_Click");
                            // Row s of the grid is the subject just added. Column 1 holds its
                            // hours.
                            hours.CurrentCell = hours.Rows[s].Cells[1];
                            // BeginEdit must succeed for EditingControl to exist. EndEdit then
                            // commits the text into the cell.
                            Assert.True(hours.BeginEdit(true));
                            hours.EditingControl.Text = (10 - g - s).ToString();
                            Assert.True(hours.EndEdit());
                        }
                    }
                    Gui.Handler(subjects, "btnOk_Click");
                });
                Gui.Handler(form, "btnSubjects_Click");
                // The second cycle gets rank 2.
                Level(form, "Secondaire", "Premier cycle", 12, 4, "Collège", "BEPC");
                // This answers the message shown on saving. Its text is checked for EduDone below.
                gui.OnMessage(DialogResult.OK);
                Gui.Handler(form, "btnOk_Click");
            });
            Gui.Handler(structures, "button_add_sys_edu_Click");
            gui.AssertAllAnswered();

            Assert.Contains(Text("EduDone"), gui.Messages.Single());
            Assert.Equal(new[] { "Cycle primaire 6 6 1 Primaire", "Premier cycle 12 4 2 Secondaire" }, database.Column(
                "SELECT concat_ws(' ', c.name, age_admin, duration, rank, l.name) FROM es_level_cycle c JOIN es_level l ON l.id = es_level_id ORDER BY rank"));
            // No programme duration is typed, and each programme gets its cycle's: 6 and 4. The
            // last value is y_school_year_open.
            Assert.Equal(new[] { "Collège 4 Premier cycle 1", "Programme primaire 6 Cycle primaire 1" }, database.Column(
                "SELECT concat_ws(' ', p.name, p.duration, c.name, y_school_year_open) FROM es_educ_programme p JOIN es_level_cycle c ON c.id = es_level_cycle_id ORDER BY p.name"));
            Assert.Equal(new[] { "CP1 1 Calcul 10", "CP1 1 Français 9", "CP2 2 Calcul 9", "CP2 2 Français 8", "CE1 3 Calcul 8", "CE1 3 Français 7" },
                database.Column("SELECT concat_ws(' ', g.name, g.rank, s.name, required_hours) FROM es_grade_subject gs JOIN es_grade g ON g.id = es_grade_id " +
                    "JOIN es_subject s ON s.id = es_subject_id ORDER BY g.rank, s.name"));
            Assert.Equal(new[] { "BEPC Collège", "CEPE Programme primaire" }, database.Column(
                "SELECT concat_ws(' ', d.Name, p.name) FROM es_diploma d JOIN es_educ_programme p ON p.id = es_educ_programme_id ORDER BY d.Name"));
            Assert.True(new DbValidityChecker(MainForm.context).CheckEducStructure());

            var programmes = Gui.Field<TreeView>(structures, "treeView_edu_prog");
            // Programmes appear by name under the root, not in the order they were created.
            Assert.Equal(new[] { "Collège", "Programme primaire" }, programmes.Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
            // Grades come in rank order, then the diploma node, whose text is the localized
            // "Diploma" label followed by the name.
            Assert.Equal(new[] { "CP1", "CP2", "CE1", Text("Diploma") + " : CEPE" }, Node(programmes, "Programme primaire").Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal("Système national", Gui.Field<TreeView>(structures, "treeView_edu_sys").Nodes.Cast<TreeNode>().Single().Text);
        }

        [Fact]
        public void EditsTheSystemThenTheProgrammeAndKeepsGradeRanksInOrder()
        {
            database.System();
            Start();
            var structures = OpenStructures();
            var systems = Gui.Field<TreeView>(structures, "treeView_edu_sys");
            systems.SelectedNode = Node(systems, "Cycle 1");
            // This is filled inside the dialog handler and read after the dialog has closed.
            string[] title = new string[1];
            gui.OnDialog<EditEducationalSystem>(form =>
            {
                dialogs.Add(form);
                title[0] = form.Text;
                var tree = Gui.Field<TreeView>(form, "treeStructure");
                tree.SelectedNode = Node(tree, "Cycle 1");
                Type("Cycle primaire");
                Gui.Handler(form, "btnRename_Click");
                // Setting Value directly needs no commit, unlike typed text.
                Gui.Field<NumericUpDown>(form, "nudAge").Value = 7;
                tree.SelectedNode = Node(tree, "Programme");
                var grades = Gui.Field<ListBox>(form, "lstGrades");
                // Ranks start as CP1 1, CP2 2, CE1 3. Moving CE1 up gives CP1 1, CE1 2, CP2 3, and
                // deleting CP1 then leaves CE1 1, CP2 2, as checked below.
                Select(grades, "CE1");
                Gui.Handler(form, "btnGradeUp_Click");
                Select(grades, "CP1");
                gui.OnMessage(DialogResult.Yes);
                // CP1's only subject row (Français, 10 hours) goes with it, so es_grade_subject
                // ends empty.
                Gui.Handler(form, "btnDeleteGrade_Click");
                Gui.Handler(form, "btnClose_Click");
            });
            Gui.Handler(structures, "button_edit_sys_edu_Click");
            gui.AssertAllAnswered();
            Assert.Equal("Modifier le système éducatif", title[0]);
            // The new name and age are written, and duration keeps 6.
            Assert.Equal(new[] { "Cycle primaire 7 6" }, database.Column("SELECT concat_ws(' ', name, age_admin, duration) FROM es_level_cycle"));
            Assert.Equal(new[] { "CE1 1", "CP2 2" }, database.Column("SELECT concat_ws(' ', name, rank) FROM es_grade ORDER BY rank"));
            Assert.Empty(database.Column("SELECT es_grade_id FROM es_grade_subject"));
            Assert.Equal("Cycle primaire", Node(systems, "Cycle primaire").Text);

            var programmes = Gui.Field<TreeView>(structures, "treeView_edu_prog");
            programmes.SelectedNode = Node(programmes, "Programme");
            // This opens the programme in AddEducationalSystem without blocking, so there is no
            // OnDialog. The form is still open when the click returns and is found in OpenForms.
            Gui.Handler(structures, "button6_Click");
            var edit = Application.OpenForms.OfType<AddEducationalSystem>().Single();
            Assert.Equal("Programme", Gui.Field<TreeView>(edit, "treeStructure").SelectedNode.Text);
            Assert.True(Gui.Field<GroupBox>(edit, "grpProgramme").Enabled);
            Assert.Equal(new[] { "CE1", "CP2" }, Items(Gui.Field<ListBox>(edit, "lstGrades")));
            Gui.Field<NumericUpDown>(edit, "nudProgDuration").Value = 5;
            Type("CM1");
            Gui.Handler(edit, "btnAddGrade_Click");
            Gui.Handler(edit, "btnClose_Click");
            gui.AssertAllAnswered();
            Assert.Equal(new[] { "5" }, database.Column("SELECT duration FROM es_educ_programme"));
            // CM1 takes the rank after CP2. The diploma node stays last, and its label prefix is
            // stripped here.
            Assert.Equal(new[] { "CE1", "CP2", "CM1", "CEPE" }, Node(programmes, "Programme").Nodes.Cast<TreeNode>()
                .Select(n => n.Text.Replace(Text("Diploma") + " : ", "")));
        }

        [Fact]
        public void DeletesAProgrammeWithItsGradesThenTheWholeSystem()
        {
            database.System();
            Start();
            var structures = OpenStructures();
            var programmes = Gui.Field<TreeView>(structures, "treeView_edu_prog");

            // a deletion the database refuses is reported and undone, so that no later save makes it
            database.Sql("CREATE TRIGGER keep_programme BEFORE DELETE ON es_educ_programme FOR EACH ROW SIGNAL SQLSTATE '45000' SET MESSAGE_TEXT = 'kept'");
            programmes.SelectedNode = Node(programmes, "Programme");
            // Yes confirms the deletion, and OK closes the error the trigger causes.
            gui.OnMessage(DialogResult.Yes).OnMessage(DialogResult.OK);
            Gui.Handler(structures, "button4_Click");
            // The trigger is dropped at once, so the deletions below are not refused.
            database.Sql("DROP TRIGGER keep_programme");
            gui.AssertAllAnswered();
            Assert.Equal(2, gui.Messages.Count);
            // A save after the refusal must still leave the programme in place.
            MainForm.context.SaveChanges();
            Assert.Equal(new[] { "1" }, database.Column("SELECT COUNT(*) FROM es_educ_programme"));
            // The messages are cleared so that Single below sees only the next confirmation.
            gui.Messages.Clear();

            programmes.SelectedNode = Node(programmes, "Programme");
            gui.OnMessage(DialogResult.Yes);
            Gui.Handler(structures, "button4_Click");
            gui.AssertAllAnswered();
            Assert.Contains(Text("WantToDelete") + " Programme?", gui.Messages.Single());
            // The programme's grades and diploma are deleted with it.
            Assert.Empty(database.Column("SELECT id FROM es_educ_programme UNION ALL SELECT id FROM es_grade UNION ALL SELECT id FROM es_diploma"));
            // The root stays, with no programme under it.
            Assert.Empty(programmes.Nodes[0].Nodes);

            var systems = Gui.Field<TreeView>(structures, "treeView_edu_sys");
            systems.SelectedNode = Node(systems, "Cycle 1");
            gui.OnMessage(DialogResult.Yes);
            // Deleting the system removes its level, cycle, orientation and field of study, and
            // empties both trees.
            Gui.Handler(structures, "button_delete_sys_edu_Click");
            gui.AssertAllAnswered();
            Assert.Empty(database.Column("SELECT id FROM es_education_system UNION ALL SELECT id FROM es_level UNION ALL SELECT id FROM es_level_cycle " +
                "UNION ALL SELECT id FROM es_prog_orientation UNION ALL SELECT id FROM es_field_study"));
            Assert.Empty(systems.Nodes);
            Assert.Empty(programmes.Nodes);
        }

        [Fact]
        public void RefusesADuplicateNameAndAStructureWithoutCycles()
        {
            database.System();
            Start();
            var structures = OpenStructures();
            gui.OnDialog<AddEducationalSystem>(form =>
            {
                dialogs.Add(form);
                var name = Gui.Field<TextBox>(form, "tbName");
                // "Système" already exists from System(). btnAdd_Click refuses it before asking
                // for any child name, so no Type is set up.
                name.Text = "Système";
                gui.OnMessage(DialogResult.OK);
                Gui.Handler(form, "btnAdd_Click");
                name.Text = "Autre";
                Add(form, "Primaire");
                var tree = Gui.Field<TreeView>(form, "treeStructure");
                // A second "Primaire" under the same root is refused with NameExiste.
                tree.SelectedNode = tree.Nodes[0];
                Type("Primaire");
                gui.OnMessage(DialogResult.OK);
                Gui.Handler(form, "btnAdd_Click");
                // OK is refused with NoCycle, since the level has no cycle.
                gui.OnMessage(DialogResult.OK);
                Gui.Handler(form, "btnOk_Click");
                Gui.Handler(form, "btnClose_Click");
            });
            Gui.Handler(structures, "button_add_sys_edu_Click");
            gui.AssertAllAnswered();
            Assert.Equal(3, gui.Messages.Count);
            Assert.Contains(Text("EducSystNameExist"), gui.Messages[0]);
            Assert.Contains(Text("NameExiste"), gui.Messages[1]);
            Assert.Contains(Text("NoCycle"), gui.Messages[2]);
            Assert.Equal(new[] { "Autre Primaire", "Système Primaire" }, database.Column(
                "SELECT concat_ws(' ', s.name, l.name) FROM es_level l JOIN es_education_system s ON s.id = es_education_system_id ORDER BY s.name"));
        }
    }
}
