using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.SchoolModules
{
    /// <summary>
    /// Creation of a school (MainForm: Schools>New school). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class SchoolCreateNew : DockContent
    {
        private DockPanel _dockPanel;

        /// <summary>
        /// Creates the form; dockPanel is the main window's dock panel.
        /// </summary>
        public SchoolCreateNew(DockPanel dockPanel)
        {
            InitializeComponent();
            _dockPanel = dockPanel;
        }
    }
}
