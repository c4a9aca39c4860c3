using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisBuilder
{
    public partial class AdministrativeStructures : DockContent
    {
        public static bool BoolClosingAdmStructure;

        public AdministrativeStructures()
        {
            InitializeComponent();
        }
    }
}
