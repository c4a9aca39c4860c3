using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace EmisUser.EducationModule
{
    /// <summary>
    /// Picks grade ranks (EducationStructurePicker). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class rankPicker : Form
    {
        private bool _browsing;
        private byte _maxDuration;
        private List<int> _ranks;

        /// <summary>
        /// Picks grade ranks 1..maxDuration; the choice is written into ranks.
        /// </summary>
        public rankPicker(bool browsing, byte maxDuration, List<int> ranks)
        {
            InitializeComponent();
            _browsing = browsing;
            _maxDuration = maxDuration;
            _ranks = ranks;
        }
    }
}
