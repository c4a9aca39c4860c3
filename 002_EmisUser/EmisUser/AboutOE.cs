using System;
using System.Windows.Forms;

namespace EmisUser
{
    /// <summary>
    /// About box (MainForm: Help>About): the program's name and version.
    /// </summary>
    public partial class AboutOE : Form
    {
        public AboutOE()
        {
            InitializeComponent();
            lblTitle.Text = MainForm.locRM.GetString("EmisUser");
            lblVersion.Text = "Version " + Application.ProductVersion;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
