using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EMIS.Tests.User;
using EmisUser;
using EmisUser.CoreModules;
using EmisUser.DataAggregation;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace EMIS.Tests.UserQueries
{
    /// <summary>
    /// The program as a user drives the query spreadsheet: it starts, logs 'admin' in through ConnectionForm, then
    /// uses MainForm's menus, Spreadsheet's toolbar and PropertiesSpreadsheet's controls. Each test has a scratch
    /// working folder (Language.config, exported files) and gets the test run's config file back afterwards.
    /// </summary>
    public abstract class QueryGui : IClassFixture<QueriesDatabase>, IDisposable
    {
        protected readonly QueriesDatabase database;
        internal readonly ProgramFolder folder;
        internal readonly UserGui gui = new UserGui();
        protected MainForm main;

        protected QueryGui(QueriesDatabase database)
        {
            this.database = database;
            // The fixture's database is shared by the tests of a class, and several tests change
            // rows with Sql, so each test starts from a reset.
            database.Reset();
            folder = new ProgramFolder("emis_test_userqueries_");
            // Mono's file dialogs open in the folder they last used (~/.mono/mwf_config), or on a Desktop that may not exist
            typeof(Form).Assembly.GetType("System.Windows.Forms.MWFConfig").GetMethod("SetValue", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(null, new object[] { "FileDialog", "LastFolder", folder.Path });
        }

        public void Dispose()
        {
            // the answers of the program's worker threads that are still on their way (Invoke) are let through
            Stopwatch clock = Stopwatch.StartNew();
            // This always waits the full 300 ms, since the condition ignores the program's state.
            WaitFor(() => clock.ElapsedMilliseconds > 300);
            gui.Dispose();
            // Forms whose handles belong to another thread are left alone, because disposing them
            // from here would cross threads.
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                f.Dispose();
            if (main != null)
                main.Dispose();
            if (MainForm.oedb != null && MainForm.oedb.GardaDexConnection != null)
                MainForm.oedb.GardaDexConnection.Dispose();
            // the program's single-window flags, as at its next start
            Spreadsheet.open = false;
            EmisUser.DataAnalysis.StatisticsBasic.open = false;
            folder.Dispose();
        }

        protected static string Text(string key)
        {
            return MainForm.locRM.GetString(key);
        }

        protected static T Field<T>(object owner, string name)
        {
            return UserGui.Field<T>(owner, name);
        }

        /// <summary>Starts the program and logs 'admin' in through its ConnectionForm.</summary>
        protected void StartAsAdmin()
        {
            // The login answer is queued before the program starts, since the ConnectionForm
            // blocks until it is answered. AssertAllAnswered checks that it was used.
            gui.OnLogin(QueriesDatabase.DbName, "admin", "secret");
            main = new MainForm();
            main.Show();
            gui.AssertAllAnswered();
            Assert.Equal("admin", UserUserName);
        }

        static string UserUserName
        {
            get { return UserRightsManager.CurrentUser.username; }
        }

        protected void Click(string menuItem)
        {
            Field<ToolStripItem>(main, menuItem).PerformClick();
        }

        protected T Opened<T>() where T : DockContent
        {
            // This returns the most recently added document of the type. Sheet is looked up on
            // every use, so it follows a reopened spreadsheet.
            return Field<DockPanel>(main, "dockPanel1").Contents.OfType<T>().Last();
        }

        protected Spreadsheet Sheet
        {
            get { return Opened<Spreadsheet>(); }
        }

        protected PropertiesSpreadsheet Properties
        {
            get { return Field<PropertiesSpreadsheet>(main, "_propSpreadSheet"); }
        }

        protected T Prop<T>(string name)
        {
            return Field<T>(Properties, name);
        }

        /// <summary>Whether the user sees a control of the properties: shown, and inside each parent up to the (scrolling) properties panel.</summary>
        protected bool Shown(Control control)
        {
            bool inside = true;
            // The walk stops at the properties panel, whose own scrolling is not checked. The
            // control has to sit inside that panel.
            for (Control c = control; c.Parent != Properties; c = c.Parent)
                inside &= c.Parent.ClientRectangle.Contains(c.Bounds);
            return control.Visible && inside;
        }

        /// <summary>Query > New query: the spreadsheet and its properties panel open.</summary>
        protected void NewQuery()
        {
            Click("tsmiNewQuery");
            Assert.True(Spreadsheet.open);
            Assert.Same(Sheet, Field<DockPanel>(main, "dockPanel1").ActiveDocument);
        }

        /// <summary>Item 0 of the properties (the table): chooses its rows and applies.</summary>
        protected void SetRows(string rows, string level = null)
        {
            // Item 0 of cmbColumnType is the table, and item n is column n.
            Prop<ComboBox>("cmbColumnType").SelectedIndex = 0;
            Prop<RadioButton>(rows).PerformClick();
            if (level != null)
                Choose(Prop<ComboBox>("cmbGeoUnits"), level);
            Apply();
        }

        protected void Apply()
        {
            Prop<Button>("btnSetQuery").PerformClick();
        }

        /// <summary>Adds a column from the spreadsheet's menu; the properties panel then shows it.</summary>
        protected void AddColumn(string menuItem)
        {
            ToolStripItem item = Field<ToolStripItem>(Sheet, menuItem);
            // Both the menu item and its split button must be enabled for a user to reach it. The
            // message names the item on failure.
            Assert.True(item.Enabled && Field<ToolStripSplitButton>(Sheet, "tbtnAddColumn").Enabled, menuItem);
            item.PerformClick();
            // A new column comes last, so its index in cmbColumnType equals the column count.
            Assert.Equal(Sheet.ResultsTable.NumberOfColumns, Prop<ComboBox>("cmbColumnType").SelectedIndex);
        }

        /// <summary>The column's common filters as the user sets them: year, gender (when shown) and every item of the lists given.</summary>
        protected void Filters(string year = "2026-2027", string gender = "Masculin", params string[] allOf)
        {
            Choose(Prop<ComboBox>("cmbSchoolYears"), year);
            Choose(Prop<ComboBox>("cmbGender"), gender);
            foreach (string list in allOf)
                ChooseAll(Prop<ListBox>(list));
        }

        protected static void Choose(ComboBox combo, string text)
        {
            // Single fails when no item shows the text, or when more than one does.
            combo.SelectedItem = combo.Items.Cast<object>().Single(i => combo.GetItemText(i) == text);
        }

        protected static void Choose(ListBox list, params string[] texts)
        {
            list.ClearSelected();
            for (int i = 0; i < list.Items.Count; i++)
                if (texts.Contains(list.GetItemText(list.Items[i])))
                    list.SetSelected(i, true);
            // This fails when a text is missing from the list or when the list holds it twice.
            Assert.Equal(texts.Length, list.SelectedItems.Count);
        }

        protected static void ChooseAll(ListBox list)
        {
            // Adds to whatever is already selected, without clearing first.
            for (int i = 0; i < list.Items.Count; i++)
                list.SetSelected(i, true);
        }

        /// <summary>Asserts the texts of a grid column (0 = the row names), waiting up to 30 s for the worker threads.</summary>
        protected void AssertColumn(int column, params string[] expected)
        {
            Assert.Equal(expected, Column(column, expected));
        }

        /// <summary>Asserts the numbers of a grid column, as the grid writes them ("F").</summary>
        protected void AssertNumbers(int column, params double[] values)
        {
            AssertColumn(column, F(values));
        }

        /// <summary>The texts of a grid column (0 = the row names), once it shows what is expected or after 30 s.</summary>
        protected string[] Column(int column, params string[] expected)
        {
            DataGridView grid = Sheet.dgvResults;
            // Before the column exists the texts are empty, rather than an index error. The grid's
            // new-row placeholder is left out.
            Func<string[]> texts = () => grid.Columns.Count <= column ? new string[0]
                : grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => Convert.ToString(r.Cells[column].Value)).ToArray();
            WaitFor(() => texts().SequenceEqual(expected));
            // The texts are read again after the wait. On a timeout the caller's assertion shows
            // what the grid held.
            return texts();
        }

        /// <summary>The numbers as the grid writes them ("F").</summary>
        protected static string[] F(params double[] values)
        {
            // The "F" format uses the current culture, so 1.5 becomes "1.50" where the decimal
            // sign is a point.
            return values.Select(v => v.ToString("F")).ToArray();
        }

        /// <summary>Lets the program's worker threads and their Invoke calls run until done() or 30 s.</summary>
        protected static void WaitFor(Func<bool> done)
        {
            Stopwatch clock = Stopwatch.StartNew();
            while (!done() && clock.Elapsed < TimeSpan.FromSeconds(30))
            {
                // DoEvents runs the Invoke calls that worker threads post to the UI thread. The
                // sleep keeps the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // One more pass delivers what arrived alongside the last check.
            Application.DoEvents();
        }

        /// <summary>A click on a cell of the grid (the spreadsheet writes the column's title into the formula).</summary>
        protected void ClickCell(int column, int row = 0)
        {
            // OnCellClick is protected, so it is called by reflection. It raises CellClick as a
            // mouse click would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(Sheet.dgvResults, new object[] { new DataGridViewCellEventArgs(column, row) });
        }

        /// <summary>A click on a column's header, then its selection: the column the spreadsheet and its properties work on.</summary>
        protected void SelectColumn(int column)
        {
            DataGridView grid = Sheet.dgvResults;
            typeof(DataGridView).GetMethod("OnColumnHeaderMouseClick", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(grid, new object[] { new DataGridViewCellMouseEventArgs(column, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0)) });
            // The selection is then set by hand, so the spreadsheet sees the column selected
            // whatever the header click did.
            grid.ClearSelection();
            grid.Columns[column].Selected = true;
        }

        protected string[] Headers
        {
            // This includes the row-name column, so a table of n columns has n + 1 headers.
            get { return Sheet.dgvResults.Columns.Cast<DataGridViewColumn>().Select(c => c.HeaderText).ToArray(); }
        }
    }
}
