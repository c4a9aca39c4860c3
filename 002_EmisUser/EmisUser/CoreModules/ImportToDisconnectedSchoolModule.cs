using System;
using System.Windows.Forms;

namespace EmisUser.CoreModules
{
    /// <summary>
    /// Set-up of a disconnected school from an export package (MainForm: Database>Tools>Import disconnected school files). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class ImportToDisconnectedSchoolModule : Form
    {
        /// <summary>
        /// Creates the import form.
        /// </summary>
        public ImportToDisconnectedSchoolModule()
        {
            InitializeComponent();
        }
    }
}
