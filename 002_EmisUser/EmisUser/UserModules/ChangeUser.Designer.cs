namespace EmisUser.UserModules
{
    partial class ChangeUser
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblUsernameEMIS = new System.Windows.Forms.Label();
            this.tbUsernameEMIS = new System.Windows.Forms.TextBox();
            this.lblPasswordEMIS = new System.Windows.Forms.Label();
            this.tbPasswordEMIS = new System.Windows.Forms.TextBox();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblUsernameEMIS
            // 
            this.lblUsernameEMIS.AutoSize = true;
            this.lblUsernameEMIS.Location = new System.Drawing.Point(12, 18);
            this.lblUsernameEMIS.Name = "lblUsernameEMIS";
            this.lblUsernameEMIS.Text = "Utilisateur :";
            // 
            // tbUsernameEMIS
            // 
            this.tbUsernameEMIS.Location = new System.Drawing.Point(110, 15);
            this.tbUsernameEMIS.Name = "tbUsernameEMIS";
            this.tbUsernameEMIS.Size = new System.Drawing.Size(220, 20);
            this.tbUsernameEMIS.TabIndex = 0;
            // 
            // lblPasswordEMIS
            // 
            this.lblPasswordEMIS.AutoSize = true;
            this.lblPasswordEMIS.Location = new System.Drawing.Point(12, 48);
            this.lblPasswordEMIS.Name = "lblPasswordEMIS";
            this.lblPasswordEMIS.Text = "Mot de passe :";
            // 
            // tbPasswordEMIS
            // 
            this.tbPasswordEMIS.Location = new System.Drawing.Point(110, 45);
            this.tbPasswordEMIS.Name = "tbPasswordEMIS";
            this.tbPasswordEMIS.Size = new System.Drawing.Size(220, 20);
            this.tbPasswordEMIS.TabIndex = 1;
            this.tbPasswordEMIS.UseSystemPasswordChar = true;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(174, 82);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 2;
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(255, 82);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ChangeUser
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(344, 117);
            this.Controls.Add(this.lblUsernameEMIS);
            this.Controls.Add(this.tbUsernameEMIS);
            this.Controls.Add(this.lblPasswordEMIS);
            this.Controls.Add(this.tbPasswordEMIS);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ChangeUser";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Changer d'utilisateur";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblUsernameEMIS;
        private System.Windows.Forms.TextBox tbUsernameEMIS;
        private System.Windows.Forms.Label lblPasswordEMIS;
        private System.Windows.Forms.TextBox tbPasswordEMIS;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
    }
}
