namespace EmisUser.AdminModules
{
    partial class AdminUsers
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
            this.tsUsers = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbEdit = new System.Windows.Forms.ToolStripButton();
            this.tsbAccess = new System.Windows.Forms.ToolStripButton();
            this.lvUsers = new System.Windows.Forms.ListView();
            this.chUsername = new System.Windows.Forms.ColumnHeader();
            this.chFirstName = new System.Windows.Forms.ColumnHeader();
            this.chLastName = new System.Windows.Forms.ColumnHeader();
            this.chRights = new System.Windows.Forms.ColumnHeader();
            this.chAccess = new System.Windows.Forms.ColumnHeader();
            this.chLastLogin = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            // 
            // tsUsers
            // 
            this.tsUsers.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbEdit,
            this.tsbAccess});
            this.tsUsers.Name = "tsUsers";
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "Nouveau";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbEdit
            // 
            this.tsbEdit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbEdit.Name = "tsbEdit";
            this.tsbEdit.Text = "Modifier";
            this.tsbEdit.Click += new System.EventHandler(this.tsbEdit_Click);
            // 
            // tsbAccess
            // 
            this.tsbAccess.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbAccess.Name = "tsbAccess";
            this.tsbAccess.Text = "Désactiver Accès";
            this.tsbAccess.Click += new System.EventHandler(this.tsbAccess_Click);
            // 
            // lvUsers
            // 
            this.lvUsers.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chUsername,
            this.chFirstName,
            this.chLastName,
            this.chRights,
            this.chAccess,
            this.chLastLogin});
            this.lvUsers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvUsers.FullRowSelect = true;
            this.lvUsers.HideSelection = false;
            this.lvUsers.MultiSelect = false;
            this.lvUsers.Name = "lvUsers";
            this.lvUsers.TabIndex = 0;
            this.lvUsers.View = System.Windows.Forms.View.Details;
            this.lvUsers.SelectedIndexChanged += new System.EventHandler(this.lvUsers_SelectedIndexChanged);
            this.lvUsers.DoubleClick += new System.EventHandler(this.tsbEdit_Click);
            // 
            // chUsername
            // 
            this.chUsername.Name = "chUsername";
            this.chUsername.Text = "Nom d'utilisateur";
            this.chUsername.Width = 130;
            // 
            // chFirstName
            // 
            this.chFirstName.Name = "chFirstName";
            this.chFirstName.Text = "Prénom";
            this.chFirstName.Width = 120;
            // 
            // chLastName
            // 
            this.chLastName.Name = "chLastName";
            this.chLastName.Text = "Nom";
            this.chLastName.Width = 120;
            // 
            // chRights
            // 
            this.chRights.Name = "chRights";
            this.chRights.Text = "Autorisations";
            this.chRights.Width = 150;
            // 
            // chAccess
            // 
            this.chAccess.Name = "chAccess";
            this.chAccess.Text = "Accès";
            this.chAccess.Width = 60;
            // 
            // chLastLogin
            // 
            this.chLastLogin.Name = "chLastLogin";
            this.chLastLogin.Text = "Dernière connexion";
            this.chLastLogin.Width = 140;
            // 
            // AdminUsers
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(720, 400);
            this.Controls.Add(this.lvUsers);
            this.Controls.Add(this.tsUsers);
            this.Name = "AdminUsers";
            this.Text = "Utilisateurs";
            this.Load += new System.EventHandler(this.AdminUsers_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsUsers;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbEdit;
        private System.Windows.Forms.ToolStripButton tsbAccess;
        private System.Windows.Forms.ListView lvUsers;
        private System.Windows.Forms.ColumnHeader chUsername;
        private System.Windows.Forms.ColumnHeader chFirstName;
        private System.Windows.Forms.ColumnHeader chLastName;
        private System.Windows.Forms.ColumnHeader chRights;
        private System.Windows.Forms.ColumnHeader chAccess;
        private System.Windows.Forms.ColumnHeader chLastLogin;
    }
}
