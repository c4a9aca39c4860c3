using System;
using System.Windows.Forms;
using EmisUser.AdminModules;

namespace EmisUser.UserModules
{
    /// <summary>
    /// Asks for a password twice; when both entries agree, writes it (in clear) into the owner's CreatedPassword
    /// and closes with DialogResult.OK. The owner hashes it (CryptoHash) before storing it.
    /// </summary>
    public partial class CreatePassword : Form
    {
        private readonly Action<string> _writeBack;

        /// <summary>Password creation at first login.</summary>
        public CreatePassword(ConnectionForm owner)
            : this(delegate(string p) { owner.CreatedPassword = p; })
        {
        }

        /// <summary>Password of a user being created or edited.</summary>
        public CreatePassword(EditUser owner)
            : this(delegate(string p) { owner.CreatedPassword = p; })
        {
        }

        /// <summary>Password creation at the first login of a user taking over the session (ChangeUser).</summary>
        public CreatePassword(ChangeUser owner)
            : this(delegate(string p) { owner.CreatedPassword = p; })
        {
        }

        /// <summary>New password of the logged-in user (UserProfile).</summary>
        public CreatePassword(UserProfile owner)
            : this(delegate(string p) { owner.CreatedPassword = p; })
        {
        }

        private CreatePassword(Action<string> writeBack)
        {
            InitializeComponent();
            _writeBack = writeBack;

            string choose = MainForm.locRM.GetString("ChoosePassword");
            this.Text = choose;
            lblPassword.Text = choose;
            lblRepeat.Text = MainForm.locRM.GetString("RepeatedPass");
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (tbPassword.Text.Length == 0)
            {
                MessageBox.Show(this, MainForm.locRM.GetString("ChoosePassword"));
                tbPassword.Focus();
                return;
            }
            if (tbPassword.Text != tbRepeat.Text)
            {
                MessageBox.Show(this, MainForm.locRM.GetString("PasswordNoMatch"),
                    MainForm.locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                tbRepeat.Clear();
                tbRepeat.Focus();
                return;
            }
            _writeBack(tbPassword.Text);
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
