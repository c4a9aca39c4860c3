/*
 * Helpers shared by the builder's windows, all working on MainForm.context. Two of them fill a
 * TreeView from the education-structure entities, and every node keeps its entity in Tag. Others
 * fill list boxes and read a NumericUpDown. The list helpers add, rename or delete the entity
 * selected in a ListBox and save each change at once. They find an entity's name by reflection on
 * a public property named "name", in any letter case.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects.DataClasses;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace EmisBuilder
{
    /// <summary>
    /// Fonctions communes aux fenêtres : arbres de la structure éducative et listes de catégories.
    /// </summary>
    public class SharedFunctions
    {
        /// <summary>
        /// Remplit l'arbre des systèmes éducatifs : système, niveaux, cycles, orientations, filières (entités dans Tag)
        /// </summary>
        public static void FillEducationSystem(TreeView treeView)
        {
            // BeginUpdate and EndUpdate keep the tree from redrawing while it is rebuilt from
            // scratch.
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            // ToList runs the system query to completion before the related collections below are
            // loaded one by one.
            foreach (Es_education_system es in MainForm.context.Es_education_system_set.OrderBy(s => s.name).ToList())
            {
                TreeNode esNode = AddNode(treeView.Nodes, es.name, es);
                // Each child collection is loaded explicitly before it is sorted in memory.
                // Levels, orientations and fields are sorted by id; cycles are sorted by rank.
                es.es_levels.Load();
                foreach (Es_level level in es.es_levels.OrderBy(l => l.id))
                {
                    TreeNode levelNode = AddNode(esNode.Nodes, level.name, level);
                    level.es_level_cycles.Load();
                    foreach (Es_level_cycle cycle in level.es_level_cycles.OrderBy(c => c.rank))
                    {
                        TreeNode cycleNode = AddNode(levelNode.Nodes, cycle.name, cycle);
                        cycle.es_prog_orientations.Load();
                        foreach (Es_prog_orientation orientation in cycle.es_prog_orientations.OrderBy(o => o.id))
                        {
                            TreeNode orientationNode = AddNode(cycleNode.Nodes, orientation.name, orientation);
                            orientation.es_field_studies.Load();
                            foreach (Es_field_study field in orientation.es_field_studies.OrderBy(f => f.id))
                                AddNode(orientationNode.Nodes, field.name, field);
                        }
                    }
                }
            }
            treeView.ExpandAll();
            treeView.EndUpdate();
        }

        /// <summary>
        /// Remplit l'arbre des programmes : système, puis ses programmes (niveau 1), puis leurs grades et diplômes
        /// </summary>
        public static void FillEducationProgram(TreeView treeView)
        {
            treeView.BeginUpdate();
            treeView.Nodes.Clear();
            foreach (Es_education_system es in MainForm.context.Es_education_system_set.OrderBy(s => s.name).ToList())
            {
                TreeNode esNode = AddNode(treeView.Nodes, es.name, es);
                // The id is copied into a local so the query compares against a plain value rather
                // than navigating es.
                long id = es.id;
                foreach (Es_educ_programme prog in MainForm.context.Es_educ_programme_set
                    .Where(p => p.es_level_cycle.es_level.es_education_system.id == id).OrderBy(p => p.name).ToList())
                {
                    TreeNode progNode = AddNode(esNode.Nodes, prog.name, prog);
                    prog.es_grades.Load();
                    foreach (Es_grade grade in prog.es_grades.OrderBy(g => g.rank))
                        AddNode(progNode.Nodes, grade.name, grade);
                    prog.es_diplomas.Load();
                    // Diplomas are added after the grades, in the order the collection returns
                    // them, each with a localized "Diploma" prefix.
                    foreach (Es_diploma diploma in prog.es_diplomas)
                        AddNode(progNode.Nodes, MainForm.locRM.GetString("Diploma") + " : " + diploma.Name, diploma);
                }
            }
            treeView.ExpandAll();
            treeView.EndUpdate();
        }

        private static TreeNode AddNode(TreeNodeCollection nodes, string text, object tag)
        {
            // The node is returned so callers can add children under it.
            TreeNode node = nodes.Add(text);
            node.Tag = tag;
            return node;
        }

        /// <summary>
        /// Remplit une liste avec des entités, affichées par la propriété donnée
        /// </summary>
        public static void LoadListBoxContext<T>(ListBox listBox, T[] items, string displayMember)
        {
            listBox.Items.Clear();
            // DisplayMember makes the ListBox show that property of each entity instead of its
            // ToString.
            listBox.DisplayMember = displayMember;
            foreach (T item in items)
                listBox.Items.Add(item);
        }

        /// <summary>
        /// Remplit une liste avec des entités, affichées par leur nom
        /// </summary>
        public static void LoadListBoxFromList<T>(ListBox listBox, List<T> items)
        {
            // Copies the list to an array and shows each item by its "name" property.
            LoadListBoxContext(listBox, items.ToArray(), "name");
        }

        /// <summary>
        /// Valeur d'un NumericUpDown avec le texte tapé : celle de Mono ne le prend pas toujours, celle de Windows si
        /// </summary>
        public static decimal TypedValue(NumericUpDown nud)
        {
            // On Unix, the non-public UpDownBase.ValidateEditText is invoked by reflection before
            // Value is read; on other platforms Value is read directly.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                typeof(UpDownBase).GetMethod("ValidateEditText", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(nud, null);
            return nud.Value;
        }

        #region Listes de catégories : ajout, renommage, suppression (enregistrés aussitôt)

        private static string NameOf(object item)
        {
            // The item must expose a public instance property called name, in any letter case,
            // that holds a string.
            return (string)item.GetType().GetProperty("name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).GetValue(item, null);
        }

        private static void ShowMessage(string key, MessageBoxIcon icon)
        {
            // The caption is the localized STOP for a Stop icon and Information for any other
            // icon.
            MessageBox.Show(MainForm.locRM.GetString(key), MainForm.locRM.GetString(icon == MessageBoxIcon.Stop ? "STOP" : "Information"), MessageBoxButtons.OK, icon);
        }

        /// <summary>
        /// Crée l'entité avec le nom saisi (légende captionKey) et l'ajoute à la liste, sauf si le nom y existe déjà
        /// </summary>
        public static void AddToList(ListBox list, string captionKey, string existsKey, Func<string, EntityObject> create)
        {
            using (Diagram add = new Diagram(MainForm.locRM.GetString(captionKey)))
            {
                // A cancelled dialog, or a name that is empty after trimming, ends here with
                // nothing created.
                if (add.ShowDialog() != DialogResult.OK || add.Nom == null || add.Nom.Trim().Length == 0) return;
                string name = add.Nom.Trim();
                // Names are compared exactly, case included, against every item already in the
                // list.
                if (list.Items.Cast<object>().Any(o => NameOf(o) == name))
                {
                    ShowMessage(existsKey, MessageBoxIcon.Stop);
                    return;
                }
                // create receives the trimmed name and returns the entity; SaveChanges then stores
                // whatever create put into the context.
                EntityObject item = create(name);
                MainForm.context.SaveChanges();
                // Add returns the new index, which selects the added item.
                list.SelectedIndex = list.Items.Add(item);
            }
        }

        /// <summary>
        /// Renomme l'entité sélectionnée (Edit), sauf si le nouveau nom existe déjà dans la liste
        /// </summary>
        public static void RenameInList(ListBox list, string emptyKey, string existsKey)
        {
            EntityObject item = (EntityObject)list.SelectedItem;
            if (item == null)
            {
                ShowMessage(emptyKey, MessageBoxIcon.Information);
                return;
            }
            using (Edit mod = new Edit(item))
            {
                if (mod.ShowDialog() != DialogResult.OK) return;
                // The new name is compared untrimmed against every item, the selected one
                // included, so keeping the same name also shows existsKey.
                if (list.Items.Cast<object>().Any(o => NameOf(o) == mod.NOM))
                {
                    ShowMessage(existsKey, MessageBoxIcon.Stop);
                    return;
                }
                item.GetType().GetProperty("name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).SetValue(item, mod.NOM, null);
                MainForm.context.SaveChanges();
                // Assigning the item back to its slot makes the list redraw the new name.
                list.Items[list.SelectedIndex] = item;
            }
        }

        /// <summary>
        /// Supprime l'entité sélectionnée après confirmation (question, ou « Voulez-vous vraiment supprimer ... ? »)
        /// </summary>
        public static void DeleteFromList(ListBox list, string emptyKey, string question)
        {
            object item = list.SelectedItem;
            if (item == null)
            {
                ShowMessage(emptyKey, MessageBoxIcon.Information);
                return;
            }
            // Without a question, one is built from the entity's name: for an item named "Rural"
            // it reads as the WantToDelete text, then "Rural?".
            question = question ?? string.Format("{0} {1}?", MainForm.locRM.GetString("WantToDelete"), NameOf(item));
            // Button2 makes No the default answer, so pressing Enter does not delete.
            if (MessageBox.Show(question, MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning, MessageBoxDefaultButton.Button2) != DialogResult.Yes) return;
            // The database row is deleted first; the list item is removed only after SaveChanges
            // returns.
            MainForm.context.DeleteObject(item);
            MainForm.context.SaveChanges();
            list.Items.Remove(item);
        }

        #endregion
    }
}
