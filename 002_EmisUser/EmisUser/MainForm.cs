/*
 * The application's main window, which builds the shared state the rest of the program reads
 * through static members: the localized resource manager, the connection string builder, the
 * DatabaseFramework object, the SQL console and a reference to the single MainForm. The
 * constructor reads Language.config to set the UI culture and fill the language menu before the
 * database objects and the console panel are created. Loading the form shows the connection dialog
 * modally. After a login, isConnectedAs first resets every menu item and toolbar button through
 * isConnected and then enables them by the user's right level, while isDisconnected returns them
 * to the logged-out state. Menu and toolbar handlers open docked or floating windows, and
 * dockPanel1_ActiveDocumentChanged records the active document of each known type and hands its
 * grid to any open statistics panel.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using System.Threading;
using System.Resources;
using System.Data;
using WeifenLuo.WinFormsUI.Docking;
using EmisUser.SchoolModules;
using Devart.Data.MySql;
using EmisUser.EducationModule;
using System.Xml;
using EmisUser.DataAggregation;
using EmisUser.DataAnalysis;
using EmisUser.DataEntry.IndividualData;
using GardaDexDatabaseFramework;
using System.Diagnostics;
using System.Timers;
using EmisUser.DataEntry.AggregatedData;
using EmisUser.AdminModules;
using EmisUser.UserModules;
using EmisUser.CoreModules;
using EmisUser.Monitoring;

namespace EmisUser
{
    public partial class MainForm : Form
    {
        #region Instance members decalaration

        /// <summary>
        /// Object to connect to database
        /// </summary>
        public static MySqlConnectionStringBuilder MySQLCSB;
        /// <summary>
        /// Current school year
        /// </summary>
        public static y_school_year CurrentSchoolyear;
        /// <summary>
        /// Database Framework object
        /// </summary>
        public static DatabaseFramework oedb;
        /// <summary>
        /// List of language supported
        /// </summary>
        private ArrayList _languages;
        /// <summary>
        /// Current language of Gui
        /// </summary>
        private string _currentLanguage;
        /// <summary>
        /// Protected resource manager
        /// </summary>
        public static ResourceManager locRM;
        /// <summary>
        /// Reference on the main form
        /// </summary>
        public static MainForm thisMainForm;
        /// <summary>
        /// Reference on active document
        /// </summary>
        private SchoolsPicker _activeSchoolDirectory = null;
        /// <summary>
        /// Demography data-entry document that was last activated. Its grid is passed to open
        /// statistics panels when it becomes active.
        /// </summary>
        private DataEntryDemography _activeDemography = null;
        /// <summary>
        /// Spreadsheet that was last activated. Its results grid feeds the statistics panels, and
        /// the spreadsheet is loaded into _propSpreadSheet.
        /// </summary>
        private Spreadsheet _activeSpreadSheet = null;
        /// <summary>
        /// Properties panel created together with each new or opened Spreadsheet and passed to its
        /// constructor. dockPanel1_ActiveDocumentChanged calls LoadSpreadSheet on it whenever a
        /// Spreadsheet becomes active, so it is assigned before that spreadsheet is shown.
        /// </summary>
        private PropertiesSpreadsheet _propSpreadSheet = null;
        /// <summary>
        /// This field and the similar ones below keep the last activated document of their exact
        /// type. They are assigned in dockPanel1_ActiveDocumentChanged and are not cleared when
        /// that document is closed.
        /// </summary>
        private SchoolManager _activeSchoolManager = null;
        private SchoolCreateNew _activeSchoolCreateNew = null;
        private SchoolBranchManager _activeSchoolBranchManager = null;
        private AdminSchoolYears _activeSchoolYearManager = null;
        private AdminUsers _activeUserManager = null;
        private Finance _activeFinance = null;
        private StaffProfil _activeStaffProfile = null;
        private StudentProfile _activeStudentProfile = null;
        private TeacherProfile _activeTeacherProfile = null;
        private UserProfile _activeUserProfile = null;
        private MailBoxUserList _activeMailBoxUserList = null;
        private MailBox _activeMailBox = null;
        /// <summary>
        /// Set only when a ConsolePanel becomes the active document. It is separate from
        /// _consolePanel, which the constructor creates.
        /// </summary>
        private ConsolePanel _activeConsolePanel = null;
        private PropertiesSpreadsheet acvtivePropertiesSpreadSheet = null;
        private StatisticsBasic _activeStatisticsBasic = null;
        private StaffCurriculum _activeStaffCurriculum = null;
        private TeacherCurriculum _activeTeacherCurriculum = null;
        private StudentCurriculum _activeStudentCurriculum = null;
        /// <summary>
        /// The single console panel built in the constructor, docked at the bottom and toggled by
        /// double-clicking toolStripINFO. CloseAllDocuments skips it.
        /// </summary>
        private ConsolePanel _consolePanel = null;

        /// <summary>
        /// Shared SQL console. The constructor gives it the console panel and the status label so
        /// that it can display statements.
        /// </summary>
        public static ConsoleEmis ConsoleEMIS;

        #endregion

        #region Constructors, Destructors, Exceptions

        /// <summary>
        /// Create MainForm object
        /// Initialize culture info and GUI components
        /// Add GUI menu items for languages
        /// </summary>
        public MainForm()
        {
            // Performance timing for the constructor: beginMethod here is paired with the
            // endMethod call at the end.
            MonitorPerformance m = MonitorPerformance.getInstance();
            m.beginMethod();
            // Stored before anything else so that static helpers such as CloseAllDocuments and
            // other modules can reach this instance.
            thisMainForm = this;

            // Only a monitoring message; the language data is read in the block below.
            m.message("Initialize languages from app.config");
            // Get all supported languages
            using (DataSet ds = new DataSet())
            {
                _languages = new ArrayList();
                string name = "";
                string code = "";
                // Built once before the culture is known so that the error box below can fetch a
                // title string. It is rebuilt after CurrentUICulture is set so that later lookups
                // use the chosen language.
                locRM = new ResourceManager("EmisUser.WinFormStrings", typeof(MainForm).Assembly);

                // Language.config is expected to yield two tables: table 0 holds CurrentLanguage,
                // and table 1 holds one code and name per language. Only an XmlException is caught
                // and shown; the table reads below still follow it.
                try{ds.ReadXml("Language.config");}
                catch (XmlException exc)
                {
                    // The chosen button of this AbortRetryIgnore box is not read, so every choice
                    // continues in the same way.
                    MessageBox.Show(this, exc.Message, locRM.GetString("erreurConfig"), MessageBoxButtons.AbortRetryIgnore, MessageBoxIcon.Error);                    
                }

                // If table 0 has several rows, the value of the last row becomes _currentLanguage.
                foreach (DataRow dr in ds.Tables[0].Rows)
                    _currentLanguage = (string)dr["CurrentLanguage"];

                // Each row of table 1 becomes a Language entry in _languages, in file order, which
                // is also the order of the menu items.
                foreach (DataRow dr in ds.Tables[1].Rows)
                {
                    // Both columns are cast to string, so a row missing either value stops
                    // construction with an exception.
                    code = (string)dr["code"];
                    name = (string)dr["name"];
                    Language l = new Language(code, name);
                    _languages.Add(l);
                }

                // change the CurrentUICulture to the specified language
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(_currentLanguage);

                // These properties are now aware of the culture context
                locRM = new ResourceManager("EmisUser.WinFormStrings", typeof(MainForm).Assembly);

                // Initialize GUI components
                InitializeComponent();

                // Initialize GUI languages
                for (int i = 0; i < _languages.Count; i++)
                {
                    // This runs after InitializeComponent, which creates tsmiLanguage. Each
                    // language becomes one child item whose text is the display name and whose
                    // click goes to tsmiLanguage_Click.
                    Language lang = (Language)_languages[i];
                    ToolStripMenuItem tsmiLag
                        = new ToolStripMenuItem(lang.name, null, new EventHandler(tsmiLanguage_Click));
                    tsmiLanguage.DropDownItems.Add(tsmiLag);
                    // The item whose code equals the configured language is checked. The
                    // comparison is an exact, case-sensitive string match.
                    if (lang.code == _currentLanguage)
                        tsmiLag.Checked = true;
                }
            }

            // Initialize database connection
            MySQLCSB = new MySqlConnectionStringBuilder();

            // One DatabaseFramework shared through the static oedb. Its Context is used for
            // queries and saves elsewhere in this class.
            oedb = new DatabaseFramework();

            // Intialize console
            _consolePanel = new ConsolePanel();
            // Linked to dockPanel1 and docked at the bottom, then hidden at once. Double-clicking
            // toolStripINFO shows or hides it later.
            _consolePanel.DockPanel = dockPanel1;
            _consolePanel.DockTo(dockPanel1, DockStyle.Bottom);
            _consolePanel.Hide();

            // Initalize EMIS Console
            ConsoleEMIS = new ConsoleEmis();
            // The status label is handed over as well, so console output can also appear in
            // toolStripINFO.
            ConsoleEMIS.cp = _consolePanel;
            ConsoleEMIS.tssl = this.toolStripINFO;

            m.endMethod();
        }
       
        #endregion
         
        #region Events

        /// <summary>
        /// Initialize the application by showing the connection form
        /// </summary>
        private void MainForm_Load(object sender, EventArgs e)
        {
            // Load handler, timed like the constructor.
            MonitorPerformance m = MonitorPerformance.getInstance();
            m.beginMethod();
            // ShowDialog is modal, so the main window waits until the connection form closes. The
            // connect menu item instead uses a non-modal Show.
            ConnectionForm connectForm = new ConnectionForm();
            connectForm.ShowDialog(this.dockPanel1);
            m.endMethod();
        }

        // method is invoked from a thread so it needs to invoke itself on the main UI thread.
        private delegate void D_UpdateText(string s);
        /// <summary>
        /// Can be called from any thread. Off the UI thread it re-invokes itself through Invoke,
        /// which blocks the caller until the UI thread has run the else branch.
        /// </summary>
        public void UpdateText(string s)
        {
            if (this.InvokeRequired)
            {
                // The recursive call runs on the UI thread, where InvokeRequired is false, so it
                // goes straight to the else branch.
                D_UpdateText d = new D_UpdateText(UpdateText);
                this.Invoke(d, new object[] { s });
            }
            else
            {
                // Setting the text raises toolStripINFO_TextChanged. Refresh repaints the form at
                // once rather than waiting for the next paint.
                toolStripINFO.Text = s;
                this.Refresh();
            }
        }

        /// <summary>
        /// Update Console text event: Append new SQL statement to the console
        /// </summary>
        private void UpdateConsole(object sender, EventArgs e)
        {
            // Same marshalling pattern as UpdateText, using delegate T. Sender and arguments are
            // passed as null because the body does not use them.
            if (this.InvokeRequired) {
                T t = new T(UpdateConsole);
                this.Invoke(t, new object[] { null, null });
            }
            else {
                // The panel receives the whole statement history, while the status label shows
                // only the newest statement.
                _consolePanel.UpdateText(ConsoleEMIS.GetAllStatements());
                toolStripINFO.Text = ConsoleEMIS.GetLastStatement();
            }
        }

        /// <summary>
        /// Check settings on database connection to the server
        /// </summary>
        /// <returns></returns>
        public static bool TestConnectionParameters()
        {
            // Returns exactly the boolean from GenerateEntityConnection on the shared oedb object.
            if (oedb.GenerateEntityConnection())
                return true;

            return false;
        }

        /// <summary>
        /// Has the EventHandler signature, so UpdateConsole can be marshalled through Invoke.
        /// </summary>
        private delegate void T(object sender, EventArgs e);

        /// <summary>
        /// Handle the closing event of the main form.
        /// </summary>
        private void MainForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Response to opening of a new document :
        /// If the new document is a SchoolManager, set _activeSchoolManager
        /// </summary>
        private void dockPanel1_ActiveDocumentChanged(object sender, EventArgs e)
        {
            // ActiveDocument is null when no document is open. The handler is also called directly
            // with null arguments by the statistics handlers to push the current grid into a new
            // panel.
            if (dockPanel1.ActiveDocument != null)
            {
                // Every test compares exact types with GetType, so a subclass of a listed type
                // matches none of these branches. Each branch only records the document; only the
                // demography and spreadsheet branches do more.
                if (dockPanel1.ActiveDocument.GetType() == typeof(SchoolManager))
                {
                    _activeSchoolManager = (SchoolManager)dockPanel1.ActiveDocument;
                }

                if (dockPanel1.ActiveDocument.GetType() == typeof(DataEntryDemography))
                {
                    _activeDemography = (DataEntryDemography)dockPanel1.ActiveDocument;
                    // Every open StatisticsBasic panel is pointed at this demography grid.
                    tryBasicStatisticsAvailability(_activeDemography.dgv);
                }

                if (dockPanel1.ActiveDocument.GetType() == typeof(Spreadsheet))
                {
                    _activeSpreadSheet = (Spreadsheet)dockPanel1.ActiveDocument;
                    // The statistics panels get the results grid, and the properties panel reloads
                    // from this spreadsheet. _propSpreadSheet is the panel from the latest new or
                    // open query.
                    tryBasicStatisticsAvailability(_activeSpreadSheet.dgvResults);
                    _propSpreadSheet.LoadSpreadSheet(_activeSpreadSheet);
                }

                if (dockPanel1.ActiveDocument.GetType() == typeof(PropertiesSpreadsheet))
                {
                    acvtivePropertiesSpreadSheet = (PropertiesSpreadsheet)dockPanel1.ActiveDocument;
                }

                if (dockPanel1.ActiveDocument.GetType() == typeof(SchoolCreateNew))
                {
                    _activeSchoolCreateNew = (SchoolCreateNew)dockPanel1.ActiveDocument;
                }

                if (dockPanel1.ActiveDocument.GetType() == typeof(SchoolBranchManager))
                {
                    _activeSchoolBranchManager = (SchoolBranchManager)dockPanel1.ActiveDocument;
                }

                if (dockPanel1.ActiveDocument.GetType() == typeof(AdminSchoolYears))
                {
                    _activeSchoolYearManager = (AdminSchoolYears)dockPanel1.ActiveDocument;
                }

                if (dockPanel1.ActiveDocument.GetType() == typeof(AdminUsers))
                {
                    _activeUserManager = (AdminUsers)dockPanel1.ActiveDocument;
                }
                if (dockPanel1.ActiveDocument.GetType() == typeof(Finance))
                {
                    _activeFinance = (Finance)dockPanel1.ActiveDocument;
                }
                if (dockPanel1.ActiveDocument.GetType() == typeof(StaffProfil))
                {
                    _activeStaffProfile = (StaffProfil)dockPanel1.ActiveDocument;
                }
                if (dockPanel1.ActiveDocument.GetType() == typeof(TeacherProfile))
                {
                    _activeTeacherProfile = (TeacherProfile)dockPanel1.ActiveDocument;
                }
                if (dockPanel1.ActiveDocument.GetType() == typeof(StudentProfile))
                {
                    _activeStudentProfile = (StudentProfile)dockPanel1.ActiveDocument;
                }

                if (dockPanel1.ActiveDocument.GetType() == typeof(EmisUser.UserModules.UserProfile))
                {
                    _activeUserProfile = (EmisUser.UserModules.UserProfile)dockPanel1.ActiveDocument;
                }
                if (dockPanel1.ActiveDocument.GetType() == typeof(EmisUser.UserModules.MailBoxUserList))
                {
                    _activeMailBoxUserList = (EmisUser.UserModules.MailBoxUserList)dockPanel1.ActiveDocument;
                }
                if (dockPanel1.ActiveDocument.GetType() == typeof(EmisUser.UserModules.MailBox))
                {
                    _activeMailBox = (EmisUser.UserModules.MailBox)dockPanel1.ActiveDocument;
                }
                if (dockPanel1.ActiveDocument.GetType() == typeof(EmisUser.CoreModules.ConsolePanel))
                {
                    _activeConsolePanel = (EmisUser.CoreModules.ConsolePanel)dockPanel1.ActiveDocument;
                }

                if (dockPanel1.ActiveDocument.GetType() == typeof(EmisUser.DataAnalysis.StatisticsBasic))
                {
                    _activeStatisticsBasic = (EmisUser.DataAnalysis.StatisticsBasic)dockPanel1.ActiveDocument;
                }
                if (dockPanel1.ActiveDocument.GetType() == typeof(EmisUser.DataEntry.IndividualData.StaffCurriculum))
                {
                    _activeStaffCurriculum = (EmisUser.DataEntry.IndividualData.StaffCurriculum)dockPanel1.ActiveDocument;                    
                }
                if (dockPanel1.ActiveDocument.GetType() == typeof(EmisUser.DataEntry.IndividualData.StudentCurriculum))
                {
                    _activeStudentCurriculum = (EmisUser.DataEntry.IndividualData.StudentCurriculum)dockPanel1.ActiveDocument;
                }
                if (dockPanel1.ActiveDocument.GetType() == typeof(EmisUser.DataEntry.IndividualData.TeacherCurriculum))
                {
                    _activeTeacherCurriculum = (EmisUser.DataEntry.IndividualData.TeacherCurriculum)dockPanel1.ActiveDocument;
                }
            }
        }

        /// <summary>
        /// Close all opened documents except
        /// 1. the given document
        /// 2. the console panel
        /// </summary>
        public static void CloseAllDocuments(IDockContent butThis)
        {
            // The designer sets DocumentStyle to DockingSdi, so with that setting the else branch
            // runs. The SystemMdi branch closes every MDI child, including butThis.
            if (MainForm.thisMainForm.dockPanel1.DocumentStyle == DocumentStyle.SystemMdi)
            {
                Form[] children = MainForm.thisMainForm.MdiChildren;
                foreach (Form child in children)
                    child.Close();
            }
            else
            {
                // Walks Contents from the end because each Close removes an entry. For example,
                // with four contents, indices 3, 2, 1 and 0 are visited in turn. Null entries, the
                // console panel and butThis are left open.
                for (int index = MainForm.thisMainForm.dockPanel1.Contents.Count - 1; index >= 0; index--)
                {
                    if ((MainForm.thisMainForm.dockPanel1.Contents[index] != null) && 
                        (MainForm.thisMainForm.dockPanel1.Contents[index] != MainForm.thisMainForm._consolePanel) &&
                        (MainForm.thisMainForm.dockPanel1.Contents[index] != butThis))
                    {
                        IDockContent content = MainForm.thisMainForm.dockPanel1.Contents[index];
                        // For a Spreadsheet the index moves down one extra step before closing, so
                        // the loop continues two entries lower. The entry just below the
                        // spreadsheet is not examined in this pass.
                        if (content is Spreadsheet)
                            index--;
                        // Closes through the DockHandler, the DockPanel library's close path for
                        // docked content.
                        content.DockHandler.Close();
                    }
                }
            }
        }

        #region Toolstrip and menu clicks

        /// <summary>
        /// Disconnect from the database
        /// </summary>
        private void tsmiDisconnect_Click(object sender, EventArgs e)
        {
            // Asks for confirmation with Yes and No; No leaves everything unchanged.
            DialogResult dialRes = MessageBox.Show(locRM.GetString("Disconnect"),locRM.GetString("Conf"), MessageBoxButtons.YesNo);

            switch(dialRes)
            {
                case DialogResult.No:
                    break;
                case DialogResult.Yes:
                    // The menus are switched to the logged-out state first. Then the user's online
                    // flag is saved, the user label is reset and the documents are closed.
                    isDisconnected();
                    // Update online status
                    EmisUser.CoreModules.UserRightsManager.CurrentUser.is_online = (sbyte)0;
                    // SaveChanges writes is_online = 0 for the current user. It must run before
                    // the Context is disposed a few lines below.
                    oedb.Context.SaveChanges();
                    tssl_UserInfo.Text = locRM.GetString("noconnecteduser");
                    CloseAllDocuments(null);

                    // The shared Context is disposed but oedb itself is kept. The next login is
                    // expected to produce a new connection before oedb.Context is used again.
                    oedb.Context.Dispose();
                    break;
            }
        }

        /// <summary>
        /// Open a connection form
        /// </summary>
        private void tsmiConnect_Click(object sender, EventArgs e)
        {
            // Shown without a modal wait, unlike the dialog opened on Load.
            ConnectionForm connectForm = new ConnectionForm();
            connectForm.Show(dockPanel1);
        }

        /// <summary>
        /// Closes the application
        /// </summary>
        private void tsmiExit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, whose handler is empty.
            this.Close();
        }

        /// <summary>
        /// Store the selected language in the language configuration file
        /// </summary>
        private void tsmiLanguage_Click(object sender, EventArgs e)
        {
            // The clicked item's text is the language's display name; it is mapped back to its
            // code through _languages. If no name matches, selectedCode stays empty and that empty
            // value is written to the file.
            ToolStripMenuItem tsmiLang = (ToolStripMenuItem)sender;
            string selectedName = tsmiLang.Text;
            string selectedCode = "";
            for (int i = 0; i < _languages.Count; i++)
            {
                Language lang = (Language)_languages[i];
                // If two languages share a name, the code of the last one wins.
                if (lang.name == selectedName)
                    selectedCode = lang.code;
            }

            using (DataSet ds = new DataSet())
            {
                // The file is read again and rewritten with the new CurrentLanguage in every row
                // of table 0. The running UI keeps its culture, because the culture is only read
                // in the constructor, hence the restart message.
                ds.ReadXml("Language.config");
                foreach (DataRow dr in ds.Tables[0].Rows)
                    dr["CurrentLanguage"] = selectedCode;
                ds.WriteXml("Language.config");
            }

            MessageBox.Show(this, locRM.GetString("restartApp"), locRM.GetString("warning"), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        /// <summary>
        /// about window
        /// </summary>
        private void tsmiAbout_Click(object sender, EventArgs e)
        {
            // A separate, non-docked window; each click opens a new one.
            AboutOE about = new AboutOE();
            about.Show();
        }

        /// <summary>
        /// Open a new School manager
        /// </summary>
        private void tsmiNewSchool_Click(object sender, EventArgs e)
        {
            // Shown as a floating window at position (100, 100) with a size of 564 by 343 pixels.
            // The dock panel is passed to the new form as well.
            SchoolCreateNew newForm = new SchoolCreateNew(dockPanel1);
            newForm.Show(dockPanel1, new Rectangle(100, 100, 564, 343));
        }

        /// <summary>
        /// Open a SchoolSelector window
        /// </summary>
        private void tsmiSchoolDirectory_Click(object sender, EventArgs e)
        {
            // The wait cursor covers the construction of the picker, which may load the school
            // list before it is shown.
            Cursor.Current = Cursors.WaitCursor;
            _activeSchoolDirectory = new SchoolsPicker();
            _activeSchoolDirectory.Show(dockPanel1);
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Open a new DataEntry
        /// </summary>
        private void tsmiPopolationEntry_Click(object sender, EventArgs e)
        {
            // Each click opens another demography entry document; none is reused.
            DataEntryDemography dataEntryDemo = new DataEntryDemography();
            dataEntryDemo.Show(dockPanel1);
        }

        /// <summary>
        /// Open a Spreadsheet
        /// </summary>
        private void tsmiNewQuery_Click(object sender, EventArgs e)
        {
            // Delegates to the toolbar handler, so the menu and the button share the
            // single-spreadsheet check.
            tsbNewQuery_Click(null,null);
        }

        /// <summary>
        /// Open an existing spreadsheet
        /// </summary>
        private void tsmiOpenQuery_Click(object sender, EventArgs e)
        {
            // Spreadsheet.open is a static flag, so at most one spreadsheet is opened this way.
            // When one is already open, the click does nothing.
            if (Spreadsheet.open == false)
            {
                // The properties panel is created first because the Spreadsheet constructor takes
                // it. _propSpreadSheet must be set before the spreadsheet activates and triggers
                // LoadSpreadSheet.
                _propSpreadSheet = new PropertiesSpreadsheet();
                Spreadsheet newQuery = new Spreadsheet(_propSpreadSheet);
                newQuery.Show(dockPanel1);
                _propSpreadSheet.Show(dockPanel1);
                _propSpreadSheet.DockTo(dockPanel1, DockStyle.Right);  
                // The result table is loaded from an XML file only after both windows are shown
                // and docked.
                newQuery.OpenResultTableFromXMLFile();
            }
        }

        /// <summary>
        /// Open a basic statistics window
        /// </summary>
        private void tsmiDescStatistics_Click(object sender, EventArgs e)
        {
            // Unlike tsbDescStatistics_Click, this path does not check StatisticsBasic.open. Each
            // click adds another statistics panel docked on the right.
            StatisticsBasic stats = new StatisticsBasic();
            stats.Show(dockPanel1);
            stats.DockTo(dockPanel1, DockStyle.Right);
            // Re-running the activation handler makes the new panel receive the grid of the
            // document that is already active.
            dockPanel1_ActiveDocumentChanged(null, null); // the statistics describe the grid of the document already open
        }

        /// <summary>
        /// Open a user profile form
        /// </summary>
        private void tsmiUserProfile_Click(object sender, EventArgs e)
        {
            // The profile form is given the logged-in user from UserRightsManager.
            UserProfile user = new UserProfile() { User = CoreModules.UserRightsManager.CurrentUser };
            // A DockBottomPortion above 1 is read by the DockPanel as a size in pixels rather than
            // a fraction of the window, so the bottom area becomes 283 pixels high.
            dockPanel1.DockBottomPortion = 283;
            user.Show(this.dockPanel1, DockState.DockBottom);
        }

        /// <summary>
        /// Open a user mail box
        /// </summary>
        private void tsmiUserMessages_Click(object sender, EventArgs e)
        {
            // The mailbox is built for the user who is logged in at the moment of the click.
            MailBox mailBox = new MailBox(CoreModules.UserRightsManager.CurrentUser);
            mailBox.Show(dockPanel1);
        }

        /// <summary>
        /// Open a user chage user form
        /// </summary>
        private void tsmiUserChange_Click(object sender, EventArgs e)
        {
            // Opens the same ChangeUser form as the toolbar button and the status-bar menu.
            ChangeUser chgUser = new ChangeUser();
            chgUser.Show(this.dockPanel1);
        }

        /// <summary>
        /// Open a school year toolbox
        /// </summary>
        private void tsmiAdminSchoolYears_Click(object sender, EventArgs e)
        {
            // Shown as a separate window, not inside dockPanel1.
            AdminSchoolYears adminSchools = new AdminSchoolYears();
            adminSchools.Show();
        }

        /// <summary>
        /// Open a user administration toolbox
        /// </summary>
        private void tsmiAdminUsers_Click(object sender, EventArgs e)
        {
            // When no user is logged in, the click does nothing.
            if (CoreModules.UserRightsManager.CurrentUser != null)
            {
                AdminUsers admin = new AdminUsers();
                admin.Show(dockPanel1);
            }
        }

        /// <summary>
        /// Shows the school picker controll
        /// </summary>
        private void tsmiExportData_Click(object sender, EventArgs e)
        {
            // Only opens a school picker and asks the user, through a localized message, to select
            // a school. The export itself starts from that picker.
            _activeSchoolDirectory = new SchoolsPicker();
            _activeSchoolDirectory.Show(dockPanel1);
            MessageBox.Show(locRM.GetString("SelectSchoolAndClick"));
        }

        /// <summary>
        /// Shows the import module
        /// </summary>
        private void tsmiImportSchoolFile_Click(object sender, EventArgs e)
        {
            // The import module is docked inside the main dock panel.
            ImportModule imp = new ImportModule();
            imp.Show(dockPanel1);
        }

        #endregion

        #region Change visibility toolstrip
        /// <summary>
        /// Shows/Hides db connection tools
        /// </summary>
        private void tsmiConnectionToolBar_Click(object sender, EventArgs e)
        {
            // Both the Tools menu item and the toolbar-area context menu item are wired to this
            // handler. Their check marks are set together with the toolbar's visibility, so all
            // three stay in step from whichever one is clicked.
            if (tsConnection.Visible == false)
            {
                tsConnection.Visible = true;
                tsmiConnectionToolBar.Checked = true;
                tsmiConnectionContextMenuStrip.Checked = true;
            }
            else
            {
                tsConnection.Visible = false;
                tsmiConnectionToolBar.Checked = false;
                tsmiConnectionContextMenuStrip.Checked = false;
            }
        }
        /// <summary>
        /// Shows/Hides school tools
        /// </summary>
        private void tsmiSchoolsToolbar_Click(object sender, EventArgs e)
        {
            // Same toggle pattern for the school toolbar and its two check marks.
            if (tsSchool.Visible == false)
            {
                tsSchool.Visible = true;
                tsmiSchoolsToolbar.Checked = true;
                tsmiSchoolContextMenuStrip.Checked = true;
            }
            else
            {
                tsSchool.Visible = false;
                tsmiSchoolsToolbar.Checked = false;
                tsmiSchoolContextMenuStrip.Checked = false;
            }
        }
        /// <summary>
        /// Shows/Hides analysis tools
        /// </summary>
        private void tsmiQueryToolBar_Click(object sender, EventArgs e)
        {
            // Same toggle for tsCalculator, which holds the query and statistics buttons.
            if (tsCalculator.Visible == false)
            {
                tsCalculator.Visible = true;
                tsmiQueryToolBar.Checked = true;
                tsmiQueryContextMenuStrip.Checked = true;
            }
            else
            {
                tsCalculator.Visible = false;
                tsmiQueryToolBar.Checked = false;
                tsmiQueryContextMenuStrip.Checked = false;
            }
        }
        #endregion

        private void tsmiBrowseAdministrativeStructure_Click(object sender, EventArgs e)
        {
            // Does the same as the globe toolbar button, toolStripButton1_Click. The picker is
            // shown as a separate window.
            GeoUnitPicker geo = new GeoUnitPicker(0);
            geo.Show();
        }

        /// <summary>
        /// Open the users guide
        /// </summary>
        private void tsmiGuide_Click(object sender, EventArgs e)
        {

            // Only the culture code mn-MN selects UsersGuide_mn.pdf; every other language opens
            // UsersGuide_en.pdf.
            if (_currentLanguage == "mn-MN")
            {
                OpenDocument("UsersGuide_mn.pdf");
            }
            else
            {
                OpenDocument("UsersGuide_en.pdf");
            }
        }

        /// <summary>
        /// Opens a document with the desktop's program for it (Mono's shell execute does not hand documents to xdg-open)
        /// </summary>
        internal static void OpenDocument(string file)
        {
            // On Unix the path is quoted and passed to xdg-open, so file names with spaces stay
            // one argument. Elsewhere Process.Start opens the file with its associated program. A
            // relative name is resolved against the working directory.
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start("xdg-open", "\"" + file + "\"");
            else
                Process.Start(file);
        }

        #endregion

        #region ToolsStrip buttons -> Call menuStrip

        /// <summary>
        /// Toolbar button forwarding to the menu handler with null arguments, which that handler
        /// ignores.
        /// </summary>
        private void tsbOpenQuery_Click(object sender, EventArgs e)
        {
            tsmiOpenQuery_Click(null,null);
        }

        private void tsbChangeUser_Click(object sender, EventArgs e)
        {

            // Same body as tsmiUserChange_Click; each click opens a new ChangeUser form.
            ChangeUser chgUser = new ChangeUser();
            chgUser.Show(this.dockPanel1);
        }

        private void tsbNewQuery_Click(object sender, EventArgs e)
        {
            // The properties panel is shown and docked on the right before the Spreadsheet is
            // created with it. When the spreadsheet activates, _propSpreadSheet already refers to
            // its panel.
            if (Spreadsheet.open == false)
            {
                // Timed through the shared MonitorPerformance instance, like the constructor.
                MonitorPerformance m = EmisUser.Monitoring.MonitorPerformance.getInstance();
                m.beginMethod();
                _propSpreadSheet = new PropertiesSpreadsheet();
                _propSpreadSheet.Show(dockPanel1);
                _propSpreadSheet.DockTo(dockPanel1, DockStyle.Right);
                Spreadsheet newQuery = new Spreadsheet(_propSpreadSheet);
                newQuery.Show(dockPanel1);
                m.endMethod();

            }
        }

        private void tsbDescStatistics_Click(object sender, EventArgs e)
        {
            // The toolbar path opens a statistics panel only when none is open, according to the
            // static StatisticsBasic.open flag.
            if (StatisticsBasic.open == false)
            {
                StatisticsBasic stats = new StatisticsBasic();
                stats.Show(dockPanel1);
                stats.DockTo(dockPanel1, DockStyle.Right);
                dockPanel1_ActiveDocumentChanged(null, null); // the statistics describe the grid of the document already open
            }
        }

        private void tsbMySchool_Click(object sender, EventArgs e)
        {
            // Opens one school manager per school of the current user.
            SetHomeDocuments();
        }
        #endregion

        private void tESTToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The picker is modal, and only an OK result continues.
            EducationProgramPicker picker = new EducationProgramPicker(false);
            if (picker.ShowDialog() == DialogResult.OK)
            {
                // tt starts as null. Concatenation treats null as empty, so two programmes named A
                // and B give the text A, newline, B, newline. With an empty list the message box
                // shows an empty text.
                string tt = null;
                foreach (es_educ_programme prog in picker._list_EducProgram)
                {
                    tt += prog.name + "\n";
                }
                MessageBox.Show(tt);
            }
        }

        private void importDisconnectedSchoolFilesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A separate window, not docked.
            ImportToDisconnectedSchoolModule imp = new ImportToDisconnectedSchoolModule();
            imp.Show();
        }

        private void tsmiExportData_Click_1(object sender, EventArgs e)
        {
            // Shown modally, so the call returns only after the export window closes.
            ExportModule exp = new ExportModule();
            exp.ShowDialog();
        }

        private void dockPanel1_ContentRemoved(object sender, DockContentEventArgs e)
        {
            // Runs after a content leaves the panel. When more than two contents remain, the last
            // one in Contents is activated; for example, with four left, index 3 is activated. Any
            // exception from the activation is ignored.
            if (dockPanel1.Contents.Count > 2)
            {
                try
                {
                    dockPanel1.Contents[dockPanel1.Contents.Count - 1].DockHandler.Activate();
                }
                catch (Exception){}
            }
            
        }

        private void découpagesScolairesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same call as toolStripButton2_Click; the picker is shown as a separate window.
            EducationStructurePicker picker = new EducationStructurePicker(true, false, null);
            picker.Show();
        }

        private void gestionRegistresIndividusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // When no user is logged in, the click does nothing.
            if (CoreModules.UserRightsManager.CurrentUser != null)
            {
                AdminIndividualRegisters admin = new AdminIndividualRegisters();
                admin.Show(dockPanel1);
            }
        }

        private void tableauCroiséDynamiqueToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Each click creates another non-docked SpreadsheetOlap window; the two handlers below
            // have the same body.
            SpreadsheetOlap sp = new SpreadsheetOlap();
            sp.Show();
        }

        private void tableauCroiséToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SpreadsheetOlap sp = new SpreadsheetOlap();
            sp.Show();
        }

        private void tableauCroiséToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            SpreadsheetOlap sp = new SpreadsheetOlap();
            sp.Show();
        }

        private void gestionDesHeuresDeTravailToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the working-hours window as a separate form. isConnectedAs sets this item's
            // visibility from gardadex_config.
            AdminWorkingHours admin = new AdminWorkingHours();
            admin.Show();
        }

        private void oLAPToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The OLAP menu item; it opens a new SpreadsheetOlap window on each click.
            SpreadsheetOlap sol = new SpreadsheetOlap();
            sol.Show();
        }

        private void gestionDesDonnéesAggrégéesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the aggregated-data administration window as a separate form.
            AdminAggregatedData adm = new AdminAggregatedData();
            adm.Show();
        }

        /// <summary>
        /// Handler of the globe toolbar button. It opens the same picker, with the same argument,
        /// as the Tools menu entry.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            GeoUnitPicker geo = new GeoUnitPicker(0);
            geo.Show();
        }

        /// <summary>
        /// Handler of the briefcase toolbar button. It opens the same picker as the Tools menu
        /// entry.
        /// </summary>
        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            EducationStructurePicker picker = new EducationStructurePicker(true, false, null);
            picker.Show();
        }

        /// <summary>
        /// Visibility toggle for the tools toolbar, wired to both its Tools menu item and its
        /// context menu item.
        /// </summary>
        private void outilsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Same toggle pattern as the other toolbars: visibility and both check marks change
            // together.
            if (this.tsTools.Visible == false)
            {
                tsTools.Visible = true;
                tsmiToolsToolBar.Checked = true;
                tsmiToolsContextMenuStrip.Checked = true;
            }
            else
            {
                tsTools.Visible = false;
                tsmiToolsToolBar.Checked = false;
                tsmiToolsContextMenuStrip.Checked = false;
            }
        }

        #region User right methods

        /// <summary>
        /// Must be called after a successful login. It first runs isConnected, which disables
        /// nearly everything, then enables items for right levels 1 to 5. Any other level goes
        /// through isDisconnected. The final visibility of the two register items comes from the
        /// database configuration.
        /// </summary>
        public void isConnectedAs(user_rights userRight)
        {
            this.isConnected();
            // Enabled before the level switch. The fallback branch runs isDisconnected, which
            // disables it again.
            tsddb_UserMenu.Enabled = true;

            #region by user rights manner
            // Level 1 enables every item handled here, including both toolbar buttons that
            // isConnected does not touch.
            if (userRight.level == 1)
            {
                tsmiSchools.Enabled = true;
                    tsmiNewSchool.Enabled = true;
                    tsmiSchoolDirectory.Enabled = true;
                tsmiPopulation.Enabled = true;
                    tsmiPopolationEntry.Enabled = true;
                tsmiQuery.Enabled = true;
                    tsmiNewQuery.Enabled = true;
                    tsmiOpenQuery.Enabled = true;
                    tsmiDescStatistics.Enabled = true;
                tsmiUser.Enabled = true;
                    tsmiUserProfile.Enabled = true;
                    tsmiUserMessages.Enabled = true;
                    tsmiUserChange.Enabled = true;
                tsmiAdmin.Enabled = true;
                    tsmiAdminSchoolYears.Enabled = true;
                    tsmiAdminUsers.Enabled = true;
                    tsmiExportData.Enabled = true;
                    tsmiImportSchoolFile.Enabled = true;
                tsmiToolsMenu.Enabled = true;
                    tsmiToolbars.Enabled = true;
                    tsmiManageIndividualRegisters.Enabled = true;
                    tsmiManageRequiredHours.Enabled = true;
                tsbNewSchool.Enabled = true;
                tsbSchoolDirectory.Enabled = true;
                tsbMySchool.Enabled = true;
                tsbOpenQuery.Enabled = true;
                tsbNewQuery.Enabled = true;
                tsbChangeUser.Enabled = true;
                tsbDescStatistics.Enabled = true;
                tsbAdminUnits.Enabled = true;
                tsbEducSystem.Enabled = true;
            }
            else if (userRight.level == 2)
            {
                // Level 2 enables the same set as level 1; only the order of two assignments
                // differs.
                tsmiSchools.Enabled = true;
                    tsmiNewSchool.Enabled = true;
                    tsmiSchoolDirectory.Enabled = true;
                tsmiPopulation.Enabled = true;
                    tsmiPopolationEntry.Enabled = true;
                tsmiQuery.Enabled = true;
                    tsmiNewQuery.Enabled = true;
                    tsmiOpenQuery.Enabled = true;
                    tsmiDescStatistics.Enabled = true;
                tsmiUser.Enabled = true;
                    tsmiUserProfile.Enabled = true;
                    tsmiUserMessages.Enabled = true;
                    tsmiUserChange.Enabled = true;
                tsmiAdmin.Enabled = true;
                    tsmiAdminSchoolYears.Enabled = true;
                    tsmiAdminUsers.Enabled = true;
                    tsmiExportData.Enabled = true;
                    tsmiImportSchoolFile.Enabled = true;
                tsmiToolsMenu.Enabled = true;
                    tsmiToolbars.Enabled = true;
                    tsmiManageRequiredHours.Enabled = true;
                    tsmiManageIndividualRegisters.Enabled = true;                
                tsbNewSchool.Enabled = true;
                tsbSchoolDirectory.Enabled = true;
                tsbMySchool.Enabled = true;
                tsbOpenQuery.Enabled = true;
                tsbNewQuery.Enabled = true;
                tsbChangeUser.Enabled = true;
                tsbDescStatistics.Enabled = true;
                tsbAdminUnits.Enabled = true;
                tsbEducSystem.Enabled = true;               
            }
            else if (userRight.level == 3)
            {
                // Level 3 is like level 2 except that population entry, school-year administration
                // and required-hours management are disabled.
                tsmiSchools.Enabled = true;
                    tsmiNewSchool.Enabled = true;
                    tsmiSchoolDirectory.Enabled = true;
                tsmiPopulation.Enabled = false;
                    tsmiPopolationEntry.Enabled = false;
                tsmiQuery.Enabled = true;
                    tsmiNewQuery.Enabled = true;
                    tsmiOpenQuery.Enabled = true;
                    tsmiDescStatistics.Enabled = true;
                tsmiUser.Enabled = true;
                    tsmiUserProfile.Enabled = true;
                    tsmiUserMessages.Enabled = true;
                    tsmiUserChange.Enabled = true;
                tsmiAdmin.Enabled = true;
                    tsmiAdminSchoolYears.Enabled = false;
                    tsmiAdminUsers.Enabled = true;
                    tsmiExportData.Enabled = true;
                    tsmiImportSchoolFile.Enabled = true;
                tsmiToolsMenu.Enabled = true;
                    tsmiToolbars.Enabled = true;
                tsbNewSchool.Enabled = true;
                tsbSchoolDirectory.Enabled = true;
                tsbMySchool.Enabled = true;
                tsbOpenQuery.Enabled = true;
                tsbNewQuery.Enabled = true;
                tsbChangeUser.Enabled = true;
                tsbDescStatistics.Enabled = true;
                tsmiManageRequiredHours.Enabled = false;
                tsmiManageIndividualRegisters.Enabled = true;                
                tsbAdminUnits.Enabled = true;
                tsbEducSystem.Enabled = true;

            }
            else if (userRight.level == 4)
            {
                // Level 4 also disables new-school creation, user administration, file import and
                // individual register management. School directory, queries and export stay
                // enabled.
                tsmiSchools.Enabled = true;
                    tsmiNewSchool.Enabled = false;
                    tsmiSchoolDirectory.Enabled = true;
                tsmiPopulation.Enabled = false;
                    tsmiPopolationEntry.Enabled = false;
                tsmiQuery.Enabled = true;
                    tsmiNewQuery.Enabled = true;
                    tsmiOpenQuery.Enabled = true;
                    tsmiDescStatistics.Enabled = true;
                tsmiUser.Enabled = true;
                    tsmiUserProfile.Enabled = true;
                    tsmiUserMessages.Enabled = true;
                    tsmiUserChange.Enabled = true;
                tsmiAdmin.Enabled = true;
                    tsmiAdminSchoolYears.Enabled = false;
                    tsmiAdminUsers.Enabled = false;
                    tsmiExportData.Enabled = true;
                    tsmiImportSchoolFile.Enabled = false;
                    tsmiToolsMenu.Enabled = true;
                    tsmiToolbars.Enabled = true;
                    tsmiManageRequiredHours.Enabled = false;
                    tsmiManageIndividualRegisters.Enabled = false;                
                tsbNewSchool.Enabled = false;
                tsbSchoolDirectory.Enabled = true;
                tsbMySchool.Enabled = true;
                tsbOpenQuery.Enabled = true;
                tsbNewQuery.Enabled = true;
                tsbChangeUser.Enabled = true;
                tsbDescStatistics.Enabled = true;
                tsbAdminUnits.Enabled = true;
                tsbEducSystem.Enabled = true;


            }
            else if (userRight.level == 5)
            {
                // Level 5 also disables export. The population menu stays enabled while its only
                // entry is disabled, so the menu opens with nothing usable in it.
                tsmiSchools.Enabled = true;
                    tsmiNewSchool.Enabled = false;
                    tsmiSchoolDirectory.Enabled = true;
                tsmiPopulation.Enabled = true;
                    tsmiPopolationEntry.Enabled = false;
                tsmiQuery.Enabled = true;
                    tsmiNewQuery.Enabled = true;
                    tsmiOpenQuery.Enabled = true;
                    tsmiDescStatistics.Enabled = true;
                tsmiUser.Enabled = true;
                    tsmiUserProfile.Enabled = true;
                    tsmiUserMessages.Enabled = true;
                    tsmiUserChange.Enabled = true;
                tsmiAdmin.Enabled = true;
                    tsmiAdminSchoolYears.Enabled = false;
                    tsmiAdminUsers.Enabled = false;
                    tsmiExportData.Enabled = false;
                    tsmiImportSchoolFile.Enabled = false;
                tsmiToolsMenu.Enabled = true;
                    tsmiToolbars.Enabled = true;
                    tsmiManageRequiredHours.Enabled = false;
                    tsmiManageIndividualRegisters.Enabled = false;                
                tsbNewSchool.Enabled = false;
                tsbSchoolDirectory.Enabled = true;
                tsbMySchool.Enabled = true;
                tsbOpenQuery.Enabled = true;
                tsbNewQuery.Enabled = true;
                tsbChangeUser.Enabled = true;
                tsbDescStatistics.Enabled = true;
                tsbAdminUnits.Enabled = true;
                tsbEducSystem.Enabled = true;

            }else
            {
                // Any level outside 1 to 5, including 0 or a negative value, gets the logged-out
                // menu state.
                this.isDisconnected();
            }
            #endregion 

            // Reads the first gardadex_config row through oedb.Context. This runs for every level,
            // including the fallback branch. First throws InvalidOperationException when the table
            // is empty.
            gardadex_config gardadexConfig = (from gardadex_config opehfg in oedb.Context.gardadex_config
                                              select opehfg).First();



            // Visibility is set separately from Enabled. For example, if only is_i_student_enable
            // is 1, the register item is shown and the required-hours item is hidden. Each flag
            // counts only when it equals 1.
            tsmiManageRequiredHours.Visible = (gardadexConfig.is_i_staff_enable == 1 || gardadexConfig.is_i_teacher_enable == 1);
            tsmiManageIndividualRegisters.Visible = (gardadexConfig.is_i_staff_enable == 1 || gardadexConfig.is_i_teacher_enable == 1 || gardadexConfig.is_i_student_enable == 1);
        }

        /// <summary>
        /// Intermediate state between connecting and applying the user's rights: connect is
        /// disabled, disconnect is enabled, and the feature items and buttons are disabled.
        /// tsbAdminUnits and tsbEducSystem are not changed here and keep their previous state.
        /// </summary>
        public void isConnected()
        {
            // module manifestation
            tsmiExportData.Enabled = true;
            // Each connect item is switched together with its disconnect counterpart, on both the
            // menu and the toolbar.
            tsmiConnect.Enabled = false;
                tsmiDisconnect.Enabled = true;
            tsbConnect.Enabled = false;
                tsbDisconnect.Enabled = true;
            tsbNewSchool.Enabled = false;
            tsbSchoolDirectory.Enabled = false;
            tsbMySchool.Enabled = false;
            tsbOpenQuery.Enabled = false;
            tsbNewQuery.Enabled = false;
            tsmiDescStatistics.Enabled = false;
            tsbChangeUser.Enabled = false;
            tsbDescStatistics.Enabled = false;
            tsddb_UserMenu.Enabled = false;

            tsmiSchools.Enabled = false;
                tsmiNewSchool.Enabled = false;
                tsmiSchoolDirectory.Enabled = false;
            tsmiPopulation.Enabled = false;
                tsmiPopolationEntry.Enabled = false;
            tsmiQuery.Enabled = false;
                tsmiNewQuery.Enabled = false;
                tsmiOpenQuery.Enabled = false;
                tsmiDescStatistics.Enabled = false;
            tsmiUser.Enabled = false;
                tsmiUserProfile.Enabled = false;
                tsmiUserMessages.Enabled = false;
                tsmiUserChange.Enabled = false;
            tsmiAdmin.Enabled = false;
                tsmiAdminSchoolYears.Enabled = false;
                tsmiAdminUsers.Enabled = false;
                // This second assignment runs after the one at the top of the method, so
                // tsmiExportData ends up disabled when this method returns.
                tsmiExportData.Enabled = false;
                tsmiImportSchoolFile.Enabled = false; 
            tsmiToolsMenu.Enabled = false;
                tsmiToolbars.Enabled = false;
                tsmiManageIndividualRegisters.Enabled = false;
                tsmiManageRequiredHours.Enabled = false;

            
        }
        /// <summary>
        /// Logged-out state: only the connect items are enabled. Unlike isConnected, it also
        /// disables tsbAdminUnits and tsbEducSystem and writes the disconnected message to the
        /// status label.
        /// </summary>
        public void isDisconnected()
        {
            tsmiConnect.Enabled = true;
                tsmiDisconnect.Enabled = false;
            tsbConnect.Enabled = true;
                tsbDisconnect.Enabled = false;

            tsbNewSchool.Enabled = false;
            tsbSchoolDirectory.Enabled = false;
            tsbMySchool.Enabled = false;
            tsbOpenQuery.Enabled = false;
            tsbNewQuery.Enabled = false;
            tsmiDescStatistics.Enabled = false;
            tsbChangeUser.Enabled = false;
            tsbDescStatistics.Enabled = false;

            tsbAdminUnits.Enabled = false;
            tsbEducSystem.Enabled = false;
            tsddb_UserMenu.Enabled = false;
            // The localized message gets a leading space. Setting the text also raises
            // toolStripINFO_TextChanged.
            toolStripINFO.Text = " " + locRM.GetString("nowdisconnected");
            

            tsmiSchools.Enabled = false;
                tsmiNewSchool.Enabled = false;
                tsmiSchoolDirectory.Enabled = false;
            tsmiPopulation.Enabled = false;
                tsmiPopolationEntry.Enabled = false;
            tsmiQuery.Enabled = false;
                tsmiNewQuery.Enabled = false;
                tsmiOpenQuery.Enabled = false;
                tsmiDescStatistics.Enabled = false;
            tsmiUser.Enabled = false;
                tsmiUserProfile.Enabled = false;
                tsmiUserMessages.Enabled = false;
                tsmiUserChange.Enabled = false;
            tsmiAdmin.Enabled = false;
                tsmiAdminSchoolYears.Enabled = false;
                tsmiAdminUsers.Enabled = false;
                tsmiExportData.Enabled = false;
                tsmiImportSchoolFile.Enabled = false;
                tsmiManageIndividualRegisters.Enabled = false;
                tsmiManageRequiredHours.Enabled = false;
            tsmiToolsMenu.Enabled = false;
                tsmiToolbars.Enabled = false;
        }
        #endregion
        #region toolStripINFO Event
        /// <summary>
        /// Each change of the status text creates a System.Timers.Timer with an 8000 ms interval,
        /// whose Elapsed handler empties the label.
        /// </summary>
        private void toolStripINFO_TextChanged(object sender, EventArgs e)
        {
            using (System.Timers.Timer tmrTimer = new System.Timers.Timer())
            {
                tmrTimer.Elapsed += new ElapsedEventHandler(myTimer_Elapsed);
                tmrTimer.Interval = 8000;
                tmrTimer.Start();
            }
        }
        private void myTimer_Elapsed(object source, ElapsedEventArgs e)
        {
            // Clearing the message set by UpdateText, UpdateConsole or isDisconnected.
            toolStripINFO.Text = "";
        }
        #endregion

        #region Console methods
        /// <summary>
        /// Collapse/Expand console
        /// </summary>
        private void toolStripINFO_DoubleClick(object sender, EventArgs e)
        {
            // Toggles the console panel created in the constructor. Hiding it also sets the dock
            // panel's minimum height to 500 pixels and keeps its current minimum width.
            if (_consolePanel.Visible == true)
            {
                _consolePanel.Hide();
                Size sz = _consolePanel.DockPanel.MinimumSize;
                _consolePanel.DockPanel.MinimumSize = new System.Drawing.Size(sz.Width, 500);
            }
            else
            {
                // Visible is set before Show, and Refresh repaints the panel at once.
                _consolePanel.Visible = true;
                _consolePanel.Show();
                _consolePanel.Refresh();
            }
        }
        #endregion

        /// <summary>
        /// Closes all dock contents
        /// </summary>
        public void CloseDockcontents()
        {            
            // Removes every control from dockPanel1 directly, without the DockHandler close path,
            // then calls the FormClosing handler with null arguments.
            dockPanel1.Controls.Clear();
            MainForm_FormClosing(null,null);
        }

        /// <summary>
        /// Open a school manager for each school
        /// of the current user
        /// </summary>
        public void SetHomeDocuments()
        {
            // Runs only when IsNormalUser accepts the current user's right. Otherwise the My
            // School button does nothing.
            if (UserRightsManager.IsNormalUser(UserRightsManager.UserRightOfCurrentUser))
            {
                SchoolManager tmp;
            
                // One SchoolManager is opened per school of the current user; a user with no
                // schools gets none. Repeated clicks open another set of managers, because
                // existing ones are not looked up.
                foreach (school _school in UserRightsManager.SchoolsOfCurrentUser)
                {
                    tmp = new SchoolManager(_school);
                    tmp.Show(dockPanel1);
                }
            }
        }

        private void tryBasicStatisticsAvailability(DataGridView dgv)
        {
            // Every open content whose exact type is StatisticsBasic is pointed at the given grid.
            // With no statistics panel open, nothing happens.
            foreach (IDockContent content in dockPanel1.Contents)
            {
                if (content.GetType() == typeof(StatisticsBasic))
                {
                    StatisticsBasic basicStat = (StatisticsBasic)content;
                    basicStat.SetDatagridView(dgv);
                }
            }
        }
    }

    /// <summary>
    /// A code and display name pair read from Language.config. The code sets the CultureInfo and is
    /// written back to the file, while the name is the menu text that tsmiLanguage_Click maps back
    /// to the code.
    /// </summary>
    public class Language
    {
        public string code;
        public string name;
        public Language(string cCode, string cName)
        {
            code = cCode;
            name = cName;
        }
    }
}
