using System;
using System.Windows.Forms;

namespace EmisBuilder
{
    public partial class Diagram : Form
    {
        public string Nom { get; private set; }

        public Diagram(string caption)
        {
            InitializeComponent();
        }

        public Diagram(string caption, string name)
        {
            InitializeComponent();
        }
    }
}
