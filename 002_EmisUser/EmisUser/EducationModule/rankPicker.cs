using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EmisUser.EducationModule
{
    /// <summary>
    /// Picks grade ranks (years of study 1..maxDuration) for EducationStructurePicker: OK writes the ranks checked into
    /// the list given, in place.
    /// </summary>
    public partial class rankPicker : Form
    {
        private List<int> _ranks;

        public rankPicker(bool browsing, byte maxDuration, List<int> ranks)
        {
            InitializeComponent();
            _ranks = ranks;
            for (int rank = 1; rank <= maxDuration; rank++)
                clbRanks.Items.Add(rank, ranks.Contains(rank));
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            _ranks.Clear();
            _ranks.AddRange(clbRanks.CheckedItems.Cast<int>());
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
