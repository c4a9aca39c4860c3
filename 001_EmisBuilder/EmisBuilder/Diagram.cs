using System;
using System.Windows.Forms;

namespace EmisBuilder
{
    /// <summary>
    /// Boîte de saisie d'une ligne : le texte à saisir est décrit par la légende, le nom saisi est lu dans Nom.
    /// OK avec un nom vide rend DialogResult.Abort.
    /// </summary>
    public partial class Diagram : Form
    {
        /// <summary>Le nom saisi (sans les espaces autour), lu après OK.</summary>
        public string Nom { get; private set; }

        public Diagram(string caption)
            : this(caption, "")
        {
        }

        public Diagram(string caption, string name)
        {
            InitializeComponent();
            Text = caption;
            lblCaption.Text = caption;
            tbName.Text = name;
            Nom = name;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Nom = tbName.Text.Trim();
            DialogResult = Nom == "" ? DialogResult.Abort : DialogResult.OK;
        }
    }
}
