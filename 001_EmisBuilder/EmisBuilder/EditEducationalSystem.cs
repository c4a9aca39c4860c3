using System;

namespace EmisBuilder
{
    /// <summary>
    /// Modification d'un système éducatif existant : la même construction que AddEducationalSystem, sur ce système
    /// </summary>
    public partial class EditEducationalSystem : AddEducationalSystem
    {
        public EditEducationalSystem(Es_education_system educationSystem)
            : base(educationSystem, true, null)
        {
            InitializeComponent();
        }
    }
}
