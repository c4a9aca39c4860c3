using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.CoreModules
{
    /// <summary>
    /// Import of a school data file made by ExportModule (MainForm: Admin>Import school file). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class ImportModule : DockContent
    {
        /// <summary>
        /// Creates the import form.
        /// </summary>
        public ImportModule()
        {
            InitializeComponent();
        }
    }
}
