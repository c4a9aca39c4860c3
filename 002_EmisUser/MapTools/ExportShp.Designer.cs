namespace MapTools
{
    partial class ExportShp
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
            this.lblBase = new System.Windows.Forms.Label();
            this.txtBase = new System.Windows.Forms.TextBox();
            this.btnBase = new System.Windows.Forms.Button();
            this.lblIdField = new System.Windows.Forms.Label();
            this.cboIdField = new System.Windows.Forms.ComboBox();
            this.lblOut = new System.Windows.Forms.Label();
            this.txtOut = new System.Windows.Forms.TextBox();
            this.btnOut = new System.Windows.Forms.Button();
            this.btnExport = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.ofdBase = new System.Windows.Forms.OpenFileDialog();
            this.sfdOut = new System.Windows.Forms.SaveFileDialog();
            this.SuspendLayout();
            // 
            // lblBase
            // 
            this.lblBase.AutoSize = true;
            this.lblBase.Location = new System.Drawing.Point(12, 12);
            this.lblBase.Name = "lblBase";
            this.lblBase.Text = "Fond de carte des unités (shapefile) :";
            // 
            // txtBase
            // 
            this.txtBase.Location = new System.Drawing.Point(12, 28);
            this.txtBase.Name = "txtBase";
            this.txtBase.ReadOnly = true;
            this.txtBase.Size = new System.Drawing.Size(330, 20);
            this.txtBase.TabIndex = 0;
            // 
            // btnBase
            // 
            this.btnBase.Location = new System.Drawing.Point(348, 26);
            this.btnBase.Name = "btnBase";
            this.btnBase.Size = new System.Drawing.Size(40, 23);
            this.btnBase.TabIndex = 1;
            this.btnBase.Text = "...";
            this.btnBase.Click += new System.EventHandler(this.btnBase_Click);
            // 
            // lblIdField
            // 
            this.lblIdField.AutoSize = true;
            this.lblIdField.Location = new System.Drawing.Point(12, 58);
            this.lblIdField.Name = "lblIdField";
            this.lblIdField.Text = "Champ de l'identifiant national des unités :";
            // 
            // cboIdField
            // 
            this.cboIdField.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboIdField.Location = new System.Drawing.Point(12, 74);
            this.cboIdField.Name = "cboIdField";
            this.cboIdField.Size = new System.Drawing.Size(200, 21);
            this.cboIdField.TabIndex = 2;
            this.cboIdField.SelectedIndexChanged += new System.EventHandler(this.UpdateExport);
            // 
            // lblOut
            // 
            this.lblOut.AutoSize = true;
            this.lblOut.Location = new System.Drawing.Point(12, 104);
            this.lblOut.Name = "lblOut";
            this.lblOut.Text = "Shapefile à créer :";
            // 
            // txtOut
            // 
            this.txtOut.Location = new System.Drawing.Point(12, 120);
            this.txtOut.Name = "txtOut";
            this.txtOut.ReadOnly = true;
            this.txtOut.Size = new System.Drawing.Size(330, 20);
            this.txtOut.TabIndex = 3;
            // 
            // btnOut
            // 
            this.btnOut.Location = new System.Drawing.Point(348, 118);
            this.btnOut.Name = "btnOut";
            this.btnOut.Size = new System.Drawing.Size(40, 23);
            this.btnOut.TabIndex = 4;
            this.btnOut.Text = "...";
            this.btnOut.Click += new System.EventHandler(this.btnOut_Click);
            // 
            // btnExport
            // 
            this.btnExport.Enabled = false;
            this.btnExport.Location = new System.Drawing.Point(232, 158);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(75, 23);
            this.btnExport.TabIndex = 5;
            this.btnExport.Text = "Exporter";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(313, 158);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 6;
            this.btnCancel.Text = "Annuler";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ofdBase
            // 
            this.ofdBase.Filter = "Shapefiles (*.shp)|*.shp";
            // 
            // sfdOut
            // 
            this.sfdOut.DefaultExt = "shp";
            this.sfdOut.Filter = "Shapefiles (*.shp)|*.shp";
            // 
            // ExportShp
            // 
            this.AcceptButton = this.btnExport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 193);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnExport);
            this.Controls.Add(this.btnOut);
            this.Controls.Add(this.txtOut);
            this.Controls.Add(this.lblOut);
            this.Controls.Add(this.cboIdField);
            this.Controls.Add(this.lblIdField);
            this.Controls.Add(this.btnBase);
            this.Controls.Add(this.txtBase);
            this.Controls.Add(this.lblBase);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ExportShp";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Exporter en shapefile";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label lblBase;
        private System.Windows.Forms.TextBox txtBase;
        private System.Windows.Forms.Button btnBase;
        private System.Windows.Forms.Label lblIdField;
        private System.Windows.Forms.ComboBox cboIdField;
        private System.Windows.Forms.Label lblOut;
        private System.Windows.Forms.TextBox txtOut;
        private System.Windows.Forms.Button btnOut;
        private System.Windows.Forms.Button btnExport;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.OpenFileDialog ofdBase;
        private System.Windows.Forms.SaveFileDialog sfdOut;
    }
}
