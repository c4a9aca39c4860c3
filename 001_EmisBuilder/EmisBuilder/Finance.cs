/*
 * Lets the user maintain four finance lists: natures, category types under the selected nature,
 * categories under the selected type, and sources, which stand alone. Natures and sources are read
 * from MainForm.context, sorted by name, when the form loads. Selecting a nature loads its
 * category types, and selecting a type loads its categories, and each selection first clears the
 * lists below it. Every add, rename and delete button hands the matching list box and resource
 * keys to SharedFunctions, plus a factory lambda for adds. Closing the form sets the static
 * BoolClosingFinance flag.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace EmisBuilder
{
    /// <summary>
    /// Nomenclatures des finances : natures, types de catégorie par nature, catégories d'opération par type,
    /// sources de financement. Chaque action est enregistrée aussitôt.
    /// </summary>
    public partial class Finance : Form
    {
        /// <summary>
        /// Set to true by Finance_FormClosing. Nothing in this class sets it back to false.
        /// </summary>
        public static bool BoolClosingFinance;

        public Finance()
        {
            InitializeComponent();
        }

        private void Finance_Load(object sender, EventArgs e)
        {
            // Only the two top-level lists are filled on load. The dependent lists stay empty
            // until a nature, and then a category type, is selected.
            SharedFunctions.LoadListBoxContext(lstNatures, MainForm.context.F_nature_set.OrderBy(n => n.name).ToArray(), "name");
            SharedFunctions.LoadListBoxContext(lstSources, MainForm.context.F_source_set.OrderBy(s => s.name).ToArray(), "name");
        }

        private void lstNatures_SelectedIndexChanged(object sender, EventArgs e)
        {
            F_nature nature = (F_nature)lstNatures.SelectedItem;
            // Both child lists are cleared before the null check. Deselecting a nature therefore
            // empties its category types and any categories shown for them.
            lstCategories.Items.Clear();
            lstCategoryTypes.Items.Clear();
            if (nature == null) return;
            // Load() fetches the nature's category types from the database before they are sorted
            // and listed.
            nature.f_category_types.Load();
            SharedFunctions.LoadListBoxContext(lstCategoryTypes, nature.f_category_types.OrderBy(t => t.name).ToArray(), "name");
        }

        private void lstCategoryTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            F_category_type type = (F_category_type)lstCategoryTypes.SelectedItem;
            // Only the categories are cleared here, because the category type list still belongs
            // to the selected nature.
            lstCategories.Items.Clear();
            if (type == null) return;
            type.f_categories.Load();
            SharedFunctions.LoadListBoxContext(lstCategories, type.f_categories.OrderBy(c => c.name).ToArray(), "name");
        }

        private void btnAddNature_Click(object sender, EventArgs e)
        {
            // New natures and new sources are added to their context sets explicitly. Category
            // types and categories are instead linked to an already tracked parent through
            // f_nature or f_category_type.
            SharedFunctions.AddToList(lstNatures, "AddNature", "NameExiste", name =>
            {
                F_nature nature = new F_nature { name = name };
                MainForm.context.AddToF_nature_set(nature);
                return nature;
            });
        }

        private void btnRenameNature_Click(object sender, EventArgs e)
        {
            // The resource keys are passed as they stand. "FillNautre" also serves the nature
            // delete button and the add-category-type guard.
            SharedFunctions.RenameInList(lstNatures, "FillNautre", "NameExiste");
        }

        private void btnDeleteNature_Click(object sender, EventArgs e)
        {
            // Only the nature and category type deletes pass a confirmation text; the category and
            // source deletes pass null.
            SharedFunctions.DeleteFromList(lstNatures, "FillNautre", MainForm.locRM.GetString("DeleteNature"));
        }

        private void btnAddCategoryType_Click(object sender, EventArgs e)
        {
            // A category type can only be created under a selected nature. Without one, an
            // information message is shown and nothing is added.
            F_nature nature = (F_nature)lstNatures.SelectedItem;
            if (nature == null)
                MessageBox.Show(MainForm.locRM.GetString("FillNautre"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                SharedFunctions.AddToList(lstCategoryTypes, "AddTypeCategory", "NameExiste", name => new F_category_type { name = name, f_nature = nature });
        }

        private void btnRenameCategoryType_Click(object sender, EventArgs e)
        {
            SharedFunctions.RenameInList(lstCategoryTypes, "FillCategoryType", "NameExiste");
        }

        /// <summary>
        /// Supprime un type de catégorie ; prévient que ses catégories seront aussi supprimées
        /// </summary>
        private void btnDeleteCategoryType_Click(object sender, EventArgs e)
        {
            string question = MainForm.locRM.GetString("DeleteCategoryType1");
            // With categories listed for the selected type, the question becomes the
            // "DeleteCategoryType" text, a new line, then the "DeleteCategoryType1" text. With an
            // empty category list, only the "DeleteCategoryType1" text is asked.
            if (lstCategories.Items.Count > 0) question = MainForm.locRM.GetString("DeleteCategoryType") + Environment.NewLine + question;
            SharedFunctions.DeleteFromList(lstCategoryTypes, "FillCategoryType", question);
        }

        private void btnAddCategory_Click(object sender, EventArgs e)
        {
            // As with category types, a category needs a selected parent type, otherwise only a
            // message is shown.
            F_category_type type = (F_category_type)lstCategoryTypes.SelectedItem;
            if (type == null)
                MessageBox.Show(MainForm.locRM.GetString("FillCategoryType"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
            else
                SharedFunctions.AddToList(lstCategories, "AddCategoryOP", "NameExiste", name => new F_category { name = name, f_category_type = type });
        }

        private void btnRenameCategory_Click(object sender, EventArgs e)
        {
            SharedFunctions.RenameInList(lstCategories, "FillCategory", "NameExiste");
        }

        private void btnDeleteCategory_Click(object sender, EventArgs e)
        {
            SharedFunctions.DeleteFromList(lstCategories, "FillCategory", null);
        }

        private void btnAddSource_Click(object sender, EventArgs e)
        {
            SharedFunctions.AddToList(lstSources, "AddSource", "NameExiste", name =>
            {
                F_source source = new F_source { name = name };
                MainForm.context.AddToF_source_set(source);
                return source;
            });
        }

        private void btnRenameSource_Click(object sender, EventArgs e)
        {
            // Sources use the same "SelectElement" key for rename and delete.
            SharedFunctions.RenameInList(lstSources, "SelectElement", "NameExiste");
        }

        private void btnDeleteSource_Click(object sender, EventArgs e)
        {
            SharedFunctions.DeleteFromList(lstSources, "SelectElement", null);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Finance_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The flag is set whether the form is closed by btnClose or any other way.
            BoolClosingFinance = true;
        }
    }
}
