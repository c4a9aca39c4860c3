using System;
using System.Windows.Forms;

namespace EmisBuilder
{
    public partial class AddEducationalSystem : Form
    {
        public static bool BoolClosed;

        public AddEducationalSystem(Es_education_system educationSystem, bool edit, Es_educ_programme programme)
        {
            InitializeComponent();
        }
    }
}
