namespace EmisBuilder
{
    partial class Personalization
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
            this.tabControl = new System.Windows.Forms.TabControl();
            this.tabFields = new System.Windows.Forms.TabPage();
            this.lblTable = new System.Windows.Forms.Label();
            this.cboTable = new System.Windows.Forms.ComboBox();
            this.lblStandard = new System.Windows.Forms.Label();
            this.lstStandard = new System.Windows.Forms.ListBox();
            this.lblCustom = new System.Windows.Forms.Label();
            this.lstCustom = new System.Windows.Forms.ListBox();
            this.btnDeleteField = new System.Windows.Forms.Button();
            this.grpNewField = new System.Windows.Forms.GroupBox();
            this.lblFieldName = new System.Windows.Forms.Label();
            this.tbFieldName = new System.Windows.Forms.TextBox();
            this.lblLongName = new System.Windows.Forms.Label();
            this.tbLongName = new System.Windows.Forms.TextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.cboType = new System.Windows.Forms.ComboBox();
            this.lblEnumValues = new System.Windows.Forms.Label();
            this.tbEnumValues = new System.Windows.Forms.TextBox();
            this.btnAddField = new System.Windows.Forms.Button();
            this.tabSexes = new System.Windows.Forms.TabPage();
            this.lstSexes = new System.Windows.Forms.ListBox();
            this.btnRenameSexe = new System.Windows.Forms.Button();
            this.tabCategories = new System.Windows.Forms.TabPage();
            this.chkGeneral = new System.Windows.Forms.CheckBox();
            this.lblCycle = new System.Windows.Forms.Label();
            this.cboCycle = new System.Windows.Forms.ComboBox();
            this.grpCatStudent = new System.Windows.Forms.GroupBox();
            this.lstCatStudent = new System.Windows.Forms.ListBox();
            this.btnAddCatStudent = new System.Windows.Forms.Button();
            this.btnRenameCatStudent = new System.Windows.Forms.Button();
            this.btnDeleteCatStudent = new System.Windows.Forms.Button();
            this.grpCatTeacher = new System.Windows.Forms.GroupBox();
            this.lstCatTeacher = new System.Windows.Forms.ListBox();
            this.btnAddCatTeacher = new System.Windows.Forms.Button();
            this.btnRenameCatTeacher = new System.Windows.Forms.Button();
            this.btnDeleteCatTeacher = new System.Windows.Forms.Button();
            this.grpCatStaff = new System.Windows.Forms.GroupBox();
            this.lstCatStaff = new System.Windows.Forms.ListBox();
            this.btnAddCatStaff = new System.Windows.Forms.Button();
            this.btnRenameCatStaff = new System.Windows.Forms.Button();
            this.btnDeleteCatStaff = new System.Windows.Forms.Button();
            this.grpSectors = new System.Windows.Forms.GroupBox();
            this.lstSectors = new System.Windows.Forms.ListBox();
            this.btnAddSector = new System.Windows.Forms.Button();
            this.btnRenameSector = new System.Windows.Forms.Button();
            this.btnDeleteSector = new System.Windows.Forms.Button();
            this.grpBranchTypes = new System.Windows.Forms.GroupBox();
            this.lstBranchTypes = new System.Windows.Forms.ListBox();
            this.btnAddBranchType = new System.Windows.Forms.Button();
            this.btnRenameBranchType = new System.Windows.Forms.Button();
            this.btnDeleteBranchType = new System.Windows.Forms.Button();
            this.grpProfessions = new System.Windows.Forms.GroupBox();
            this.lstProfessions = new System.Windows.Forms.ListBox();
            this.btnAddProfession = new System.Windows.Forms.Button();
            this.btnRenameProfession = new System.Windows.Forms.Button();
            this.btnDeleteProfession = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.tabControl.SuspendLayout();
            this.tabFields.SuspendLayout();
            this.grpNewField.SuspendLayout();
            this.tabSexes.SuspendLayout();
            this.tabCategories.SuspendLayout();
            this.grpCatStudent.SuspendLayout();
            this.grpCatTeacher.SuspendLayout();
            this.grpCatStaff.SuspendLayout();
            this.grpSectors.SuspendLayout();
            this.grpBranchTypes.SuspendLayout();
            this.grpProfessions.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl
            // 
            this.tabControl.Controls.Add(this.tabFields);
            this.tabControl.Controls.Add(this.tabSexes);
            this.tabControl.Controls.Add(this.tabCategories);
            this.tabControl.Location = new System.Drawing.Point(8, 8);
            this.tabControl.Name = "tabControl";
            this.tabControl.Size = new System.Drawing.Size(796, 400);
            this.tabControl.TabIndex = 0;
            // 
            // tabFields
            // 
            this.tabFields.Controls.Add(this.lblTable);
            this.tabFields.Controls.Add(this.cboTable);
            this.tabFields.Controls.Add(this.lblStandard);
            this.tabFields.Controls.Add(this.lstStandard);
            this.tabFields.Controls.Add(this.lblCustom);
            this.tabFields.Controls.Add(this.lstCustom);
            this.tabFields.Controls.Add(this.btnDeleteField);
            this.tabFields.Controls.Add(this.grpNewField);
            this.tabFields.Name = "tabFields";
            this.tabFields.TabIndex = 0;
            this.tabFields.Text = "Champs personnalisés";
            // 
            // lblTable
            // 
            this.lblTable.AutoSize = true;
            this.lblTable.Location = new System.Drawing.Point(10, 12);
            this.lblTable.Name = "lblTable";
            this.lblTable.Text = "Table :";
            // 
            // cboTable
            // 
            this.cboTable.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTable.Location = new System.Drawing.Point(80, 9);
            this.cboTable.Name = "cboTable";
            this.cboTable.Size = new System.Drawing.Size(300, 21);
            this.cboTable.TabIndex = 0;
            this.cboTable.SelectedIndexChanged += new System.EventHandler(this.cboTable_SelectedIndexChanged);
            // 
            // lblStandard
            // 
            this.lblStandard.AutoSize = true;
            this.lblStandard.Location = new System.Drawing.Point(10, 40);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Text = "Champs standard :";
            // 
            // lstStandard
            // 
            this.lstStandard.FormattingEnabled = true;
            this.lstStandard.Location = new System.Drawing.Point(10, 58);
            this.lstStandard.Name = "lstStandard";
            this.lstStandard.Size = new System.Drawing.Size(260, 303);
            this.lstStandard.TabIndex = 1;
            this.lstStandard.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.Fields_Format);
            // 
            // lblCustom
            // 
            this.lblCustom.AutoSize = true;
            this.lblCustom.Location = new System.Drawing.Point(280, 40);
            this.lblCustom.Name = "lblCustom";
            this.lblCustom.Text = "Champs ajoutés :";
            // 
            // lstCustom
            // 
            this.lstCustom.FormattingEnabled = true;
            this.lstCustom.Location = new System.Drawing.Point(280, 58);
            this.lstCustom.Name = "lstCustom";
            this.lstCustom.Size = new System.Drawing.Size(260, 251);
            this.lstCustom.TabIndex = 2;
            this.lstCustom.Format += new System.Windows.Forms.ListControlConvertEventHandler(this.Fields_Format);
            // 
            // btnDeleteField
            // 
            this.btnDeleteField.Location = new System.Drawing.Point(280, 316);
            this.btnDeleteField.Name = "btnDeleteField";
            this.btnDeleteField.Size = new System.Drawing.Size(160, 26);
            this.btnDeleteField.TabIndex = 3;
            this.btnDeleteField.Text = "Supprimer le champ";
            this.btnDeleteField.Click += new System.EventHandler(this.btnDeleteField_Click);
            // 
            // grpNewField
            // 
            this.grpNewField.Controls.Add(this.lblFieldName);
            this.grpNewField.Controls.Add(this.tbFieldName);
            this.grpNewField.Controls.Add(this.lblLongName);
            this.grpNewField.Controls.Add(this.tbLongName);
            this.grpNewField.Controls.Add(this.lblType);
            this.grpNewField.Controls.Add(this.cboType);
            this.grpNewField.Controls.Add(this.lblEnumValues);
            this.grpNewField.Controls.Add(this.tbEnumValues);
            this.grpNewField.Controls.Add(this.btnAddField);
            this.grpNewField.Location = new System.Drawing.Point(550, 40);
            this.grpNewField.Name = "grpNewField";
            this.grpNewField.Size = new System.Drawing.Size(232, 320);
            this.grpNewField.TabIndex = 4;
            this.grpNewField.Text = "Nouveau champ";
            // 
            // lblFieldName
            // 
            this.lblFieldName.AutoSize = true;
            this.lblFieldName.Location = new System.Drawing.Point(10, 22);
            this.lblFieldName.Name = "lblFieldName";
            this.lblFieldName.Text = "Nom du champ :";
            // 
            // tbFieldName
            // 
            this.tbFieldName.Location = new System.Drawing.Point(10, 40);
            this.tbFieldName.Name = "tbFieldName";
            this.tbFieldName.Size = new System.Drawing.Size(212, 20);
            this.tbFieldName.TabIndex = 0;
            // 
            // lblLongName
            // 
            this.lblLongName.AutoSize = true;
            this.lblLongName.Location = new System.Drawing.Point(10, 66);
            this.lblLongName.Name = "lblLongName";
            this.lblLongName.Text = "Libellé :";
            // 
            // tbLongName
            // 
            this.tbLongName.Location = new System.Drawing.Point(10, 84);
            this.tbLongName.Name = "tbLongName";
            this.tbLongName.Size = new System.Drawing.Size(212, 20);
            this.tbLongName.TabIndex = 1;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(10, 110);
            this.lblType.Name = "lblType";
            this.lblType.Text = "Type :";
            // 
            // cboType
            // 
            this.cboType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboType.Location = new System.Drawing.Point(10, 128);
            this.cboType.Name = "cboType";
            this.cboType.Size = new System.Drawing.Size(212, 21);
            this.cboType.TabIndex = 2;
            this.cboType.SelectedIndexChanged += new System.EventHandler(this.cboType_SelectedIndexChanged);
            // 
            // lblEnumValues
            // 
            this.lblEnumValues.Location = new System.Drawing.Point(10, 156);
            this.lblEnumValues.Name = "lblEnumValues";
            this.lblEnumValues.Size = new System.Drawing.Size(212, 28);
            this.lblEnumValues.Text = "Valeurs de l'énumération, séparées par des virgules :";
            // 
            // tbEnumValues
            // 
            this.tbEnumValues.Enabled = false;
            this.tbEnumValues.Location = new System.Drawing.Point(10, 186);
            this.tbEnumValues.Name = "tbEnumValues";
            this.tbEnumValues.Size = new System.Drawing.Size(212, 20);
            this.tbEnumValues.TabIndex = 3;
            // 
            // btnAddField
            // 
            this.btnAddField.Location = new System.Drawing.Point(10, 216);
            this.btnAddField.Name = "btnAddField";
            this.btnAddField.Size = new System.Drawing.Size(212, 26);
            this.btnAddField.TabIndex = 4;
            this.btnAddField.Text = "Ajouter le champ";
            this.btnAddField.Click += new System.EventHandler(this.btnAddField_Click);
            // 
            // tabSexes
            // 
            this.tabSexes.Controls.Add(this.lstSexes);
            this.tabSexes.Controls.Add(this.btnRenameSexe);
            this.tabSexes.Name = "tabSexes";
            this.tabSexes.TabIndex = 1;
            this.tabSexes.Text = "Sexes";
            // 
            // lstSexes
            // 
            this.lstSexes.Location = new System.Drawing.Point(10, 12);
            this.lstSexes.Name = "lstSexes";
            this.lstSexes.Size = new System.Drawing.Size(260, 121);
            this.lstSexes.TabIndex = 0;
            // 
            // btnRenameSexe
            // 
            this.btnRenameSexe.Location = new System.Drawing.Point(280, 12);
            this.btnRenameSexe.Name = "btnRenameSexe";
            this.btnRenameSexe.Size = new System.Drawing.Size(100, 26);
            this.btnRenameSexe.TabIndex = 1;
            this.btnRenameSexe.Text = "Renommer";
            this.btnRenameSexe.Click += new System.EventHandler(this.btnRenameSexe_Click);
            // 
            // tabCategories
            // 
            this.tabCategories.Controls.Add(this.chkGeneral);
            this.tabCategories.Controls.Add(this.lblCycle);
            this.tabCategories.Controls.Add(this.cboCycle);
            this.tabCategories.Controls.Add(this.grpCatStudent);
            this.tabCategories.Controls.Add(this.grpCatTeacher);
            this.tabCategories.Controls.Add(this.grpCatStaff);
            this.tabCategories.Controls.Add(this.grpSectors);
            this.tabCategories.Controls.Add(this.grpBranchTypes);
            this.tabCategories.Controls.Add(this.grpProfessions);
            this.tabCategories.Name = "tabCategories";
            this.tabCategories.TabIndex = 2;
            this.tabCategories.Text = "Catégories";
            // 
            // chkGeneral
            // 
            this.chkGeneral.AutoSize = true;
            this.chkGeneral.Location = new System.Drawing.Point(10, 10);
            this.chkGeneral.Name = "chkGeneral";
            this.chkGeneral.TabIndex = 0;
            this.chkGeneral.Text = "Catégories générales (tous les cycles)";
            this.chkGeneral.CheckedChanged += new System.EventHandler(this.Cycle_Changed);
            // 
            // lblCycle
            // 
            this.lblCycle.AutoSize = true;
            this.lblCycle.Location = new System.Drawing.Point(300, 12);
            this.lblCycle.Name = "lblCycle";
            this.lblCycle.Text = "Cycle :";
            // 
            // cboCycle
            // 
            this.cboCycle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCycle.Location = new System.Drawing.Point(350, 9);
            this.cboCycle.Name = "cboCycle";
            this.cboCycle.Size = new System.Drawing.Size(250, 21);
            this.cboCycle.TabIndex = 1;
            this.cboCycle.SelectedIndexChanged += new System.EventHandler(this.Cycle_Changed);
            // 
            // grpCatStudent
            // 
            this.grpCatStudent.Controls.Add(this.lstCatStudent);
            this.grpCatStudent.Controls.Add(this.btnAddCatStudent);
            this.grpCatStudent.Controls.Add(this.btnRenameCatStudent);
            this.grpCatStudent.Controls.Add(this.btnDeleteCatStudent);
            this.grpCatStudent.Location = new System.Drawing.Point(10, 40);
            this.grpCatStudent.Name = "grpCatStudent";
            this.grpCatStudent.Size = new System.Drawing.Size(254, 152);
            this.grpCatStudent.TabIndex = 2;
            this.grpCatStudent.Text = "Catégories d'élèves";
            // 
            // lstCatStudent
            // 
            this.lstCatStudent.Location = new System.Drawing.Point(8, 18);
            this.lstCatStudent.Name = "lstCatStudent";
            this.lstCatStudent.Size = new System.Drawing.Size(238, 95);
            this.lstCatStudent.TabIndex = 0;
            // 
            // btnAddCatStudent
            // 
            this.btnAddCatStudent.Location = new System.Drawing.Point(8, 118);
            this.btnAddCatStudent.Name = "btnAddCatStudent";
            this.btnAddCatStudent.Size = new System.Drawing.Size(78, 26);
            this.btnAddCatStudent.TabIndex = 1;
            this.btnAddCatStudent.Text = "Ajouter";
            this.btnAddCatStudent.Click += new System.EventHandler(this.btnAddCatStudent_Click);
            // 
            // btnRenameCatStudent
            // 
            this.btnRenameCatStudent.Location = new System.Drawing.Point(88, 118);
            this.btnRenameCatStudent.Name = "btnRenameCatStudent";
            this.btnRenameCatStudent.Size = new System.Drawing.Size(78, 26);
            this.btnRenameCatStudent.TabIndex = 2;
            this.btnRenameCatStudent.Text = "Renommer";
            this.btnRenameCatStudent.Click += new System.EventHandler(this.btnRenameCatStudent_Click);
            // 
            // btnDeleteCatStudent
            // 
            this.btnDeleteCatStudent.Location = new System.Drawing.Point(168, 118);
            this.btnDeleteCatStudent.Name = "btnDeleteCatStudent";
            this.btnDeleteCatStudent.Size = new System.Drawing.Size(78, 26);
            this.btnDeleteCatStudent.TabIndex = 3;
            this.btnDeleteCatStudent.Text = "Supprimer";
            this.btnDeleteCatStudent.Click += new System.EventHandler(this.btnDeleteCatStudent_Click);
            // 
            // grpCatTeacher
            // 
            this.grpCatTeacher.Controls.Add(this.lstCatTeacher);
            this.grpCatTeacher.Controls.Add(this.btnAddCatTeacher);
            this.grpCatTeacher.Controls.Add(this.btnRenameCatTeacher);
            this.grpCatTeacher.Controls.Add(this.btnDeleteCatTeacher);
            this.grpCatTeacher.Location = new System.Drawing.Point(268, 40);
            this.grpCatTeacher.Name = "grpCatTeacher";
            this.grpCatTeacher.Size = new System.Drawing.Size(254, 152);
            this.grpCatTeacher.TabIndex = 3;
            this.grpCatTeacher.Text = "Catégories d'enseignants (cycle)";
            // 
            // lstCatTeacher
            // 
            this.lstCatTeacher.Location = new System.Drawing.Point(8, 18);
            this.lstCatTeacher.Name = "lstCatTeacher";
            this.lstCatTeacher.Size = new System.Drawing.Size(238, 95);
            this.lstCatTeacher.TabIndex = 0;
            // 
            // btnAddCatTeacher
            // 
            this.btnAddCatTeacher.Location = new System.Drawing.Point(8, 118);
            this.btnAddCatTeacher.Name = "btnAddCatTeacher";
            this.btnAddCatTeacher.Size = new System.Drawing.Size(78, 26);
            this.btnAddCatTeacher.TabIndex = 1;
            this.btnAddCatTeacher.Text = "Ajouter";
            this.btnAddCatTeacher.Click += new System.EventHandler(this.btnAddCatTeacher_Click);
            // 
            // btnRenameCatTeacher
            // 
            this.btnRenameCatTeacher.Location = new System.Drawing.Point(88, 118);
            this.btnRenameCatTeacher.Name = "btnRenameCatTeacher";
            this.btnRenameCatTeacher.Size = new System.Drawing.Size(78, 26);
            this.btnRenameCatTeacher.TabIndex = 2;
            this.btnRenameCatTeacher.Text = "Renommer";
            this.btnRenameCatTeacher.Click += new System.EventHandler(this.btnRenameCatTeacher_Click);
            // 
            // btnDeleteCatTeacher
            // 
            this.btnDeleteCatTeacher.Location = new System.Drawing.Point(168, 118);
            this.btnDeleteCatTeacher.Name = "btnDeleteCatTeacher";
            this.btnDeleteCatTeacher.Size = new System.Drawing.Size(78, 26);
            this.btnDeleteCatTeacher.TabIndex = 3;
            this.btnDeleteCatTeacher.Text = "Supprimer";
            this.btnDeleteCatTeacher.Click += new System.EventHandler(this.btnDeleteCatTeacher_Click);
            // 
            // grpCatStaff
            // 
            this.grpCatStaff.Controls.Add(this.lstCatStaff);
            this.grpCatStaff.Controls.Add(this.btnAddCatStaff);
            this.grpCatStaff.Controls.Add(this.btnRenameCatStaff);
            this.grpCatStaff.Controls.Add(this.btnDeleteCatStaff);
            this.grpCatStaff.Location = new System.Drawing.Point(526, 40);
            this.grpCatStaff.Name = "grpCatStaff";
            this.grpCatStaff.Size = new System.Drawing.Size(254, 152);
            this.grpCatStaff.TabIndex = 4;
            this.grpCatStaff.Text = "Catégories de personnel (cycle)";
            // 
            // lstCatStaff
            // 
            this.lstCatStaff.Location = new System.Drawing.Point(8, 18);
            this.lstCatStaff.Name = "lstCatStaff";
            this.lstCatStaff.Size = new System.Drawing.Size(238, 95);
            this.lstCatStaff.TabIndex = 0;
            // 
            // btnAddCatStaff
            // 
            this.btnAddCatStaff.Location = new System.Drawing.Point(8, 118);
            this.btnAddCatStaff.Name = "btnAddCatStaff";
            this.btnAddCatStaff.Size = new System.Drawing.Size(78, 26);
            this.btnAddCatStaff.TabIndex = 1;
            this.btnAddCatStaff.Text = "Ajouter";
            this.btnAddCatStaff.Click += new System.EventHandler(this.btnAddCatStaff_Click);
            // 
            // btnRenameCatStaff
            // 
            this.btnRenameCatStaff.Location = new System.Drawing.Point(88, 118);
            this.btnRenameCatStaff.Name = "btnRenameCatStaff";
            this.btnRenameCatStaff.Size = new System.Drawing.Size(78, 26);
            this.btnRenameCatStaff.TabIndex = 2;
            this.btnRenameCatStaff.Text = "Renommer";
            this.btnRenameCatStaff.Click += new System.EventHandler(this.btnRenameCatStaff_Click);
            // 
            // btnDeleteCatStaff
            // 
            this.btnDeleteCatStaff.Location = new System.Drawing.Point(168, 118);
            this.btnDeleteCatStaff.Name = "btnDeleteCatStaff";
            this.btnDeleteCatStaff.Size = new System.Drawing.Size(78, 26);
            this.btnDeleteCatStaff.TabIndex = 3;
            this.btnDeleteCatStaff.Text = "Supprimer";
            this.btnDeleteCatStaff.Click += new System.EventHandler(this.btnDeleteCatStaff_Click);
            // 
            // grpSectors
            // 
            this.grpSectors.Controls.Add(this.lstSectors);
            this.grpSectors.Controls.Add(this.btnAddSector);
            this.grpSectors.Controls.Add(this.btnRenameSector);
            this.grpSectors.Controls.Add(this.btnDeleteSector);
            this.grpSectors.Location = new System.Drawing.Point(10, 200);
            this.grpSectors.Name = "grpSectors";
            this.grpSectors.Size = new System.Drawing.Size(254, 152);
            this.grpSectors.TabIndex = 5;
            this.grpSectors.Text = "Secteurs";
            // 
            // lstSectors
            // 
            this.lstSectors.Location = new System.Drawing.Point(8, 18);
            this.lstSectors.Name = "lstSectors";
            this.lstSectors.Size = new System.Drawing.Size(238, 95);
            this.lstSectors.TabIndex = 0;
            // 
            // btnAddSector
            // 
            this.btnAddSector.Location = new System.Drawing.Point(8, 118);
            this.btnAddSector.Name = "btnAddSector";
            this.btnAddSector.Size = new System.Drawing.Size(78, 26);
            this.btnAddSector.TabIndex = 1;
            this.btnAddSector.Text = "Ajouter";
            this.btnAddSector.Click += new System.EventHandler(this.btnAddSector_Click);
            // 
            // btnRenameSector
            // 
            this.btnRenameSector.Location = new System.Drawing.Point(88, 118);
            this.btnRenameSector.Name = "btnRenameSector";
            this.btnRenameSector.Size = new System.Drawing.Size(78, 26);
            this.btnRenameSector.TabIndex = 2;
            this.btnRenameSector.Text = "Renommer";
            this.btnRenameSector.Click += new System.EventHandler(this.btnRenameSector_Click);
            // 
            // btnDeleteSector
            // 
            this.btnDeleteSector.Location = new System.Drawing.Point(168, 118);
            this.btnDeleteSector.Name = "btnDeleteSector";
            this.btnDeleteSector.Size = new System.Drawing.Size(78, 26);
            this.btnDeleteSector.TabIndex = 3;
            this.btnDeleteSector.Text = "Supprimer";
            this.btnDeleteSector.Click += new System.EventHandler(this.btnDeleteSector_Click);
            // 
            // grpBranchTypes
            // 
            this.grpBranchTypes.Controls.Add(this.lstBranchTypes);
            this.grpBranchTypes.Controls.Add(this.btnAddBranchType);
            this.grpBranchTypes.Controls.Add(this.btnRenameBranchType);
            this.grpBranchTypes.Controls.Add(this.btnDeleteBranchType);
            this.grpBranchTypes.Location = new System.Drawing.Point(268, 200);
            this.grpBranchTypes.Name = "grpBranchTypes";
            this.grpBranchTypes.Size = new System.Drawing.Size(254, 152);
            this.grpBranchTypes.TabIndex = 6;
            this.grpBranchTypes.Text = "Types d'établissement";
            // 
            // lstBranchTypes
            // 
            this.lstBranchTypes.Location = new System.Drawing.Point(8, 18);
            this.lstBranchTypes.Name = "lstBranchTypes";
            this.lstBranchTypes.Size = new System.Drawing.Size(238, 95);
            this.lstBranchTypes.TabIndex = 0;
            // 
            // btnAddBranchType
            // 
            this.btnAddBranchType.Location = new System.Drawing.Point(8, 118);
            this.btnAddBranchType.Name = "btnAddBranchType";
            this.btnAddBranchType.Size = new System.Drawing.Size(78, 26);
            this.btnAddBranchType.TabIndex = 1;
            this.btnAddBranchType.Text = "Ajouter";
            this.btnAddBranchType.Click += new System.EventHandler(this.btnAddBranchType_Click);
            // 
            // btnRenameBranchType
            // 
            this.btnRenameBranchType.Location = new System.Drawing.Point(88, 118);
            this.btnRenameBranchType.Name = "btnRenameBranchType";
            this.btnRenameBranchType.Size = new System.Drawing.Size(78, 26);
            this.btnRenameBranchType.TabIndex = 2;
            this.btnRenameBranchType.Text = "Renommer";
            this.btnRenameBranchType.Click += new System.EventHandler(this.btnRenameBranchType_Click);
            // 
            // btnDeleteBranchType
            // 
            this.btnDeleteBranchType.Location = new System.Drawing.Point(168, 118);
            this.btnDeleteBranchType.Name = "btnDeleteBranchType";
            this.btnDeleteBranchType.Size = new System.Drawing.Size(78, 26);
            this.btnDeleteBranchType.TabIndex = 3;
            this.btnDeleteBranchType.Text = "Supprimer";
            this.btnDeleteBranchType.Click += new System.EventHandler(this.btnDeleteBranchType_Click);
            // 
            // grpProfessions
            // 
            this.grpProfessions.Controls.Add(this.lstProfessions);
            this.grpProfessions.Controls.Add(this.btnAddProfession);
            this.grpProfessions.Controls.Add(this.btnRenameProfession);
            this.grpProfessions.Controls.Add(this.btnDeleteProfession);
            this.grpProfessions.Location = new System.Drawing.Point(526, 200);
            this.grpProfessions.Name = "grpProfessions";
            this.grpProfessions.Size = new System.Drawing.Size(254, 152);
            this.grpProfessions.TabIndex = 7;
            this.grpProfessions.Text = "Professions";
            // 
            // lstProfessions
            // 
            this.lstProfessions.Location = new System.Drawing.Point(8, 18);
            this.lstProfessions.Name = "lstProfessions";
            this.lstProfessions.Size = new System.Drawing.Size(238, 95);
            this.lstProfessions.TabIndex = 0;
            // 
            // btnAddProfession
            // 
            this.btnAddProfession.Location = new System.Drawing.Point(8, 118);
            this.btnAddProfession.Name = "btnAddProfession";
            this.btnAddProfession.Size = new System.Drawing.Size(78, 26);
            this.btnAddProfession.TabIndex = 1;
            this.btnAddProfession.Text = "Ajouter";
            this.btnAddProfession.Click += new System.EventHandler(this.btnAddProfession_Click);
            // 
            // btnRenameProfession
            // 
            this.btnRenameProfession.Location = new System.Drawing.Point(88, 118);
            this.btnRenameProfession.Name = "btnRenameProfession";
            this.btnRenameProfession.Size = new System.Drawing.Size(78, 26);
            this.btnRenameProfession.TabIndex = 2;
            this.btnRenameProfession.Text = "Renommer";
            this.btnRenameProfession.Click += new System.EventHandler(this.btnRenameProfession_Click);
            // 
            // btnDeleteProfession
            // 
            this.btnDeleteProfession.Location = new System.Drawing.Point(168, 118);
            this.btnDeleteProfession.Name = "btnDeleteProfession";
            this.btnDeleteProfession.Size = new System.Drawing.Size(78, 26);
            this.btnDeleteProfession.TabIndex = 3;
            this.btnDeleteProfession.Text = "Supprimer";
            this.btnDeleteProfession.Click += new System.EventHandler(this.btnDeleteProfession_Click);
            // 
            // btnClose
            // 
            this.btnClose.Location = new System.Drawing.Point(714, 414);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(90, 26);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "Fermer";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // Personalization
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 448);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.btnClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Personalization";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Personnalisation de la base de données";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Personalization_FormClosing);
            this.tabControl.ResumeLayout(false);
            this.tabFields.ResumeLayout(false);
            this.tabFields.PerformLayout();
            this.grpNewField.ResumeLayout(false);
            this.grpNewField.PerformLayout();
            this.tabSexes.ResumeLayout(false);
            this.tabSexes.PerformLayout();
            this.tabCategories.ResumeLayout(false);
            this.tabCategories.PerformLayout();
            this.grpCatStudent.ResumeLayout(false);
            this.grpCatStudent.PerformLayout();
            this.grpCatTeacher.ResumeLayout(false);
            this.grpCatTeacher.PerformLayout();
            this.grpCatStaff.ResumeLayout(false);
            this.grpCatStaff.PerformLayout();
            this.grpSectors.ResumeLayout(false);
            this.grpSectors.PerformLayout();
            this.grpBranchTypes.ResumeLayout(false);
            this.grpBranchTypes.PerformLayout();
            this.grpProfessions.ResumeLayout(false);
            this.grpProfessions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl;
        private System.Windows.Forms.TabPage tabFields;
        private System.Windows.Forms.Label lblTable;
        private System.Windows.Forms.ComboBox cboTable;
        private System.Windows.Forms.Label lblStandard;
        private System.Windows.Forms.ListBox lstStandard;
        private System.Windows.Forms.Label lblCustom;
        private System.Windows.Forms.ListBox lstCustom;
        private System.Windows.Forms.Button btnDeleteField;
        private System.Windows.Forms.GroupBox grpNewField;
        private System.Windows.Forms.Label lblFieldName;
        private System.Windows.Forms.TextBox tbFieldName;
        private System.Windows.Forms.Label lblLongName;
        private System.Windows.Forms.TextBox tbLongName;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.ComboBox cboType;
        private System.Windows.Forms.Label lblEnumValues;
        private System.Windows.Forms.TextBox tbEnumValues;
        private System.Windows.Forms.Button btnAddField;
        private System.Windows.Forms.TabPage tabSexes;
        private System.Windows.Forms.ListBox lstSexes;
        private System.Windows.Forms.Button btnRenameSexe;
        private System.Windows.Forms.TabPage tabCategories;
        private System.Windows.Forms.CheckBox chkGeneral;
        private System.Windows.Forms.Label lblCycle;
        private System.Windows.Forms.ComboBox cboCycle;
        private System.Windows.Forms.GroupBox grpCatStudent;
        private System.Windows.Forms.ListBox lstCatStudent;
        private System.Windows.Forms.Button btnAddCatStudent;
        private System.Windows.Forms.Button btnRenameCatStudent;
        private System.Windows.Forms.Button btnDeleteCatStudent;
        private System.Windows.Forms.GroupBox grpCatTeacher;
        private System.Windows.Forms.ListBox lstCatTeacher;
        private System.Windows.Forms.Button btnAddCatTeacher;
        private System.Windows.Forms.Button btnRenameCatTeacher;
        private System.Windows.Forms.Button btnDeleteCatTeacher;
        private System.Windows.Forms.GroupBox grpCatStaff;
        private System.Windows.Forms.ListBox lstCatStaff;
        private System.Windows.Forms.Button btnAddCatStaff;
        private System.Windows.Forms.Button btnRenameCatStaff;
        private System.Windows.Forms.Button btnDeleteCatStaff;
        private System.Windows.Forms.GroupBox grpSectors;
        private System.Windows.Forms.ListBox lstSectors;
        private System.Windows.Forms.Button btnAddSector;
        private System.Windows.Forms.Button btnRenameSector;
        private System.Windows.Forms.Button btnDeleteSector;
        private System.Windows.Forms.GroupBox grpBranchTypes;
        private System.Windows.Forms.ListBox lstBranchTypes;
        private System.Windows.Forms.Button btnAddBranchType;
        private System.Windows.Forms.Button btnRenameBranchType;
        private System.Windows.Forms.Button btnDeleteBranchType;
        private System.Windows.Forms.GroupBox grpProfessions;
        private System.Windows.Forms.ListBox lstProfessions;
        private System.Windows.Forms.Button btnAddProfession;
        private System.Windows.Forms.Button btnRenameProfession;
        private System.Windows.Forms.Button btnDeleteProfession;
        private System.Windows.Forms.Button btnClose;
    }
}
