using System;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisBuilder
{
    public partial class SchoolYear : DockContent
    {
        public static bool Closing_School_year;

        public SchoolYear()
        {
            InitializeComponent();
        }
    }
}
