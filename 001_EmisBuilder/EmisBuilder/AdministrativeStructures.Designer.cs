namespace EmisBuilder
{
    partial class AdministrativeStructures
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
            this.grpDivisions = new System.Windows.Forms.GroupBox();
            this.lbDivisions = new System.Windows.Forms.ListBox();
            this.btnAddDivision = new System.Windows.Forms.Button();
            this.btnRenameDivision = new System.Windows.Forms.Button();
            this.btnDeleteDivision = new System.Windows.Forms.Button();
            this.btnMainDivision = new System.Windows.Forms.Button();
            this.grpUnitTypes = new System.Windows.Forms.GroupBox();
            this.lbUnitTypes = new System.Windows.Forms.ListBox();
            this.btnAddUnitType = new System.Windows.Forms.Button();
            this.btnRenameUnitType = new System.Windows.Forms.Button();
            this.btnDeleteUnitType = new System.Windows.Forms.Button();
            this.grpUnits = new System.Windows.Forms.GroupBox();
            this.tvUnits = new System.Windows.Forms.TreeView();
            this.lblUnitName = new System.Windows.Forms.Label();
            this.tbUnitName = new System.Windows.Forms.TextBox();
            this.lblIdNational = new System.Windows.Forms.Label();
            this.tbIdNational = new System.Windows.Forms.TextBox();
            this.lblZipCode = new System.Windows.Forms.Label();
            this.tbZipCode = new System.Windows.Forms.TextBox();
            this.btnAddRootUnit = new System.Windows.Forms.Button();
            this.btnAddChildUnit = new System.Windows.Forms.Button();
            this.btnSaveUnit = new System.Windows.Forms.Button();
            this.btnDeleteUnit = new System.Windows.Forms.Button();
            this.grpImport = new System.Windows.Forms.GroupBox();
            this.lblImportType = new System.Windows.Forms.Label();
            this.cboImportType = new System.Windows.Forms.ComboBox();
            this.lblUnitsQuery = new System.Windows.Forms.Label();
            this.tbUnitsQuery = new System.Windows.Forms.TextBox();
            this.cbZipCode = new System.Windows.Forms.CheckBox();
            this.btnImportUnits = new System.Windows.Forms.Button();
            this.lblLinksQuery = new System.Windows.Forms.Label();
            this.tbLinksQuery = new System.Windows.Forms.TextBox();
            this.btnImportLinks = new System.Windows.Forms.Button();
            this.lblStatus = new System.Windows.Forms.Label();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpDivisions.SuspendLayout();
            this.grpUnitTypes.SuspendLayout();
            this.grpUnits.SuspendLayout();
            this.grpImport.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDivisions
            // 
            this.grpDivisions.Controls.Add(this.lbDivisions);
            this.grpDivisions.Controls.Add(this.btnAddDivision);
            this.grpDivisions.Controls.Add(this.btnRenameDivision);
            this.grpDivisions.Controls.Add(this.btnDeleteDivision);
            this.grpDivisions.Controls.Add(this.btnMainDivision);
            this.grpDivisions.Location = new System.Drawing.Point(8, 8);
            this.grpDivisions.Name = "grpDivisions";
            this.grpDivisions.Size = new System.Drawing.Size(250, 215);
            this.grpDivisions.TabIndex = 0;
            this.grpDivisions.TabStop = false;
            this.grpDivisions.Text = "Découpages";
            // 
            // lbDivisions
            // 
            this.lbDivisions.DisplayMember = "name";
            this.lbDivisions.Location = new System.Drawing.Point(10, 20);
            this.lbDivisions.Name = "lbDivisions";
            this.lbDivisions.Size = new System.Drawing.Size(230, 121);
            this.lbDivisions.TabIndex = 0;
            this.lbDivisions.SelectedIndexChanged += new System.EventHandler(this.lbDivisions_SelectedIndexChanged);
            // 
            // btnAddDivision
            // 
            this.btnAddDivision.Location = new System.Drawing.Point(10, 148);
            this.btnAddDivision.Name = "btnAddDivision";
            this.btnAddDivision.Size = new System.Drawing.Size(74, 23);
            this.btnAddDivision.TabIndex = 1;
            this.btnAddDivision.Text = "Ajouter";
            this.btnAddDivision.UseVisualStyleBackColor = true;
            this.btnAddDivision.Click += new System.EventHandler(this.btnAddDivision_Click);
            // 
            // btnRenameDivision
            // 
            this.btnRenameDivision.Location = new System.Drawing.Point(88, 148);
            this.btnRenameDivision.Name = "btnRenameDivision";
            this.btnRenameDivision.Size = new System.Drawing.Size(74, 23);
            this.btnRenameDivision.TabIndex = 2;
            this.btnRenameDivision.Text = "Renommer";
            this.btnRenameDivision.UseVisualStyleBackColor = true;
            this.btnRenameDivision.Click += new System.EventHandler(this.btnRenameDivision_Click);
            // 
            // btnDeleteDivision
            // 
            this.btnDeleteDivision.Location = new System.Drawing.Point(166, 148);
            this.btnDeleteDivision.Name = "btnDeleteDivision";
            this.btnDeleteDivision.Size = new System.Drawing.Size(74, 23);
            this.btnDeleteDivision.TabIndex = 3;
            this.btnDeleteDivision.Text = "Supprimer";
            this.btnDeleteDivision.UseVisualStyleBackColor = true;
            this.btnDeleteDivision.Click += new System.EventHandler(this.btnDeleteDivision_Click);
            // 
            // btnMainDivision
            // 
            this.btnMainDivision.Location = new System.Drawing.Point(10, 180);
            this.btnMainDivision.Name = "btnMainDivision";
            this.btnMainDivision.Size = new System.Drawing.Size(230, 23);
            this.btnMainDivision.TabIndex = 4;
            this.btnMainDivision.Text = "Définir comme découpage principal";
            this.btnMainDivision.UseVisualStyleBackColor = true;
            this.btnMainDivision.Click += new System.EventHandler(this.btnMainDivision_Click);
            // 
            // grpUnitTypes
            // 
            this.grpUnitTypes.Controls.Add(this.lbUnitTypes);
            this.grpUnitTypes.Controls.Add(this.btnAddUnitType);
            this.grpUnitTypes.Controls.Add(this.btnRenameUnitType);
            this.grpUnitTypes.Controls.Add(this.btnDeleteUnitType);
            this.grpUnitTypes.Location = new System.Drawing.Point(8, 231);
            this.grpUnitTypes.Name = "grpUnitTypes";
            this.grpUnitTypes.Size = new System.Drawing.Size(250, 183);
            this.grpUnitTypes.TabIndex = 1;
            this.grpUnitTypes.TabStop = false;
            this.grpUnitTypes.Text = "Sous-découpages";
            // 
            // lbUnitTypes
            // 
            this.lbUnitTypes.FormattingEnabled = true;
            this.lbUnitTypes.Location = new System.Drawing.Point(10, 20);
            this.lbUnitTypes.Name = "lbUnitTypes";
            this.lbUnitTypes.Size = new System.Drawing.Size(230, 121);
            this.lbUnitTypes.TabIndex = 0;
            this.lbUnitTypes.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.lbUnitTypes_Format);
            // 
            // btnAddUnitType
            // 
            this.btnAddUnitType.Location = new System.Drawing.Point(10, 148);
            this.btnAddUnitType.Name = "btnAddUnitType";
            this.btnAddUnitType.Size = new System.Drawing.Size(74, 23);
            this.btnAddUnitType.TabIndex = 1;
            this.btnAddUnitType.Text = "Ajouter";
            this.btnAddUnitType.UseVisualStyleBackColor = true;
            this.btnAddUnitType.Click += new System.EventHandler(this.btnAddUnitType_Click);
            // 
            // btnRenameUnitType
            // 
            this.btnRenameUnitType.Location = new System.Drawing.Point(88, 148);
            this.btnRenameUnitType.Name = "btnRenameUnitType";
            this.btnRenameUnitType.Size = new System.Drawing.Size(74, 23);
            this.btnRenameUnitType.TabIndex = 2;
            this.btnRenameUnitType.Text = "Renommer";
            this.btnRenameUnitType.UseVisualStyleBackColor = true;
            this.btnRenameUnitType.Click += new System.EventHandler(this.btnRenameUnitType_Click);
            // 
            // btnDeleteUnitType
            // 
            this.btnDeleteUnitType.Location = new System.Drawing.Point(166, 148);
            this.btnDeleteUnitType.Name = "btnDeleteUnitType";
            this.btnDeleteUnitType.Size = new System.Drawing.Size(74, 23);
            this.btnDeleteUnitType.TabIndex = 3;
            this.btnDeleteUnitType.Text = "Supprimer";
            this.btnDeleteUnitType.UseVisualStyleBackColor = true;
            this.btnDeleteUnitType.Click += new System.EventHandler(this.btnDeleteUnitType_Click);
            // 
            // grpUnits
            // 
            this.grpUnits.Controls.Add(this.tvUnits);
            this.grpUnits.Controls.Add(this.lblUnitName);
            this.grpUnits.Controls.Add(this.tbUnitName);
            this.grpUnits.Controls.Add(this.lblIdNational);
            this.grpUnits.Controls.Add(this.tbIdNational);
            this.grpUnits.Controls.Add(this.lblZipCode);
            this.grpUnits.Controls.Add(this.tbZipCode);
            this.grpUnits.Controls.Add(this.btnAddRootUnit);
            this.grpUnits.Controls.Add(this.btnAddChildUnit);
            this.grpUnits.Controls.Add(this.btnSaveUnit);
            this.grpUnits.Controls.Add(this.btnDeleteUnit);
            this.grpUnits.Location = new System.Drawing.Point(266, 8);
            this.grpUnits.Name = "grpUnits";
            this.grpUnits.Size = new System.Drawing.Size(300, 406);
            this.grpUnits.TabIndex = 2;
            this.grpUnits.TabStop = false;
            this.grpUnits.Text = "Unités administratives";
            // 
            // tvUnits
            // 
            this.tvUnits.HideSelection = false;
            this.tvUnits.Location = new System.Drawing.Point(10, 20);
            this.tvUnits.Name = "tvUnits";
            this.tvUnits.Size = new System.Drawing.Size(280, 230);
            this.tvUnits.TabIndex = 0;
            this.tvUnits.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvUnits_AfterSelect);
            // 
            // lblUnitName
            // 
            this.lblUnitName.AutoSize = true;
            this.lblUnitName.Location = new System.Drawing.Point(10, 263);
            this.lblUnitName.Name = "lblUnitName";
            this.lblUnitName.TabIndex = 1;
            this.lblUnitName.Text = "Nom :";
            // 
            // tbUnitName
            // 
            this.tbUnitName.Location = new System.Drawing.Point(130, 260);
            this.tbUnitName.Name = "tbUnitName";
            this.tbUnitName.Size = new System.Drawing.Size(160, 20);
            this.tbUnitName.TabIndex = 2;
            // 
            // lblIdNational
            // 
            this.lblIdNational.AutoSize = true;
            this.lblIdNational.Location = new System.Drawing.Point(10, 289);
            this.lblIdNational.Name = "lblIdNational";
            this.lblIdNational.TabIndex = 3;
            this.lblIdNational.Text = "Identifiant de l'unité :";
            // 
            // tbIdNational
            // 
            this.tbIdNational.Location = new System.Drawing.Point(130, 286);
            this.tbIdNational.Name = "tbIdNational";
            this.tbIdNational.Size = new System.Drawing.Size(160, 20);
            this.tbIdNational.TabIndex = 4;
            // 
            // lblZipCode
            // 
            this.lblZipCode.AutoSize = true;
            this.lblZipCode.Location = new System.Drawing.Point(10, 315);
            this.lblZipCode.Name = "lblZipCode";
            this.lblZipCode.TabIndex = 5;
            this.lblZipCode.Text = "Code postal :";
            // 
            // tbZipCode
            // 
            this.tbZipCode.Location = new System.Drawing.Point(130, 312);
            this.tbZipCode.Name = "tbZipCode";
            this.tbZipCode.Size = new System.Drawing.Size(160, 20);
            this.tbZipCode.TabIndex = 6;
            // 
            // btnAddRootUnit
            // 
            this.btnAddRootUnit.Location = new System.Drawing.Point(10, 342);
            this.btnAddRootUnit.Name = "btnAddRootUnit";
            this.btnAddRootUnit.Size = new System.Drawing.Size(137, 23);
            this.btnAddRootUnit.TabIndex = 7;
            this.btnAddRootUnit.Text = "Ajouter au premier niveau";
            this.btnAddRootUnit.UseVisualStyleBackColor = true;
            this.btnAddRootUnit.Click += new System.EventHandler(this.btnAddRootUnit_Click);
            // 
            // btnAddChildUnit
            // 
            this.btnAddChildUnit.Location = new System.Drawing.Point(153, 342);
            this.btnAddChildUnit.Name = "btnAddChildUnit";
            this.btnAddChildUnit.Size = new System.Drawing.Size(137, 23);
            this.btnAddChildUnit.TabIndex = 8;
            this.btnAddChildUnit.Text = "Ajouter une sous-unité";
            this.btnAddChildUnit.UseVisualStyleBackColor = true;
            this.btnAddChildUnit.Click += new System.EventHandler(this.btnAddChildUnit_Click);
            // 
            // btnSaveUnit
            // 
            this.btnSaveUnit.Location = new System.Drawing.Point(10, 372);
            this.btnSaveUnit.Name = "btnSaveUnit";
            this.btnSaveUnit.Size = new System.Drawing.Size(137, 23);
            this.btnSaveUnit.TabIndex = 9;
            this.btnSaveUnit.Text = "Enregistrer";
            this.btnSaveUnit.UseVisualStyleBackColor = true;
            this.btnSaveUnit.Click += new System.EventHandler(this.btnSaveUnit_Click);
            // 
            // btnDeleteUnit
            // 
            this.btnDeleteUnit.Location = new System.Drawing.Point(153, 372);
            this.btnDeleteUnit.Name = "btnDeleteUnit";
            this.btnDeleteUnit.Size = new System.Drawing.Size(137, 23);
            this.btnDeleteUnit.TabIndex = 10;
            this.btnDeleteUnit.Text = "Supprimer";
            this.btnDeleteUnit.UseVisualStyleBackColor = true;
            this.btnDeleteUnit.Click += new System.EventHandler(this.btnDeleteUnit_Click);
            // 
            // grpImport
            // 
            this.grpImport.Controls.Add(this.lblImportType);
            this.grpImport.Controls.Add(this.cboImportType);
            this.grpImport.Controls.Add(this.lblUnitsQuery);
            this.grpImport.Controls.Add(this.tbUnitsQuery);
            this.grpImport.Controls.Add(this.cbZipCode);
            this.grpImport.Controls.Add(this.btnImportUnits);
            this.grpImport.Controls.Add(this.lblLinksQuery);
            this.grpImport.Controls.Add(this.tbLinksQuery);
            this.grpImport.Controls.Add(this.btnImportLinks);
            this.grpImport.Location = new System.Drawing.Point(574, 8);
            this.grpImport.Name = "grpImport";
            this.grpImport.Size = new System.Drawing.Size(270, 406);
            this.grpImport.TabIndex = 3;
            this.grpImport.TabStop = false;
            this.grpImport.Text = "Importation";
            // 
            // lblImportType
            // 
            this.lblImportType.AutoSize = true;
            this.lblImportType.Location = new System.Drawing.Point(10, 24);
            this.lblImportType.Name = "lblImportType";
            this.lblImportType.TabIndex = 0;
            this.lblImportType.Text = "Type d'unité :";
            // 
            // cboImportType
            // 
            this.cboImportType.DisplayMember = "name";
            this.cboImportType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboImportType.Location = new System.Drawing.Point(100, 21);
            this.cboImportType.Name = "cboImportType";
            this.cboImportType.Size = new System.Drawing.Size(160, 21);
            this.cboImportType.TabIndex = 1;
            // 
            // lblUnitsQuery
            // 
            this.lblUnitsQuery.AutoSize = true;
            this.lblUnitsQuery.Location = new System.Drawing.Point(10, 52);
            this.lblUnitsQuery.Name = "lblUnitsQuery";
            this.lblUnitsQuery.TabIndex = 2;
            this.lblUnitsQuery.Text = "Requête des unités (nom, identifiant) :";
            // 
            // tbUnitsQuery
            // 
            this.tbUnitsQuery.Location = new System.Drawing.Point(10, 70);
            this.tbUnitsQuery.Multiline = true;
            this.tbUnitsQuery.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbUnitsQuery.Name = "tbUnitsQuery";
            this.tbUnitsQuery.Size = new System.Drawing.Size(250, 100);
            this.tbUnitsQuery.TabIndex = 3;
            // 
            // cbZipCode
            // 
            this.cbZipCode.AutoSize = true;
            this.cbZipCode.Location = new System.Drawing.Point(10, 180);
            this.cbZipCode.Name = "cbZipCode";
            this.cbZipCode.TabIndex = 4;
            this.cbZipCode.Text = "+ code postal";
            this.cbZipCode.UseVisualStyleBackColor = true;
            // 
            // btnImportUnits
            // 
            this.btnImportUnits.Location = new System.Drawing.Point(130, 176);
            this.btnImportUnits.Name = "btnImportUnits";
            this.btnImportUnits.Size = new System.Drawing.Size(130, 23);
            this.btnImportUnits.TabIndex = 5;
            this.btnImportUnits.Text = "Importer les unités";
            this.btnImportUnits.UseVisualStyleBackColor = true;
            this.btnImportUnits.Click += new System.EventHandler(this.btnImportUnits_Click);
            // 
            // lblLinksQuery
            // 
            this.lblLinksQuery.AutoSize = true;
            this.lblLinksQuery.Location = new System.Drawing.Point(10, 214);
            this.lblLinksQuery.Name = "lblLinksQuery";
            this.lblLinksQuery.TabIndex = 6;
            this.lblLinksQuery.Text = "Requête des liens (parent, enfant) :";
            // 
            // tbLinksQuery
            // 
            this.tbLinksQuery.Location = new System.Drawing.Point(10, 232);
            this.tbLinksQuery.Multiline = true;
            this.tbLinksQuery.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbLinksQuery.Name = "tbLinksQuery";
            this.tbLinksQuery.Size = new System.Drawing.Size(250, 100);
            this.tbLinksQuery.TabIndex = 7;
            // 
            // btnImportLinks
            // 
            this.btnImportLinks.Location = new System.Drawing.Point(130, 338);
            this.btnImportLinks.Name = "btnImportLinks";
            this.btnImportLinks.Size = new System.Drawing.Size(130, 23);
            this.btnImportLinks.TabIndex = 8;
            this.btnImportLinks.Text = "Importer les liens";
            this.btnImportLinks.UseVisualStyleBackColor = true;
            this.btnImportLinks.Click += new System.EventHandler(this.btnImportLinks_Click);
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.Location = new System.Drawing.Point(8, 427);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.TabIndex = 4;
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(769, 422);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Fermer";
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // AdministrativeStructures
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(852, 453);
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Controls.Add(this.grpDivisions);
            this.Controls.Add(this.grpUnitTypes);
            this.Controls.Add(this.grpUnits);
            this.Controls.Add(this.grpImport);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.btnClose);
            this.Name = "AdministrativeStructures";
            this.Text = "Structure administrative";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AdministrativeStructures_FormClosing);
            this.grpDivisions.ResumeLayout(false);
            this.grpDivisions.PerformLayout();
            this.grpUnitTypes.ResumeLayout(false);
            this.grpUnitTypes.PerformLayout();
            this.grpUnits.ResumeLayout(false);
            this.grpUnits.PerformLayout();
            this.grpImport.ResumeLayout(false);
            this.grpImport.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpDivisions;
        private System.Windows.Forms.ListBox lbDivisions;
        private System.Windows.Forms.Button btnAddDivision;
        private System.Windows.Forms.Button btnRenameDivision;
        private System.Windows.Forms.Button btnDeleteDivision;
        private System.Windows.Forms.Button btnMainDivision;
        private System.Windows.Forms.GroupBox grpUnitTypes;
        private System.Windows.Forms.ListBox lbUnitTypes;
        private System.Windows.Forms.Button btnAddUnitType;
        private System.Windows.Forms.Button btnRenameUnitType;
        private System.Windows.Forms.Button btnDeleteUnitType;
        private System.Windows.Forms.GroupBox grpUnits;
        private System.Windows.Forms.TreeView tvUnits;
        private System.Windows.Forms.Label lblUnitName;
        private System.Windows.Forms.TextBox tbUnitName;
        private System.Windows.Forms.Label lblIdNational;
        private System.Windows.Forms.TextBox tbIdNational;
        private System.Windows.Forms.Label lblZipCode;
        private System.Windows.Forms.TextBox tbZipCode;
        private System.Windows.Forms.Button btnAddRootUnit;
        private System.Windows.Forms.Button btnAddChildUnit;
        private System.Windows.Forms.Button btnSaveUnit;
        private System.Windows.Forms.Button btnDeleteUnit;
        private System.Windows.Forms.GroupBox grpImport;
        private System.Windows.Forms.Label lblImportType;
        private System.Windows.Forms.ComboBox cboImportType;
        private System.Windows.Forms.Label lblUnitsQuery;
        private System.Windows.Forms.TextBox tbUnitsQuery;
        private System.Windows.Forms.CheckBox cbZipCode;
        private System.Windows.Forms.Button btnImportUnits;
        private System.Windows.Forms.Label lblLinksQuery;
        private System.Windows.Forms.TextBox tbLinksQuery;
        private System.Windows.Forms.Button btnImportLinks;
        private System.Windows.Forms.Label lblStatus;
        private System.Windows.Forms.Button btnClose;
    }
}
