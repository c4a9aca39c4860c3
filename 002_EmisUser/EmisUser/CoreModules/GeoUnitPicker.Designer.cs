namespace EmisUser.CoreModules
{
    partial class GeoUnitPicker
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GeoUnitPicker));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSelect = new System.Windows.Forms.Button();
            this.pnl_bottom = new System.Windows.Forms.Panel();
            this.pnl_selectedunit = new System.Windows.Forms.Panel();
            this.lbl_selectedGeounit = new System.Windows.Forms.Label();
            this.pnlButtons = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.cboGeoDivisions = new System.Windows.Forms.ComboBox();
            this.pnlGeoCombos = new System.Windows.Forms.Panel();
            this.pnl_bottom.SuspendLayout();
            this.pnl_selectedunit.SuspendLayout();
            this.pnlButtons.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.AccessibleDescription = null;
            this.btnCancel.AccessibleName = null;
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.BackgroundImage = null;
            this.btnCancel.Font = null;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.AccessibleDescription = null;
            this.btnSelect.AccessibleName = null;
            resources.ApplyResources(this.btnSelect, "btnSelect");
            this.btnSelect.BackgroundImage = null;
            this.btnSelect.Font = null;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.UseVisualStyleBackColor = true;
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // pnl_bottom
            // 
            this.pnl_bottom.AccessibleDescription = null;
            this.pnl_bottom.AccessibleName = null;
            resources.ApplyResources(this.pnl_bottom, "pnl_bottom");
            this.pnl_bottom.BackgroundImage = null;
            this.pnl_bottom.Controls.Add(this.pnl_selectedunit);
            this.pnl_bottom.Controls.Add(this.pnlButtons);
            this.pnl_bottom.Font = null;
            this.pnl_bottom.Name = "pnl_bottom";
            // 
            // pnl_selectedunit
            // 
            this.pnl_selectedunit.AccessibleDescription = null;
            this.pnl_selectedunit.AccessibleName = null;
            resources.ApplyResources(this.pnl_selectedunit, "pnl_selectedunit");
            this.pnl_selectedunit.BackgroundImage = null;
            this.pnl_selectedunit.Controls.Add(this.lbl_selectedGeounit);
            this.pnl_selectedunit.Font = null;
            this.pnl_selectedunit.Name = "pnl_selectedunit";
            // 
            // lbl_selectedGeounit
            // 
            this.lbl_selectedGeounit.AccessibleDescription = null;
            this.lbl_selectedGeounit.AccessibleName = null;
            resources.ApplyResources(this.lbl_selectedGeounit, "lbl_selectedGeounit");
            this.lbl_selectedGeounit.AutoEllipsis = true;
            this.lbl_selectedGeounit.Font = null;
            this.lbl_selectedGeounit.Name = "lbl_selectedGeounit";
            // 
            // pnlButtons
            // 
            this.pnlButtons.AccessibleDescription = null;
            this.pnlButtons.AccessibleName = null;
            resources.ApplyResources(this.pnlButtons, "pnlButtons");
            this.pnlButtons.BackgroundImage = null;
            this.pnlButtons.Controls.Add(this.btnSelect);
            this.pnlButtons.Controls.Add(this.btnCancel);
            this.pnlButtons.Font = null;
            this.pnlButtons.Name = "pnlButtons";
            // 
            // label1
            // 
            this.label1.AccessibleDescription = null;
            this.label1.AccessibleName = null;
            resources.ApplyResources(this.label1, "label1");
            this.label1.Font = null;
            this.label1.Name = "label1";
            // 
            // cboGeoDivisions
            // 
            this.cboGeoDivisions.AccessibleDescription = null;
            this.cboGeoDivisions.AccessibleName = null;
            resources.ApplyResources(this.cboGeoDivisions, "cboGeoDivisions");
            this.cboGeoDivisions.BackgroundImage = null;
            this.cboGeoDivisions.Font = null;
            this.cboGeoDivisions.FormattingEnabled = true;
            this.cboGeoDivisions.Name = "cboGeoDivisions";
            this.cboGeoDivisions.SelectedIndexChanged += new System.EventHandler(this.cboGeoDivisions_SelectedIndexChanged);
            // 
            // pnlGeoCombos
            // 
            this.pnlGeoCombos.AccessibleDescription = null;
            this.pnlGeoCombos.AccessibleName = null;
            resources.ApplyResources(this.pnlGeoCombos, "pnlGeoCombos");
            this.pnlGeoCombos.BackgroundImage = null;
            this.pnlGeoCombos.Font = null;
            this.pnlGeoCombos.Name = "pnlGeoCombos";
            // 
            // GeoUnitPicker
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.pnlGeoCombos);
            this.Controls.Add(this.cboGeoDivisions);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.pnl_bottom);
            this.Font = null;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "GeoUnitPicker";
            this.pnl_bottom.ResumeLayout(false);
            this.pnl_bottom.PerformLayout();
            this.pnl_selectedunit.ResumeLayout(false);
            this.pnl_selectedunit.PerformLayout();
            this.pnlButtons.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Panel pnl_bottom;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cboGeoDivisions;
        private System.Windows.Forms.Panel pnlGeoCombos;
        private System.Windows.Forms.Panel pnl_selectedunit;
        private System.Windows.Forms.Panel pnlButtons;
        private System.Windows.Forms.Label lbl_selectedGeounit;
    }
}
