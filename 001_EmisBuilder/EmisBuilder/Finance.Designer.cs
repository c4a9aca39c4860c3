namespace EmisBuilder
{
    partial class Finance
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
            this.grpNatures = new System.Windows.Forms.GroupBox();
            this.lstNatures = new System.Windows.Forms.ListBox();
            this.btnAddNature = new System.Windows.Forms.Button();
            this.btnRenameNature = new System.Windows.Forms.Button();
            this.btnDeleteNature = new System.Windows.Forms.Button();
            this.grpCategoryTypes = new System.Windows.Forms.GroupBox();
            this.lstCategoryTypes = new System.Windows.Forms.ListBox();
            this.btnAddCategoryType = new System.Windows.Forms.Button();
            this.btnRenameCategoryType = new System.Windows.Forms.Button();
            this.btnDeleteCategoryType = new System.Windows.Forms.Button();
            this.grpCategories = new System.Windows.Forms.GroupBox();
            this.lstCategories = new System.Windows.Forms.ListBox();
            this.btnAddCategory = new System.Windows.Forms.Button();
            this.btnRenameCategory = new System.Windows.Forms.Button();
            this.btnDeleteCategory = new System.Windows.Forms.Button();
            this.grpSources = new System.Windows.Forms.GroupBox();
            this.lstSources = new System.Windows.Forms.ListBox();
            this.btnAddSource = new System.Windows.Forms.Button();
            this.btnRenameSource = new System.Windows.Forms.Button();
            this.btnDeleteSource = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.grpNatures.SuspendLayout();
            this.grpCategoryTypes.SuspendLayout();
            this.grpCategories.SuspendLayout();
            this.grpSources.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpNatures
            // 
            this.grpNatures.Controls.Add(this.lstNatures);
            this.grpNatures.Controls.Add(this.btnAddNature);
            this.grpNatures.Controls.Add(this.btnRenameNature);
            this.grpNatures.Controls.Add(this.btnDeleteNature);
            this.grpNatures.Location = new System.Drawing.Point(12, 12);
            this.grpNatures.Name = "grpNatures";
            this.grpNatures.Size = new System.Drawing.Size(220, 344);
            this.grpNatures.TabIndex = 0;
            this.grpNatures.Text = "Natures";
            // 
            // lstNatures
            // 
            this.lstNatures.Location = new System.Drawing.Point(10, 20);
            this.lstNatures.Name = "lstNatures";
            this.lstNatures.Size = new System.Drawing.Size(200, 277);
            this.lstNatures.TabIndex = 0;
            this.lstNatures.SelectedIndexChanged += new System.EventHandler(this.lstNatures_SelectedIndexChanged);
            // 
            // btnAddNature
            // 
            this.btnAddNature.Location = new System.Drawing.Point(10, 308);
            this.btnAddNature.Name = "btnAddNature";
            this.btnAddNature.Size = new System.Drawing.Size(64, 26);
            this.btnAddNature.TabIndex = 1;
            this.btnAddNature.Text = "Ajouter";
            this.btnAddNature.Click += new System.EventHandler(this.btnAddNature_Click);
            // 
            // btnRenameNature
            // 
            this.btnRenameNature.Location = new System.Drawing.Point(78, 308);
            this.btnRenameNature.Name = "btnRenameNature";
            this.btnRenameNature.Size = new System.Drawing.Size(64, 26);
            this.btnRenameNature.TabIndex = 2;
            this.btnRenameNature.Text = "Renommer";
            this.btnRenameNature.Click += new System.EventHandler(this.btnRenameNature_Click);
            // 
            // btnDeleteNature
            // 
            this.btnDeleteNature.Location = new System.Drawing.Point(146, 308);
            this.btnDeleteNature.Name = "btnDeleteNature";
            this.btnDeleteNature.Size = new System.Drawing.Size(64, 26);
            this.btnDeleteNature.TabIndex = 3;
            this.btnDeleteNature.Text = "Supprimer";
            this.btnDeleteNature.Click += new System.EventHandler(this.btnDeleteNature_Click);
            // 
            // grpCategoryTypes
            // 
            this.grpCategoryTypes.Controls.Add(this.lstCategoryTypes);
            this.grpCategoryTypes.Controls.Add(this.btnAddCategoryType);
            this.grpCategoryTypes.Controls.Add(this.btnRenameCategoryType);
            this.grpCategoryTypes.Controls.Add(this.btnDeleteCategoryType);
            this.grpCategoryTypes.Location = new System.Drawing.Point(238, 12);
            this.grpCategoryTypes.Name = "grpCategoryTypes";
            this.grpCategoryTypes.Size = new System.Drawing.Size(220, 344);
            this.grpCategoryTypes.TabIndex = 1;
            this.grpCategoryTypes.Text = "Types de catégorie";
            // 
            // lstCategoryTypes
            // 
            this.lstCategoryTypes.Location = new System.Drawing.Point(10, 20);
            this.lstCategoryTypes.Name = "lstCategoryTypes";
            this.lstCategoryTypes.Size = new System.Drawing.Size(200, 277);
            this.lstCategoryTypes.TabIndex = 0;
            this.lstCategoryTypes.SelectedIndexChanged += new System.EventHandler(this.lstCategoryTypes_SelectedIndexChanged);
            // 
            // btnAddCategoryType
            // 
            this.btnAddCategoryType.Location = new System.Drawing.Point(10, 308);
            this.btnAddCategoryType.Name = "btnAddCategoryType";
            this.btnAddCategoryType.Size = new System.Drawing.Size(64, 26);
            this.btnAddCategoryType.TabIndex = 1;
            this.btnAddCategoryType.Text = "Ajouter";
            this.btnAddCategoryType.Click += new System.EventHandler(this.btnAddCategoryType_Click);
            // 
            // btnRenameCategoryType
            // 
            this.btnRenameCategoryType.Location = new System.Drawing.Point(78, 308);
            this.btnRenameCategoryType.Name = "btnRenameCategoryType";
            this.btnRenameCategoryType.Size = new System.Drawing.Size(64, 26);
            this.btnRenameCategoryType.TabIndex = 2;
            this.btnRenameCategoryType.Text = "Renommer";
            this.btnRenameCategoryType.Click += new System.EventHandler(this.btnRenameCategoryType_Click);
            // 
            // btnDeleteCategoryType
            // 
            this.btnDeleteCategoryType.Location = new System.Drawing.Point(146, 308);
            this.btnDeleteCategoryType.Name = "btnDeleteCategoryType";
            this.btnDeleteCategoryType.Size = new System.Drawing.Size(64, 26);
            this.btnDeleteCategoryType.TabIndex = 3;
            this.btnDeleteCategoryType.Text = "Supprimer";
            this.btnDeleteCategoryType.Click += new System.EventHandler(this.btnDeleteCategoryType_Click);
            // 
            // grpCategories
            // 
            this.grpCategories.Controls.Add(this.lstCategories);
            this.grpCategories.Controls.Add(this.btnAddCategory);
            this.grpCategories.Controls.Add(this.btnRenameCategory);
            this.grpCategories.Controls.Add(this.btnDeleteCategory);
            this.grpCategories.Location = new System.Drawing.Point(464, 12);
            this.grpCategories.Name = "grpCategories";
            this.grpCategories.Size = new System.Drawing.Size(220, 344);
            this.grpCategories.TabIndex = 2;
            this.grpCategories.Text = "Catégories d'opération";
            // 
            // lstCategories
            // 
            this.lstCategories.Location = new System.Drawing.Point(10, 20);
            this.lstCategories.Name = "lstCategories";
            this.lstCategories.Size = new System.Drawing.Size(200, 277);
            this.lstCategories.TabIndex = 0;
            // 
            // btnAddCategory
            // 
            this.btnAddCategory.Location = new System.Drawing.Point(10, 308);
            this.btnAddCategory.Name = "btnAddCategory";
            this.btnAddCategory.Size = new System.Drawing.Size(64, 26);
            this.btnAddCategory.TabIndex = 1;
            this.btnAddCategory.Text = "Ajouter";
            this.btnAddCategory.Click += new System.EventHandler(this.btnAddCategory_Click);
            // 
            // btnRenameCategory
            // 
            this.btnRenameCategory.Location = new System.Drawing.Point(78, 308);
            this.btnRenameCategory.Name = "btnRenameCategory";
            this.btnRenameCategory.Size = new System.Drawing.Size(64, 26);
            this.btnRenameCategory.TabIndex = 2;
            this.btnRenameCategory.Text = "Renommer";
            this.btnRenameCategory.Click += new System.EventHandler(this.btnRenameCategory_Click);
            // 
            // btnDeleteCategory
            // 
            this.btnDeleteCategory.Location = new System.Drawing.Point(146, 308);
            this.btnDeleteCategory.Name = "btnDeleteCategory";
            this.btnDeleteCategory.Size = new System.Drawing.Size(64, 26);
            this.btnDeleteCategory.TabIndex = 3;
            this.btnDeleteCategory.Text = "Supprimer";
            this.btnDeleteCategory.Click += new System.EventHandler(this.btnDeleteCategory_Click);
            // 
            // grpSources
            // 
            this.grpSources.Controls.Add(this.lstSources);
            this.grpSources.Controls.Add(this.btnAddSource);
            this.grpSources.Controls.Add(this.btnRenameSource);
            this.grpSources.Controls.Add(this.btnDeleteSource);
            this.grpSources.Location = new System.Drawing.Point(690, 12);
            this.grpSources.Name = "grpSources";
            this.grpSources.Size = new System.Drawing.Size(220, 344);
            this.grpSources.TabIndex = 3;
            this.grpSources.Text = "Sources de financement";
            // 
            // lstSources
            // 
            this.lstSources.Location = new System.Drawing.Point(10, 20);
            this.lstSources.Name = "lstSources";
            this.lstSources.Size = new System.Drawing.Size(200, 277);
            this.lstSources.TabIndex = 0;
            // 
            // btnAddSource
            // 
            this.btnAddSource.Location = new System.Drawing.Point(10, 308);
            this.btnAddSource.Name = "btnAddSource";
            this.btnAddSource.Size = new System.Drawing.Size(64, 26);
            this.btnAddSource.TabIndex = 1;
            this.btnAddSource.Text = "Ajouter";
            this.btnAddSource.Click += new System.EventHandler(this.btnAddSource_Click);
            // 
            // btnRenameSource
            // 
            this.btnRenameSource.Location = new System.Drawing.Point(78, 308);
            this.btnRenameSource.Name = "btnRenameSource";
            this.btnRenameSource.Size = new System.Drawing.Size(64, 26);
            this.btnRenameSource.TabIndex = 2;
            this.btnRenameSource.Text = "Renommer";
            this.btnRenameSource.Click += new System.EventHandler(this.btnRenameSource_Click);
            // 
            // btnDeleteSource
            // 
            this.btnDeleteSource.Location = new System.Drawing.Point(146, 308);
            this.btnDeleteSource.Name = "btnDeleteSource";
            this.btnDeleteSource.Size = new System.Drawing.Size(64, 26);
            this.btnDeleteSource.TabIndex = 3;
            this.btnDeleteSource.Text = "Supprimer";
            this.btnDeleteSource.Click += new System.EventHandler(this.btnDeleteSource_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(822, 364);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 26);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "Fermer";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Finance
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(924, 400);
            this.Controls.Add(this.grpNatures);
            this.Controls.Add(this.grpCategoryTypes);
            this.Controls.Add(this.grpCategories);
            this.Controls.Add(this.grpSources);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Finance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Finances";
            this.Load += new System.EventHandler(this.Finance_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Finance_FormClosing);
            this.grpNatures.ResumeLayout(false);
            this.grpNatures.PerformLayout();
            this.grpCategoryTypes.ResumeLayout(false);
            this.grpCategoryTypes.PerformLayout();
            this.grpCategories.ResumeLayout(false);
            this.grpCategories.PerformLayout();
            this.grpSources.ResumeLayout(false);
            this.grpSources.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox grpNatures;
        private System.Windows.Forms.ListBox lstNatures;
        private System.Windows.Forms.Button btnAddNature;
        private System.Windows.Forms.Button btnRenameNature;
        private System.Windows.Forms.Button btnDeleteNature;
        private System.Windows.Forms.GroupBox grpCategoryTypes;
        private System.Windows.Forms.ListBox lstCategoryTypes;
        private System.Windows.Forms.Button btnAddCategoryType;
        private System.Windows.Forms.Button btnRenameCategoryType;
        private System.Windows.Forms.Button btnDeleteCategoryType;
        private System.Windows.Forms.GroupBox grpCategories;
        private System.Windows.Forms.ListBox lstCategories;
        private System.Windows.Forms.Button btnAddCategory;
        private System.Windows.Forms.Button btnRenameCategory;
        private System.Windows.Forms.Button btnDeleteCategory;
        private System.Windows.Forms.GroupBox grpSources;
        private System.Windows.Forms.ListBox lstSources;
        private System.Windows.Forms.Button btnAddSource;
        private System.Windows.Forms.Button btnRenameSource;
        private System.Windows.Forms.Button btnDeleteSource;
        private System.Windows.Forms.Button btnClose;
    }
}
