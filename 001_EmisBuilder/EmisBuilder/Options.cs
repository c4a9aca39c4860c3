using System;
using System.Windows.Forms;

namespace EmisBuilder
{
    public partial class Options : Form
    {
        public static bool BoolClosinOption;

        public Options()
        {
            InitializeComponent();
        }
    }
}
