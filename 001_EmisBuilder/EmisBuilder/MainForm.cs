/*
 * Main window of a WinForms tool. On construction it reads a language configuration from the
 * common application data folder, copying a default from the install folder if none exists there.
 * It then sets the UI culture, builds the designer layout and fills the language menu. On load it
 * runs the connect handler at once, which shows a login dialog, builds the entity context, loads
 * the administrative structure and personalisation, and enables the menus. A failed load or a
 * confirmed disconnect reverses all of that and closes the docked documents. Menu handlers keep
 * one window per field, recreating it when the field is null or that window's static closing flag
 * is true. Connection, context, writer and resource manager are public statics.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Data;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Data.Entity;
using WeifenLuo.WinFormsUI.Docking;
using Shared;

namespace EmisBuilder
{
    public class MainForm : Form
    {
        private Panel pFond;
        private ImageList imBarre;
        private Button button13;
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Set in the constructor to the same DBBuilderWriter instance as a; it is cast to BDD for
        /// Logout and passed to Personalisation after login.
        /// </summary>
        public static IBDDBuilderWriter b;
        public static DBBuilderWriter a;

        public static string path1;
        public static string path2;
        public static string path3;                     // Chemin de MySql Admistrator
        public static string path4;                     // Chemin de MySql query Browser

        private ToolTip toolTip1;
        private ContextMenu contextMenu2;

        /// <summary>
        /// Culture code taken from the first table of the language config; if that table has
        /// several rows, the last row read wins.
        /// </summary>
        public static string languecourante;
        /// <summary>
        /// Per-machine copy of the language settings. The constructor seeds it from the startup
        /// folder when it is missing, and langueClick rewrites it.
        /// </summary>
        private static readonly string languageConfig = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), "Unesco", "GardaDexBuilder", "Language.config");
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fichierToolStripMenuItem;
        private ToolStripMenuItem connectionToolStripMenuItem;
        private ToolStripMenuItem ExitToolStripMenuItem;
        private ToolStripMenuItem systèmeToolStripMenuItem;
        private ToolStripMenuItem educationalToolStripMenuItem;
        private ToolStripMenuItem personnalisationToolStripMenuItem;
        private ToolStripMenuItem languesToolStripMenuItem;
        private ContextMenu contextMenu1;
        private ToolStripMenuItem AdministrativeToolStripMenuItem;
        private ToolStripMenuItem schoolyearToolStripMenuItem;
        private ToolStripMenuItem personnalisationDataBaseToolStripMenuItem;
        private ToolStripMenuItem infrastructuresToolStripMenuItem;
        private ToolStripMenuItem financesToolStripMenuItem;
        private ToolStripMenuItem toolStripMenuItem1;
        private ToolStripMenuItem aProposToolStripMenuItem;
        private ToolStripContainer toolStripContainer1;
        private DockPanel dockPanel1;
        private ImageList imActions;
        private ImageList imageList1;
        private ToolStripMenuItem optionsToolStripMenuItem1;
        /// <summary>
        /// Language entries in the order of the config's second table; used to build the language
        /// menu and to map a clicked item's text back to its code.
        /// </summary>
        private ArrayList languesD;
        public static TreeView tnctr1;
        private ToolStrip toolStrip1;
        private ToolStripLabel toolStripLabel1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripButton toolStripButton2;
        private ToolStripButton toolStripButton3;
        private ToolStripButton toolStripButton4;
        private ToolStripButton toolStripButton5;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripProgressBar toolStripProgressBar1;
        private ToolStripButton toolStripButton6;
        private ToolStripButton toolStripButton7;
        private ToolStripMenuItem testToolStripMenuItem;

        /// <summary>
        /// Created only after a successful login and structure load, from the shared writer b.
        /// </summary>
        public static Personalisation PE;
        public static bool treeSaved;
        public static Y_school_year currentyear;

        /// <summary>
        /// When this is non-null at login success, the entity context is built over it; otherwise
        /// context stays null.
        /// </summary>
        public static System.Data.EntityClient.EntityConnection gardaDexConnection;
        /// <summary>
        /// Null means disconnected. bConnec_Click_1 uses this null test to choose between the
        /// connect and disconnect paths, and the quit handlers dispose it.
        /// </summary>
        public static gardadexEntitiesNew context;

        public MainForm()
        {
            // Default folders for the external MySQL tools launched by the admin and query-browser
            // handlers.
            path3 = @"C:\Program Files\MySQL\MySQL Tools for 5.0";
            path4 = @"C:\Program Files\MySQL\MySQL Tools for 5.0";

            using (DataSet ds = new DataSet())
            {
                languesD = new ArrayList();
                string labelLangue = "";
                string codeLangue = "";
                // A first resource manager exists before the culture is set so the error caption
                // can be looked up if the config XML is malformed.
                locRM = new System.Resources.ResourceManager("EmisBuilder.WinFormStrings", typeof(MainForm).Assembly);

                // First run on a machine: create the folder and copy the shipped Language.config
                // from the application folder into it.
                if (!System.IO.File.Exists(languageConfig))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(languageConfig));
                    System.IO.File.Copy(System.IO.Path.Combine(Application.StartupPath, "Language.config"), languageConfig);
                }
                // A malformed file shows the XML error in a message box; the button chosen in that
                // box is not read.
                try
                {
                    ds.ReadXml(languageConfig);
                }
                catch (System.Xml.XmlException wsze)
                {
                    MessageBox.Show(this, wsze.Message, locRM.GetString("erreurConfig"), MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);
                }

                foreach (DataRow su in ds.Tables[0].Rows)
                {
                    languecourante = (string)su["Langue"];
                }
                // Each row of the second table supplies a code and a display name, for example
                // code fr with name Français.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    codeLangue = (string)dr["code"];
                    labelLangue = (string)dr["name"];
                    Language l = new Language(codeLangue, labelLangue);
                    languesD.Add(l);
                }

                // The culture must be set before InitializeComponent, because ApplyResources there
                // loads the culture-specific texts and layout; changing it later would not
                // relocalise the built controls.
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(languecourante);
                locRM = new System.Resources.ResourceManager("EmisBuilder.WinFormStrings", typeof(MainForm).Assembly);

                this.Visible = false;
                this.InitializeComponent();
                // One writer instance serves both static fields, so a and b always refer to the
                // same object.
                a = new DBBuilderWriter();
                b = a;

                this.Cursor = Cursors.Default;

                // One menu item per configured language, all routed to langueClick; the item whose
                // code equals the current culture is shown checked.
                for (int i = 0; i < languesD.Count; i++)
                {
                    Language l = (Language)languesD[i];
                    ToolStripMenuItem t = new ToolStripMenuItem(l.Name, null, new EventHandler(langueClick));
                    this.languesToolStripMenuItem.DropDownItems.Add(t);
                    if (l.Code == languecourante) t.Checked = true;
                }
            }
            Visible = true;

            string c = Application.UserAppDataPath.ToString();
        }

        /// <summary>
        /// Disposes the designer's component container (image lists, tooltip) before the base form
        /// cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout. Every ApplyResources call reads culture-specific values, and
        /// dockPanel1 is set to DockingSdi, which decides the branch CloseAllDocuments takes.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            WeifenLuo.WinFormsUI.Docking.DockPanelSkin dockPanelSkin2 = new WeifenLuo.WinFormsUI.Docking.DockPanelSkin();
            WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin autoHideStripSkin2 = new WeifenLuo.WinFormsUI.Docking.AutoHideStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient4 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient5 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin dockPaneStripSkin2 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripSkin();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient dockPaneStripGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient6 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient5 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient7 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient dockPaneStripToolWindowGradient2 = new WeifenLuo.WinFormsUI.Docking.DockPaneStripToolWindowGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient8 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient9 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.DockPanelGradient dockPanelGradient6 = new WeifenLuo.WinFormsUI.Docking.DockPanelGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient10 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            WeifenLuo.WinFormsUI.Docking.TabGradient tabGradient11 = new WeifenLuo.WinFormsUI.Docking.TabGradient();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.dockPanel1 = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.pFond = new System.Windows.Forms.Panel();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton7 = new System.Windows.Forms.ToolStripButton();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fichierToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.connectionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ExitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.systèmeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdministrativeToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.educationalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.testToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personnalisationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.schoolyearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.personnalisationDataBaseToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.infrastructuresToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.financesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.optionsToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.languesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.aProposToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.imBarre = new System.Windows.Forms.ImageList(this.components);
            this.button13 = new System.Windows.Forms.Button();
            this.contextMenu2 = new System.Windows.Forms.ContextMenu();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.contextMenu1 = new System.Windows.Forms.ContextMenu();
            this.imActions = new System.Windows.Forms.ImageList(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolStripContainer1.ContentPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.pFond.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStripContainer1
            // 
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Controls.Add(this.dockPanel1);
            resources.ApplyResources(this.toolStripContainer1.ContentPanel, "toolStripContainer1.ContentPanel");
            resources.ApplyResources(this.toolStripContainer1, "toolStripContainer1");
            this.toolStripContainer1.Name = "toolStripContainer1";
            // 
            // dockPanel1
            // 
            this.dockPanel1.ActiveAutoHideContent = null;
            this.dockPanel1.BackColor = System.Drawing.SystemColors.AppWorkspace;
            resources.ApplyResources(this.dockPanel1, "dockPanel1");
            this.dockPanel1.DockBackColor = System.Drawing.SystemColors.AppWorkspace;
            this.dockPanel1.DockTopPortion = 0.5;
            this.dockPanel1.DocumentStyle = WeifenLuo.WinFormsUI.Docking.DocumentStyle.DockingSdi;
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.ShowDocumentIcon = true;
            dockPanelGradient4.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient4.StartColor = System.Drawing.SystemColors.ControlLight;
            autoHideStripSkin2.DockStripGradient = dockPanelGradient4;
            tabGradient5.EndColor = System.Drawing.SystemColors.Control;
            tabGradient5.StartColor = System.Drawing.SystemColors.Control;
            tabGradient5.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            autoHideStripSkin2.TabGradient = tabGradient5;
            dockPanelSkin2.AutoHideStripSkin = autoHideStripSkin2;
            tabGradient6.EndColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient6.StartColor = System.Drawing.SystemColors.ControlLightLight;
            tabGradient6.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripGradient2.ActiveTabGradient = tabGradient6;
            dockPanelGradient5.EndColor = System.Drawing.SystemColors.Control;
            dockPanelGradient5.StartColor = System.Drawing.SystemColors.Control;
            dockPaneStripGradient2.DockStripGradient = dockPanelGradient5;
            tabGradient7.EndColor = System.Drawing.SystemColors.ControlLight;
            tabGradient7.StartColor = System.Drawing.SystemColors.ControlLight;
            tabGradient7.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripGradient2.InactiveTabGradient = tabGradient7;
            dockPaneStripSkin2.DocumentGradient = dockPaneStripGradient2;
            tabGradient8.EndColor = System.Drawing.SystemColors.ActiveCaption;
            tabGradient8.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient8.StartColor = System.Drawing.SystemColors.GradientActiveCaption;
            tabGradient8.TextColor = System.Drawing.SystemColors.ActiveCaptionText;
            dockPaneStripToolWindowGradient2.ActiveCaptionGradient = tabGradient8;
            tabGradient9.EndColor = System.Drawing.SystemColors.Control;
            tabGradient9.StartColor = System.Drawing.SystemColors.Control;
            tabGradient9.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient2.ActiveTabGradient = tabGradient9;
            dockPanelGradient6.EndColor = System.Drawing.SystemColors.ControlLight;
            dockPanelGradient6.StartColor = System.Drawing.SystemColors.ControlLight;
            dockPaneStripToolWindowGradient2.DockStripGradient = dockPanelGradient6;
            tabGradient10.EndColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient10.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            tabGradient10.StartColor = System.Drawing.SystemColors.GradientInactiveCaption;
            tabGradient10.TextColor = System.Drawing.SystemColors.ControlText;
            dockPaneStripToolWindowGradient2.InactiveCaptionGradient = tabGradient10;
            tabGradient11.EndColor = System.Drawing.Color.Transparent;
            tabGradient11.StartColor = System.Drawing.Color.Transparent;
            tabGradient11.TextColor = System.Drawing.SystemColors.ControlDarkDark;
            dockPaneStripToolWindowGradient2.InactiveTabGradient = tabGradient11;
            dockPaneStripSkin2.ToolWindowGradient = dockPaneStripToolWindowGradient2;
            dockPanelSkin2.DockPaneStripSkin = dockPaneStripSkin2;
            this.dockPanel1.Skin = dockPanelSkin2;
            // 
            // pFond
            // 
            this.pFond.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(234)))), ((int)(((byte)(243)))));
            this.pFond.Controls.Add(this.toolStripContainer1);
            this.pFond.Controls.Add(this.toolStrip1);
            this.pFond.Controls.Add(this.menuStrip1);
            resources.ApplyResources(this.pFond, "pFond");
            this.pFond.ForeColor = System.Drawing.Color.Transparent;
            this.pFond.Name = "pFond";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.toolStripButton1,
            this.toolStripSeparator2,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripSeparator1,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripSeparator3,
            this.toolStripProgressBar1,
            this.toolStripButton6,
            this.toolStripButton7});
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.Name = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.toolStripLabel1.ForeColor = System.Drawing.Color.Black;
            this.toolStripLabel1.Name = "toolStripLabel1";
            resources.ApplyResources(this.toolStripLabel1, "toolStripLabel1");
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.ForeColor = System.Drawing.Color.Black;
            resources.ApplyResources(this.toolStripButton1, "toolStripButton1");
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.ForeColor = System.Drawing.Color.LawnGreen;
            this.toolStripButton2.Image = global::EmisBuilder.Properties.Resources.globe__pencil;
            resources.ApplyResources(this.toolStripButton2, "toolStripButton2");
            this.toolStripButton2.Name = "toolStripButton2";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.ForeColor = System.Drawing.Color.Black;
            this.toolStripButton3.Image = global::EmisBuilder.Properties.Resources.briefcase;
            resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
            this.toolStripButton3.Name = "toolStripButton3";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButton4
            // 
            this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton4.Image = global::EmisBuilder.Properties.Resources.calendar_select_days_span;
            resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
            this.toolStripButton4.Name = "toolStripButton4";
            // 
            // toolStripButton5
            // 
            this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
            this.toolStripButton5.Name = "toolStripButton5";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            resources.ApplyResources(this.toolStripProgressBar1, "toolStripProgressBar1");
            // 
            // toolStripButton6
            // 
            this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton6.Image = global::EmisBuilder.Properties.Resources.accept;
            resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
            this.toolStripButton6.Name = "toolStripButton6";
            // 
            // toolStripButton7
            // 
            this.toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton7.Image = global::EmisBuilder.Properties.Resources.remove;
            resources.ApplyResources(this.toolStripButton7, "toolStripButton7");
            this.toolStripButton7.Name = "toolStripButton7";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fichierToolStripMenuItem,
            this.systèmeToolStripMenuItem,
            this.personnalisationToolStripMenuItem,
            this.languesToolStripMenuItem,
            this.toolStripMenuItem1});
            resources.ApplyResources(this.menuStrip1, "menuStrip1");
            this.menuStrip1.Name = "menuStrip1";
            // 
            // fichierToolStripMenuItem
            // 
            this.fichierToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.connectionToolStripMenuItem,
            this.ExitToolStripMenuItem});
            this.fichierToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.fichierToolStripMenuItem.Name = "fichierToolStripMenuItem";
            resources.ApplyResources(this.fichierToolStripMenuItem, "fichierToolStripMenuItem");
            // 
            // connectionToolStripMenuItem
            // 
            this.connectionToolStripMenuItem.Image = global::EmisBuilder.Properties.Resources.server_network;
            this.connectionToolStripMenuItem.Name = "connectionToolStripMenuItem";
            resources.ApplyResources(this.connectionToolStripMenuItem, "connectionToolStripMenuItem");
            this.connectionToolStripMenuItem.Click += new System.EventHandler(this.bConnec_Click_1);
            // 
            // ExitToolStripMenuItem
            // 
            this.ExitToolStripMenuItem.Image = global::EmisBuilder.Properties.Resources.cross_octagon;
            this.ExitToolStripMenuItem.Name = "ExitToolStripMenuItem";
            resources.ApplyResources(this.ExitToolStripMenuItem, "ExitToolStripMenuItem");
            this.ExitToolStripMenuItem.Click += new System.EventHandler(this.quitterToolStripMenuItem_Click);
            // 
            // systèmeToolStripMenuItem
            // 
            this.systèmeToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.AdministrativeToolStripMenuItem,
            this.educationalToolStripMenuItem,
            this.testToolStripMenuItem});
            resources.ApplyResources(this.systèmeToolStripMenuItem, "systèmeToolStripMenuItem");
            this.systèmeToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.systèmeToolStripMenuItem.Name = "systèmeToolStripMenuItem";
            // 
            // AdministrativeToolStripMenuItem
            // 
            this.AdministrativeToolStripMenuItem.Image = global::EmisBuilder.Properties.Resources.globe__pencil;
            this.AdministrativeToolStripMenuItem.Name = "AdministrativeToolStripMenuItem";
            resources.ApplyResources(this.AdministrativeToolStripMenuItem, "AdministrativeToolStripMenuItem");
            this.AdministrativeToolStripMenuItem.Click += new System.EventHandler(this.AdministrativeToolStripMenuItem_Click);
            // 
            // educationalToolStripMenuItem
            // 
            this.educationalToolStripMenuItem.Image = global::EmisBuilder.Properties.Resources.briefcase;
            this.educationalToolStripMenuItem.Name = "educationalToolStripMenuItem";
            resources.ApplyResources(this.educationalToolStripMenuItem, "educationalToolStripMenuItem");
            this.educationalToolStripMenuItem.Click += new System.EventHandler(this.educationalToolStripMenuItem_Click);
            // 
            // testToolStripMenuItem
            // 
            this.testToolStripMenuItem.Name = "testToolStripMenuItem";
            resources.ApplyResources(this.testToolStripMenuItem, "testToolStripMenuItem");
            this.testToolStripMenuItem.Click += new System.EventHandler(this.testToolStripMenuItem_Click);
            // 
            // personnalisationToolStripMenuItem
            // 
            this.personnalisationToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.schoolyearToolStripMenuItem,
            this.personnalisationDataBaseToolStripMenuItem,
            this.infrastructuresToolStripMenuItem,
            this.financesToolStripMenuItem,
            this.optionsToolStripMenuItem1});
            resources.ApplyResources(this.personnalisationToolStripMenuItem, "personnalisationToolStripMenuItem");
            this.personnalisationToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.personnalisationToolStripMenuItem.Name = "personnalisationToolStripMenuItem";
            // 
            // schoolyearToolStripMenuItem
            // 
            this.schoolyearToolStripMenuItem.Image = global::EmisBuilder.Properties.Resources.calendar_select_days_span;
            this.schoolyearToolStripMenuItem.Name = "schoolyearToolStripMenuItem";
            resources.ApplyResources(this.schoolyearToolStripMenuItem, "schoolyearToolStripMenuItem");
            this.schoolyearToolStripMenuItem.Click += new System.EventHandler(this.annéeScolaireToolStripMenuItem_Click);
            // 
            // personnalisationDataBaseToolStripMenuItem
            // 
            this.personnalisationDataBaseToolStripMenuItem.Image = global::EmisBuilder.Properties.Resources.database__pencil;
            this.personnalisationDataBaseToolStripMenuItem.Name = "personnalisationDataBaseToolStripMenuItem";
            resources.ApplyResources(this.personnalisationDataBaseToolStripMenuItem, "personnalisationDataBaseToolStripMenuItem");
            this.personnalisationDataBaseToolStripMenuItem.Click += new System.EventHandler(this.personnalisationDeLaBaseDeDonnéesToolStripMenuItem_Click);
            // 
            // infrastructuresToolStripMenuItem
            // 
            this.infrastructuresToolStripMenuItem.Image = global::EmisBuilder.Properties.Resources.building;
            this.infrastructuresToolStripMenuItem.Name = "infrastructuresToolStripMenuItem";
            resources.ApplyResources(this.infrastructuresToolStripMenuItem, "infrastructuresToolStripMenuItem");
            this.infrastructuresToolStripMenuItem.Click += new System.EventHandler(this.infrastructuresToolStripMenuItem_Click);
            // 
            // financesToolStripMenuItem
            // 
            this.financesToolStripMenuItem.Image = global::EmisBuilder.Properties.Resources.money_coin;
            this.financesToolStripMenuItem.Name = "financesToolStripMenuItem";
            resources.ApplyResources(this.financesToolStripMenuItem, "financesToolStripMenuItem");
            this.financesToolStripMenuItem.Click += new System.EventHandler(this.financesToolStripMenuItem_Click);
            // 
            // optionsToolStripMenuItem1
            // 
            this.optionsToolStripMenuItem1.Image = global::EmisBuilder.Properties.Resources.icone_administration;
            resources.ApplyResources(this.optionsToolStripMenuItem1, "optionsToolStripMenuItem1");
            this.optionsToolStripMenuItem1.Name = "optionsToolStripMenuItem1";
            this.optionsToolStripMenuItem1.Click += new System.EventHandler(this.optionsToolStripMenuItem1_Click);
            // 
            // languesToolStripMenuItem
            // 
            this.languesToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.languesToolStripMenuItem.Name = "languesToolStripMenuItem";
            resources.ApplyResources(this.languesToolStripMenuItem, "languesToolStripMenuItem");
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripMenuItem1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aProposToolStripMenuItem});
            this.toolStripMenuItem1.ForeColor = System.Drawing.Color.Black;
            this.toolStripMenuItem1.Image = global::EmisBuilder.Properties.Resources.icon_help;
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
            // 
            // aProposToolStripMenuItem
            // 
            this.aProposToolStripMenuItem.Image = global::EmisBuilder.Properties.Resources.about_icon;
            this.aProposToolStripMenuItem.Name = "aProposToolStripMenuItem";
            resources.ApplyResources(this.aProposToolStripMenuItem, "aProposToolStripMenuItem");
            this.aProposToolStripMenuItem.Click += new System.EventHandler(this.aProposToolStripMenuItem_Click);
            // 
            // imBarre
            // 
            this.imBarre.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imBarre.ImageStream")));
            this.imBarre.TransparentColor = System.Drawing.Color.Transparent;
            this.imBarre.Images.SetKeyName(0, "");
            this.imBarre.Images.SetKeyName(1, "");
            this.imBarre.Images.SetKeyName(2, "");
            this.imBarre.Images.SetKeyName(3, "");
            this.imBarre.Images.SetKeyName(4, "");
            this.imBarre.Images.SetKeyName(5, "");
            this.imBarre.Images.SetKeyName(6, "");
            this.imBarre.Images.SetKeyName(7, "");
            // 
            // button13
            // 
            resources.ApplyResources(this.button13, "button13");
            this.button13.Name = "button13";
            // 
            // imActions
            // 
            this.imActions.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imActions.ImageStream")));
            this.imActions.TransparentColor = System.Drawing.Color.Transparent;
            this.imActions.Images.SetKeyName(0, "");
            this.imActions.Images.SetKeyName(1, "");
            this.imActions.Images.SetKeyName(2, "");
            this.imActions.Images.SetKeyName(3, "");
            this.imActions.Images.SetKeyName(4, "");
            this.imActions.Images.SetKeyName(5, "");
            this.imActions.Images.SetKeyName(6, "");
            this.imActions.Images.SetKeyName(7, "");
            this.imActions.Images.SetKeyName(8, "");
            this.imActions.Images.SetKeyName(9, "");
            this.imActions.Images.SetKeyName(10, "");
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            resources.ApplyResources(this.imageList1, "imageList1");
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // MainForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.pFond);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.toolStripContainer1.ContentPanel.ResumeLayout(false);
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.pFond.ResumeLayout(false);
            this.pFond.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        [DllImport("gdi32.dll")]
        public static extern long BitBlt(IntPtr hdcDest, int nXDest, int nYDest,
        int nWidth, int nHeight, IntPtr hdcSrc, int nXSrc, int nYSrc, int dwRop);
        
        /// <summary>
        /// Finds the clicked language by comparing its menu text with each entry's Name and writes
        /// that code into every row of the config's first table. For example, clicking Français
        /// with entry (fr, Français) stores fr. If no name matches, an empty code is written. The
        /// running culture is not changed; it is read only in the constructor, hence the restart
        /// message.
        /// </summary>
        [STAThread]
        private void langueClick(object sender, EventArgs e)
        {
            ToolStripMenuItem t = (ToolStripMenuItem)sender;
            string text = t.Text;
            string langue = "";

            for (int i = 0; i < languesD.Count; i++)
            {
                Language l = (Language)this.languesD[i];
                if (l.Name == text) langue = l.Code;
            }

            using (DataSet ds = new DataSet())
            {
                ds.ReadXml(languageConfig);
                foreach (DataRow dr in ds.Tables[0].Rows)
                    dr["Langue"] = langue;
                ds.WriteXml(languageConfig);
            }

            MessageBox.Show(this, locRM.GetString("restartApp"), locRM.GetString("Information"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }



        /// <summary>
        /// Quitte le programme build
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bQuitter_Click(object sender, EventArgs e)
        {
            // The context is disposed before the form so the database resources are released
            // first.
            if (context != null) context.Dispose();
            Dispose();
        }

        /// <summary>
        /// Administrateur de la base de donnée
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bAdmin_Click(object sender, EventArgs e)
        {
            // The path is built from path3, so the launch depends on that folder containing
            // MySQLAdministrator.exe.
            String strCmdLine = path3 + @"\MySQLAdministrator.exe";
            Process.Start(strCmdLine);
        }
        /// <summary>
        /// Query Browser Browser de la base de donnée
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bQuery_Click(object sender, EventArgs e)
        {
            String strCmdLine = path4 + @"\MySQLQueryBrowser.exe";
            Process.Start(strCmdLine);
        }

        /// <summary>
        /// Connection à la base de donnée
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bConnec_Click_1(object sender, EventArgs e)
        { 
            // Connect path: runs only while no context exists, and is also triggered once from
            // MainForm_Load.
            if (context == null)
            {
                using (Login l = new Login())
                {
                    l.ShowDialog(this);
                    // A result of -1 from the login dialog is treated as a successful login; any
                    // other value leaves the form untouched.
                    if (l.result == -1)
                    {
                        Cursor = Cursors.WaitCursor;
                        if (gardaDexConnection != null) context = new gardadexEntitiesNew(gardaDexConnection);
                        connectionToolStripMenuItem.Text = locRM.GetString("Disconnect");
                        systèmeToolStripMenuItem.Enabled = true;
                        personnalisationToolStripMenuItem.Enabled = true;
                        languesToolStripMenuItem.Enabled = true;
                        button13.Enabled = true;
                        // Replaces the static structure with a fresh instance on each login.
                        // LoadFromDB returning 0 counts as success; any other value undoes the
                        // login by logging out, disabling the menus, disposing the context and
                        // closing documents.
                        admStructure = new EmisUser.CoreModules.AdministrativeStructure();
                        int res = admStructure.LoadFromDB();
                        if (res == 0)
                        {
                            // Personalisation is read only after the structure loads, so PE stays
                            // unset (or keeps its previous value) when loading fails.
                            PE = new Personalisation(b);
                            PE.readPerso();
                            Cursor = Cursors.Default;
                        }
                        else
                        {
                            ((BDD)b).Logout();
                            connectionToolStripMenuItem.Text = locRM.GetString("connect");
                            systèmeToolStripMenuItem.Enabled = false;
                            personnalisationToolStripMenuItem.Enabled = false;
                            languesToolStripMenuItem.Enabled = false;
                            button13.Enabled = false;
                            if (context != null) { context.Dispose(); context = null; }
                            CloseAllDocuments();
                            Cursor = Cursors.Default;
                        }
                    }
                }
            }
            else
            {

                // Disconnect path: No leaves the connection and menus as they are; Yes performs
                // the same teardown as a failed load.
                switch (MessageBox.Show(locRM.GetString("Disconnect2"), locRM.GetString("Conf"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    case DialogResult.No:
                        break;
                    case DialogResult.Yes:
                        ((BDD)b).Logout();
                        connectionToolStripMenuItem.Text = locRM.GetString("connect");
                        systèmeToolStripMenuItem.Enabled = false;
                        personnalisationToolStripMenuItem.Enabled = false;
                        languesToolStripMenuItem.Enabled = false;
                        button13.Enabled = false;
                        if (context != null) { context.Dispose(); context = null; }
                        CloseAllDocuments();
                        break;
                }

            }
        }

        /// <summary>
        /// Fonction pour fermer toutes les fenêtres ouvertes
        /// </summary>
        public void CloseAllDocuments()
        {
            // Because dockPanel1 uses DockingSdi, the else branch is the one taken with the
            // designer settings.
            if (dockPanel1.DocumentStyle == DocumentStyle.SystemMdi)
            {
                foreach (Form form in MdiChildren)
                {
                    form.Close();
                }
            }
            else
            {
                // Walks the contents from the end because closing a document removes it from the
                // collection; a forward walk would skip the item that shifts into the closed slot.
                for (int index = dockPanel1.Contents.Count - 1; index >= 0; index--)
                {
                    if (dockPanel1.Contents[index] is IDockContent)
                    {
                        IDockContent content = (IDockContent)dockPanel1.Contents[index];
                        content.DockHandler.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Fonction qui retourne l'index d'un noeud pour un arbre un texte donné
        /// </summary>
        /// <param name="t"></param>
        /// <param name="s"></param>
        /// <returns></returns>
        private static int FindIndex(TreeView t, string s)
        {
            // Searches top-level nodes only and returns the first exact text match, or -1 when
            // none matches or the tree is empty.
            for (int i = 0; i < t.Nodes.Count; i++)
            {
                if (t.Nodes[i].Text == s) return i;
            }
            return -1;
        }

        /// <summary>
        /// Lors du load de la fenetre
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Shows the login dialog as soon as the window loads, with null sender and arguments,
            // which the handler does not use.
            bConnec_Click_1(null, null);
     
        }

        private void quitterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only Yes disposes the context and then the form; No keeps the application running.
            switch(MessageBox.Show(locRM.GetString("fermerGardaDex"),locRM.GetString("Conf"),MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
            {
                case DialogResult.No:
                    break;
                case DialogResult.Yes:
                    if (context != null) context.Dispose();
                    Dispose();
                    break;
            }
        }

        #region  Outils de Personnalisation

        /// <summary>
        /// Pattern shared by the editor windows below: a new instance is created when the field is
        /// null or the form's static closing flag is true; the flag is then cleared, and otherwise
        /// the existing instance is shown again.
        /// </summary>
        SchoolYear schoolForm;

        /// <summary>
        /// Ouvre la page de gestion des années scolaires
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void annéeScolaireToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (schoolForm == null || SchoolYear.Closing_School_year)
            {
                schoolForm = new SchoolYear();
                schoolForm.Show();
                SchoolYear.Closing_School_year = false;
            }
            else schoolForm.Show();
        }

        Personalization personalizationForm;

        /// <summary>
        /// Ouvre la page de gestion des déscripteurs de données
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void personnalisationDeLaBaseDeDonnéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Any exception while creating or showing the personalisation window is discarded, so
            // a failure leaves no visible trace.
            try
            {
                if (personalizationForm == null || Personalization.BoolClosingPerso)
                {
                    // Receives PE, which exists only after a successful login and structure load.
                    personalizationForm = new Personalization(PE);
                    personalizationForm.Show();
                    Personalization.BoolClosingPerso = false;
                }
                else personalizationForm.Show();
            }
            catch (Exception)
            {

            }
        }

        Infrastructure InfrastructureMenu;

        /// <summary>
        /// Ouvre la page de gestion par infrastructure
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void infrastructuresToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same reuse pattern as the school-year window; any exception is discarded.
            try
            {
                if (InfrastructureMenu == null || Infrastructure.BoolClosingInfrastructure)
                {
                    InfrastructureMenu = new Infrastructure();
                    InfrastructureMenu.Show();
                    Infrastructure.BoolClosingInfrastructure = false;
                }
                else InfrastructureMenu.Show();
            }
            catch (Exception)
            {

            }
        }

        Finance FinanceMenu;

        /// <summary>
        /// Ouvre la page de gestion par finance
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void financesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (FinanceMenu == null || Finance.BoolClosingFinance)
            {
                FinanceMenu = new Finance();
                FinanceMenu.Show();
                Finance.BoolClosingFinance = false;
            }
            else FinanceMenu.Show();
        }

        /// <summary>
        /// Ouvre Mysql Administrator
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mySqlAdministratorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strCmdLine = path3 + @"\MySQLAdministrator.exe";
            Process.Start(strCmdLine);
        }

        /// <summary>
        /// Ouvre MysQL QUery browser
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mySqlQueryBrowserToolStripMenuItem_Click(object sender, EventArgs e)
        {
            string strCmdLine = path4 + @"\MySQLQueryBrowser.exe";
            Process.Start(strCmdLine);
        }

        Options op;

        /// <summary>
        /// Ouvre les options du logiciel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void optionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When the existing options window is reused, it is only restored to normal size, not
            // shown again.
            if (op == null || Options.BoolClosinOption)
            {
                op = new Options();
                op.Show();
                Options.BoolClosinOption = false;
            }
            else op.WindowState = FormWindowState.Normal;
        }

        About AboutMenu;
        
        private void aProposToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The flag is cleared before ShowDialog, which blocks until the dialog closes, so any
            // value the dialog sets while open remains afterwards. The other handlers clear it
            // after a non-blocking Show.
            if (AboutMenu == null || About.BoolClosingAbout)
            {
                About.BoolClosingAbout = false;
                AboutMenu = new About();
                AboutMenu.ShowDialog();
            }
            else AboutMenu.WindowState = FormWindowState.Normal;
        }
      
        EducationalStructures EducstrucMenu;

        private void educationalToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (EducstrucMenu == null || EducationalStructures.BoolClosingEducationalStructure)
            {
                EducstrucMenu = new EducationalStructures();
                // Showing with dockPanel1 docks the window in the main panel, where
                // CloseAllDocuments can close it on disconnect.
                EducstrucMenu.Show(dockPanel1);
                EducationalStructures.BoolClosingEducationalStructure = false;
            }
            else EducstrucMenu.Show(dockPanel1);
        }

        AdministrativeStructures AdminStrucMenu;

        private void AdministrativeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AdminStrucMenu == null || AdministrativeStructures.BoolClosingAdmStructure)
            {
                AdminStrucMenu = new AdministrativeStructures();
                AdminStrucMenu.Show(dockPanel1);
                AdministrativeStructures.BoolClosingAdmStructure = false;
            }
            else AdminStrucMenu.Show(dockPanel1);
        }

        private void bUser_Click(object sender, EventArgs e)
        {

        }

        private void bMtk_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Same behaviour as optionsToolStripMenuItem_Click, sharing the op field and the Options
        /// closing flag.
        /// </summary>
        private void optionsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if (op == null || Options.BoolClosinOption)
            {
                op = new Options();
                op.Show();
                Options.BoolClosinOption = false;
            }
            else op.WindowState = FormWindowState.Normal;
        }

        #endregion


        /// <summary>
        /// Runs three checks against the current context. Each of the second, third and fourth
        /// toolbar buttons becomes checked with red "!!!" on failure or unchecked with green "Ok"
        /// on success. The checker's accumulated text is then shown.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            DbValidityChecker d = new DbValidityChecker(context);
            toolStripButton2.Checked = false;
            if (!d.CheckAdministrativeStructure())
            {
                toolStripButton2.Checked = true;
                toolStripButton2.Text = "!!!";
                toolStripButton2.ForeColor = Color.Red;
            }
            else
            {
                toolStripButton2.Checked = false;
                toolStripButton2.Text = "Ok";
                toolStripButton2.ForeColor = Color.Green;
            }


            toolStripButton3.Checked = false;
            if (!d.CheckEducStructure())
            {
                toolStripButton3.Checked = true;
                toolStripButton3.Text = "!!!";
                toolStripButton3.ForeColor = Color.Red;
            }
            else
            {
                toolStripButton3.Checked = false;
                toolStripButton3.Text = "Ok";
                toolStripButton3.ForeColor = Color.Green;
            }

            toolStripButton4.Checked = false;
            if (!d.CheckYears())
            {
                toolStripButton4.Checked = true;
                toolStripButton4.Text = "!!!";
                toolStripButton4.ForeColor = Color.Red;
            }
            else
            {
                toolStripButton4.Checked = false;
                toolStripButton4.Text = "Ok";
                toolStripButton4.ForeColor = Color.Green;
            }

            // Shows whatever the checker wrote to its string builder during the three checks.
            MessageBox.Show(d._stringBuilder.ToString());
        }


        /// <summary>
        /// Initialised once when the class loads and replaced with a new instance on every login in
        /// bConnec_Click_1.
        /// </summary>
        public static EmisUser.CoreModules.AdministrativeStructure admStructure = new EmisUser.CoreModules.AdministrativeStructure();
        public static SharedFunctions functions = new SharedFunctions();

        /// <summary>
        /// Recreated in the constructor after the culture is set and used for the message texts in
        /// this form.
        /// </summary>
        public static System.Resources.ResourceManager locRM;

        /// <summary>
        /// Opens a new step window on every click, with no reuse or closing flag.
        /// </summary>
        private void testToolStripMenuItem_Click(object sender, EventArgs e)
        {
            AdministrativeStruct_step1 step1 = new AdministrativeStruct_step1();
            step1.Show();
        }
    }
}
