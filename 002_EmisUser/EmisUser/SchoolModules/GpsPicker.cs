using System;
using System.Windows.Forms;

namespace EmisUser.SchoolModules
{
    /// <summary>
    /// Picks the GPS position of a school branch (SchoolBranchManager). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class GpsPicker : Form
    {
        /// <summary>
        /// Creates the picker.
        /// </summary>
        public GpsPicker()
        {
            InitializeComponent();
        }

        /// <summary>Longitude picked.</summary>
        public double Longitude { get; private set; }

        /// <summary>Latitude picked.</summary>
        public double Latitude { get; private set; }
    }
}
