using System;
using System.Windows.Forms;

namespace EmisBuilder
{
    public partial class EditEducationalSystem : Form
    {
        public EditEducationalSystem(Es_education_system educationSystem)
        {
            InitializeComponent();
        }
    }
}
