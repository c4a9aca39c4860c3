/*
 * Edits one education system as a tree of levels, cycles, orientations, fields of study and
 * programmes, where each node holds its entity in Tag. Selecting a node runs ShowDetails, which
 * fills the cycle panel or the programme panel along with that programme's grade and diploma
 * lists. The edit handlers write back through the shared MainForm.context and save at once. A new,
 * detached system is saved through SaveSystemName before its first child is added. The loading
 * flag stops the filling of the numeric fields from being written back as edits.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace EmisBuilder
{
    /// <summary>
    /// Construction d'un système éducatif : niveaux, cycles (âge d'admission, durée, rang), orientations, filières,
    /// programmes (ouverts l'année courante), grades par rang, diplômes, matières et volumes horaires par grade.
    /// Chaque action est enregistrée aussitôt.
    /// </summary>
    public partial class AddEducationalSystem : Form
    {
        /// <summary>
        /// Set when the form closes; nothing in this class clears it.
        /// </summary>
        public static bool BoolClosed;
        private readonly Es_education_system system;
        /// <summary>
        /// Programme whose node is selected when the tree is first built; if no node matches it,
        /// the root stays selected.
        /// </summary>
        private readonly Es_educ_programme programme;
        /// <summary>
        /// True while ShowDetails copies entity values into the numeric fields, so the ValueChanged
        /// handlers skip writing them back and saving.
        /// </summary>
        private bool loading;

        public AddEducationalSystem(Es_education_system educationSystem, bool edit, Es_educ_programme programme)
        {
            InitializeComponent();
            system = educationSystem;
            this.programme = programme;
            if (edit) Text = "Modifier le système éducatif";
            tbName.Text = system.name;
            FillTree();
        }

        /// <summary>
        /// Arbre du système : niveaux, cycles, orientations, filières, programmes (entités dans Tag)
        /// </summary>
        private void FillTree()
        {
            treeStructure.Nodes.Clear();
            TreeNode root = AddNode(treeStructure.Nodes, system.name, system);
            TreeNode selected = root;
            // A detached system has not been saved yet and has no children to load, so the tree
            // then holds only the root.
            if (system.EntityState != EntityState.Detached)
            {
                // Each collection is loaded explicitly before it is read, one level at a time down
                // to the programmes.
                system.es_levels.Load();
                foreach (Es_level level in system.es_levels.OrderBy(l => l.id))
                {
                    TreeNode levelNode = AddNode(root.Nodes, level.name, level);
                    level.es_level_cycles.Load();
                    // Cycles are listed by rank rather than id, so their order follows the rank
                    // field edited in the cycle panel.
                    foreach (Es_level_cycle cycle in level.es_level_cycles.OrderBy(c => c.rank))
                    {
                        TreeNode cycleNode = AddNode(levelNode.Nodes, cycle.name, cycle);
                        cycle.es_prog_orientations.Load();
                        foreach (Es_prog_orientation orientation in cycle.es_prog_orientations.OrderBy(o => o.id))
                        {
                            TreeNode orientationNode = AddNode(cycleNode.Nodes, orientation.name, orientation);
                            orientation.es_field_studies.Load();
                            foreach (Es_field_study field in orientation.es_field_studies.OrderBy(f => f.id))
                            {
                                TreeNode fieldNode = AddNode(orientationNode.Nodes, field.name, field);
                                field.es_educ_programmes.Load();
                                foreach (Es_educ_programme prog in field.es_educ_programmes.OrderBy(p => p.name))
                                {
                                    TreeNode progNode = AddNode(fieldNode.Nodes, prog.name, prog);
                                    // The programme passed to the constructor becomes the
                                    // selection when it appears here.
                                    if (prog == programme) selected = progNode;
                                }
                            }
                        }
                    }
                }
            }
            treeStructure.ExpandAll();
            treeStructure.SelectedNode = selected;
            // ShowDetails is also called directly, so the detail panels match the chosen node once
            // the tree is built.
            ShowDetails();
        }

        /// <summary>
        /// Adds a node under the given collection and stores its entity in Tag, which
        /// SelectedEntity and the handlers read back.
        /// </summary>
        private static TreeNode AddNode(TreeNodeCollection nodes, string text, object tag)
        {
            TreeNode node = nodes.Add(text);
            node.Tag = tag;
            return node;
        }

        private object SelectedEntity
        {
            // Null when nothing is selected; otherwise the node's entity, which may be the system
            // itself.
            get { return treeStructure.SelectedNode == null ? null : treeStructure.SelectedNode.Tag; }
        }

        private static void Save()
        {
            // Every edit in this form goes through this single save of the shared context.
            MainForm.context.SaveChanges();
        }

        private void Inform(string key)
        {
            MessageBox.Show(this, MainForm.locRM.GetString(key), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Demande un nom (vide ou annulé : null)
        /// </summary>
        private string AskName(string key, string initial)
        {
            // The two-argument dialog pre-fills the current name for renaming; the one-argument
            // dialog starts blank.
            using (Diagram d = initial == null ? new Diagram(MainForm.locRM.GetString(key)) : new Diagram(MainForm.locRM.GetString(key), initial))
            {
                // Cancel, a null result and a blank or all-space entry all yield null, so callers
                // only need to test for null; any returned name is trimmed.
                if (d.ShowDialog(this) != DialogResult.OK || d.Nom == null || d.Nom.Trim().Length == 0) return null;
                return d.Nom.Trim();
            }
        }

        /// <summary>
        /// Vérifie le nom du système (rempli, unique) et enregistre le système
        /// </summary>
        private bool SaveSystemName(string name)
        {
            // The checks run in order: emptiness, then uniqueness, then the write, so a refused
            // name never reaches the entity.
            if (name.Length == 0)
            {
                Inform("FillNewName");
                return false;
            }
            // Copied to a local so the query compares against a plain value; excluding the
            // system's own id lets it keep its current name when saved again.
            long id = system.id;
            if (MainForm.context.Es_education_system_set.Any(s => s.name == name && s.id != id))
            {
                MessageBox.Show(this, MainForm.locRM.GetString("EducSystNameExist"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }
            system.name = name;
            // A new system is added to the context only here, on its first successful save.
            if (system.EntityState == EntityState.Detached) MainForm.context.AddToEs_education_system_set(system);
            Save();
            tbName.Text = name;
            // Keeps the root node text in step with the saved name.
            treeStructure.Nodes[0].Text = name;
            return true;
        }

        /// <summary>
        /// Affiche les propriétés du cycle ou du programme sélectionné
        /// </summary>
        private void ShowDetails()
        {
            // Both panels are rebuilt on every selection; whichever panel does not match the
            // selected entity type is disabled.
            loading = true;
            Es_level_cycle cycle = SelectedEntity as Es_level_cycle;
            grpCycle.Enabled = cycle != null;
            if (cycle != null)
            {
                nudAge.Value = cycle.age_admin;
                nudDuration.Value = cycle.duration;
                nudRank.Value = cycle.rank;
            }
            Es_educ_programme prog = SelectedEntity as Es_educ_programme;
            grpProgramme.Enabled = prog != null;
            lstGrades.Items.Clear();
            lstDiplomas.Items.Clear();
            if (prog != null)
            {
                nudProgDuration.Value = prog.duration;
                prog.es_grades.Load();
                // Grades are listed by rank, so list position and rank agree until the user
                // reorders them; SaveRanks relies on this.
                SharedFunctions.LoadListBoxContext(lstGrades, prog.es_grades.OrderBy(g => g.rank).ToArray(), "name");
                prog.es_diplomas.Load();
                SharedFunctions.LoadListBoxContext(lstDiplomas, prog.es_diplomas.ToArray(), "Name");
            }
            // The subjects dialog needs at least one grade; with no programme selected the list is
            // empty and the button stays disabled.
            btnSubjects.Enabled = lstGrades.Items.Count > 0;
            loading = false;
        }

        private void tbName_TextChanged(object sender, EventArgs e)
        {
            // The root text follows the typed name only while the system is unsaved; after that it
            // changes only through SaveSystemName.
            if (system.EntityState == EntityState.Detached && treeStructure.Nodes.Count > 0) treeStructure.Nodes[0].Text = tbName.Text;
        }

        private void treeStructure_AfterSelect(object sender, TreeViewEventArgs e)
        {
            ShowDetails();
        }

        /// <summary>
        /// Ajoute un élément sous l'élément sélectionné : niveau, cycle, orientation, filière ou programme
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // With no selection the root acts as the parent, so a level is added.
            TreeNode parent = treeStructure.SelectedNode ?? treeStructure.Nodes[0];
            object tag = parent.Tag;
            // Programmes are leaves, so nothing can be added beneath them.
            if (tag is Es_educ_programme)
            {
                Inform("SelectElement");
                return;
            }
            // An unsaved system is first saved under its typed name so the new child has a stored
            // parent; a refused name stops the add.
            if (system.EntityState == EntityState.Detached && !SaveSystemName(tbName.Text.Trim())) return;
            // A programme records the year it opens, so a current school year must be set before
            // one is added under a field of study.
            if (tag is Es_field_study && MainForm.currentyear == null)
            {
                Inform("IndicateSchoolYear");
                return;
            }
            // The prompt key follows the parent type; the last branch covers a field-of-study
            // parent, the only type left after the programme check.
            string key = tag is Es_education_system ? "Niveau" : tag is Es_level ? "LevelCycleName"
                : tag is Es_level_cycle ? "progOr" : tag is Es_prog_orientation ? "filiere" : "educProg";
            string name = AskName(key, null);
            if (name == null) return;
            // Names must be unique among siblings only, so the same name may appear under another
            // parent; the comparison is exact and case-sensitive.
            if (parent.Nodes.Cast<TreeNode>().Any(n => n.Text == name))
            {
                MessageBox.Show(this, MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Each child is tied in only through its parent reference; none is passed to an AddTo
            // method before Save.
            object child;
            if (tag is Es_education_system)
                child = new Es_level { name = name, es_education_system = system };
            else if (tag is Es_level)
            {
                long id = system.id;
                // Ranks are read across all cycles of the whole system, not just this level, so a
                // new cycle goes after every existing one: ranks 1, 2 and 3 give 4, and no cycle
                // yet gives 1.
                var ranks = MainForm.context.Es_level_cycle_set.Where(c => c.es_level.es_education_system.id == id).Select(c => c.rank).ToList();
                child = new Es_level_cycle { name = name, es_level = (Es_level)tag, rank = (byte)(ranks.Count == 0 ? 1 : ranks.Max() + 1) };
            }
            else if (tag is Es_level_cycle)
                child = new Es_prog_orientation { name = name, es_level_cycle = (Es_level_cycle)tag };
            else if (tag is Es_prog_orientation)
                child = new Es_field_study { name = name, es_prog_orientation = (Es_prog_orientation)tag };
            else
            {
                Es_field_study field = (Es_field_study)tag;
                Es_prog_orientation orientation = field.es_prog_orientation;
                // A programme copies its field's orientation and that orientation's cycle, starts
                // with the cycle's duration and opens in the current school year.
                child = new Es_educ_programme
                {
                    name = name,
                    es_field_study = field,
                    es_prog_orientation = orientation,
                    es_level_cycle = orientation.es_level_cycle,
                    duration = orientation.es_level_cycle.duration,
                    y_school_year_open = MainForm.currentyear
                };
            }
            Save();
            // The new node is selected, which refreshes the detail panels for it.
            treeStructure.SelectedNode = AddNode(parent.Nodes, name, child);
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            TreeNode node = treeStructure.SelectedNode;
            // The root of an unsaved system is renamed through the name box instead, so here it
            // counts as no valid selection.
            if (node == null || (node.Parent == null && system.EntityState == EntityState.Detached))
            {
                Inform("SelectElement");
                return;
            }
            string name = AskName("FillNewName", node.Text);
            // Cancel, blank input or an unchanged name leave everything as it is.
            if (name == null || name == node.Text) return;
            if (node.Parent == null)
            {
                // The root is the system itself, so renaming it goes through the system-wide
                // uniqueness check instead of the sibling check.
                SaveSystemName(name);
                return;
            }
            if (node.Parent.Nodes.Cast<TreeNode>().Any(n => n.Text == name))
            {
                MessageBox.Show(this, MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Sets the property named exactly "name" by reflection; every entity type placed in
            // the tree has one.
            node.Tag.GetType().GetProperty("name").SetValue(node.Tag, name, null);
            Save();
            node.Text = name;
        }

        /// <summary>
        /// Supprime l'élément sélectionné et ce qui en dépend (le système lui-même se supprime depuis la structure éducative)
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            TreeNode node = treeStructure.SelectedNode;
            // The root is refused, because the system itself is not deleted from this form.
            if (node == null || node.Parent == null)
            {
                Inform("SelectElement");
                return;
            }
            // Orientations get their own warning text; every other node is asked about by name.
            string question = node.Tag is Es_prog_orientation ? MainForm.locRM.GetString("deleteorientation")
                : string.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"), node.Text);
            // The default button is No, so pressing Enter keeps the element.
            if (MessageBox.Show(this, question, MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            // The entity is deleted from the context and saved before its node, along with its
            // subtree, leaves the tree.
            MainForm.context.DeleteObject(node.Tag);
            Save();
            node.Remove();
            // The selection moves after Remove, so the panels are refreshed.
            ShowDetails();
        }

        /// <summary>
        /// Shared by the three cycle fields: any one change writes all three values back and saves.
        /// </summary>
        private void Cycle_ValueChanged(object sender, EventArgs e)
        {
            Es_level_cycle cycle = SelectedEntity as Es_level_cycle;
            if (loading || cycle == null) return;
            cycle.age_admin = (byte)nudAge.Value;
            cycle.duration = (byte)nudDuration.Value;
            // Rank edits are saved without reordering the tree; the new order appears the next
            // time FillTree runs, which happens only in the constructor.
            cycle.rank = (byte)nudRank.Value;
            Save();
        }

        private void nudProgDuration_ValueChanged(object sender, EventArgs e)
        {
            Es_educ_programme prog = SelectedEntity as Es_educ_programme;
            if (loading || prog == null) return;
            // Changing a programme's duration leaves its cycle's duration alone; the cycle's
            // duration only served as the starting value.
            prog.duration = (byte)nudProgDuration.Value;
            Save();
        }

        /// <summary>
        /// En quittant un champ numérique, son texte tapé est pris (ValueChanged l'enregistre)
        /// </summary>
        private void Number_Leave(object sender, EventArgs e)
        {
            SharedFunctions.TypedValue((NumericUpDown)sender);
        }

        #region Grades et diplômes du programme sélectionné

        private List<Es_grade> Grades
        {
            // A fresh list in the list box's current order; reordering the list box changes this
            // order, which SaveRanks then stores.
            get { return lstGrades.Items.Cast<Es_grade>().ToList(); }
        }

        /// <summary>
        /// Enregistre les rangs des grades dans l'ordre de la liste (1, 2, ...)
        /// </summary>
        private void SaveRanks(Es_grade selected)
        {
            // Position i gets rank i + 1, so after deleting the second of ranks 1, 2 and 3, the
            // remaining two get 1 and 2; ranks that already match are left alone.
            List<Es_grade> grades = Grades;
            for (int i = 0; i < grades.Count; i++)
                if (grades[i].rank != i + 1) grades[i].rank = i + 1;
            Save();
            // ShowDetails rebuilds the list from the entities and drops the selection, so the
            // selection is set again afterwards.
            ShowDetails();
            lstGrades.SelectedItem = selected;
        }

        private void btnAddGrade_Click(object sender, EventArgs e)
        {
            // Assumes a programme node is selected; any other entity would fail this cast.
            Es_educ_programme prog = (Es_educ_programme)SelectedEntity;
            string name = AskName("Name", null);
            if (name == null) return;
            if (Grades.Any(g => g.name == name))
            {
                MessageBox.Show(this, MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // Appended at the end: with three grades listed, the new one gets rank 4.
            Es_grade grade = new Es_grade { name = name, rank = lstGrades.Items.Count + 1, es_educ_programme = prog };
            Save();
            ShowDetails();
            lstGrades.SelectedItem = grade;
        }

        private void btnRenameGrade_Click(object sender, EventArgs e)
        {
            Es_grade grade = (Es_grade)lstGrades.SelectedItem;
            if (grade == null)
            {
                Inform("SelectElement");
                return;
            }
            string name = AskName("FillNewName", grade.name);
            if (name == null || name == grade.name) return;
            if (Grades.Any(g => g.name == name))
            {
                MessageBox.Show(this, MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            grade.name = name;
            // The ranks do not change; SaveRanks is used here for its save, refresh and
            // reselection.
            SaveRanks(grade);
        }

        private void btnDeleteGrade_Click(object sender, EventArgs e)
        {
            Es_grade grade = (Es_grade)lstGrades.SelectedItem;
            if (grade == null)
            {
                Inform("SelectElement");
                return;
            }
            if (MessageBox.Show(this, string.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"), grade.name), MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            // Removed from the list before the delete so that SaveRanks renumbers the rest without
            // a gap.
            lstGrades.Items.Remove(grade);
            MainForm.context.DeleteObject(grade);
            SaveRanks(null);
        }

        private void MoveGrade(int offset)
        {
            Es_grade grade = (Es_grade)lstGrades.SelectedItem;
            // With the third of four grades selected, offset -1 gives index 1; moving the first up
            // gives -1 and the last down gives 4, and both are rejected below.
            int index = lstGrades.SelectedIndex + offset;
            if (grade == null || index < 0 || index >= lstGrades.Items.Count) return;
            // Removing and then inserting at the target index swaps the grade with its neighbour;
            // SaveRanks then stores the new positions.
            lstGrades.Items.Remove(grade);
            lstGrades.Items.Insert(index, grade);
            SaveRanks(grade);
        }

        private void btnGradeUp_Click(object sender, EventArgs e)
        {
            MoveGrade(-1);
        }

        private void btnGradeDown_Click(object sender, EventArgs e)
        {
            MoveGrade(1);
        }

        private void btnAddDiploma_Click(object sender, EventArgs e)
        {
            Es_educ_programme prog = (Es_educ_programme)SelectedEntity;
            string name = AskName("Diploma", null);
            if (name == null) return;
            // Diploma names must be unique within the programme; the comparison is exact.
            if (lstDiplomas.Items.Cast<Es_diploma>().Any(d => d.Name == name))
            {
                MessageBox.Show(this, MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            // The diploma is tied to the programme only through this reference before the save.
            new Es_diploma { Name = name, es_educ_programme = prog };
            Save();
            ShowDetails();
        }

        private void btnDeleteDiploma_Click(object sender, EventArgs e)
        {
            Es_diploma diploma = (Es_diploma)lstDiplomas.SelectedItem;
            if (diploma == null)
            {
                Inform("SelectElement");
                return;
            }
            if (MessageBox.Show(this, string.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"), diploma.Name), MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            MainForm.context.DeleteObject(diploma);
            Save();
            ShowDetails();
        }

        /// <summary>
        /// Matières et volumes horaires des grades du programme
        /// </summary>
        private void btnSubjects_Click(object sender, EventArgs e)
        {
            // The grades are passed in rank order; whatever the context holds after the dialog
            // closes is saved.
            using (FormSubject subjects = new FormSubject(Grades))
            {
                subjects.ShowDialog(this);
            }
            Save();
        }

        #endregion

        /// <summary>
        /// Enregistre le nom du système, vérifie que chaque niveau a ses cycles, chaque cycle ses filières,
        /// chaque filière un programme, puis ferme la fenêtre
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // The system name is saved even when the completeness check below then fails.
            if (!SaveSystemName(tbName.Text.Trim())) return;
            List<TreeNode> nodes = new List<TreeNode>();
            Collect(treeStructure.Nodes[0], nodes);
            // Only the first kind of gap is reported, checked in this order: a level without
            // cycles, then a cycle or orientation without children, then a field without
            // programmes. A system with no levels passes.
            string missing = nodes.Any(n => n.Tag is Es_level && n.Nodes.Count == 0) ? "NoCycle"
                : nodes.Any(n => (n.Tag is Es_level_cycle || n.Tag is Es_prog_orientation) && n.Nodes.Count == 0) ? "NoFiliere"
                : nodes.Any(n => n.Tag is Es_field_study && n.Nodes.Count == 0) ? "NoProg" : null;
            if (missing != null)
            {
                Inform(missing);
                return;
            }
            Inform("EduDone");
            Close();
        }

        /// <summary>
        /// Depth-first, each parent before its children, starting from the given node.
        /// </summary>
        private static void Collect(TreeNode node, List<TreeNode> nodes)
        {
            nodes.Add(node);
            foreach (TreeNode child in node.Nodes) Collect(child, nodes);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AddEducationalSystem_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set when the form closes; nothing in this class clears it.
            BoolClosed = true;
        }
    }
}
