using System;
using System.Windows.Forms;

namespace EmisUser
{
    /// <summary>
    /// About box (MainForm: Help>About). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class AboutOE : Form
    {
        /// <summary>
        /// Creates the About box.
        /// </summary>
        public AboutOE()
        {
            InitializeComponent();
        }
    }
}
