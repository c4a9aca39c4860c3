using System;
using System.Windows.Forms;

namespace EmisBuilder
{
    public partial class About : Form
    {
        public static bool BoolClosingAbout;

        public About()
        {
            InitializeComponent();
        }
    }
}
