using System;
using System.Windows.Forms;

namespace EmisBuilder
{
    public partial class Login : Form
    {
        public int result;

        public Login()
        {
            InitializeComponent();
        }
    }
}
