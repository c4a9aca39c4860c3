namespace EmisBuilder
{
    partial class Login
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.grpServer = new System.Windows.Forms.GroupBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.tbPassword = new System.Windows.Forms.TextBox();
            this.lblPassword = new System.Windows.Forms.Label();
            this.tbUser = new System.Windows.Forms.TextBox();
            this.lblUser = new System.Windows.Forms.Label();
            this.tbPort = new System.Windows.Forms.TextBox();
            this.lblPort = new System.Windows.Forms.Label();
            this.tbHost = new System.Windows.Forms.TextBox();
            this.lblHost = new System.Windows.Forms.Label();
            this.grpDatabase = new System.Windows.Forms.GroupBox();
            this.tbNewDatabase = new System.Windows.Forms.TextBox();
            this.rbNew = new System.Windows.Forms.RadioButton();
            this.cboDatabases = new System.Windows.Forms.ComboBox();
            this.rbExisting = new System.Windows.Forms.RadioButton();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpServer.SuspendLayout();
            this.grpDatabase.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpServer
            // 
            this.grpServer.Controls.Add(this.btnConnect);
            this.grpServer.Controls.Add(this.tbPassword);
            this.grpServer.Controls.Add(this.lblPassword);
            this.grpServer.Controls.Add(this.tbUser);
            this.grpServer.Controls.Add(this.lblUser);
            this.grpServer.Controls.Add(this.tbPort);
            this.grpServer.Controls.Add(this.lblPort);
            this.grpServer.Controls.Add(this.tbHost);
            this.grpServer.Controls.Add(this.lblHost);
            this.grpServer.Location = new System.Drawing.Point(12, 12);
            this.grpServer.Name = "grpServer";
            this.grpServer.Size = new System.Drawing.Size(360, 158);
            this.grpServer.TabIndex = 0;
            this.grpServer.TabStop = false;
            this.grpServer.Text = "Serveur MySQL";
            // 
            // lblHost
            // 
            this.lblHost.AutoSize = true;
            this.lblHost.Location = new System.Drawing.Point(12, 26);
            this.lblHost.Name = "lblHost";
            this.lblHost.Size = new System.Drawing.Size(50, 13);
            this.lblHost.TabIndex = 0;
            this.lblHost.Text = "Serveur :";
            // 
            // tbHost
            // 
            this.tbHost.Location = new System.Drawing.Point(120, 23);
            this.tbHost.Name = "tbHost";
            this.tbHost.Size = new System.Drawing.Size(226, 20);
            this.tbHost.TabIndex = 1;
            this.tbHost.Text = "localhost";
            this.tbHost.TextChanged += new System.EventHandler(this.server_TextChanged);
            // 
            // lblPort
            // 
            this.lblPort.AutoSize = true;
            this.lblPort.Location = new System.Drawing.Point(12, 52);
            this.lblPort.Name = "lblPort";
            this.lblPort.Size = new System.Drawing.Size(32, 13);
            this.lblPort.TabIndex = 2;
            this.lblPort.Text = "Port :";
            // 
            // tbPort
            // 
            this.tbPort.Location = new System.Drawing.Point(120, 49);
            this.tbPort.Name = "tbPort";
            this.tbPort.Size = new System.Drawing.Size(70, 20);
            this.tbPort.TabIndex = 3;
            this.tbPort.Text = "3306";
            this.tbPort.TextChanged += new System.EventHandler(this.server_TextChanged);
            // 
            // lblUser
            // 
            this.lblUser.AutoSize = true;
            this.lblUser.Location = new System.Drawing.Point(12, 78);
            this.lblUser.Name = "lblUser";
            this.lblUser.Size = new System.Drawing.Size(59, 13);
            this.lblUser.TabIndex = 4;
            this.lblUser.Text = "Utilisateur :";
            // 
            // tbUser
            // 
            this.tbUser.Location = new System.Drawing.Point(120, 75);
            this.tbUser.Name = "tbUser";
            this.tbUser.Size = new System.Drawing.Size(226, 20);
            this.tbUser.TabIndex = 5;
            this.tbUser.TextChanged += new System.EventHandler(this.server_TextChanged);
            // 
            // lblPassword
            // 
            this.lblPassword.AutoSize = true;
            this.lblPassword.Location = new System.Drawing.Point(12, 104);
            this.lblPassword.Name = "lblPassword";
            this.lblPassword.Size = new System.Drawing.Size(77, 13);
            this.lblPassword.TabIndex = 6;
            this.lblPassword.Text = "Mot de passe :";
            // 
            // tbPassword
            // 
            this.tbPassword.Location = new System.Drawing.Point(120, 101);
            this.tbPassword.Name = "tbPassword";
            this.tbPassword.PasswordChar = '*';
            this.tbPassword.Size = new System.Drawing.Size(226, 20);
            this.tbPassword.TabIndex = 7;
            this.tbPassword.TextChanged += new System.EventHandler(this.server_TextChanged);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(226, 127);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(120, 23);
            this.btnConnect.TabIndex = 8;
            this.btnConnect.Text = "Se connecter";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // grpDatabase
            // 
            this.grpDatabase.Controls.Add(this.tbNewDatabase);
            this.grpDatabase.Controls.Add(this.rbNew);
            this.grpDatabase.Controls.Add(this.cboDatabases);
            this.grpDatabase.Controls.Add(this.rbExisting);
            this.grpDatabase.Enabled = false;
            this.grpDatabase.Location = new System.Drawing.Point(12, 176);
            this.grpDatabase.Name = "grpDatabase";
            this.grpDatabase.Size = new System.Drawing.Size(360, 112);
            this.grpDatabase.TabIndex = 1;
            this.grpDatabase.TabStop = false;
            this.grpDatabase.Text = "Base de données";
            // 
            // rbExisting
            // 
            this.rbExisting.AutoSize = true;
            this.rbExisting.Checked = true;
            this.rbExisting.Location = new System.Drawing.Point(12, 22);
            this.rbExisting.Name = "rbExisting";
            this.rbExisting.Size = new System.Drawing.Size(100, 17);
            this.rbExisting.TabIndex = 0;
            this.rbExisting.TabStop = true;
            this.rbExisting.Text = "Base existante";
            this.rbExisting.UseVisualStyleBackColor = true;
            this.rbExisting.CheckedChanged += new System.EventHandler(this.rbDatabase_CheckedChanged);
            // 
            // cboDatabases
            // 
            this.cboDatabases.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboDatabases.FormattingEnabled = true;
            this.cboDatabases.Location = new System.Drawing.Point(30, 44);
            this.cboDatabases.Name = "cboDatabases";
            this.cboDatabases.Size = new System.Drawing.Size(316, 21);
            this.cboDatabases.TabIndex = 1;
            // 
            // rbNew
            // 
            this.rbNew.AutoSize = true;
            this.rbNew.Location = new System.Drawing.Point(12, 74);
            this.rbNew.Name = "rbNew";
            this.rbNew.Size = new System.Drawing.Size(150, 17);
            this.rbNew.TabIndex = 2;
            this.rbNew.Text = "Nouvelle base de données";
            this.rbNew.UseVisualStyleBackColor = true;
            this.rbNew.CheckedChanged += new System.EventHandler(this.rbDatabase_CheckedChanged);
            // 
            // tbNewDatabase
            // 
            this.tbNewDatabase.Enabled = false;
            this.tbNewDatabase.Location = new System.Drawing.Point(180, 73);
            this.tbNewDatabase.Name = "tbNewDatabase";
            this.tbNewDatabase.Size = new System.Drawing.Size(166, 20);
            this.tbNewDatabase.TabIndex = 3;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(216, 298);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(297, 298);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // Login
            // 
            this.AcceptButton = this.btnConnect;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(384, 333);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.grpDatabase);
            this.Controls.Add(this.grpServer);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Login";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Connexion";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Login_FormClosed);
            this.grpServer.ResumeLayout(false);
            this.grpServer.PerformLayout();
            this.grpDatabase.ResumeLayout(false);
            this.grpDatabase.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox grpServer;
        private System.Windows.Forms.Label lblHost;
        private System.Windows.Forms.TextBox tbHost;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.TextBox tbPort;
        private System.Windows.Forms.Label lblUser;
        private System.Windows.Forms.TextBox tbUser;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.TextBox tbPassword;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.GroupBox grpDatabase;
        private System.Windows.Forms.RadioButton rbExisting;
        private System.Windows.Forms.ComboBox cboDatabases;
        private System.Windows.Forms.RadioButton rbNew;
        private System.Windows.Forms.TextBox tbNewDatabase;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
