namespace EmisBuilder
{
    partial class Infrastructure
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

        #region Désigner le Code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Infrastructure));
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_close = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.splitter3 = new System.Windows.Forms.Splitter();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.listBoxEtatMur = new System.Windows.Forms.ListBox();
            this.panel15 = new System.Windows.Forms.Panel();
            this.EditEtatMur = new System.Windows.Forms.Button();
            this.RemoveEtatMur = new System.Windows.Forms.Button();
            this.AddEtatMur = new System.Windows.Forms.Button();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.panel7 = new System.Windows.Forms.Panel();
            this.EditNaturMur = new System.Windows.Forms.Button();
            this.RmoveNaturMur = new System.Windows.Forms.Button();
            this.AddNaturMur = new System.Windows.Forms.Button();
            this.listBoxNaturMur = new System.Windows.Forms.ListBox();
            this.groupBox19 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.EditTypelocal = new System.Windows.Forms.Button();
            this.RmoveTypelocal = new System.Windows.Forms.Button();
            this.AddTypelocal = new System.Windows.Forms.Button();
            this.listBoxTypeLocal = new System.Windows.Forms.ListBox();
            this.cboLevelCyclesTypeRoom = new System.Windows.Forms.ComboBox();
            this.cboEducSysTypeRoom = new System.Windows.Forms.ComboBox();
            this.cbxCatRoom = new System.Windows.Forms.CheckBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.splitter2 = new System.Windows.Forms.Splitter();
            this.groupBox25 = new System.Windows.Forms.GroupBox();
            this.panel8 = new System.Windows.Forms.Panel();
            this.button17 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.listBox2 = new System.Windows.Forms.ListBox();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.panel11 = new System.Windows.Forms.Panel();
            this.button26 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.button30 = new System.Windows.Forms.Button();
            this.listBox3 = new System.Windows.Forms.ListBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.panel12 = new System.Windows.Forms.Panel();
            this.button31 = new System.Windows.Forms.Button();
            this.button32 = new System.Windows.Forms.Button();
            this.button33 = new System.Windows.Forms.Button();
            this.listBox4 = new System.Windows.Forms.ListBox();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.button39 = new System.Windows.Forms.Button();
            this.button52 = new System.Windows.Forms.Button();
            this.button53 = new System.Windows.Forms.Button();
            this.listBox5 = new System.Windows.Forms.ListBox();
            this.cboLevelCyclesTypeEquipment = new System.Windows.Forms.ComboBox();
            this.cboEducSysTypeEquipment = new System.Windows.Forms.ComboBox();
            this.cbxCatEquipmentType = new System.Windows.Forms.CheckBox();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox17.SuspendLayout();
            this.groupBox22.SuspendLayout();
            this.panel15.SuspendLayout();
            this.groupBox21.SuspendLayout();
            this.panel7.SuspendLayout();
            this.groupBox19.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.groupBox23.SuspendLayout();
            this.groupBox25.SuspendLayout();
            this.panel8.SuspendLayout();
            this.groupBox26.SuspendLayout();
            this.panel11.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.groupBox24.SuspendLayout();
            this.groupBox28.SuspendLayout();
            this.panel12.SuspendLayout();
            this.groupBox29.SuspendLayout();
            this.panel13.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.AccessibleDescription = null;
            this.panel1.AccessibleName = null;
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BackgroundImage = null;
            this.panel1.Controls.Add(this.button_close);
            this.panel1.Controls.Add(this.tabControl1);
            this.panel1.Font = null;
            this.panel1.Name = "panel1";
            this.toolTip1.SetToolTip(this.panel1, resources.GetString("panel1.ToolTip"));
            // 
            // button_close
            // 
            this.button_close.AccessibleDescription = null;
            this.button_close.AccessibleName = null;
            resources.ApplyResources(this.button_close, "button_close");
            this.button_close.BackgroundImage = null;
            this.button_close.Font = null;
            this.button_close.Name = "button_close";
            this.toolTip1.SetToolTip(this.button_close, resources.GetString("button_close.ToolTip"));
            this.button_close.UseVisualStyleBackColor = true;
            this.button_close.Click += new System.EventHandler(this.button_close_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleDescription = null;
            this.tabControl1.AccessibleName = null;
            resources.ApplyResources(this.tabControl1, "tabControl1");
            this.tabControl1.BackgroundImage = null;
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Font = null;
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.toolTip1.SetToolTip(this.tabControl1, resources.GetString("tabControl1.ToolTip"));
            // 
            // tabPage1
            // 
            this.tabPage1.AccessibleDescription = null;
            this.tabPage1.AccessibleName = null;
            resources.ApplyResources(this.tabPage1, "tabPage1");
            this.tabPage1.BackgroundImage = null;
            this.tabPage1.Controls.Add(this.groupBox17);
            this.tabPage1.Font = null;
            this.tabPage1.Name = "tabPage1";
            this.toolTip1.SetToolTip(this.tabPage1, resources.GetString("tabPage1.ToolTip"));
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // groupBox17
            // 
            this.groupBox17.AccessibleDescription = null;
            this.groupBox17.AccessibleName = null;
            resources.ApplyResources(this.groupBox17, "groupBox17");
            this.groupBox17.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox17.BackgroundImage = null;
            this.groupBox17.Controls.Add(this.splitter3);
            this.groupBox17.Controls.Add(this.groupBox22);
            this.groupBox17.Controls.Add(this.groupBox21);
            this.groupBox17.Controls.Add(this.groupBox19);
            this.groupBox17.Font = null;
            this.groupBox17.ForeColor = System.Drawing.Color.Black;
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox17, resources.GetString("groupBox17.ToolTip"));
            // 
            // splitter3
            // 
            this.splitter3.AccessibleDescription = null;
            this.splitter3.AccessibleName = null;
            resources.ApplyResources(this.splitter3, "splitter3");
            this.splitter3.BackgroundImage = null;
            this.splitter3.Font = null;
            this.splitter3.Name = "splitter3";
            this.splitter3.TabStop = false;
            this.toolTip1.SetToolTip(this.splitter3, resources.GetString("splitter3.ToolTip"));
            // 
            // groupBox22
            // 
            this.groupBox22.AccessibleDescription = null;
            this.groupBox22.AccessibleName = null;
            resources.ApplyResources(this.groupBox22, "groupBox22");
            this.groupBox22.BackgroundImage = null;
            this.groupBox22.Controls.Add(this.listBoxEtatMur);
            this.groupBox22.Controls.Add(this.panel15);
            this.groupBox22.Font = null;
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox22, resources.GetString("groupBox22.ToolTip"));
            // 
            // listBoxEtatMur
            // 
            this.listBoxEtatMur.AccessibleDescription = null;
            this.listBoxEtatMur.AccessibleName = null;
            resources.ApplyResources(this.listBoxEtatMur, "listBoxEtatMur");
            this.listBoxEtatMur.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.listBoxEtatMur.BackgroundImage = null;
            this.listBoxEtatMur.Font = null;
            this.listBoxEtatMur.FormattingEnabled = true;
            this.listBoxEtatMur.Name = "listBoxEtatMur";
            this.toolTip1.SetToolTip(this.listBoxEtatMur, resources.GetString("listBoxEtatMur.ToolTip"));
            // 
            // panel15
            // 
            this.panel15.AccessibleDescription = null;
            this.panel15.AccessibleName = null;
            resources.ApplyResources(this.panel15, "panel15");
            this.panel15.BackgroundImage = null;
            this.panel15.Controls.Add(this.EditEtatMur);
            this.panel15.Controls.Add(this.RemoveEtatMur);
            this.panel15.Controls.Add(this.AddEtatMur);
            this.panel15.Font = null;
            this.panel15.Name = "panel15";
            this.toolTip1.SetToolTip(this.panel15, resources.GetString("panel15.ToolTip"));
            // 
            // EditEtatMur
            // 
            this.EditEtatMur.AccessibleDescription = null;
            this.EditEtatMur.AccessibleName = null;
            resources.ApplyResources(this.EditEtatMur, "EditEtatMur");
            this.EditEtatMur.BackgroundImage = null;
            this.EditEtatMur.FlatAppearance.BorderSize = 0;
            this.EditEtatMur.Font = null;
            this.EditEtatMur.ForeColor = System.Drawing.Color.Transparent;
            this.EditEtatMur.Image = global::EmisBuilder.Properties.Resources.layer__pencil;
            this.EditEtatMur.Name = "EditEtatMur";
            this.toolTip1.SetToolTip(this.EditEtatMur, resources.GetString("EditEtatMur.ToolTip"));
            this.EditEtatMur.Click += new System.EventHandler(this.EditEtatMur_Click);
            // 
            // RemoveEtatMur
            // 
            this.RemoveEtatMur.AccessibleDescription = null;
            this.RemoveEtatMur.AccessibleName = null;
            resources.ApplyResources(this.RemoveEtatMur, "RemoveEtatMur");
            this.RemoveEtatMur.BackgroundImage = null;
            this.RemoveEtatMur.FlatAppearance.BorderSize = 0;
            this.RemoveEtatMur.Font = null;
            this.RemoveEtatMur.ForeColor = System.Drawing.Color.Transparent;
            this.RemoveEtatMur.Image = global::EmisBuilder.Properties.Resources.layer__minus;
            this.RemoveEtatMur.Name = "RemoveEtatMur";
            this.toolTip1.SetToolTip(this.RemoveEtatMur, resources.GetString("RemoveEtatMur.ToolTip"));
            this.RemoveEtatMur.Click += new System.EventHandler(this.RemoveEtatMur_Click);
            // 
            // AddEtatMur
            // 
            this.AddEtatMur.AccessibleDescription = null;
            this.AddEtatMur.AccessibleName = null;
            resources.ApplyResources(this.AddEtatMur, "AddEtatMur");
            this.AddEtatMur.BackgroundImage = null;
            this.AddEtatMur.FlatAppearance.BorderSize = 0;
            this.AddEtatMur.Font = null;
            this.AddEtatMur.ForeColor = System.Drawing.Color.Transparent;
            this.AddEtatMur.Image = global::EmisBuilder.Properties.Resources.layer__plus;
            this.AddEtatMur.Name = "AddEtatMur";
            this.toolTip1.SetToolTip(this.AddEtatMur, resources.GetString("AddEtatMur.ToolTip"));
            this.AddEtatMur.Click += new System.EventHandler(this.AddEtatMur_Click);
            // 
            // groupBox21
            // 
            this.groupBox21.AccessibleDescription = null;
            this.groupBox21.AccessibleName = null;
            resources.ApplyResources(this.groupBox21, "groupBox21");
            this.groupBox21.BackgroundImage = null;
            this.groupBox21.Controls.Add(this.panel7);
            this.groupBox21.Controls.Add(this.listBoxNaturMur);
            this.groupBox21.Font = null;
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox21, resources.GetString("groupBox21.ToolTip"));
            // 
            // panel7
            // 
            this.panel7.AccessibleDescription = null;
            this.panel7.AccessibleName = null;
            resources.ApplyResources(this.panel7, "panel7");
            this.panel7.BackgroundImage = null;
            this.panel7.Controls.Add(this.EditNaturMur);
            this.panel7.Controls.Add(this.RmoveNaturMur);
            this.panel7.Controls.Add(this.AddNaturMur);
            this.panel7.Font = null;
            this.panel7.Name = "panel7";
            this.toolTip1.SetToolTip(this.panel7, resources.GetString("panel7.ToolTip"));
            // 
            // EditNaturMur
            // 
            this.EditNaturMur.AccessibleDescription = null;
            this.EditNaturMur.AccessibleName = null;
            resources.ApplyResources(this.EditNaturMur, "EditNaturMur");
            this.EditNaturMur.BackgroundImage = null;
            this.EditNaturMur.FlatAppearance.BorderSize = 0;
            this.EditNaturMur.Font = null;
            this.EditNaturMur.ForeColor = System.Drawing.Color.Transparent;
            this.EditNaturMur.Image = global::EmisBuilder.Properties.Resources.layer__pencil;
            this.EditNaturMur.Name = "EditNaturMur";
            this.toolTip1.SetToolTip(this.EditNaturMur, resources.GetString("EditNaturMur.ToolTip"));
            this.EditNaturMur.Click += new System.EventHandler(this.EditNaturMur_Click);
            // 
            // RmoveNaturMur
            // 
            this.RmoveNaturMur.AccessibleDescription = null;
            this.RmoveNaturMur.AccessibleName = null;
            resources.ApplyResources(this.RmoveNaturMur, "RmoveNaturMur");
            this.RmoveNaturMur.BackgroundImage = null;
            this.RmoveNaturMur.FlatAppearance.BorderSize = 0;
            this.RmoveNaturMur.Font = null;
            this.RmoveNaturMur.ForeColor = System.Drawing.Color.Transparent;
            this.RmoveNaturMur.Image = global::EmisBuilder.Properties.Resources.layer__minus;
            this.RmoveNaturMur.Name = "RmoveNaturMur";
            this.toolTip1.SetToolTip(this.RmoveNaturMur, resources.GetString("RmoveNaturMur.ToolTip"));
            this.RmoveNaturMur.Click += new System.EventHandler(this.RmoveNaturMur_Click);
            // 
            // AddNaturMur
            // 
            this.AddNaturMur.AccessibleDescription = null;
            this.AddNaturMur.AccessibleName = null;
            resources.ApplyResources(this.AddNaturMur, "AddNaturMur");
            this.AddNaturMur.BackgroundImage = null;
            this.AddNaturMur.FlatAppearance.BorderSize = 0;
            this.AddNaturMur.Font = null;
            this.AddNaturMur.ForeColor = System.Drawing.Color.Transparent;
            this.AddNaturMur.Image = global::EmisBuilder.Properties.Resources.layer__plus;
            this.AddNaturMur.Name = "AddNaturMur";
            this.toolTip1.SetToolTip(this.AddNaturMur, resources.GetString("AddNaturMur.ToolTip"));
            this.AddNaturMur.Click += new System.EventHandler(this.AddNaturMur_Click);
            // 
            // listBoxNaturMur
            // 
            this.listBoxNaturMur.AccessibleDescription = null;
            this.listBoxNaturMur.AccessibleName = null;
            resources.ApplyResources(this.listBoxNaturMur, "listBoxNaturMur");
            this.listBoxNaturMur.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.listBoxNaturMur.BackgroundImage = null;
            this.listBoxNaturMur.Font = null;
            this.listBoxNaturMur.FormattingEnabled = true;
            this.listBoxNaturMur.Name = "listBoxNaturMur";
            this.toolTip1.SetToolTip(this.listBoxNaturMur, resources.GetString("listBoxNaturMur.ToolTip"));
            // 
            // groupBox19
            // 
            this.groupBox19.AccessibleDescription = null;
            this.groupBox19.AccessibleName = null;
            resources.ApplyResources(this.groupBox19, "groupBox19");
            this.groupBox19.BackgroundImage = null;
            this.groupBox19.Controls.Add(this.panel6);
            this.groupBox19.Controls.Add(this.listBoxTypeLocal);
            this.groupBox19.Controls.Add(this.cboLevelCyclesTypeRoom);
            this.groupBox19.Controls.Add(this.cboEducSysTypeRoom);
            this.groupBox19.Controls.Add(this.cbxCatRoom);
            this.groupBox19.Font = null;
            this.groupBox19.Name = "groupBox19";
            this.groupBox19.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox19, resources.GetString("groupBox19.ToolTip"));
            // 
            // panel6
            // 
            this.panel6.AccessibleDescription = null;
            this.panel6.AccessibleName = null;
            resources.ApplyResources(this.panel6, "panel6");
            this.panel6.BackgroundImage = null;
            this.panel6.Controls.Add(this.EditTypelocal);
            this.panel6.Controls.Add(this.RmoveTypelocal);
            this.panel6.Controls.Add(this.AddTypelocal);
            this.panel6.Font = null;
            this.panel6.Name = "panel6";
            this.toolTip1.SetToolTip(this.panel6, resources.GetString("panel6.ToolTip"));
            // 
            // EditTypelocal
            // 
            this.EditTypelocal.AccessibleDescription = null;
            this.EditTypelocal.AccessibleName = null;
            resources.ApplyResources(this.EditTypelocal, "EditTypelocal");
            this.EditTypelocal.BackgroundImage = null;
            this.EditTypelocal.FlatAppearance.BorderSize = 0;
            this.EditTypelocal.Font = null;
            this.EditTypelocal.ForeColor = System.Drawing.Color.Transparent;
            this.EditTypelocal.Image = global::EmisBuilder.Properties.Resources.layer__pencil;
            this.EditTypelocal.Name = "EditTypelocal";
            this.toolTip1.SetToolTip(this.EditTypelocal, resources.GetString("EditTypelocal.ToolTip"));
            this.EditTypelocal.Click += new System.EventHandler(this.EditTypelocal_Click);
            // 
            // RmoveTypelocal
            // 
            this.RmoveTypelocal.AccessibleDescription = null;
            this.RmoveTypelocal.AccessibleName = null;
            resources.ApplyResources(this.RmoveTypelocal, "RmoveTypelocal");
            this.RmoveTypelocal.BackgroundImage = null;
            this.RmoveTypelocal.FlatAppearance.BorderSize = 0;
            this.RmoveTypelocal.Font = null;
            this.RmoveTypelocal.ForeColor = System.Drawing.Color.Transparent;
            this.RmoveTypelocal.Image = global::EmisBuilder.Properties.Resources.layer__minus;
            this.RmoveTypelocal.Name = "RmoveTypelocal";
            this.toolTip1.SetToolTip(this.RmoveTypelocal, resources.GetString("RmoveTypelocal.ToolTip"));
            this.RmoveTypelocal.Click += new System.EventHandler(this.RmoveTypelocal_Click);
            // 
            // AddTypelocal
            // 
            this.AddTypelocal.AccessibleDescription = null;
            this.AddTypelocal.AccessibleName = null;
            resources.ApplyResources(this.AddTypelocal, "AddTypelocal");
            this.AddTypelocal.BackgroundImage = null;
            this.AddTypelocal.FlatAppearance.BorderSize = 0;
            this.AddTypelocal.Font = null;
            this.AddTypelocal.ForeColor = System.Drawing.Color.Transparent;
            this.AddTypelocal.Image = global::EmisBuilder.Properties.Resources.layer__plus;
            this.AddTypelocal.Name = "AddTypelocal";
            this.toolTip1.SetToolTip(this.AddTypelocal, resources.GetString("AddTypelocal.ToolTip"));
            this.AddTypelocal.Click += new System.EventHandler(this.AddTypelocal_Click);
            // 
            // listBoxTypeLocal
            // 
            this.listBoxTypeLocal.AccessibleDescription = null;
            this.listBoxTypeLocal.AccessibleName = null;
            resources.ApplyResources(this.listBoxTypeLocal, "listBoxTypeLocal");
            this.listBoxTypeLocal.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.listBoxTypeLocal.BackgroundImage = null;
            this.listBoxTypeLocal.Font = null;
            this.listBoxTypeLocal.FormattingEnabled = true;
            this.listBoxTypeLocal.Name = "listBoxTypeLocal";
            this.toolTip1.SetToolTip(this.listBoxTypeLocal, resources.GetString("listBoxTypeLocal.ToolTip"));
            // 
            // cboLevelCyclesTypeRoom
            // 
            this.cboLevelCyclesTypeRoom.AccessibleDescription = null;
            this.cboLevelCyclesTypeRoom.AccessibleName = null;
            resources.ApplyResources(this.cboLevelCyclesTypeRoom, "cboLevelCyclesTypeRoom");
            this.cboLevelCyclesTypeRoom.BackgroundImage = null;
            this.cboLevelCyclesTypeRoom.Font = null;
            this.cboLevelCyclesTypeRoom.FormattingEnabled = true;
            this.cboLevelCyclesTypeRoom.Name = "cboLevelCyclesTypeRoom";
            this.toolTip1.SetToolTip(this.cboLevelCyclesTypeRoom, resources.GetString("cboLevelCyclesTypeRoom.ToolTip"));
            this.cboLevelCyclesTypeRoom.SelectedIndexChanged += new System.EventHandler(this.cboLevelCyclesTypeRoom_SelectedIndexChanged);
            // 
            // cboEducSysTypeRoom
            // 
            this.cboEducSysTypeRoom.AccessibleDescription = null;
            this.cboEducSysTypeRoom.AccessibleName = null;
            resources.ApplyResources(this.cboEducSysTypeRoom, "cboEducSysTypeRoom");
            this.cboEducSysTypeRoom.BackgroundImage = null;
            this.cboEducSysTypeRoom.Font = null;
            this.cboEducSysTypeRoom.FormattingEnabled = true;
            this.cboEducSysTypeRoom.Name = "cboEducSysTypeRoom";
            this.toolTip1.SetToolTip(this.cboEducSysTypeRoom, resources.GetString("cboEducSysTypeRoom.ToolTip"));
            this.cboEducSysTypeRoom.SelectedIndexChanged += new System.EventHandler(this.cboEducSysTypeRoom_SelectedIndexChanged);
            // 
            // cbxCatRoom
            // 
            this.cbxCatRoom.AccessibleDescription = null;
            this.cbxCatRoom.AccessibleName = null;
            resources.ApplyResources(this.cbxCatRoom, "cbxCatRoom");
            this.cbxCatRoom.BackgroundImage = null;
            this.cbxCatRoom.Font = null;
            this.cbxCatRoom.Name = "cbxCatRoom";
            this.toolTip1.SetToolTip(this.cbxCatRoom, resources.GetString("cbxCatRoom.ToolTip"));
            this.cbxCatRoom.UseVisualStyleBackColor = true;
            this.cbxCatRoom.CheckedChanged += new System.EventHandler(this.cbxCatRoom_CheckedChanged);
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleDescription = null;
            this.tabPage2.AccessibleName = null;
            resources.ApplyResources(this.tabPage2, "tabPage2");
            this.tabPage2.BackgroundImage = null;
            this.tabPage2.Controls.Add(this.groupBox23);
            this.tabPage2.Font = null;
            this.tabPage2.Name = "tabPage2";
            this.toolTip1.SetToolTip(this.tabPage2, resources.GetString("tabPage2.ToolTip"));
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox23
            // 
            this.groupBox23.AccessibleDescription = null;
            this.groupBox23.AccessibleName = null;
            resources.ApplyResources(this.groupBox23, "groupBox23");
            this.groupBox23.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox23.BackgroundImage = null;
            this.groupBox23.Controls.Add(this.splitter2);
            this.groupBox23.Controls.Add(this.groupBox25);
            this.groupBox23.Controls.Add(this.groupBox26);
            this.groupBox23.Font = null;
            this.groupBox23.ForeColor = System.Drawing.Color.Black;
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox23, resources.GetString("groupBox23.ToolTip"));
            // 
            // splitter2
            // 
            this.splitter2.AccessibleDescription = null;
            this.splitter2.AccessibleName = null;
            resources.ApplyResources(this.splitter2, "splitter2");
            this.splitter2.BackgroundImage = null;
            this.splitter2.Font = null;
            this.splitter2.Name = "splitter2";
            this.splitter2.TabStop = false;
            this.toolTip1.SetToolTip(this.splitter2, resources.GetString("splitter2.ToolTip"));
            // 
            // groupBox25
            // 
            this.groupBox25.AccessibleDescription = null;
            this.groupBox25.AccessibleName = null;
            resources.ApplyResources(this.groupBox25, "groupBox25");
            this.groupBox25.BackgroundImage = null;
            this.groupBox25.Controls.Add(this.panel8);
            this.groupBox25.Controls.Add(this.listBox2);
            this.groupBox25.Font = null;
            this.groupBox25.Name = "groupBox25";
            this.groupBox25.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox25, resources.GetString("groupBox25.ToolTip"));
            // 
            // panel8
            // 
            this.panel8.AccessibleDescription = null;
            this.panel8.AccessibleName = null;
            resources.ApplyResources(this.panel8, "panel8");
            this.panel8.BackgroundImage = null;
            this.panel8.Controls.Add(this.button17);
            this.panel8.Controls.Add(this.button24);
            this.panel8.Controls.Add(this.button25);
            this.panel8.Font = null;
            this.panel8.Name = "panel8";
            this.toolTip1.SetToolTip(this.panel8, resources.GetString("panel8.ToolTip"));
            // 
            // button17
            // 
            this.button17.AccessibleDescription = null;
            this.button17.AccessibleName = null;
            resources.ApplyResources(this.button17, "button17");
            this.button17.BackgroundImage = null;
            this.button17.FlatAppearance.BorderSize = 0;
            this.button17.Font = null;
            this.button17.ForeColor = System.Drawing.Color.Transparent;
            this.button17.Image = global::EmisBuilder.Properties.Resources.layer__pencil;
            this.button17.Name = "button17";
            this.toolTip1.SetToolTip(this.button17, resources.GetString("button17.ToolTip"));
            this.button17.Click += new System.EventHandler(this.button17_Click);
            // 
            // button24
            // 
            this.button24.AccessibleDescription = null;
            this.button24.AccessibleName = null;
            resources.ApplyResources(this.button24, "button24");
            this.button24.BackgroundImage = null;
            this.button24.FlatAppearance.BorderSize = 0;
            this.button24.Font = null;
            this.button24.ForeColor = System.Drawing.Color.Transparent;
            this.button24.Image = global::EmisBuilder.Properties.Resources.layer__minus;
            this.button24.Name = "button24";
            this.toolTip1.SetToolTip(this.button24, resources.GetString("button24.ToolTip"));
            this.button24.Click += new System.EventHandler(this.button24_Click);
            // 
            // button25
            // 
            this.button25.AccessibleDescription = null;
            this.button25.AccessibleName = null;
            resources.ApplyResources(this.button25, "button25");
            this.button25.BackgroundImage = null;
            this.button25.FlatAppearance.BorderSize = 0;
            this.button25.Font = null;
            this.button25.ForeColor = System.Drawing.Color.Transparent;
            this.button25.Image = global::EmisBuilder.Properties.Resources.layer__plus;
            this.button25.Name = "button25";
            this.toolTip1.SetToolTip(this.button25, resources.GetString("button25.ToolTip"));
            this.button25.Click += new System.EventHandler(this.button25_Click);
            // 
            // listBox2
            // 
            this.listBox2.AccessibleDescription = null;
            this.listBox2.AccessibleName = null;
            resources.ApplyResources(this.listBox2, "listBox2");
            this.listBox2.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.listBox2.BackgroundImage = null;
            this.listBox2.Font = null;
            this.listBox2.FormattingEnabled = true;
            this.listBox2.Name = "listBox2";
            this.toolTip1.SetToolTip(this.listBox2, resources.GetString("listBox2.ToolTip"));
            // 
            // groupBox26
            // 
            this.groupBox26.AccessibleDescription = null;
            this.groupBox26.AccessibleName = null;
            resources.ApplyResources(this.groupBox26, "groupBox26");
            this.groupBox26.BackgroundImage = null;
            this.groupBox26.Controls.Add(this.panel11);
            this.groupBox26.Controls.Add(this.listBox3);
            this.groupBox26.Font = null;
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox26, resources.GetString("groupBox26.ToolTip"));
            // 
            // panel11
            // 
            this.panel11.AccessibleDescription = null;
            this.panel11.AccessibleName = null;
            resources.ApplyResources(this.panel11, "panel11");
            this.panel11.BackgroundImage = null;
            this.panel11.Controls.Add(this.button26);
            this.panel11.Controls.Add(this.button29);
            this.panel11.Controls.Add(this.button30);
            this.panel11.Font = null;
            this.panel11.Name = "panel11";
            this.toolTip1.SetToolTip(this.panel11, resources.GetString("panel11.ToolTip"));
            // 
            // button26
            // 
            this.button26.AccessibleDescription = null;
            this.button26.AccessibleName = null;
            resources.ApplyResources(this.button26, "button26");
            this.button26.BackgroundImage = null;
            this.button26.FlatAppearance.BorderSize = 0;
            this.button26.Font = null;
            this.button26.ForeColor = System.Drawing.Color.Transparent;
            this.button26.Image = global::EmisBuilder.Properties.Resources.layer__pencil;
            this.button26.Name = "button26";
            this.toolTip1.SetToolTip(this.button26, resources.GetString("button26.ToolTip"));
            this.button26.Click += new System.EventHandler(this.button26_Click);
            // 
            // button29
            // 
            this.button29.AccessibleDescription = null;
            this.button29.AccessibleName = null;
            resources.ApplyResources(this.button29, "button29");
            this.button29.BackgroundImage = null;
            this.button29.FlatAppearance.BorderSize = 0;
            this.button29.Font = null;
            this.button29.ForeColor = System.Drawing.Color.Transparent;
            this.button29.Image = global::EmisBuilder.Properties.Resources.layer__minus;
            this.button29.Name = "button29";
            this.toolTip1.SetToolTip(this.button29, resources.GetString("button29.ToolTip"));
            this.button29.Click += new System.EventHandler(this.button29_Click);
            // 
            // button30
            // 
            this.button30.AccessibleDescription = null;
            this.button30.AccessibleName = null;
            resources.ApplyResources(this.button30, "button30");
            this.button30.BackgroundImage = null;
            this.button30.FlatAppearance.BorderSize = 0;
            this.button30.Font = null;
            this.button30.ForeColor = System.Drawing.Color.Transparent;
            this.button30.Image = global::EmisBuilder.Properties.Resources.layer__plus;
            this.button30.Name = "button30";
            this.toolTip1.SetToolTip(this.button30, resources.GetString("button30.ToolTip"));
            this.button30.Click += new System.EventHandler(this.button30_Click);
            // 
            // listBox3
            // 
            this.listBox3.AccessibleDescription = null;
            this.listBox3.AccessibleName = null;
            resources.ApplyResources(this.listBox3, "listBox3");
            this.listBox3.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.listBox3.BackgroundImage = null;
            this.listBox3.Font = null;
            this.listBox3.FormattingEnabled = true;
            this.listBox3.Name = "listBox3";
            this.toolTip1.SetToolTip(this.listBox3, resources.GetString("listBox3.ToolTip"));
            // 
            // tabPage3
            // 
            this.tabPage3.AccessibleDescription = null;
            this.tabPage3.AccessibleName = null;
            resources.ApplyResources(this.tabPage3, "tabPage3");
            this.tabPage3.BackgroundImage = null;
            this.tabPage3.Controls.Add(this.groupBox24);
            this.tabPage3.Font = null;
            this.tabPage3.Name = "tabPage3";
            this.toolTip1.SetToolTip(this.tabPage3, resources.GetString("tabPage3.ToolTip"));
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // groupBox24
            // 
            this.groupBox24.AccessibleDescription = null;
            this.groupBox24.AccessibleName = null;
            resources.ApplyResources(this.groupBox24, "groupBox24");
            this.groupBox24.BackColor = System.Drawing.SystemColors.Window;
            this.groupBox24.BackgroundImage = null;
            this.groupBox24.Controls.Add(this.splitter1);
            this.groupBox24.Controls.Add(this.groupBox28);
            this.groupBox24.Controls.Add(this.groupBox29);
            this.groupBox24.Font = null;
            this.groupBox24.ForeColor = System.Drawing.Color.Black;
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox24, resources.GetString("groupBox24.ToolTip"));
            this.groupBox24.Enter += new System.EventHandler(this.groupBox24_Enter);
            // 
            // splitter1
            // 
            this.splitter1.AccessibleDescription = null;
            this.splitter1.AccessibleName = null;
            resources.ApplyResources(this.splitter1, "splitter1");
            this.splitter1.BackgroundImage = null;
            this.splitter1.Font = null;
            this.splitter1.Name = "splitter1";
            this.splitter1.TabStop = false;
            this.toolTip1.SetToolTip(this.splitter1, resources.GetString("splitter1.ToolTip"));
            // 
            // groupBox28
            // 
            this.groupBox28.AccessibleDescription = null;
            this.groupBox28.AccessibleName = null;
            resources.ApplyResources(this.groupBox28, "groupBox28");
            this.groupBox28.BackgroundImage = null;
            this.groupBox28.Controls.Add(this.panel12);
            this.groupBox28.Controls.Add(this.listBox4);
            this.groupBox28.Font = null;
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox28, resources.GetString("groupBox28.ToolTip"));
            // 
            // panel12
            // 
            this.panel12.AccessibleDescription = null;
            this.panel12.AccessibleName = null;
            resources.ApplyResources(this.panel12, "panel12");
            this.panel12.BackgroundImage = null;
            this.panel12.Controls.Add(this.button31);
            this.panel12.Controls.Add(this.button32);
            this.panel12.Controls.Add(this.button33);
            this.panel12.Font = null;
            this.panel12.Name = "panel12";
            this.toolTip1.SetToolTip(this.panel12, resources.GetString("panel12.ToolTip"));
            // 
            // button31
            // 
            this.button31.AccessibleDescription = null;
            this.button31.AccessibleName = null;
            resources.ApplyResources(this.button31, "button31");
            this.button31.BackgroundImage = null;
            this.button31.FlatAppearance.BorderSize = 0;
            this.button31.Font = null;
            this.button31.ForeColor = System.Drawing.Color.Transparent;
            this.button31.Image = global::EmisBuilder.Properties.Resources.layer__pencil;
            this.button31.Name = "button31";
            this.toolTip1.SetToolTip(this.button31, resources.GetString("button31.ToolTip"));
            this.button31.Click += new System.EventHandler(this.button31_Click);
            // 
            // button32
            // 
            this.button32.AccessibleDescription = null;
            this.button32.AccessibleName = null;
            resources.ApplyResources(this.button32, "button32");
            this.button32.BackgroundImage = null;
            this.button32.FlatAppearance.BorderSize = 0;
            this.button32.Font = null;
            this.button32.ForeColor = System.Drawing.Color.Transparent;
            this.button32.Image = global::EmisBuilder.Properties.Resources.layer__minus;
            this.button32.Name = "button32";
            this.toolTip1.SetToolTip(this.button32, resources.GetString("button32.ToolTip"));
            this.button32.Click += new System.EventHandler(this.button32_Click);
            // 
            // button33
            // 
            this.button33.AccessibleDescription = null;
            this.button33.AccessibleName = null;
            resources.ApplyResources(this.button33, "button33");
            this.button33.BackgroundImage = null;
            this.button33.FlatAppearance.BorderSize = 0;
            this.button33.Font = null;
            this.button33.ForeColor = System.Drawing.Color.Transparent;
            this.button33.Image = global::EmisBuilder.Properties.Resources.layer__plus;
            this.button33.Name = "button33";
            this.toolTip1.SetToolTip(this.button33, resources.GetString("button33.ToolTip"));
            this.button33.Click += new System.EventHandler(this.button33_Click);
            // 
            // listBox4
            // 
            this.listBox4.AccessibleDescription = null;
            this.listBox4.AccessibleName = null;
            resources.ApplyResources(this.listBox4, "listBox4");
            this.listBox4.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.listBox4.BackgroundImage = null;
            this.listBox4.Font = null;
            this.listBox4.FormattingEnabled = true;
            this.listBox4.Name = "listBox4";
            this.toolTip1.SetToolTip(this.listBox4, resources.GetString("listBox4.ToolTip"));
            // 
            // groupBox29
            // 
            this.groupBox29.AccessibleDescription = null;
            this.groupBox29.AccessibleName = null;
            resources.ApplyResources(this.groupBox29, "groupBox29");
            this.groupBox29.BackgroundImage = null;
            this.groupBox29.Controls.Add(this.panel13);
            this.groupBox29.Controls.Add(this.listBox5);
            this.groupBox29.Controls.Add(this.cboLevelCyclesTypeEquipment);
            this.groupBox29.Controls.Add(this.cboEducSysTypeEquipment);
            this.groupBox29.Controls.Add(this.cbxCatEquipmentType);
            this.groupBox29.Font = null;
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.TabStop = false;
            this.toolTip1.SetToolTip(this.groupBox29, resources.GetString("groupBox29.ToolTip"));
            // 
            // panel13
            // 
            this.panel13.AccessibleDescription = null;
            this.panel13.AccessibleName = null;
            resources.ApplyResources(this.panel13, "panel13");
            this.panel13.BackgroundImage = null;
            this.panel13.Controls.Add(this.button39);
            this.panel13.Controls.Add(this.button52);
            this.panel13.Controls.Add(this.button53);
            this.panel13.Font = null;
            this.panel13.Name = "panel13";
            this.toolTip1.SetToolTip(this.panel13, resources.GetString("panel13.ToolTip"));
            // 
            // button39
            // 
            this.button39.AccessibleDescription = null;
            this.button39.AccessibleName = null;
            resources.ApplyResources(this.button39, "button39");
            this.button39.BackgroundImage = null;
            this.button39.FlatAppearance.BorderSize = 0;
            this.button39.Font = null;
            this.button39.ForeColor = System.Drawing.Color.Transparent;
            this.button39.Image = global::EmisBuilder.Properties.Resources.layer__pencil;
            this.button39.Name = "button39";
            this.toolTip1.SetToolTip(this.button39, resources.GetString("button39.ToolTip"));
            this.button39.Click += new System.EventHandler(this.button39_Click);
            // 
            // button52
            // 
            this.button52.AccessibleDescription = null;
            this.button52.AccessibleName = null;
            resources.ApplyResources(this.button52, "button52");
            this.button52.BackgroundImage = null;
            this.button52.FlatAppearance.BorderSize = 0;
            this.button52.Font = null;
            this.button52.ForeColor = System.Drawing.Color.Transparent;
            this.button52.Image = global::EmisBuilder.Properties.Resources.layer__minus;
            this.button52.Name = "button52";
            this.toolTip1.SetToolTip(this.button52, resources.GetString("button52.ToolTip"));
            this.button52.Click += new System.EventHandler(this.button52_Click);
            // 
            // button53
            // 
            this.button53.AccessibleDescription = null;
            this.button53.AccessibleName = null;
            resources.ApplyResources(this.button53, "button53");
            this.button53.BackgroundImage = null;
            this.button53.FlatAppearance.BorderSize = 0;
            this.button53.Font = null;
            this.button53.ForeColor = System.Drawing.Color.Transparent;
            this.button53.Image = global::EmisBuilder.Properties.Resources.layer__plus;
            this.button53.Name = "button53";
            this.toolTip1.SetToolTip(this.button53, resources.GetString("button53.ToolTip"));
            this.button53.Click += new System.EventHandler(this.button53_Click);
            // 
            // listBox5
            // 
            this.listBox5.AccessibleDescription = null;
            this.listBox5.AccessibleName = null;
            resources.ApplyResources(this.listBox5, "listBox5");
            this.listBox5.BackColor = System.Drawing.SystemColors.ControlLightLight;
            this.listBox5.BackgroundImage = null;
            this.listBox5.Font = null;
            this.listBox5.FormattingEnabled = true;
            this.listBox5.Name = "listBox5";
            this.toolTip1.SetToolTip(this.listBox5, resources.GetString("listBox5.ToolTip"));
            // 
            // cboLevelCyclesTypeEquipment
            // 
            this.cboLevelCyclesTypeEquipment.AccessibleDescription = null;
            this.cboLevelCyclesTypeEquipment.AccessibleName = null;
            resources.ApplyResources(this.cboLevelCyclesTypeEquipment, "cboLevelCyclesTypeEquipment");
            this.cboLevelCyclesTypeEquipment.BackgroundImage = null;
            this.cboLevelCyclesTypeEquipment.Font = null;
            this.cboLevelCyclesTypeEquipment.FormattingEnabled = true;
            this.cboLevelCyclesTypeEquipment.Name = "cboLevelCyclesTypeEquipment";
            this.toolTip1.SetToolTip(this.cboLevelCyclesTypeEquipment, resources.GetString("cboLevelCyclesTypeEquipment.ToolTip"));
            this.cboLevelCyclesTypeEquipment.SelectedIndexChanged += new System.EventHandler(this.cboLevelCyclesTypeEquipment_SelectedIndexChanged);
            // 
            // cboEducSysTypeEquipment
            // 
            this.cboEducSysTypeEquipment.AccessibleDescription = null;
            this.cboEducSysTypeEquipment.AccessibleName = null;
            resources.ApplyResources(this.cboEducSysTypeEquipment, "cboEducSysTypeEquipment");
            this.cboEducSysTypeEquipment.BackgroundImage = null;
            this.cboEducSysTypeEquipment.Font = null;
            this.cboEducSysTypeEquipment.FormattingEnabled = true;
            this.cboEducSysTypeEquipment.Name = "cboEducSysTypeEquipment";
            this.toolTip1.SetToolTip(this.cboEducSysTypeEquipment, resources.GetString("cboEducSysTypeEquipment.ToolTip"));
            this.cboEducSysTypeEquipment.SelectedIndexChanged += new System.EventHandler(this.cboEducSysTypeEquipment_SelectedIndexChanged);
            // 
            // cbxCatEquipmentType
            // 
            this.cbxCatEquipmentType.AccessibleDescription = null;
            this.cbxCatEquipmentType.AccessibleName = null;
            resources.ApplyResources(this.cbxCatEquipmentType, "cbxCatEquipmentType");
            this.cbxCatEquipmentType.BackgroundImage = null;
            this.cbxCatEquipmentType.Font = null;
            this.cbxCatEquipmentType.Name = "cbxCatEquipmentType";
            this.toolTip1.SetToolTip(this.cbxCatEquipmentType, resources.GetString("cbxCatEquipmentType.ToolTip"));
            this.cbxCatEquipmentType.UseVisualStyleBackColor = true;
            this.cbxCatEquipmentType.CheckedChanged += new System.EventHandler(this.cbxCatEquipmentType_CheckedChanged);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "01 - Refresh.ico");
            this.imageList1.Images.SetKeyName(1, "02 - Add.ico");
            this.imageList1.Images.SetKeyName(2, "03 - Edit.ico");
            this.imageList1.Images.SetKeyName(3, "04 - Delete.ico");
            this.imageList1.Images.SetKeyName(4, "05 - Print.ico");
            this.imageList1.Images.SetKeyName(5, "06 - Exit.ico");
            // 
            // Infrastructure
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = null;
            this.Controls.Add(this.panel1);
            this.Name = "Infrastructure";
            this.ShowIcon = false;
            this.toolTip1.SetToolTip(this, resources.GetString("$this.ToolTip"));
            this.Load += new System.EventHandler(this.Infrastructure_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this._Infrastructure_FormClosing);
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.groupBox17.ResumeLayout(false);
            this.groupBox22.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.groupBox21.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox19.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.groupBox23.ResumeLayout(false);
            this.groupBox25.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.groupBox26.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.groupBox24.ResumeLayout(false);
            this.groupBox28.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.groupBox29.ResumeLayout(false);
            this.groupBox29.PerformLayout();
            this.panel13.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Panel panel12;
        private System.Windows.Forms.Button button31;
        private System.Windows.Forms.Button button32;
        private System.Windows.Forms.Button button33;
        private System.Windows.Forms.ListBox listBox4;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.ListBox listBox5;
        private System.Windows.Forms.Panel panel13;
        private System.Windows.Forms.Button button39;
        private System.Windows.Forms.Button button52;
        private System.Windows.Forms.Button button53;
        private System.Windows.Forms.ComboBox cboLevelCyclesTypeEquipment;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Button button17;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.ListBox listBox2;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Panel panel11;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button29;
        private System.Windows.Forms.Button button30;
        private System.Windows.Forms.ListBox listBox3;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.ListBox listBoxEtatMur;
        private System.Windows.Forms.Panel panel15;
        private System.Windows.Forms.Button EditEtatMur;
        private System.Windows.Forms.Button RemoveEtatMur;
        private System.Windows.Forms.Button AddEtatMur;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Button EditNaturMur;
        private System.Windows.Forms.Button RmoveNaturMur;
        private System.Windows.Forms.Button AddNaturMur;
        private System.Windows.Forms.ListBox listBoxNaturMur;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.ListBox listBoxTypeLocal;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Button EditTypelocal;
        private System.Windows.Forms.Button RmoveTypelocal;
        private System.Windows.Forms.Button AddTypelocal;
        private System.Windows.Forms.ComboBox cboEducSysTypeRoom;
        private System.Windows.Forms.ComboBox cboLevelCyclesTypeRoom;
        private System.Windows.Forms.ComboBox cboEducSysTypeEquipment;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Splitter splitter3;
        private System.Windows.Forms.Splitter splitter2;
        private System.Windows.Forms.Splitter splitter1;
        private System.Windows.Forms.Button button_close;
        private System.Windows.Forms.CheckBox cbxCatRoom;
        private System.Windows.Forms.CheckBox cbxCatEquipmentType;
    }
}
