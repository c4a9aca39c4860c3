/*
 * Lets the user extend the database schema and edit its lookup lists from one form. Custom fields
 * are added to or removed from one of five tables through the Personalisation object given to the
 * constructor, after which the lists are reloaded with getFields and redrawn by FillFields. Sex
 * labels are renamed on the objects in pe.SEXES and saved with SaveSexe. Category lists are loaded
 * from the shared MainForm.context, and their add, rename and delete buttons go through
 * SharedFunctions. Teacher and staff categories are scoped to the cycle chosen in cboCycle, or to
 * no cycle when chkGeneral is checked.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Shared;

namespace EmisBuilder
{
    /// <summary>
    /// Personnalisation de la base de données : champs ajoutés aux établissements, types d'établissement, élèves,
    /// enseignants et personnels (que EmisUser affiche dans ses formulaires), libellés des sexes, et catégories
    /// (élèves, enseignants et personnels par cycle ou généraux, secteurs, types d'établissement, professions).
    /// </summary>
    public partial class Personalization : Form
    {
        /// <summary>
        /// Set to true whenever the form closes, by any button or path; nothing here resets it.
        /// </summary>
        public static bool BoolClosingPerso;

        /// <summary>Tables personnalisables, dans l'ordre de la liste cboTable</summary>
        private static readonly string[] Tables = { "school", "school_branch", "i_student", "i_teacher", "i_staff" };
        /// <summary>
        /// Supplied by the caller: its standard fields, added fields and sexes are what this form
        /// reads, changes and reloads.
        /// </summary>
        private readonly Personalisation pe;

        public Personalization(Personalisation personalisation)
        {
            InitializeComponent();
            pe = personalisation;
            // The labels are added in the same order as Tables, because Table and FillFields both
            // use cboTable.SelectedIndex as an index into five-entry arrays. Adding a table means
            // extending all of them at the same position.
            foreach (string key in new[] { "CustomiseSChool", "CustomiseShoolBranch", "CustomiseStudent", "CustomiseTeacher", "CustomiseSatff" })
                cboTable.Items.Add(MainForm.locRM.GetString(key));
            foreach (object type in pe.TYPES) cboType.Items.Add(type);
            cboType.SelectedIndex = 0;
            // Both combos start on their first entry, so the first table shown is the school
            // table.
            cboTable.SelectedIndex = 0;
            FillSexes();

            List<Es_level_cycle> cycles = MainForm.context.Es_level_cycle_set.OrderBy(c => c.name).ToList();
            cboCycle.DataSource = cycles;
            cboCycle.DisplayMember = "name";
            // General starts checked, so Cycle returns null and the teacher and staff lists first
            // show categories that have no cycle. The box is disabled when no cycle exists, so it
            // cannot be unchecked with nothing to choose.
            chkGeneral.Checked = true;
            chkGeneral.Enabled = cycles.Count > 0;
            FillCycleCategories();
            // Student categories are ordered by id; the other lists are ordered by name.
            SharedFunctions.LoadListBoxContext(lstCatStudent, MainForm.context.Cat_student_set.OrderBy(c => c.id).ToArray(), "name");
            SharedFunctions.LoadListBoxContext(lstSectors, MainForm.context.School_sector_set.OrderBy(c => c.Name).ToArray(), "Name");
            SharedFunctions.LoadListBoxContext(lstBranchTypes, MainForm.context.School_branch_type_set.OrderBy(c => c.name).ToArray(), "name");
            SharedFunctions.LoadListBoxContext(lstProfessions, MainForm.context.Profession_set.OrderBy(c => c.name).ToArray(), "name");
        }

        #region Champs personnalisés

        private string Table
        {
            // Maps the combo position to a table name; for example, index 2 gives "i_student".
            get { return Tables[cboTable.SelectedIndex]; }
        }

        /// <summary>
        /// Champs de la table choisie : standard (liste de gauche) et ajoutés (liste de droite)
        /// </summary>
        private void FillFields()
        {
            // Both arrays are indexed by cboTable.SelectedIndex and must follow the order of
            // Tables.
            ArrayList[] fields = { pe.CHAMPS_ETAB, pe.FIELDS_SCHOOLBRANCH, pe.FIELDS_STUDENT, pe.FIELDS_TEACHER, pe.FIELDS_STAFF };
            BindingList<Champs>[] customs = { pe.Custom_fields_school, pe.CUSTOM_fIELDS_SCHOOLBRANCH, pe.CUSTOM_fIELDS_STUDENT, pe.CUSTOM_fIELDS_TEACHER, pe.CUSTOM_fIELDS_STAFF };
            BindingList<Champs> custom = customs[cboTable.SelectedIndex];
            lstStandard.Items.Clear();
            // A standard field whose name exactly matches an added field (case-sensitive) is left
            // out of the left list, so each name shows on one side only.
            foreach (Champs c in fields[cboTable.SelectedIndex])
                if (!custom.Any(x => x.name == c.name)) lstStandard.Items.Add(c);
            lstCustom.Items.Clear();
            foreach (Champs c in custom) lstCustom.Items.Add(c);
        }

        private void cboTable_SelectedIndexChanged(object sender, EventArgs e)
        {
            FillFields();
        }

        private void Fields_Format(object sender, ListControlConvertEventArgs e)
        {
            Champs c = (Champs)e.ListItem;
            // Shows a field as its name followed by its type in parentheses; for example, a field
            // note of type int reads "note (int)".
            e.Value = c.name + " (" + c.Type + ")";
        }

        private void cboType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Enum values can be typed only when the type is Enum, and every other type leaves
            // that box disabled.
            tbEnumValues.Enabled = (string)cboType.SelectedItem == "Enum";
        }

        private static void Inform(string key)
        {
            MessageBox.Show(MainForm.locRM.GetString(key), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// Ajoute le champ à la table ; une énumération porte son type complet enum('a','b'), que lit EmisUser
        /// </summary>
        private void btnAddField_Click(object sender, EventArgs e)
        {
            string name = tbFieldName.Text.Trim();
            string longName = tbLongName.Text.Trim();
            string type = (string)cboType.SelectedItem;
            if (name.Length == 0)
            {
                Inform("AttributNameDontFill");
                return;
            }
            // A name must start with a letter and then use only letters, digits or underscores.
            // For example, note_1 passes, while 1note and note-1 are refused.
            if (!Regex.IsMatch(name, "^[A-Za-z][A-Za-z0-9_]*$"))
            {
                Inform("EnterLettersOnly");
                return;
            }
            // The duplicate test ignores case and covers both standard and added fields, so Note
            // is refused if note is already in either list.
            if (lstStandard.Items.Cast<Champs>().Concat(lstCustom.Items.Cast<Champs>()).Any(c => string.Equals(c.name, name, StringComparison.OrdinalIgnoreCase)))
            {
                MessageBox.Show(MainForm.locRM.GetString("NameExiste"), MainForm.locRM.GetString("STOP"), MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
            }
            if (type == "Enum")
            {
                // Values are split on commas, trimmed, and blanks are dropped. For example, the
                // input "a, b,,c'd" gives a, b and c'd.
                string[] values = tbEnumValues.Text.Split(',').Select(v => v.Trim()).Where(v => v.Length > 0).ToArray();
                if (values.Length == 0)
                {
                    Inform("FieldsNotNull");
                    return;
                }
                // Each value is wrapped in single quotes and inner quotes are doubled, so the
                // example above becomes enum('a','b','c''d').
                type = "enum(" + string.Join(",", values.Select(v => "'" + v.Replace("'", "''") + "'")) + ")";
            }
            // The long name is checked after the enum values, so enum input problems are reported
            // first.
            if (longName.Length == 0)
            {
                Inform("FieldsNotNull");
                return;
            }
            // AddField signals success with -1. Any other result is shown as a type error, and the
            // entered text is kept so it can be corrected.
            if (pe.AddField(new Champs(name, type), Table, longName) != -1)
            {
                MessageBox.Show(MainForm.locRM.GetString("ErrorType"), MainForm.locRM.GetString("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The field lists are reloaded from pe before being redrawn, and the inputs are
            // cleared only after a successful add.
            pe.getFields();
            FillFields();
            tbFieldName.Text = tbLongName.Text = tbEnumValues.Text = "";
        }

        private void btnDeleteField_Click(object sender, EventArgs e)
        {
            Champs c = (Champs)lstCustom.SelectedItem;
            if (c == null)
            {
                Inform("SelectElement");
                return;
            }
            // Deletion needs an explicit Yes. The default button is No, so pressing Enter cancels.
            if (MessageBox.Show(string.Format("{0} {1}? {2}", MainForm.locRM.GetString("WantToDelete"), c.name, MainForm.locRM.GetString("DeleteBecarfull")),
                MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            // As with AddField, -1 means success.
            if (pe.DelField(c, Table) != -1)
                MessageBox.Show(MainForm.locRM.GetString("errordelete"), MainForm.locRM.GetString("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            // The lists are reloaded whether or not the delete succeeded, so they show what pe
            // holds afterwards.
            pe.getFields();
            FillFields();
        }

        #endregion

        #region Sexes

        private void FillSexes()
        {
            lstSexes.DisplayMember = "Nom";
            lstSexes.Items.Clear();
            // The items are the Sexe objects themselves, so a rename edits the object held in
            // pe.SEXES.
            foreach (Sexe s in pe.SEXES) lstSexes.Items.Add(s);
        }

        private void btnRenameSexe_Click(object sender, EventArgs e)
        {
            Sexe s = (Sexe)lstSexes.SelectedItem;
            if (s == null)
            {
                Inform("SelectElement");
                return;
            }
            using (Diagram d = new Diagram(MainForm.locRM.GetString("FillNewName"), s.Nom))
            {
                // Cancelling the dialog returns before anything changes.
                if (d.ShowDialog(this) != DialogResult.OK) return;
                // The trimmed name is written straight onto the shared Sexe object. SaveSexe then
                // persists it and FillSexes redraws the list.
                s.Nom = d.Nom.Trim();
            }
            pe.SaveSexe();
            FillSexes();
        }

        #endregion

        #region Catégories

        private Es_level_cycle Cycle
        {
            // Null means the general categories, those with no cycle.
            get { return chkGeneral.Checked ? null : (Es_level_cycle)cboCycle.SelectedItem; }
        }

        /// <summary>
        /// Catégories d'enseignants et de personnels du cycle choisi, ou générales
        /// </summary>
        private void FillCycleCategories()
        {
            cboCycle.Enabled = !chkGeneral.Checked;
            Es_level_cycle cycle = Cycle;
            // The cycle id is copied into a local long so the query compares against a plain
            // value. The 0 is only filler when cycle is null, because the general branch is used
            // then and id is not read.
            long id = cycle == null ? 0 : cycle.id;
            SharedFunctions.LoadListBoxContext(lstCatTeacher, (cycle == null ? MainForm.context.Cat_teacher_set.Where(c => c.es_level_cycle == null)
                : MainForm.context.Cat_teacher_set.Where(c => c.es_level_cycle.id == id)).OrderBy(c => c.name).ToArray(), "name");
            SharedFunctions.LoadListBoxContext(lstCatStaff, (cycle == null ? MainForm.context.Cat_staff_set.Where(c => c.es_level_cycle == null)
                : MainForm.context.Cat_staff_set.Where(c => c.es_level_cycle.id == id)).OrderBy(c => c.name).ToArray(), "name");
        }

        private void Cycle_Changed(object sender, EventArgs e)
        {
            FillCycleCategories();
        }

        private void btnAddCatStudent_Click(object sender, EventArgs e)
        {
            // The callback receives the entered name, creates the entity, adds it to the context's
            // set and returns it so SharedFunctions can place it in the list.
            SharedFunctions.AddToList(lstCatStudent, "AddName", "NameExiste", name =>
            {
                Cat_student c = new Cat_student { name = name };
                MainForm.context.AddToCat_student_set(c);
                return c;
            });
        }

        private void btnRenameCatStudent_Click(object sender, EventArgs e)
        {
            SharedFunctions.RenameInList(lstCatStudent, "SelectElement", "NameExiste");
        }

        private void btnDeleteCatStudent_Click(object sender, EventArgs e)
        {
            // Null is passed here, whereas the teacher and staff deletes pass a localized warning
            // text.
            SharedFunctions.DeleteFromList(lstCatStudent, "SelectElement", null);
        }

        private void btnAddCatTeacher_Click(object sender, EventArgs e)
        {
            // The cycle is read when the button is pressed, before a name is asked for. The new
            // category is therefore tied to the cycle shown at that moment, or to none when
            // General is checked.
            Es_level_cycle cycle = Cycle;
            SharedFunctions.AddToList(lstCatTeacher, "AddTeacher", "NameExiste", name =>
            {
                Cat_teacher c = new Cat_teacher { name = name, es_level_cycle = cycle };
                MainForm.context.AddToCat_teacher_set(c);
                return c;
            });
        }

        private void btnRenameCatTeacher_Click(object sender, EventArgs e)
        {
            SharedFunctions.RenameInList(lstCatTeacher, "SelectElement", "NameExiste");
        }

        private void btnDeleteCatTeacher_Click(object sender, EventArgs e)
        {
            SharedFunctions.DeleteFromList(lstCatTeacher, "SelectElement", MainForm.locRM.GetString("DeleteTeacher"));
        }

        private void btnAddCatStaff_Click(object sender, EventArgs e)
        {
            // As for teachers, the new staff category takes the cycle selected at click time, or
            // none under General.
            Es_level_cycle cycle = Cycle;
            SharedFunctions.AddToList(lstCatStaff, "AddCategoryPerso", "NameExiste", name =>
            {
                Cat_staff c = new Cat_staff { name = name, es_level_cycle = cycle };
                MainForm.context.AddToCat_staff_set(c);
                return c;
            });
        }

        private void btnRenameCatStaff_Click(object sender, EventArgs e)
        {
            SharedFunctions.RenameInList(lstCatStaff, "SelectElement", "NameExiste");
        }

        private void btnDeleteCatStaff_Click(object sender, EventArgs e)
        {
            SharedFunctions.DeleteFromList(lstCatStaff, "SelectElement", MainForm.locRM.GetString("DeleteStaff"));
        }

        private void btnAddSector_Click(object sender, EventArgs e)
        {
            SharedFunctions.AddToList(lstSectors, "AddSector", "NameExiste", name =>
            {
                School_sector c = new School_sector { Name = name };
                MainForm.context.AddToSchool_sector_set(c);
                return c;
            });
        }

        private void btnRenameSector_Click(object sender, EventArgs e)
        {
            SharedFunctions.RenameInList(lstSectors, "SelectElement", "NameExiste");
        }

        private void btnDeleteSector_Click(object sender, EventArgs e)
        {
            SharedFunctions.DeleteFromList(lstSectors, "SelectElement", MainForm.locRM.GetString("DeleteSchoolSector"));
        }

        private void btnAddBranchType_Click(object sender, EventArgs e)
        {
            SharedFunctions.AddToList(lstBranchTypes, "AddSchoolBranch", "NameExiste", name =>
            {
                School_branch_type c = new School_branch_type { name = name };
                MainForm.context.AddToSchool_branch_type_set(c);
                return c;
            });
        }

        private void btnRenameBranchType_Click(object sender, EventArgs e)
        {
            SharedFunctions.RenameInList(lstBranchTypes, "SelectElement", "NameExiste");
        }

        private void btnDeleteBranchType_Click(object sender, EventArgs e)
        {
            SharedFunctions.DeleteFromList(lstBranchTypes, "SelectElement", null);
        }

        private void btnAddProfession_Click(object sender, EventArgs e)
        {
            SharedFunctions.AddToList(lstProfessions, "AddName", "ProfessionExist", name =>
            {
                Profession c = new Profession { name = name };
                MainForm.context.AddToProfession_set(c);
                return c;
            });
        }

        private void btnRenameProfession_Click(object sender, EventArgs e)
        {
            SharedFunctions.RenameInList(lstProfessions, "SelectElement", "ProfessionExist");
        }

        private void btnDeleteProfession_Click(object sender, EventArgs e)
        {
            SharedFunctions.DeleteFromList(lstProfessions, "SelectElement", null);
        }

        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Personalization_FormClosing(object sender, FormClosingEventArgs e)
        {
            BoolClosingPerso = true;
        }
    }
}
