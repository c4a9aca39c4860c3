namespace EmisUser
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin1 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient1 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient2 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient3 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient1 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient4 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient3 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.cmsToolbars = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiConnectionContextMenuStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSchoolContextMenuStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQueryContextMenuStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToolsContextMenuStrip = new System.Windows.Forms.ToolStripMenuItem();
            this.tsTools = new System.Windows.Forms.ToolStrip();
            this.tsbAdminUnits = new System.Windows.Forms.ToolStripButton();
            this.tsbEducSystem = new System.Windows.Forms.ToolStripButton();
            this.tsCalculator = new System.Windows.Forms.ToolStrip();
            this.tsbNewQuery = new System.Windows.Forms.ToolStripButton();
            this.tsbOpenQuery = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbDescStatistics = new System.Windows.Forms.ToolStripButton();
            this.tsConnection = new System.Windows.Forms.ToolStrip();
            this.tsbConnect = new System.Windows.Forms.ToolStripButton();
            this.tsbDisconnect = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbChangeUser = new System.Windows.Forms.ToolStripButton();
            this.tsSchool = new System.Windows.Forms.ToolStrip();
            this.tsbMySchool = new System.Windows.Forms.ToolStripButton();
            this.tsbSchoolDirectory = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbNewSchool = new System.Windows.Forms.ToolStripButton();
            this.msStandard = new System.Windows.Forms.MenuStrip();
            this.tsmiDatabase = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConnection = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDisconnect = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiTools = new System.Windows.Forms.ToolStripMenuItem();
            this.importDisconnectedSchoolFilesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiExportData = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSchools = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewSchool = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSchoolDirectory = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPopulation = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiPopolationEntry = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiNewQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiOpenQuery = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.oLAPToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiDescStatistics = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUserProfile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUserMessages = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiUserChange = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAdmin = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAdminSchoolYears = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAdminUsers = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManageIndividualRegisters = new System.Windows.Forms.ToolStripMenuItem();
            this.gestionDesDonnéesAggrégéesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiManageRequiredHours = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiImportSchoolFile = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToolbars = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiConnectionToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiSchoolsToolbar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiQueryToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiToolsToolBar = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiBrowseAdministrativeStructure = new System.Windows.Forms.ToolStripMenuItem();
            this.découpagesScolairesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiLanguage = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiGuide = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiAbout = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tsddb_UserMenu = new System.Windows.Forms.ToolStripDropDownButton();
            this.tsmiChangeUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiProfileUser = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiInbox = new System.Windows.Forms.ToolStripMenuItem();
            this.tssl_UserInfo = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripINFO = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.cmsToolbars.SuspendLayout();
            this.tsTools.SuspendLayout();
            this.tsCalculator.SuspendLayout();
            this.tsConnection.SuspendLayout();
            this.tsSchool.SuspendLayout();
            this.msStandard.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            // 
            // toolStripContainer1.BottomToolStripPanel
            // 
            resources.ApplyResources(this.toolStripContainer1.BottomToolStripPanel, "toolStripContainer1.BottomToolStripPanel");
            this.toolStripContainer1.BottomToolStripPanelVisible = false;
            // 
            // toolStripContainer1.ContentPanel
            // 
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dockPanel1);
            // 
            // toolStripContainer1.LeftToolStripPanel
            // 
            resources.ApplyResources(this.toolStripContainer1.LeftToolStripPanel, "toolStripContainer1.LeftToolStripPanel");
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // toolStripContainer1.RightToolStripPanel
            // 
            resources.ApplyResources(this.toolStripContainer1.RightToolStripPanel, "toolStripContainer1.RightToolStripPanel");
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            resources.ApplyResources(this.toolStripContainer1.TopToolStripPanel, "toolStripContainer1.TopToolStripPanel");
            this.toolStripContainer1.TopToolStripPanel.ContextMenuStrip = this.cmsToolbars;
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsConnection);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsSchool);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsTools);
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.tsCalculator);
            // 
            // dockPanel1
            // 
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.ActiveAutoHideContent = null;
            this.dockPanel1.BackColor = System.Drawing.Color.Transparent;
            this.dockPanel1.DockBackColor = System.Drawing.Color.Transparent;
            this.dockPanel1.DockTopPortion = 0.5D;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingSdi;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.ShowDocumentIcon = true;
            dockPanelGradient1.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient1.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin1.DockStripGradient = dockPanelGradient1;
            tabGradient1.EndColor = System.Drawing.SystemColors.Control;
            tabGradient1.StartColor = System.Drawing.SystemColors.Control;
            tabGradient1.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin1.TabGradient = tabGradient1;
            dockPanelSkin1.AutoHideStripSkin = autoHideStripSkin1;
            tabGradient2.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient2.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient1.ActiveTabGradient = tabGradient2;
            dockPanelGradient2.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient2.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient1.DockStripGradient = dockPanelGradient2;
            tabGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient3.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripGradient1.InactiveTabGradient = tabGradient3;
            dockPaneStripSkin1.DocumentGradient = dockPaneStripGradient1;
            tabGradient4.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient4.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient4.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient4.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient1.ActiveCaptionGradient = tabGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.ActiveTabGradient = tabGradient5;
            dockPanelGradient3.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient3.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient1.DockStripGradient = dockPanelGradient3;
            tabGradient6.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient6.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient1.InactiveCaptionGradient = tabGradient6;
            tabGradient7.EndColor = System.Drawing.Color.Transparent;
            tabGradient7.StartColor = System.Drawing.Color.Transparent;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient1.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin1.ToolWindowGradient = dockPaneStripToolWindowGradient1;
            dockPanelSkin1.DockPaneStripSkin = dockPaneStripSkin1;
            this.dockPanel1.Skin = dockPanelSkin1;
            this.dockPanel1.ContentRemoved += new System.EventHandler<WeifenLuo.WinFormsUI.Docking.DockContentEventArgs>(this.dockPanel1_ContentRemoved);
            this.dockPanel1.ActiveDocumentChanged += new System.EventHandler(this.dockPanel1_ActiveDocumentChanged);
            // 
            // cmsToolbars
            // 
            resources.ApplyResources(this.cmsToolbars, "cmsToolbars");
            this.cmsToolbars.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConnectionContextMenuStrip,
            this.tsmiSchoolContextMenuStrip,
            this.tsmiQueryContextMenuStrip,
            this.tsmiToolsContextMenuStrip});
            this.cmsToolbars.Name = "contextMenuStripToolbars";
            // 
            // tsmiConnectionContextMenuStrip
            // 
            resources.ApplyResources(this.tsmiConnectionContextMenuStrip, "tsmiConnectionContextMenuStrip");
            this.tsmiConnectionContextMenuStrip.Checked = true;
            this.tsmiConnectionContextMenuStrip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiConnectionContextMenuStrip.Name = "tsmiConnectionContextMenuStrip";
            this.tsmiConnectionContextMenuStrip.Click += new System.EventHandler(this.tsmiConnectionToolBar_Click);
            // 
            // tsmiSchoolContextMenuStrip
            // 
            resources.ApplyResources(this.tsmiSchoolContextMenuStrip, "tsmiSchoolContextMenuStrip");
            this.tsmiSchoolContextMenuStrip.Checked = true;
            this.tsmiSchoolContextMenuStrip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiSchoolContextMenuStrip.Name = "tsmiSchoolContextMenuStrip";
            this.tsmiSchoolContextMenuStrip.Click += new System.EventHandler(this.tsmiSchoolsToolbar_Click);
            // 
            // tsmiQueryContextMenuStrip
            // 
            resources.ApplyResources(this.tsmiQueryContextMenuStrip, "tsmiQueryContextMenuStrip");
            this.tsmiQueryContextMenuStrip.Checked = true;
            this.tsmiQueryContextMenuStrip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiQueryContextMenuStrip.Name = "tsmiQueryContextMenuStrip";
            this.tsmiQueryContextMenuStrip.Click += new System.EventHandler(this.tsmiQueryToolBar_Click);
            // 
            // tsmiToolsContextMenuStrip
            // 
            resources.ApplyResources(this.tsmiToolsContextMenuStrip, "tsmiToolsContextMenuStrip");
            this.tsmiToolsContextMenuStrip.Checked = true;
            this.tsmiToolsContextMenuStrip.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiToolsContextMenuStrip.Name = "tsmiToolsContextMenuStrip";
            this.tsmiToolsContextMenuStrip.Click += new System.EventHandler(this.outilsToolStripMenuItem_Click);
            // 
            // tsTools
            // 
            resources.ApplyResources(this.tsTools, "tsTools");
            this.tsTools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAdminUnits,
            this.tsbEducSystem});
            this.tsTools.Name = "tsTools";
            // 
            // tsbAdminUnits
            // 
            resources.ApplyResources(this.tsbAdminUnits, "tsbAdminUnits");
            this.tsbAdminUnits.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbAdminUnits.Image = global::EmisUser.Properties.Resources.globe_model;
            this.tsbAdminUnits.Name = "tsbAdminUnits";
            this.tsbAdminUnits.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // tsbEducSystem
            // 
            resources.ApplyResources(this.tsbEducSystem, "tsbEducSystem");
            this.tsbEducSystem.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbEducSystem.Image = global::EmisUser.Properties.Resources.briefcase;
            this.tsbEducSystem.Name = "tsbEducSystem";
            this.tsbEducSystem.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // tsCalculator
            // 
            resources.ApplyResources(this.tsCalculator, "tsCalculator");
            this.tsCalculator.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNewQuery,
            this.tsbOpenQuery,
            this.toolStripSeparator3,
            this.tsbDescStatistics});
            this.tsCalculator.Name = "tsCalculator";
            // 
            // tsbNewQuery
            // 
            resources.ApplyResources(this.tsbNewQuery, "tsbNewQuery");
            this.tsbNewQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNewQuery.Image = global::EmisUser.Properties.Resources.table_sum;
            this.tsbNewQuery.Name = "tsbNewQuery";
            this.tsbNewQuery.Click += new System.EventHandler(this.tsbNewQuery_Click);
            // 
            // tsbOpenQuery
            // 
            resources.ApplyResources(this.tsbOpenQuery, "tsbOpenQuery");
            this.tsbOpenQuery.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbOpenQuery.Image = global::EmisUser.Properties.Resources.folder_open_document;
            this.tsbOpenQuery.Name = "tsbOpenQuery";
            this.tsbOpenQuery.Click += new System.EventHandler(this.tsbOpenQuery_Click);
            // 
            // toolStripSeparator3
            // 
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            // 
            // tsbDescStatistics
            // 
            resources.ApplyResources(this.tsbDescStatistics, "tsbDescStatistics");
            this.tsbDescStatistics.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDescStatistics.Image = global::EmisUser.Properties.Resources.calculator_scientific;
            this.tsbDescStatistics.Name = "tsbDescStatistics";
            this.tsbDescStatistics.Click += new System.EventHandler(this.tsbDescStatistics_Click);
            // 
            // tsConnection
            // 
            resources.ApplyResources(this.tsConnection, "tsConnection");
            this.tsConnection.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbConnect,
            this.tsbDisconnect,
            this.toolStripSeparator1,
            this.tsbChangeUser});
            this.tsConnection.Name = "tsConnection";
            // 
            // tsbConnect
            // 
            resources.ApplyResources(this.tsbConnect, "tsbConnect");
            this.tsbConnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbConnect.Image = global::EmisUser.Properties.Resources.server_network;
            this.tsbConnect.Name = "tsbConnect";
            this.tsbConnect.Click += new System.EventHandler(this.tsmiConnect_Click);
            // 
            // tsbDisconnect
            // 
            resources.ApplyResources(this.tsbDisconnect, "tsbDisconnect");
            this.tsbDisconnect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbDisconnect.Image = global::EmisUser.Properties.Resources.server__minus;
            this.tsbDisconnect.Name = "tsbDisconnect";
            this.tsbDisconnect.Click += new System.EventHandler(this.tsmiDisconnect_Click);
            // 
            // toolStripSeparator1
            // 
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // tsbChangeUser
            // 
            resources.ApplyResources(this.tsbChangeUser, "tsbChangeUser");
            this.tsbChangeUser.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbChangeUser.Image = global::EmisUser.Properties.Resources.users;
            this.tsbChangeUser.Name = "tsbChangeUser";
            this.tsbChangeUser.Click += new System.EventHandler(this.tsbChangeUser_Click);
            // 
            // tsSchool
            // 
            resources.ApplyResources(this.tsSchool, "tsSchool");
            this.tsSchool.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsSchool.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbMySchool,
            this.tsbSchoolDirectory,
            this.toolStripSeparator2,
            this.tsbNewSchool});
            this.tsSchool.Name = "tsSchool";
            // 
            // tsbMySchool
            // 
            resources.ApplyResources(this.tsbMySchool, "tsbMySchool");
            this.tsbMySchool.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsbMySchool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbMySchool.Image = global::EmisUser.Properties.Resources.home;
            this.tsbMySchool.Name = "tsbMySchool";
            this.tsbMySchool.Click += new System.EventHandler(this.tsbMySchool_Click);
            // 
            // tsbSchoolDirectory
            // 
            resources.ApplyResources(this.tsbSchoolDirectory, "tsbSchoolDirectory");
            this.tsbSchoolDirectory.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbSchoolDirectory.Image = global::EmisUser.Properties.Resources.address_book;
            this.tsbSchoolDirectory.Name = "tsbSchoolDirectory";
            this.tsbSchoolDirectory.Click += new System.EventHandler(this.tsmiSchoolDirectory_Click);
            // 
            // toolStripSeparator2
            // 
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            // 
            // tsbNewSchool
            // 
            resources.ApplyResources(this.tsbNewSchool, "tsbNewSchool");
            this.tsbNewSchool.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsbNewSchool.Image = global::EmisUser.Properties.Resources.bank__plus;
            this.tsbNewSchool.Name = "tsbNewSchool";
            this.tsbNewSchool.Click += new System.EventHandler(this.tsmiNewSchool_Click);
            // 
            // msStandard
            // 
            resources.ApplyResources(this.msStandard, "msStandard");
            this.msStandard.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiDatabase,
            this.tsmiSchools,
            this.tsmiPopulation,
            this.tsmiQuery,
            this.tsmiUser,
            this.tsmiAdmin,
            this.tsmiToolsMenu,
            this.tsmiLanguage,
            this.tsmiHelp});
            this.msStandard.Name = "msStandard";
            // 
            // tsmiDatabase
            // 
            resources.ApplyResources(this.tsmiDatabase, "tsmiDatabase");
            this.tsmiDatabase.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConnection,
            this.tsmiTools,
            this.toolStripMenuItem1,
            this.tsmiExit});
            this.tsmiDatabase.Name = "tsmiDatabase";
            // 
            // tsmiConnection
            // 
            resources.ApplyResources(this.tsmiConnection, "tsmiConnection");
            this.tsmiConnection.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConnect,
            this.tsmiDisconnect});
            this.tsmiConnection.Name = "tsmiConnection";
            // 
            // tsmiConnect
            // 
            resources.ApplyResources(this.tsmiConnect, "tsmiConnect");
            this.tsmiConnect.Image = global::EmisUser.Properties.Resources.server_network;
            this.tsmiConnect.Name = "tsmiConnect";
            this.tsmiConnect.Click += new System.EventHandler(this.tsmiConnect_Click);
            // 
            // tsmiDisconnect
            // 
            resources.ApplyResources(this.tsmiDisconnect, "tsmiDisconnect");
            this.tsmiDisconnect.Image = global::EmisUser.Properties.Resources.server__minus;
            this.tsmiDisconnect.Name = "tsmiDisconnect";
            this.tsmiDisconnect.Click += new System.EventHandler(this.tsmiDisconnect_Click);
            // 
            // tsmiTools
            // 
            resources.ApplyResources(this.tsmiTools, "tsmiTools");
            this.tsmiTools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.importDisconnectedSchoolFilesToolStripMenuItem,
            this.tsmiExportData});
            this.tsmiTools.Image = global::EmisUser.Properties.Resources.toolbox;
            this.tsmiTools.Name = "tsmiTools";
            // 
            // importDisconnectedSchoolFilesToolStripMenuItem
            // 
            resources.ApplyResources(this.importDisconnectedSchoolFilesToolStripMenuItem, "importDisconnectedSchoolFilesToolStripMenuItem");
            this.importDisconnectedSchoolFilesToolStripMenuItem.Image = global::EmisUser.Properties.Resources.usb_flash_drive;
            this.importDisconnectedSchoolFilesToolStripMenuItem.Name = "importDisconnectedSchoolFilesToolStripMenuItem";
            this.importDisconnectedSchoolFilesToolStripMenuItem.Click += new System.EventHandler(this.importDisconnectedSchoolFilesToolStripMenuItem_Click);
            // 
            // tsmiExportData
            // 
            resources.ApplyResources(this.tsmiExportData, "tsmiExportData");
            this.tsmiExportData.Image = global::EmisUser.Properties.Resources.usb_flash_drive__arrow;
            this.tsmiExportData.Name = "tsmiExportData";
            this.tsmiExportData.Click += new System.EventHandler(this.tsmiExportData_Click);
            // 
            // toolStripMenuItem1
            // 
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            // 
            // tsmiExit
            // 
            resources.ApplyResources(this.tsmiExit, "tsmiExit");
            this.tsmiExit.Image = global::EmisUser.Properties.Resources.cross_circle;
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Click += new System.EventHandler(this.tsmiExit_Click);
            // 
            // tsmiSchools
            // 
            resources.ApplyResources(this.tsmiSchools, "tsmiSchools");
            this.tsmiSchools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewSchool,
            this.tsmiSchoolDirectory});
            this.tsmiSchools.Name = "tsmiSchools";
            // 
            // tsmiNewSchool
            // 
            resources.ApplyResources(this.tsmiNewSchool, "tsmiNewSchool");
            this.tsmiNewSchool.Image = global::EmisUser.Properties.Resources.bank__plus;
            this.tsmiNewSchool.Name = "tsmiNewSchool";
            this.tsmiNewSchool.Click += new System.EventHandler(this.tsmiNewSchool_Click);
            // 
            // tsmiSchoolDirectory
            // 
            resources.ApplyResources(this.tsmiSchoolDirectory, "tsmiSchoolDirectory");
            this.tsmiSchoolDirectory.Image = global::EmisUser.Properties.Resources.address_book;
            this.tsmiSchoolDirectory.Name = "tsmiSchoolDirectory";
            this.tsmiSchoolDirectory.Click += new System.EventHandler(this.tsmiSchoolDirectory_Click);
            // 
            // tsmiPopulation
            // 
            resources.ApplyResources(this.tsmiPopulation, "tsmiPopulation");
            this.tsmiPopulation.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiPopolationEntry});
            this.tsmiPopulation.Name = "tsmiPopulation";
            // 
            // tsmiPopolationEntry
            // 
            resources.ApplyResources(this.tsmiPopolationEntry, "tsmiPopolationEntry");
            this.tsmiPopolationEntry.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiPopolationEntry.Image = global::EmisUser.Properties.Resources.globe_place;
            this.tsmiPopolationEntry.Name = "tsmiPopolationEntry";
            this.tsmiPopolationEntry.Click += new System.EventHandler(this.tsmiPopolationEntry_Click);
            // 
            // tsmiQuery
            // 
            resources.ApplyResources(this.tsmiQuery, "tsmiQuery");
            this.tsmiQuery.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiNewQuery,
            this.tsmiOpenQuery,
            this.toolStripSeparator6,
            this.oLAPToolStripMenuItem,
            this.toolStripSeparator5,
            this.tsmiDescStatistics});
            this.tsmiQuery.Name = "tsmiQuery";
            // 
            // tsmiNewQuery
            // 
            resources.ApplyResources(this.tsmiNewQuery, "tsmiNewQuery");
            this.tsmiNewQuery.Image = global::EmisUser.Properties.Resources.table_sum;
            this.tsmiNewQuery.Name = "tsmiNewQuery";
            this.tsmiNewQuery.Click += new System.EventHandler(this.tsmiNewQuery_Click);
            // 
            // tsmiOpenQuery
            // 
            resources.ApplyResources(this.tsmiOpenQuery, "tsmiOpenQuery");
            this.tsmiOpenQuery.AutoToolTip = true;
            this.tsmiOpenQuery.Image = global::EmisUser.Properties.Resources.folder_open_document;
            this.tsmiOpenQuery.Name = "tsmiOpenQuery";
            this.tsmiOpenQuery.Click += new System.EventHandler(this.tsmiOpenQuery_Click);
            // 
            // toolStripSeparator6
            // 
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            // 
            // oLAPToolStripMenuItem
            // 
            resources.ApplyResources(this.oLAPToolStripMenuItem, "oLAPToolStripMenuItem");
            this.oLAPToolStripMenuItem.Image = global::EmisUser.Properties.Resources.tables_stacks;
            this.oLAPToolStripMenuItem.Name = "oLAPToolStripMenuItem";
            this.oLAPToolStripMenuItem.Click += new System.EventHandler(this.oLAPToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            // 
            // tsmiDescStatistics
            // 
            resources.ApplyResources(this.tsmiDescStatistics, "tsmiDescStatistics");
            this.tsmiDescStatistics.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsmiDescStatistics.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiDescStatistics.Image = global::EmisUser.Properties.Resources.calculator_scientific;
            this.tsmiDescStatistics.Name = "tsmiDescStatistics";
            this.tsmiDescStatistics.Click += new System.EventHandler(this.tsmiDescStatistics_Click);
            // 
            // tsmiUser
            // 
            resources.ApplyResources(this.tsmiUser, "tsmiUser");
            this.tsmiUser.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiUserProfile,
            this.tsmiUserMessages,
            this.tsmiUserChange});
            this.tsmiUser.Name = "tsmiUser";
            // 
            // tsmiUserProfile
            // 
            resources.ApplyResources(this.tsmiUserProfile, "tsmiUserProfile");
            this.tsmiUserProfile.Name = "tsmiUserProfile";
            this.tsmiUserProfile.Click += new System.EventHandler(this.tsmiUserProfile_Click);
            // 
            // tsmiUserMessages
            // 
            resources.ApplyResources(this.tsmiUserMessages, "tsmiUserMessages");
            this.tsmiUserMessages.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsmiUserMessages.Image = global::EmisUser.Properties.Resources.mails;
            this.tsmiUserMessages.Name = "tsmiUserMessages";
            this.tsmiUserMessages.Click += new System.EventHandler(this.tsmiUserMessages_Click);
            // 
            // tsmiUserChange
            // 
            resources.ApplyResources(this.tsmiUserChange, "tsmiUserChange");
            this.tsmiUserChange.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiUserChange.Image = global::EmisUser.Properties.Resources.users;
            this.tsmiUserChange.Name = "tsmiUserChange";
            this.tsmiUserChange.Click += new System.EventHandler(this.tsmiUserChange_Click);
            // 
            // tsmiAdmin
            // 
            resources.ApplyResources(this.tsmiAdmin, "tsmiAdmin");
            this.tsmiAdmin.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAdminSchoolYears,
            this.tsmiAdminUsers,
            this.tsmiManageIndividualRegisters,
            this.gestionDesDonnéesAggrégéesToolStripMenuItem,
            this.tsmiManageRequiredHours,
            this.toolStripSeparator4,
            this.tsmiImportSchoolFile});
            this.tsmiAdmin.Name = "tsmiAdmin";
            // 
            // tsmiAdminSchoolYears
            // 
            resources.ApplyResources(this.tsmiAdminSchoolYears, "tsmiAdminSchoolYears");
            this.tsmiAdminSchoolYears.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsmiAdminSchoolYears.Image = global::EmisUser.Properties.Resources.calendar_day;
            this.tsmiAdminSchoolYears.Name = "tsmiAdminSchoolYears";
            this.tsmiAdminSchoolYears.Click += new System.EventHandler(this.tsmiAdminSchoolYears_Click);
            // 
            // tsmiAdminUsers
            // 
            resources.ApplyResources(this.tsmiAdminUsers, "tsmiAdminUsers");
            this.tsmiAdminUsers.Image = global::EmisUser.Properties.Resources.user_share;
            this.tsmiAdminUsers.Name = "tsmiAdminUsers";
            this.tsmiAdminUsers.Click += new System.EventHandler(this.tsmiAdminUsers_Click);
            // 
            // tsmiManageIndividualRegisters
            // 
            resources.ApplyResources(this.tsmiManageIndividualRegisters, "tsmiManageIndividualRegisters");
            this.tsmiManageIndividualRegisters.Image = global::EmisUser.Properties.Resources.user_silhouette;
            this.tsmiManageIndividualRegisters.Name = "tsmiManageIndividualRegisters";
            this.tsmiManageIndividualRegisters.Click += new System.EventHandler(this.gestionRegistresIndividusToolStripMenuItem_Click);
            // 
            // gestionDesDonnéesAggrégéesToolStripMenuItem
            // 
            resources.ApplyResources(this.gestionDesDonnéesAggrégéesToolStripMenuItem, "gestionDesDonnéesAggrégéesToolStripMenuItem");
            this.gestionDesDonnéesAggrégéesToolStripMenuItem.Image = global::EmisUser.Properties.Resources.iconsum;
            this.gestionDesDonnéesAggrégéesToolStripMenuItem.Name = "gestionDesDonnéesAggrégéesToolStripMenuItem";
            this.gestionDesDonnéesAggrégéesToolStripMenuItem.Click += new System.EventHandler(this.gestionDesDonnéesAggrégéesToolStripMenuItem_Click);
            // 
            // tsmiManageRequiredHours
            // 
            resources.ApplyResources(this.tsmiManageRequiredHours, "tsmiManageRequiredHours");
            this.tsmiManageRequiredHours.Image = global::EmisUser.Properties.Resources.alarm_clock_select;
            this.tsmiManageRequiredHours.Name = "tsmiManageRequiredHours";
            this.tsmiManageRequiredHours.Click += new System.EventHandler(this.gestionDesHeuresDeTravailToolStripMenuItem_Click);
            // 
            // toolStripSeparator4
            // 
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            // 
            // tsmiImportSchoolFile
            // 
            resources.ApplyResources(this.tsmiImportSchoolFile, "tsmiImportSchoolFile");
            this.tsmiImportSchoolFile.Image = global::EmisUser.Properties.Resources.usb_flash_drive__plus;
            this.tsmiImportSchoolFile.Name = "tsmiImportSchoolFile";
            this.tsmiImportSchoolFile.Click += new System.EventHandler(this.tsmiImportSchoolFile_Click);
            // 
            // tsmiToolsMenu
            // 
            resources.ApplyResources(this.tsmiToolsMenu, "tsmiToolsMenu");
            this.tsmiToolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiToolbars,
            this.tsmiBrowseAdministrativeStructure,
            this.découpagesScolairesToolStripMenuItem});
            this.tsmiToolsMenu.Name = "tsmiToolsMenu";
            // 
            // tsmiToolbars
            // 
            resources.ApplyResources(this.tsmiToolbars, "tsmiToolbars");
            this.tsmiToolbars.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsmiToolbars.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiConnectionToolBar,
            this.tsmiSchoolsToolbar,
            this.tsmiQueryToolBar,
            this.tsmiToolsToolBar});
            this.tsmiToolbars.Name = "tsmiToolbars";
            // 
            // tsmiConnectionToolBar
            // 
            resources.ApplyResources(this.tsmiConnectionToolBar, "tsmiConnectionToolBar");
            this.tsmiConnectionToolBar.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.tsmiConnectionToolBar.Checked = true;
            this.tsmiConnectionToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiConnectionToolBar.Name = "tsmiConnectionToolBar";
            this.tsmiConnectionToolBar.Click += new System.EventHandler(this.tsmiConnectionToolBar_Click);
            // 
            // tsmiSchoolsToolbar
            // 
            resources.ApplyResources(this.tsmiSchoolsToolbar, "tsmiSchoolsToolbar");
            this.tsmiSchoolsToolbar.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.tsmiSchoolsToolbar.Checked = true;
            this.tsmiSchoolsToolbar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiSchoolsToolbar.Name = "tsmiSchoolsToolbar";
            this.tsmiSchoolsToolbar.Click += new System.EventHandler(this.tsmiSchoolsToolbar_Click);
            // 
            // tsmiQueryToolBar
            // 
            resources.ApplyResources(this.tsmiQueryToolBar, "tsmiQueryToolBar");
            this.tsmiQueryToolBar.Checked = true;
            this.tsmiQueryToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiQueryToolBar.Name = "tsmiQueryToolBar";
            this.tsmiQueryToolBar.Click += new System.EventHandler(this.tsmiQueryToolBar_Click);
            // 
            // tsmiToolsToolBar
            // 
            resources.ApplyResources(this.tsmiToolsToolBar, "tsmiToolsToolBar");
            this.tsmiToolsToolBar.Checked = true;
            this.tsmiToolsToolBar.CheckState = System.Windows.Forms.CheckState.Checked;
            this.tsmiToolsToolBar.Name = "tsmiToolsToolBar";
            this.tsmiToolsToolBar.Click += new System.EventHandler(this.outilsToolStripMenuItem_Click);
            // 
            // tsmiBrowseAdministrativeStructure
            // 
            resources.ApplyResources(this.tsmiBrowseAdministrativeStructure, "tsmiBrowseAdministrativeStructure");
            this.tsmiBrowseAdministrativeStructure.Image = global::EmisUser.Properties.Resources.globe_model1;
            this.tsmiBrowseAdministrativeStructure.Name = "tsmiBrowseAdministrativeStructure";
            this.tsmiBrowseAdministrativeStructure.Click += new System.EventHandler(this.tsmiBrowseAdministrativeStructure_Click);
            // 
            // découpagesScolairesToolStripMenuItem
            // 
            resources.ApplyResources(this.découpagesScolairesToolStripMenuItem, "découpagesScolairesToolStripMenuItem");
            this.découpagesScolairesToolStripMenuItem.Image = global::EmisUser.Properties.Resources.briefcase;
            this.découpagesScolairesToolStripMenuItem.Name = "découpagesScolairesToolStripMenuItem";
            this.découpagesScolairesToolStripMenuItem.Click += new System.EventHandler(this.découpagesScolairesToolStripMenuItem_Click);
            // 
            // tsmiLanguage
            // 
            resources.ApplyResources(this.tsmiLanguage, "tsmiLanguage");
            this.tsmiLanguage.Name = "tsmiLanguage";
            // 
            // tsmiHelp
            // 
            resources.ApplyResources(this.tsmiHelp, "tsmiHelp");
            this.tsmiHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiGuide,
            this.tsmiAbout});
            this.tsmiHelp.Name = "tsmiHelp";
            // 
            // tsmiGuide
            // 
            resources.ApplyResources(this.tsmiGuide, "tsmiGuide");
            this.tsmiGuide.Name = "tsmiGuide";
            this.tsmiGuide.Click += new System.EventHandler(this.tsmiGuide_Click);
            // 
            // tsmiAbout
            // 
            resources.ApplyResources(this.tsmiAbout, "tsmiAbout");
            this.tsmiAbout.Name = "tsmiAbout";
            this.tsmiAbout.Click += new System.EventHandler(this.tsmiAbout_Click);
            // 
            // statusStrip1
            // 
            resources.ApplyResources(this.statusStrip1, "statusStrip1");
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsddb_UserMenu,
            this.tssl_UserInfo,
            this.toolStripINFO});
            this.statusStrip1.Name = "statusStrip1";
            // 
            // tsddb_UserMenu
            // 
            resources.ApplyResources(this.tsddb_UserMenu, "tsddb_UserMenu");
            this.tsddb_UserMenu.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tsddb_UserMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiChangeUser,
            this.tsmiProfileUser,
            this.tsmiInbox});
            this.tsddb_UserMenu.Image = global::EmisUser.Properties.Resources.user;
            this.tsddb_UserMenu.Name = "tsddb_UserMenu";
            // 
            // tsmiChangeUser
            // 
            resources.ApplyResources(this.tsmiChangeUser, "tsmiChangeUser");
            this.tsmiChangeUser.Image = global::EmisUser.Properties.Resources.users;
            this.tsmiChangeUser.Name = "tsmiChangeUser";
            this.tsmiChangeUser.Click += new System.EventHandler(this.tsbChangeUser_Click);
            // 
            // tsmiProfileUser
            // 
            resources.ApplyResources(this.tsmiProfileUser, "tsmiProfileUser");
            this.tsmiProfileUser.Name = "tsmiProfileUser";
            this.tsmiProfileUser.Click += new System.EventHandler(this.tsmiUserProfile_Click);
            // 
            // tsmiInbox
            // 
            resources.ApplyResources(this.tsmiInbox, "tsmiInbox");
            this.tsmiInbox.Image = global::EmisUser.Properties.Resources.mails;
            this.tsmiInbox.Name = "tsmiInbox";
            this.tsmiInbox.Click += new System.EventHandler(this.tsmiUserMessages_Click);
            // 
            // tssl_UserInfo
            // 
            resources.ApplyResources(this.tssl_UserInfo, "tssl_UserInfo");
            this.tssl_UserInfo.Name = "tssl_UserInfo";
            // 
            // toolStripINFO
            // 
            resources.ApplyResources(this.toolStripINFO, "toolStripINFO");
            this.toolStripINFO.DoubleClickEnabled = true;
            this.toolStripINFO.Image = global::EmisUser.Properties.Resources.terminal;
            this.toolStripINFO.Name = "toolStripINFO";
            this.toolStripINFO.DoubleClick += new System.EventHandler(this.toolStripINFO_DoubleClick);
            this.toolStripINFO.TextChanged += new System.EventHandler(this.toolStripINFO_TextChanged);
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.msStandard);
            this.IsMdiContainer = true;
            this.MainMenuStrip = this.msStandard;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ContentPanel.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.cmsToolbars.ResumeLayout(false);
            this.tsTools.ResumeLayout(false);
            this.tsTools.PerformLayout();
            this.tsCalculator.ResumeLayout(false);
            this.tsCalculator.PerformLayout();
            this.tsConnection.ResumeLayout(false);
            this.tsConnection.PerformLayout();
            this.tsSchool.ResumeLayout(false);
            this.tsSchool.PerformLayout();
            this.msStandard.ResumeLayout(false);
            this.msStandard.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.MenuStrip msStandard;
        private System.Windows.Forms.ToolStripMenuItem tsmiDatabase;
        private System.Windows.Forms.ToolStripMenuItem tsmiConnection;
        private System.Windows.Forms.ToolStripMenuItem tsmiConnect;
        private System.Windows.Forms.ToolStripMenuItem tsmiDisconnect;
        private System.Windows.Forms.ToolStripMenuItem tsmiTools;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.ToolStripMenuItem tsmiSchools;
        private System.Windows.Forms.ToolStripMenuItem tsmiNewSchool;
        public System.Windows.Forms.ToolStripMenuItem tsmiSchoolDirectory;
        private System.Windows.Forms.ToolStripMenuItem tsmiQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmiLanguage;
        private System.Windows.Forms.ToolStripMenuItem tsmiHelp;
        private System.Windows.Forms.ToolStripMenuItem tsmiAbout;
        private System.Windows.Forms.ToolStripMenuItem tsmiNewQuery;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdmin;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdminSchoolYears;
        private WeifenLuo.WinFormsUI.Docking.DockPanel dockPanel1;
        private System.Windows.Forms.ToolStripMenuItem tsmiOpenQuery; 
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.ToolStrip tsCalculator;
        private System.Windows.Forms.ToolStripButton tsbNewQuery;
        private System.Windows.Forms.ToolStripButton tsbOpenQuery;
        private System.Windows.Forms.ToolStrip tsSchool;
        private System.Windows.Forms.ToolStripButton tsbNewSchool;
        private System.Windows.Forms.ToolStripButton tsbSchoolDirectory;
        private System.Windows.Forms.StatusStrip statusStrip1;
        public System.Windows.Forms.ToolStripStatusLabel tssl_UserInfo;
        private System.Windows.Forms.ToolStripDropDownButton tsddb_UserMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiChangeUser;
        private System.Windows.Forms.ToolStripMenuItem tsmiProfileUser;
        private System.Windows.Forms.ToolStripMenuItem tsmiInbox;
        private System.Windows.Forms.ToolStripMenuItem tsmiUser;
        private System.Windows.Forms.ToolStripMenuItem tsmiUserProfile;
        private System.Windows.Forms.ToolStripMenuItem tsmiUserMessages;
        private System.Windows.Forms.ToolStripMenuItem tsmiUserChange;
        private System.Windows.Forms.ToolStrip tsConnection;
        private System.Windows.Forms.ToolStripButton tsbConnect;
        private System.Windows.Forms.ToolStripButton tsbDisconnect;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem tsmiAdminUsers;
        public System.Windows.Forms.ToolStripStatusLabel toolStripINFO;
        private System.Windows.Forms.ToolStripButton tsbMySchool;
        private System.Windows.Forms.ToolStripButton tsbChangeUser;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiToolsMenu;
        private System.Windows.Forms.ToolStripMenuItem tsmiToolbars;
        private System.Windows.Forms.ToolStripMenuItem tsmiConnectionToolBar;
        private System.Windows.Forms.ToolStripMenuItem tsmiSchoolsToolbar;
        private System.Windows.Forms.ToolStripMenuItem tsmiGuide;
        private System.Windows.Forms.ToolStripMenuItem tsmiQueryToolBar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem tsmiPopulation;
        private System.Windows.Forms.ToolStripMenuItem tsmiPopolationEntry;
        private System.Windows.Forms.ToolStripMenuItem tsmiDescStatistics;
        private System.Windows.Forms.ToolStripButton tsbDescStatistics;
        private System.Windows.Forms.ContextMenuStrip cmsToolbars;
        private System.Windows.Forms.ToolStripMenuItem tsmiConnectionContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiSchoolContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiQueryContextMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem tsmiImportSchoolFile;
        private System.Windows.Forms.ToolStripMenuItem tsmiBrowseAdministrativeStructure;
        private System.Windows.Forms.ToolStripMenuItem importDisconnectedSchoolFilesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiExportData;
        private System.Windows.Forms.ToolStripMenuItem découpagesScolairesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem tsmiManageIndividualRegisters;
        private System.Windows.Forms.ToolStripMenuItem tsmiManageRequiredHours; 
        private System.Windows.Forms.ToolStripMenuItem oLAPToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem gestionDesDonnéesAggrégéesToolStripMenuItem;
        private System.Windows.Forms.ToolStrip tsTools;
        private System.Windows.Forms.ToolStripButton tsbAdminUnits;
        private System.Windows.Forms.ToolStripButton tsbEducSystem;
        private System.Windows.Forms.ToolStripMenuItem tsmiToolsToolBar;
        private System.Windows.Forms.ToolStripMenuItem tsmiToolsContextMenuStrip;

    }
}
