/*
 * Shows a form that prefills an entity's current name and, on OK, keeps the trimmed text in NOM; a
 * blank entry shows a notice and leaves the form open.
 */
using System;
using System.Data.Objects.DataClasses;
using System.Reflection;
using System.Windows.Forms;

namespace EmisBuilder
{
    /// <summary>
    /// Renomme une catégorie : affiche son nom actuel, rend le nouveau nom dans NOM
    /// </summary>
    public partial class Edit : Form
    {
        public string NOM { get; private set; }

        public Edit(EntityObject entity)
        {
            InitializeComponent();
            Text = MainForm.locRM.GetString("FillNewName");
            // IgnoreCase lets this find both name on Cat_wall_state and Name on Es_diploma; an
            // entity with neither fails on the next line.
            PropertyInfo name = entity.GetType().GetProperty("name", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            tbName.Text = (string)name.GetValue(entity, null);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            NOM = tbName.Text.Trim();
            if (NOM.Length == 0)
            {
                MessageBox.Show(MainForm.locRM.GetString("FillNewName"), MainForm.locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
