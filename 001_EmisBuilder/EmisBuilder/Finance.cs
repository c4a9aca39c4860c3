using System;
using System.Windows.Forms;

namespace EmisBuilder
{
    public partial class Finance : Form
    {
        public static bool BoolClosingFinance;

        public Finance()
        {
            InitializeComponent();
        }
    }
}
