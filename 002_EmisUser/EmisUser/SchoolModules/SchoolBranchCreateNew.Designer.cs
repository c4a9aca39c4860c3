namespace EmisUser.SchoolModules
{
    partial class SchoolBranchCreateNew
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SchoolBranchCreateNew));
            this.olvAttachedGeoUnits = new BrightIdeasSoftware.ObjectListView();
            this.olvColumnDivision = new BrightIdeasSoftware.OLVColumn();
            this.olvColumnUnit = new BrightIdeasSoftware.OLVColumn();
            this.btnGeoUnit = new System.Windows.Forms.Button();
            this.label9 = new System.Windows.Forms.Label();
            this.tbLatitude = new System.Windows.Forms.TextBox();
            this.tbLongitude = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.tbEmail = new System.Windows.Forms.TextBox();
            this.tbFax = new System.Windows.Forms.TextBox();
            this.tbPhone = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.cboSchoolbranchType = new System.Windows.Forms.ComboBox();
            this.olvColumn1 = new BrightIdeasSoftware.OLVColumn();
            this.tbAddress = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.tbNomBranch = new System.Windows.Forms.TextBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.olvColumn2 = new BrightIdeasSoftware.OLVColumn();
            this.label3 = new System.Windows.Forms.Label();
            this.tbSchoolName = new System.Windows.Forms.TextBox();
            this.labelEtablissement = new System.Windows.Forms.Label();
            this.schoolbranchtypeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.textBoxId = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.olvAttachedGeoUnits)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoolbranchtypeBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // olvAttachedGeoUnits
            // 
            resources.ApplyResources(this.olvAttachedGeoUnits, "olvAttachedGeoUnits");
            this.olvAttachedGeoUnits.AllColumns.Add(this.olvColumnDivision);
            this.olvAttachedGeoUnits.AllColumns.Add(this.olvColumnUnit);
            this.olvAttachedGeoUnits.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.olvColumnDivision,
            this.olvColumnUnit});
            this.olvAttachedGeoUnits.IsSearchOnSortColumn = false;
            this.olvAttachedGeoUnits.Name = "olvAttachedGeoUnits";
            this.olvAttachedGeoUnits.OverlayText.Text = resources.GetString("resource.Text");
            this.olvAttachedGeoUnits.ShowGroups = false;
            this.olvAttachedGeoUnits.SortGroupItemsByPrimaryColumn = false;
            this.olvAttachedGeoUnits.UpdateSpaceFillingColumnsWhenDraggingColumnDivider = false;
            this.olvAttachedGeoUnits.UseCompatibleStateImageBehavior = false;
            this.olvAttachedGeoUnits.View = System.Windows.Forms.View.Details;
            // 
            // olvColumnDivision
            // 
            this.olvColumnDivision.AspectName = "div.name";
            resources.ApplyResources(this.olvColumnDivision, "olvColumnDivision");
            this.olvColumnDivision.UseInitialLetterForGroup = true;
            // 
            // olvColumnUnit
            // 
            this.olvColumnUnit.AspectName = "unit.name";
            resources.ApplyResources(this.olvColumnUnit, "olvColumnUnit");
            // 
            // btnGeoUnit
            // 
            resources.ApplyResources(this.btnGeoUnit, "btnGeoUnit");
            this.btnGeoUnit.ImageKey = "null";
            this.btnGeoUnit.Image = global::EmisUser.Properties.Resources.globe_model;
            this.btnGeoUnit.Name = "btnGeoUnit";
            this.btnGeoUnit.UseVisualStyleBackColor = true;
            this.btnGeoUnit.Click += new System.EventHandler(this.btnGeoUnit_Click);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.ImageKey = "null";
            this.label9.Name = "label9";
            // 
            // tbLatitude
            // 
            resources.ApplyResources(this.tbLatitude, "tbLatitude");
            this.tbLatitude.Name = "tbLatitude";
            // 
            // tbLongitude
            // 
            resources.ApplyResources(this.tbLongitude, "tbLongitude");
            this.tbLongitude.Name = "tbLongitude";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.ImageKey = "null";
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.ImageKey = "null";
            this.label2.Name = "label2";
            // 
            // tbEmail
            // 
            resources.ApplyResources(this.tbEmail, "tbEmail");
            this.tbEmail.Name = "tbEmail";
            // 
            // tbFax
            // 
            resources.ApplyResources(this.tbFax, "tbFax");
            this.tbFax.Name = "tbFax";
            // 
            // tbPhone
            // 
            resources.ApplyResources(this.tbPhone, "tbPhone");
            this.tbPhone.Name = "tbPhone";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.ImageKey = "null";
            this.label8.Name = "label8";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.ImageKey = "null";
            this.label7.Name = "label7";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.ImageKey = "null";
            this.label6.Name = "label6";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.ImageKey = "null";
            this.label5.Name = "label5";
            // 
            // cboSchoolbranchType
            // 
            resources.ApplyResources(this.cboSchoolbranchType, "cboSchoolbranchType");
            this.cboSchoolbranchType.FormattingEnabled = true;
            this.cboSchoolbranchType.Name = "cboSchoolbranchType";
            // 
            // olvColumn1
            // 
            this.olvColumn1.AspectName = "es_prog_orientation.name";
            resources.ApplyResources(this.olvColumn1, "olvColumn1");
            this.olvColumn1.IsVisible = false;
            // 
            // tbAddress
            // 
            resources.ApplyResources(this.tbAddress, "tbAddress");
            this.tbAddress.Name = "tbAddress";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.ImageKey = "null";
            this.label4.Name = "label4";
            // 
            // tbNomBranch
            // 
            resources.ApplyResources(this.tbNomBranch, "tbNomBranch");
            this.tbNomBranch.Name = "tbNomBranch";
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.ImageKey = "null";
            this.btnCancel.Image = global::EmisUser.Properties.Resources.cross_circle;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // btnSave
            // 
            resources.ApplyResources(this.btnSave, "btnSave");
            this.btnSave.ImageKey = "null";
            this.btnSave.Image = global::EmisUser.Properties.Resources.saveHS2;
            this.btnSave.Name = "btnSave";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click_);
            // 
            // olvColumn2
            // 
            this.olvColumn2.AspectName = "es_field_study.name";
            resources.ApplyResources(this.olvColumn2, "olvColumn2");
            this.olvColumn2.IsVisible = false;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.ImageKey = "null";
            this.label3.Name = "label3";
            // 
            // tbSchoolName
            // 
            resources.ApplyResources(this.tbSchoolName, "tbSchoolName");
            this.tbSchoolName.Name = "tbSchoolName";
            this.tbSchoolName.ReadOnly = true;
            // 
            // labelEtablissement
            // 
            resources.ApplyResources(this.labelEtablissement, "labelEtablissement");
            this.labelEtablissement.ImageKey = "null";
            this.labelEtablissement.Name = "labelEtablissement";
            // 
            // schoolbranchtypeBindingSource
            // 
            this.schoolbranchtypeBindingSource.DataSource = typeof(GardaDexDatabaseFramework.school_branch_type);
            // 
            // textBoxId
            // 
            resources.ApplyResources(this.textBoxId, "textBoxId");
            this.textBoxId.Name = "textBoxId";
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.ImageKey = "null";
            this.label10.Name = "label10";
            // 
            // SchoolBranchCreateNew
            // 
            resources.ApplyResources(this, "$this");
            this.AcceptButton = this.btnSave;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.textBoxId);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.olvAttachedGeoUnits);
            this.Controls.Add(this.btnGeoUnit);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.tbLatitude);
            this.Controls.Add(this.tbLongitude);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.tbEmail);
            this.Controls.Add(this.tbFax);
            this.Controls.Add(this.tbPhone);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.cboSchoolbranchType);
            this.Controls.Add(this.tbAddress);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.tbNomBranch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.tbSchoolName);
            this.Controls.Add(this.labelEtablissement);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "SchoolBranchCreateNew";
            this.ShowInTaskbar = false;
            this.Load += new System.EventHandler(this.SchoolBranchCreateNew_Load);
            ((System.ComponentModel.ISupportInitialize)(this.olvAttachedGeoUnits)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schoolbranchtypeBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private BrightIdeasSoftware.ObjectListView olvAttachedGeoUnits;
        private BrightIdeasSoftware.OLVColumn olvColumnDivision;
        private BrightIdeasSoftware.OLVColumn olvColumnUnit;
        private System.Windows.Forms.Button btnGeoUnit;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbLatitude;
        private System.Windows.Forms.TextBox tbLongitude;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbEmail;
        private System.Windows.Forms.TextBox tbFax;
        private System.Windows.Forms.TextBox tbPhone;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cboSchoolbranchType;
        private BrightIdeasSoftware.OLVColumn olvColumn1;
        private System.Windows.Forms.TextBox tbAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbNomBranch;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnSave;
        private BrightIdeasSoftware.OLVColumn olvColumn2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbSchoolName;
        private System.Windows.Forms.Label labelEtablissement;
        private System.Windows.Forms.BindingSource schoolbranchtypeBindingSource;
        private System.Windows.Forms.TextBox textBoxId;
        private System.Windows.Forms.Label label10;
    }
}
