using System;
using System.Windows.Forms;

namespace EmisUser.UserModules
{
    /// <summary>
    /// Log in as another EMIS user without reconnecting to the server (MainForm: User>Change user). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class ChangeUser : Form
    {
        /// <summary>
        /// Creates the form.
        /// </summary>
        public ChangeUser()
        {
            InitializeComponent();
        }
    }
}
