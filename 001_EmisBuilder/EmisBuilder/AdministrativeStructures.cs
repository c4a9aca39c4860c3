/*
 * Edits the administrative structure held in MainForm.admStructure: divisions, their unit types
 * ranked within each division, and the units arranged as a tree. Each change is made both in the
 * context and in the in-memory lists, then saved; changes to the unit tree also reload the
 * structure from the database. Selecting a division reloads the type list, the import combo and
 * the unit tree, and selecting a unit fills the edit fields. Units can also be imported from a
 * query and linked to parents, after which lineage and depth are recomputed.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Shared;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisBuilder
{
    /// <summary>
    /// Structure administrative, tenue dans MainForm.admStructure : découpages (un seul principal), types de
    /// sous-découpage classés par rang, arbre des unités administratives, importation d'unités et de liens par requête SQL.
    /// Le lineage d'une unité est "/id racine/.../id/" et sa profondeur (depth) vaut 1 au premier niveau ; une unité
    /// d'un niveau inférieur sans parent n'a pas de lineage.
    /// </summary>
    public partial class AdministrativeStructures : DockContent
    {
        /// <summary>
        /// Set when the form closes; nothing in this class clears it.
        /// </summary>
        public static bool BoolClosingAdmStructure;

        public AdministrativeStructures()
        {
            InitializeComponent();
            // Fills the division list and selects the first division if there is one, which in
            // turn loads its types and units.
            LoadDivisions(null);
        }

        private static void Info(string text)
        {
            MessageBox.Show(text, MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        /// <summary>
        /// Yes/no question with No as the default; it is asked before every delete in this form.
        /// </summary>
        private static bool Confirm(string text)
        {
            return MessageBox.Show(text, MainForm.locRM.GetString("ConfirmDelete"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning,
                MessageBoxDefaultButton.Button2) == DialogResult.Yes;
        }

        /// <summary>Enregistre les changements ; après un changement de l'arbre, relit la structure (unités et leurs descendants).</summary>
        private void Save(bool reload)
        {
            // Reload is true only after units are added, deleted or imported, since those change
            // the tree and its lineages.
            MainForm.context.SaveChanges();
            if (reload) MainForm.admStructure.LoadFromDB();
            lblStatus.Text = MainForm.locRM.GetString("ADMDone");
        }

        #region Découpages
        private Geo_division SelectedDivision
        {
            get { return (Geo_division)lbDivisions.SelectedItem; }
        }

        private void LoadDivisions(Geo_division selected)
        {
            // Rebuilding the list clears the selection; setting one below raises
            // SelectedIndexChanged, which loads the types and units.
            lbDivisions.Items.Clear();
            foreach (Geo_division d in MainForm.admStructure.GeoDivisions)
                lbDivisions.Items.Add(d);
            // With no divisions nothing raises the event, so the last branch calls the handler
            // directly to empty the type list and the tree.
            if (selected != null)
                lbDivisions.SelectedItem = selected;
            else if (lbDivisions.Items.Count > 0)
                lbDivisions.SelectedIndex = 0;
            else
                lbDivisions_SelectedIndexChanged(null, null);
        }

        private void lbDivisions_SelectedIndexChanged(object sender, EventArgs e)
        {
            Geo_division division = SelectedDivision;
            // Only a secondary division can be made main; the button text shows the current
            // status.
            btnMainDivision.Enabled = division != null && division.is_main != 1;
            btnMainDivision.Text = MainForm.locRM.GetString(division != null && division.is_main == 1 ? "IsMainDivision" : "IsSecondaryDivision");
            LoadUnitTypes(null);
            LoadUnits(null);
        }

        private void btnAddDivision_Click(object sender, EventArgs e)
        {
            using (Diagram dialog = new Diagram(MainForm.locRM.GetString("AddDecoupage")))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // The name is compared exactly against every division.
                if (MainForm.admStructure.GeoDivisions.Any(o => o.name == dialog.Nom))
                {
                    Info(MainForm.locRM.GetString("NameExiste"));
                    return;
                }
                Geo_division division = new Geo_division { name = dialog.Nom };
                // le premier découpage est le principal
                if (MainForm.admStructure.GeoDivisions.Count == 0) division.is_main = 1;
                MainForm.context.AddToGeo_division_set(division);
                // The in-memory list is kept in step with the context so later lookups see the new
                // division without a reload.
                MainForm.admStructure.GeoDivisions.Add(division);
                Save(false);
                LoadDivisions(division);
            }
        }

        private void btnRenameDivision_Click(object sender, EventArgs e)
        {
            Geo_division division = SelectedDivision;
            if (division == null) return;
            using (Diagram dialog = new Diagram(MainForm.locRM.GetString("RenameDecoupage"), division.name))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                if (MainForm.admStructure.GeoDivisions.Any(o => o != division && o.name == dialog.Nom))
                {
                    Info(MainForm.locRM.GetString("NameExiste"));
                    return;
                }
                division.name = dialog.Nom;
                Save(false);
                LoadDivisions(division);
            }
        }

        /// <summary>Supprime le découpage choisi, refusé tant qu'il a des types de sous-découpage.</summary>
        private void btnDeleteDivision_Click(object sender, EventArgs e)
        {
            Geo_division division = SelectedDivision;
            if (division == null) return;
            // A division with any unit type cannot be deleted, so its types must be removed first,
            // and each type only once it has no units.
            if (TypesOf(division).Count > 0)
            {
                Info(MainForm.locRM.GetString("DeleteGeoDivision"));
                return;
            }
            if (!Confirm(MainForm.locRM.GetString("DeleteDecoupage"))) return;
            MainForm.context.DeleteObject(division);
            MainForm.admStructure.GeoDivisions.Remove(division);
            Save(false);
            LoadDivisions(null);
        }

        /// <summary>Le découpage choisi devient le seul découpage principal.</summary>
        private void btnMainDivision_Click(object sender, EventArgs e)
        {
            Geo_division division = SelectedDivision;
            if (division == null)
            {
                Info(MainForm.locRM.GetString("choosedivision"));
                return;
            }
            // Every division is rewritten, so only the chosen one ends with is_main set to 1.
            foreach (Geo_division d in MainForm.admStructure.GeoDivisions)
                d.is_main = (byte)(d == division ? 1 : 0);
            Save(false);
            // Called directly to refresh the button for the division that is still selected.
            lbDivisions_SelectedIndexChanged(null, null);
        }
        #endregion

        #region Types de sous-découpage
        private Geo_unit_type SelectedUnitType
        {
            get { return (Geo_unit_type)lbUnitTypes.SelectedItem; }
        }

        /// <summary>Les types de sous-découpage d'un découpage, par rang.</summary>
        private static List<Geo_unit_type> TypesOf(Geo_division division)
        {
            // Filters the in-memory list by division reference; no database query is made.
            return MainForm.admStructure.GeoUnitTypes.Where(t => t.geo_division == division).OrderBy(t => t.rank).ToList();
        }

        /// <summary>Le type du rang suivant dans le même découpage (celui des sous-unités), ou null.</summary>
        private static Geo_unit_type NextType(Geo_unit_type type)
        {
            // Ranks need not be consecutive, so the first higher rank is taken: with ranks 1, 2
            // and 3, rank 1 gives rank 2 and rank 3 gives null.
            return TypesOf(type.geo_division).FirstOrDefault(t => t.rank > type.rank);
        }

        private void LoadUnitTypes(Geo_unit_type selected)
        {
            lbUnitTypes.Items.Clear();
            // The import combo lists the same types, and its first, top-ranked type is
            // preselected.
            cboImportType.Items.Clear();
            if (SelectedDivision != null)
                foreach (Geo_unit_type t in TypesOf(SelectedDivision))
                {
                    lbUnitTypes.Items.Add(t);
                    cboImportType.Items.Add(t);
                }
            lbUnitTypes.SelectedItem = selected;
            if (cboImportType.Items.Count > 0) cboImportType.SelectedIndex = 0;
            // A top-level unit needs at least one type because it uses the division's first type.
            btnAddRootUnit.Enabled = cboImportType.Items.Count > 0;
        }

        private void lbUnitTypes_Format(object sender, ListControlConvertEventArgs e)
        {
            Geo_unit_type type = (Geo_unit_type)e.ListItem;
            // Shows the rank, then the name, so rank 2 named X reads "2. X".
            e.Value = type.rank + ". " + type.name;
        }

        private void btnAddUnitType_Click(object sender, EventArgs e)
        {
            Geo_division division = SelectedDivision;
            if (division == null)
            {
                Info(MainForm.locRM.GetString("choosedivision"));
                return;
            }
            using (Diagram dialog = new Diagram(MainForm.locRM.GetString("AddTypeUnite")))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                // Type names are checked against the types of every division, not only this one.
                if (MainForm.admStructure.GeoUnitTypes.Any(o => o.name == dialog.Nom))
                {
                    Info(MainForm.locRM.GetString("typeexistyet"));
                    return;
                }
                List<Geo_unit_type> types = TypesOf(division);
                // A new type goes one rank below the last: ranks 1 and 2 give 3, and the first
                // type gets 1.
                Geo_unit_type type = new Geo_unit_type { name = dialog.Nom, geo_division = division, rank = types.Count == 0 ? 1 : types.Last().rank + 1 };
                MainForm.context.AddToGeo_unit_type_set(type);
                MainForm.admStructure.GeoUnitTypes.Add(type);
                Save(false);
                LoadUnitTypes(type);
            }
        }

        private void btnRenameUnitType_Click(object sender, EventArgs e)
        {
            Geo_unit_type type = SelectedUnitType;
            if (type == null) return;
            using (Diagram dialog = new Diagram(MainForm.locRM.GetString("RenameTypeUnit"), type.name))
            {
                if (dialog.ShowDialog(this) != DialogResult.OK) return;
                if (MainForm.admStructure.GeoUnitTypes.Any(o => o != type && o.name == dialog.Nom))
                {
                    Info(MainForm.locRM.GetString("typeexistyet"));
                    return;
                }
                type.name = dialog.Nom;
                Save(false);
                LoadUnitTypes(type);
                // Unit node text includes the type name, so the tree is rebuilt too.
                LoadUnits(SelectedUnit);
            }
        }

        /// <summary>Supprime le type choisi, refusé tant que des unités l'utilisent ; les rangs suivants se resserrent.</summary>
        private void btnDeleteUnitType_Click(object sender, EventArgs e)
        {
            Geo_unit_type type = SelectedUnitType;
            if (type == null) return;
            if (MainForm.admStructure.GeoUnits.Any(u => u.geo_unit_type == type))
            {
                Info(MainForm.locRM.GetString("DeleteTypeUnit"));
                return;
            }
            if (!Confirm(String.Format("{0} {1} ?", MainForm.locRM.GetString("WantToDelete"), type.name))) return;
            Geo_division division = type.geo_division;
            MainForm.context.DeleteObject(type);
            // Removed from the list before renumbering so that TypesOf no longer sees it.
            MainForm.admStructure.GeoUnitTypes.Remove(type);
            long rank = 1;
            // Ranks are closed up: after deleting rank 2 of ranks 1, 2 and 3, the former rank 3
            // becomes 2.
            foreach (Geo_unit_type t in TypesOf(division))
                t.rank = rank++;
            Save(false);
            LoadUnitTypes(null);
        }
        #endregion

        #region Unités administratives
        private Geo_unit SelectedUnit
        {
            get { return tvUnits.SelectedNode == null ? null : (Geo_unit)tvUnits.SelectedNode.Tag; }
        }

        private List<Geo_unit> UnitsOf(Geo_division division)
        {
            // A unit belongs to a division through its type.
            return MainForm.admStructure.GeoUnits.Where(u => u.geo_unit_type.geo_division == division).ToList();
        }

        /// <summary>L'arbre des unités du découpage choisi : les unités sans parent en tête, leurs sous-unités dessous.</summary>
        private void LoadUnits(Geo_unit selected)
        {
            tvUnits.BeginUpdate();
            tvUnits.Nodes.Clear();
            tvUnits.SelectedNode = null;
            if (SelectedDivision != null)
            {
                // Groups the units by parent; the null key gathers every unit without a parent,
                // and these become the top nodes, including lower-level units not yet linked.
                ILookup<Geo_unit, Geo_unit> children = UnitsOf(SelectedDivision).ToLookup(u => u.geo_unit_parent);
                AddNodes(tvUnits.Nodes, children, null, selected);
            }
            tvUnits.ExpandAll();
            tvUnits.EndUpdate();
            // When no node ends up selected, AfterSelect is not raised, so it is called directly
            // to clear the fields and buttons.
            if (tvUnits.SelectedNode == null) tvUnits_AfterSelect(null, null);
        }

        private void AddNodes(TreeNodeCollection nodes, ILookup<Geo_unit, Geo_unit> children, Geo_unit parent, Geo_unit selected)
        {
            // Siblings are ordered by type rank, then by name; each subtree is built by recursion
            // before the next sibling.
            foreach (Geo_unit unit in children[parent].OrderBy(u => u.geo_unit_type.rank).ThenBy(u => u.name))
            {
                TreeNode node = nodes.Add(NodeText(unit));
                node.Tag = unit;
                AddNodes(node.Nodes, children, unit, selected);
                // The node of the unit to reselect becomes the selection once its subtree is
                // built.
                if (unit == selected) tvUnits.SelectedNode = node;
            }
        }

        private static string NodeText(Geo_unit unit)
        {
            return unit.name + " (" + unit.geo_unit_type.name + ")";
        }

        private void tvUnits_AfterSelect(object sender, TreeViewEventArgs e)
        {
            Geo_unit unit = SelectedUnit;
            tbUnitName.Text = unit == null ? "" : unit.name;
            tbIdNational.Text = unit == null ? "" : unit.id_national;
            tbZipCode.Text = unit == null ? "" : unit.zip_code;
            // A child can be added only when the unit's type has a next rank in its division.
            btnAddChildUnit.Enabled = unit != null && NextType(unit.geo_unit_type) != null;
            btnSaveUnit.Enabled = btnDeleteUnit.Enabled = unit != null;
        }

        /// <summary>L'unité du découpage qui porte cet identifiant national, ou null.</summary>
        private Geo_unit FindUnit(Geo_division division, string idNational)
        {
            return UnitsOf(division).FirstOrDefault(u => u.id_national == idNational);
        }

        private static string Value(TextBox box)
        {
            // Blank or all-space entries become null, so empty fields are stored as null.
            string text = box.Text.Trim();
            return text == "" ? null : text;
        }

        /// <summary>Le nom est saisi et l'identifiant national n'est pas déjà celui d'une autre unité du découpage.</summary>
        private bool CheckUnit(Geo_unit unit)
        {
            if (Value(tbUnitName) == null)
            {
                Info(MainForm.locRM.GetString("FillNewName"));
                return false;
            }
            // A blank national id never conflicts; any other id must not belong to another unit of
            // the same division. A new unit passes null here, so any existing holder of the id is
            // a conflict.
            Geo_unit same = Value(tbIdNational) == null ? null : FindUnit(SelectedDivision, Value(tbIdNational));
            if (same != null && same != unit)
            {
                Info(MainForm.locRM.GetString("unitInPart") + "\n" + MainForm.locRM.GetString("IDUNIT") + " : " + same.id_national + " (" + same.name + ")");
                return false;
            }
            return true;
        }

        /// <summary>Lineage et profondeur de l'unité d'après son parent, puis ceux de ses sous-unités.</summary>
        private static void SetLineage(Geo_unit unit)
        {
            Geo_unit parent = unit.geo_unit_parent;
            // There are three cases. Under a parent with a lineage, the unit gets the parent's
            // path plus its own id, so parent "/4/" at depth 1 and id 9 give "/4/9/" at depth 2. A
            // parentless unit of the division's top type starts "/id/" at depth 1. Any other unit
            // has no lineage and no depth.
            if (parent != null && parent.lineage != null)
            {
                unit.lineage = parent.lineage + unit.id + "/";
                unit.depth = parent.depth + 1;
            }
            else if (parent == null && TypesOf(unit.geo_unit_type.geo_division).First() == unit.geo_unit_type)
            {
                unit.lineage = "/" + unit.id + "/";
                unit.depth = 1;
            }
            else
            {
                unit.lineage = null;
                unit.depth = null;
            }
            // Recurses through the in-memory units so that every descendant is recomputed from its
            // new parent.
            foreach (Geo_unit child in MainForm.admStructure.GeoUnits.Where(u => u.geo_unit_parent == unit))
                SetLineage(child);
        }

        /// <summary>Nouvelle unité des champs saisis : au premier niveau, ou sous l'unité choisie.</summary>
        private void AddUnit(Geo_unit_type type, Geo_unit parent)
        {
            if (!CheckUnit(null)) return;
            Geo_unit unit = new Geo_unit { name = Value(tbUnitName), id_national = Value(tbIdNational), zip_code = Value(tbZipCode),
                geo_unit_type = type, geo_unit_parent = parent };
            MainForm.context.AddToGeo_unit_set(unit);
            MainForm.admStructure.GeoUnits.Add(unit);
            MainForm.context.SaveChanges(); // l'identifiant de l'unité fait partie de son lineage
            // Lineage is written after the first save, then saved again together with a reload of
            // the structure.
            SetLineage(unit);
            Save(true);
            LoadUnits(unit);
        }

        private void btnAddRootUnit_Click(object sender, EventArgs e)
        {
            // Top-level units take the division's first type; the button is enabled only when such
            // a type exists.
            AddUnit(TypesOf(SelectedDivision).First(), null);
        }

        private void btnAddChildUnit_Click(object sender, EventArgs e)
        {
            // The child takes the type one rank below the selected unit; the button is enabled
            // only when that type exists.
            AddUnit(NextType(SelectedUnit.geo_unit_type), SelectedUnit);
        }

        private void btnSaveUnit_Click(object sender, EventArgs e)
        {
            Geo_unit unit = SelectedUnit;
            if (!CheckUnit(unit)) return;
            unit.name = Value(tbUnitName);
            unit.id_national = Value(tbIdNational);
            unit.zip_code = Value(tbZipCode);
            // Name and ids do not affect parent, type or lineage, so no reload is needed and only
            // the node text is refreshed.
            Save(false);
            tvUnits.SelectedNode.Text = NodeText(unit);
        }

        /// <summary>Supprime l'unité choisie avec ses sous-unités, après confirmation.</summary>
        private void btnDeleteUnit_Click(object sender, EventArgs e)
        {
            Geo_unit unit = SelectedUnit;
            string question = String.Format("{0} {1} ?", MainForm.locRM.GetString("WantToDelete"), unit.name);
            // The extra warning appears when the node has sub-units, which are deleted with it.
            if (tvUnits.SelectedNode.Nodes.Count > 0) question += "\n" + MainForm.locRM.GetString("DeleteUnitsLiee");
            if (!Confirm(question)) return;
            DeleteUnit(unit);
            Save(true);
            LoadUnits(null);
        }

        private static void DeleteUnit(Geo_unit unit)
        {
            // Children are deleted first, depth-first; the list is copied because the loop removes
            // units from the collection being filtered.
            foreach (Geo_unit child in MainForm.admStructure.GeoUnits.Where(u => u.geo_unit_parent == unit).ToList())
                DeleteUnit(child);
            MainForm.context.DeleteObject(unit);
            MainForm.admStructure.GeoUnits.Remove(unit);
        }
        #endregion

        #region Importation
        private static void ImportError(Exception ex)
        {
            // Shows the error with its message; the import stops before any unit is added.
            MessageBox.Show(MainForm.locRM.GetString("ErrImport") + "\n" + ex.Message, MainForm.locRM.GetString("Erreur"), MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Importe comme unités du type choisi les lignes de la requête (nom, identifiant national[, code postal]) ;
        /// une ligne dont l'identifiant est déjà celui d'une unité du découpage est écartée.
        /// </summary>
        private void btnImportUnits_Click(object sender, EventArgs e)
        {
            Geo_unit_type type = (Geo_unit_type)cboImportType.SelectedItem;
            if (type == null || tbUnitsQuery.Text.Trim() == "")
            {
                Info(MainForm.locRM.GetString("FieldsNotNull"));
                return;
            }
            ArrayList rows;
            try
            {
                // The second argument is 3 when the zip code box is checked and 2 otherwise,
                // matching the two or three columns described above.
                rows = MainForm.b.get_imported_unites1(tbUnitsQuery.Text, cbZipCode.Checked ? 3 : 2);
            }
            catch (Exception ex)
            {
                ImportError(ex);
                return;
            }
            List<Geo_unit> units = new List<Geo_unit>();
            List<string> refused = new List<string>();
            foreach (UNITEContext row in rows)
            {
                // An empty national id becomes null and is never refused.
                string id = row.IdNational == "" ? null : row.IdNational;
                // Each accepted unit joins the in-memory list at once, so a later row of the same
                // batch that repeats its id is refused too.
                if (id != null && FindUnit(type.geo_division, id) != null)
                {
                    refused.Add(id);
                    continue;
                }
                // Imported units have no parent; parents come from the link import.
                Geo_unit unit = new Geo_unit { name = row.Nom, id_national = id, zip_code = row.ZipCode, geo_unit_type = type };
                MainForm.context.AddToGeo_unit_set(unit);
                MainForm.admStructure.GeoUnits.Add(unit);
                units.Add(unit);
            }
            // Saved first so the new units have the ids their lineage uses.
            MainForm.context.SaveChanges();
            foreach (Geo_unit unit in units)
                SetLineage(unit);
            Save(true);
            LoadUnits(null);
            string report = MainForm.locRM.GetString("ImportSucc") + " (" + units.Count + ")";
            if (refused.Count > 0) report += "\n" + MainForm.locRM.GetString("unitInPart") + "\n" + MainForm.locRM.GetString("IDUNIT") + " : " + String.Join(", ", refused);
            Info(report);
        }

        /// <summary>
        /// Rattache chaque unité à son parent d'après la requête (identifiant du parent, identifiant de l'unité) ; le
        /// parent doit être du rang précédent dans le même découpage. Les lineages sont ensuite recalculés.
        /// </summary>
        private void btnImportLinks_Click(object sender, EventArgs e)
        {
            Geo_division division = SelectedDivision;
            if (division == null || tbLinksQuery.Text.Trim() == "")
            {
                Info(MainForm.locRM.GetString("FieldsNotNull"));
                return;
            }
            ArrayList rows;
            try
            {
                rows = MainForm.b.get_imported_liens(tbLinksQuery.Text, division.id);
            }
            catch (Exception ex)
            {
                ImportError(ex);
                return;
            }
            int linked = 0;
            List<string> refused = new List<string>();
            foreach (LienUnites row in rows)
            {
                Geo_unit parent = FindUnit(division, row.IDnational_unit_sup);
                Geo_unit child = FindUnit(division, row.IDnational_unit_inf);
                // A link is accepted only when both ids exist in this division and the child's
                // type is exactly the parent's next rank; a unit that is already linked is moved
                // to the new parent.
                if (parent == null || child == null || NextType(parent.geo_unit_type) != child.geo_unit_type)
                {
                    refused.Add(row.IDnational_unit_sup + " > " + row.IDnational_unit_inf);
                    continue;
                }
                child.geo_unit_parent = parent;
                linked++;
            }
            // Starting from every parentless unit of the division, SetLineage recurses downward,
            // so the newly linked units are recomputed beneath their top-level ancestors.
            foreach (Geo_unit unit in UnitsOf(division).Where(u => u.geo_unit_parent == null))
                SetLineage(unit);
            Save(true);
            LoadUnits(null);
            // Counts the accepted links; refused pairs are listed as parent id > child id.
            string report = MainForm.locRM.GetString("ImportSucc") + " (" + linked + ")";
            if (refused.Count > 0) report += "\n" + MainForm.locRM.GetString("ErrImport") + "\n" + String.Join(", ", refused);
            Info(report);
        }
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void AdministrativeStructures_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Set when the form closes; nothing in this class clears it.
            BoolClosingAdmStructure = true;
        }
    }
}
