using System;
using System.Linq;
using System.Windows.Forms;

namespace EmisBuilder
{
    /// <summary>
    /// Options du logiciel : modules de saisie activés dans gardadex_config, que EmisUser lit pour afficher ses menus.
    /// Le Tag de chaque case est le nom de sa colonne.
    /// </summary>
    public partial class Options : Form
    {
        public static bool BoolClosinOption;
        private Gardadex_config config;

        public Options()
        {
            InitializeComponent();
        }

        private void Options_Load(object sender, EventArgs e)
        {
            config = MainForm.context.Gardadex_config_set.First();
            foreach (CheckBox module in grpModules.Controls.OfType<CheckBox>())
                module.Checked = (byte)typeof(Gardadex_config).GetProperty((string)module.Tag).GetValue(config, null) == 1;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            foreach (CheckBox module in grpModules.Controls.OfType<CheckBox>())
                typeof(Gardadex_config).GetProperty((string)module.Tag).SetValue(config, (byte)(module.Checked ? 1 : 0), null);
            MainForm.context.SaveChanges();
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Options_FormClosing(object sender, FormClosingEventArgs e)
        {
            BoolClosinOption = true;
        }
    }
}
