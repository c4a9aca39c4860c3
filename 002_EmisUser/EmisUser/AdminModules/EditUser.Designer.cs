namespace EmisUser.AdminModules
{
    partial class EditUser
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditUser));
            this.lbl_firstname = new System.Windows.Forms.Label();
            this.tbFirstName = new System.Windows.Forms.TextBox();
            this.tbLastName = new System.Windows.Forms.TextBox();
            this.tbUserName = new System.Windows.Forms.TextBox();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.lbl_lastlogin = new System.Windows.Forms.Label();
            this.cbBanned = new System.Windows.Forms.CheckBox();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.lbl_lastname = new System.Windows.Forms.Label();
            this.lbl_username = new System.Windows.Forms.Label();
            this.lbl_password = new System.Windows.Forms.Label();
            this.lbl_email = new System.Windows.Forms.Label();
            this.lbl_phone = new System.Windows.Forms.Label();
            this.lbl_address = new System.Windows.Forms.Label();
            this.lbl_userrights = new System.Windows.Forms.Label();
            this.btnChangeRights = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.cboUserRights = new System.Windows.Forms.ComboBox();
            this.lbl_lastLoginInfo = new System.Windows.Forms.Label();
            this.btnChangePassword = new System.Windows.Forms.Button();
            this.btnGeoRights = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lbl_firstname
            // 
            this.lbl_firstname.AccessibleDescription = null;
            this.lbl_firstname.AccessibleName = null;
            resources.ApplyResources(this.lbl_firstname, "lbl_firstname");
            this.lbl_firstname.Font = null;
            this.lbl_firstname.Name = "lbl_firstname";
            // 
            // tbFirstName
            // 
            this.tbFirstName.AccessibleDescription = null;
            this.tbFirstName.AccessibleName = null;
            resources.ApplyResources(this.tbFirstName, "tbFirstName");
            this.tbFirstName.BackgroundImage = null;
            this.tbFirstName.Font = null;
            this.tbFirstName.Name = "tbFirstName";
            // 
            // tbLastName
            // 
            this.tbLastName.AccessibleDescription = null;
            this.tbLastName.AccessibleName = null;
            resources.ApplyResources(this.tbLastName, "tbLastName");
            this.tbLastName.BackgroundImage = null;
            this.tbLastName.Font = null;
            this.tbLastName.Name = "tbLastName";
            // 
            // tbUserName
            // 
            this.tbUserName.AccessibleDescription = null;
            this.tbUserName.AccessibleName = null;
            resources.ApplyResources(this.tbUserName, "tbUserName");
            this.tbUserName.BackgroundImage = null;
            this.tbUserName.Font = null;
            this.tbUserName.Name = "tbUserName";
            // 
            // tbEmail
            // 
            this.tbEmail.AccessibleDescription = null;
            this.tbEmail.AccessibleName = null;
            resources.ApplyResources(this.tbEmail, "tbEmail");
            this.tbEmail.BackgroundImage = null;
            this.tbEmail.Font = null;
            this.tbEmail.Name = "tbEmail";
            // 
            // tbPhone
            // 
            this.tbPhone.AccessibleDescription = null;
            this.tbPhone.AccessibleName = null;
            resources.ApplyResources(this.tbPhone, "tbPhone");
            this.tbPhone.BackgroundImage = null;
            this.tbPhone.Font = null;
            this.tbPhone.Name = "tbPhone";
            // 
            // lbl_lastlogin
            // 
            this.lbl_lastlogin.AccessibleDescription = null;
            this.lbl_lastlogin.AccessibleName = null;
            resources.ApplyResources(this.lbl_lastlogin, "lbl_lastlogin");
            this.lbl_lastlogin.Font = null;
            this.lbl_lastlogin.Name = "lbl_lastlogin";
            // 
            // cbBanned
            // 
            this.cbBanned.AccessibleDescription = null;
            this.cbBanned.AccessibleName = null;
            resources.ApplyResources(this.cbBanned, "cbBanned");
            this.cbBanned.BackgroundImage = null;
            this.cbBanned.Font = null;
            this.cbBanned.Name = "cbBanned";
            this.cbBanned.UseVisualStyleBackColor = true;
            // 
            // tbAddress
            // 
            this.tbAddress.AccessibleDescription = null;
            this.tbAddress.AccessibleName = null;
            resources.ApplyResources(this.tbAddress, "tbAddress");
            this.tbAddress.BackgroundImage = null;
            this.tbAddress.Font = null;
            this.tbAddress.Name = "tbAddress";
            // 
            // lbl_lastname
            // 
            this.lbl_lastname.AccessibleDescription = null;
            this.lbl_lastname.AccessibleName = null;
            resources.ApplyResources(this.lbl_lastname, "lbl_lastname");
            this.lbl_lastname.Font = null;
            this.lbl_lastname.Name = "lbl_lastname";
            // 
            // lbl_username
            // 
            this.lbl_username.AccessibleDescription = null;
            this.lbl_username.AccessibleName = null;
            resources.ApplyResources(this.lbl_username, "lbl_username");
            this.lbl_username.Font = null;
            this.lbl_username.Name = "lbl_username";
            // 
            // lbl_password
            // 
            this.lbl_password.AccessibleDescription = null;
            this.lbl_password.AccessibleName = null;
            resources.ApplyResources(this.lbl_password, "lbl_password");
            this.lbl_password.Font = null;
            this.lbl_password.Name = "lbl_password";
            // 
            // lbl_email
            // 
            this.lbl_email.AccessibleDescription = null;
            this.lbl_email.AccessibleName = null;
            resources.ApplyResources(this.lbl_email, "lbl_email");
            this.lbl_email.Font = null;
            this.lbl_email.Name = "lbl_email";
            // 
            // lbl_phone
            // 
            this.lbl_phone.AccessibleDescription = null;
            this.lbl_phone.AccessibleName = null;
            resources.ApplyResources(this.lbl_phone, "lbl_phone");
            this.lbl_phone.Font = null;
            this.lbl_phone.Name = "lbl_phone";
            // 
            // lbl_address
            // 
            this.lbl_address.AccessibleDescription = null;
            this.lbl_address.AccessibleName = null;
            resources.ApplyResources(this.lbl_address, "lbl_address");
            this.lbl_address.Font = null;
            this.lbl_address.Name = "lbl_address";
            // 
            // lbl_userrights
            // 
            this.lbl_userrights.AccessibleDescription = null;
            this.lbl_userrights.AccessibleName = null;
            resources.ApplyResources(this.lbl_userrights, "lbl_userrights");
            this.lbl_userrights.Font = null;
            this.lbl_userrights.Name = "lbl_userrights";
            // 
            // btnChangeRights
            // 
            this.btnChangeRights.AccessibleDescription = null;
            this.btnChangeRights.AccessibleName = null;
            resources.ApplyResources(this.btnChangeRights, "btnChangeRights");
            this.btnChangeRights.BackgroundImage = null;
            this.btnChangeRights.Font = null;
            this.btnChangeRights.Name = "btnChangeRights";
            this.btnChangeRights.UseVisualStyleBackColor = true;
            this.btnChangeRights.Click += new System.EventHandler(this.btnChangeRights_Click);
            // 
            // btnOK
            // 
            this.btnOK.AccessibleDescription = null;
            this.btnOK.AccessibleName = null;
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.BackgroundImage = null;
            this.btnOK.Font = null;
            this.btnOK.Image = global::EmisUser.Properties.Resources.saveHS2;
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = null;
            this.btnCancel.Image = global::EmisUser.Properties.Resources.cross_circle;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // cboUserRights
            // 
            this.cboUserRights.AccessibleDescription = null;
            this.cboUserRights.AccessibleName = null;
            resources.ApplyResources(this.cboUserRights, "cboUserRights");
            this.cboUserRights.BackgroundImage = null;
            this.cboUserRights.Font = null;
            this.cboUserRights.FormattingEnabled = true;
            this.cboUserRights.Name = "cboUserRights";
            this.cboUserRights.SelectedIndexChanged += new System.EventHandler(this.cboUserRights_SelectedIndexChanged);
            // 
            // lbl_lastLoginInfo
            // 
            this.lbl_lastLoginInfo.AccessibleDescription = null;
            this.lbl_lastLoginInfo.AccessibleName = null;
            resources.ApplyResources(this.lbl_lastLoginInfo, "lbl_lastLoginInfo");
            this.lbl_lastLoginInfo.Font = null;
            this.lbl_lastLoginInfo.Name = "lbl_lastLoginInfo";
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.AccessibleDescription = null;
            this.btnChangePassword.AccessibleName = null;
            resources.ApplyResources(this.btnChangePassword, "btnChangePassword");
            this.btnChangePassword.BackgroundImage = null;
            this.btnChangePassword.Font = null;
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.UseVisualStyleBackColor = true;
            this.btnChangePassword.Click += new System.EventHandler(this.btnChangePassword_Click);
            // 
            // btnGeoRights
            // 
            this.btnGeoRights.AccessibleDescription = null;
            this.btnGeoRights.AccessibleName = null;
            resources.ApplyResources(this.btnGeoRights, "btnGeoRights");
            this.btnGeoRights.BackgroundImage = null;
            this.btnGeoRights.Font = null;
            this.btnGeoRights.Name = "btnGeoRights";
            this.btnGeoRights.UseVisualStyleBackColor = true;
            this.btnGeoRights.Click += new System.EventHandler(this.btnGeoRights_Click);
            // 
            // EditUser
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.BackgroundImage = null;
            this.Controls.Add(this.btnGeoRights);
            this.Controls.Add(this.btnChangePassword);
            this.Controls.Add(this.lbl_lastLoginInfo);
            this.Controls.Add(this.cboUserRights);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnChangeRights);
            this.Controls.Add(this.lbl_userrights);
            this.Controls.Add(this.lbl_address);
            this.Controls.Add(this.lbl_phone);
            this.Controls.Add(this.lbl_email);
            this.Controls.Add(this.lbl_password);
            this.Controls.Add(this.lbl_username);
            this.Controls.Add(this.lbl_lastname);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.cbBanned);
            this.Controls.Add(this.lbl_lastlogin);
            this.Controls.Add(this.tbPhone);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.tbUserName);
            this.Controls.Add(this.tbLastName);
            this.Controls.Add(this.tbFirstName);
            this.Controls.Add(this.lbl_firstname);
            this.Font = null;
            this.Name = "EditUser";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lbl_firstname;
        private System.Windows.Forms.TextBox tbFirstName;
        private System.Windows.Forms.TextBox tbLastName;
        private System.Windows.Forms.TextBox tbUserName;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.Label lbl_lastlogin;
        private System.Windows.Forms.CheckBox cbBanned;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label lbl_lastname;
        private System.Windows.Forms.Label lbl_username;
        private System.Windows.Forms.Label lbl_password;
        private System.Windows.Forms.Label lbl_email;
        private System.Windows.Forms.Label lbl_phone;
        private System.Windows.Forms.Label lbl_address;
        private System.Windows.Forms.Label lbl_userrights;
        private System.Windows.Forms.Button btnChangeRights;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ComboBox cboUserRights;
        private System.Windows.Forms.Label lbl_lastLoginInfo;
        private System.Windows.Forms.Button btnChangePassword;
        private System.Windows.Forms.Button btnGeoRights;
    }
}
