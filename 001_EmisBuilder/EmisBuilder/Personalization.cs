using System;
using System.Windows.Forms;
using Shared;

namespace EmisBuilder
{
    public partial class Personalization : Form
    {
        public static bool BoolClosingPerso;

        public Personalization(Personalisation personalisation)
        {
            InitializeComponent();
        }
    }
}
