/*
 * Dialog that reads a longitude and latitude typed in decimal degrees, checks them, and exposes
 * them through Longitude and Latitude once it closes with OK.
 */
using System;
using System.Windows.Forms;

namespace EmisUser.SchoolModules
{
    /// <summary>
    /// Entry of the GPS position (decimal degrees) of a school branch (SchoolBranchManager).
    /// </summary>
    public partial class GpsPicker : Form
    {
        public GpsPicker()
        {
            InitializeComponent();
            // Fills the info label's two placeholders with fixed sample values.
            lblInfo.Text = string.Format(lblInfo.Text, 14.6937, -17.4441);
        }

        /// <summary>Longitude picked.</summary>
        public double Longitude { get; private set; }

        /// <summary>Latitude picked.</summary>
        public double Latitude { get; private set; }

        private void btnOk_Click(object sender, EventArgs e)
        {
            double longitude, latitude;
            // Both entries must parse in the current culture before the range checks run:
            // longitude -180 to 180 and latitude -90 to 90, bounds included, so 180 passes and
            // 180.5 fails.
            if (!double.TryParse(tbLongitude.Text, out longitude) || !double.TryParse(tbLatitude.Text, out latitude))
                MessageBox.Show(MainForm.locRM.GetString("ParsingLatitudeLongitude"), MainForm.locRM.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (longitude < -180 || longitude > 180)
                MessageBox.Show(MainForm.locRM.GetString("LongitudeErr"), MainForm.locRM.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else if (latitude < -90 || latitude > 90)
                MessageBox.Show(MainForm.locRM.GetString("LatitudeErr"), MainForm.locRM.GetString("Error"), MessageBoxButtons.OK, MessageBoxIcon.Error);
            else
            {
                // Setting DialogResult closes the modal dialog; after any error the form stays
                // open.
                Longitude = longitude;
                Latitude = latitude;
                DialogResult = DialogResult.OK;
            }
        }
    }
}
