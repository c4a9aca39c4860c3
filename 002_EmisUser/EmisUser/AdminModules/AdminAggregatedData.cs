using System;
using System.Windows.Forms;

namespace EmisUser.AdminModules
{
    /// <summary>
    /// Management of the aggregated data (nb_* tables) (MainForm: Admin>Gestion des données agrégées). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class AdminAggregatedData : Form
    {
        /// <summary>
        /// Creates the aggregated-data manager.
        /// </summary>
        public AdminAggregatedData()
        {
            InitializeComponent();
        }
    }
}
