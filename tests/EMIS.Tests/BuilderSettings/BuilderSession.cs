using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EmisBuilder;
using EMIS.Tests.Builder;
using Xunit;

namespace EMIS.Tests.BuilderSettings
{
    /// <summary>EmisBuilder started on the test database, with the helpers its forms' tests share.</summary>
    public abstract class BuilderSession : IClassFixture<SettingsDatabase>, IDisposable
    {
        protected readonly SettingsDatabase database;
        internal readonly Gui gui = new Gui();
        protected MainForm main;

        /// <summary>Dialogs the program shows with ShowDialog and never disposes: disposed here, not by Mono's finalizer.</summary>
        protected readonly List<Form> dialogs = new List<Form>();

        protected BuilderSession(SettingsDatabase database)
        {
            this.database = database;
            // xUnit builds a new test class instance for every test while the fixture is shared by
            // the class, so clearing here gives each test an empty settings database.
            database.Clear();
        }

        public void Dispose()
        {
            // The list is copied with ToList before any form is disposed, since disposing a form
            // can remove it from Application.OpenForms while it is being enumerated.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f != main).Concat(dialogs).ToList()) form.Dispose();
            if (main != null) main.Dispose();
            gui.Dispose();
            // MainForm keeps its state in static fields that outlive the instance; they are reset
            // so the next test's Start builds them again and its NotNull check reflects its own
            // login.
            MainForm.currentyear = null;
            if (MainForm.context != null) MainForm.context.Dispose();
            MainForm.context = null;
            if (MainForm.gardaDexConnection != null) MainForm.gardaDexConnection.Dispose();
            MainForm.gardaDexConnection = null;
            if (MainForm.a != null && MainForm.a.CONN != null) MainForm.a.CONN.Close();
        }

        protected static string Text(string key)
        {
            return MainForm.locRM.GetString(key);
        }

        /// <summary>Starts EmisBuilder and opens the test database in Login.</summary>
        protected void Start()
        {
            // The Login answer is registered before MainForm is constructed, because the
            // constructor shows Login; AssertAllAnswered then proves Login was shown and answered.
            gui.OnLogin(l =>
            {
                Gui.Field<TextBox>(l, "tbHost").Text = TestDb.Host;
                Gui.Field<TextBox>(l, "tbPort").Text = TestDb.Port.ToString();
                Gui.Field<TextBox>(l, "tbUser").Text = TestDb.User;
                Gui.Field<TextBox>(l, "tbPassword").Text = TestDb.Password;
                // Connect runs first so that cboDatabases holds the server's databases before the
                // test database is selected.
                Gui.Handler(l, "btnConnect_Click");
                Gui.Field<ComboBox>(l, "cboDatabases").SelectedItem = SettingsDatabase.Name;
                Gui.Handler(l, "btnOk_Click");
            });
            main = new MainForm();
            gui.AssertAllAnswered();
            Assert.NotNull(MainForm.context);
        }

        /// <summary>Clicks a menu item of MainForm and returns the form it keeps in the given field.</summary>
        protected T Open<T>(string menuItem, string field)
        {
            Gui.Field<ToolStripMenuItem>(main, menuItem).PerformClick();
            return Gui.Field<T>(main, field);
        }

        /// <summary>The next Diagram gets this text and OK.</summary>
        protected void Type(string text)
        {
            // Registers an answer for a dialog that is not yet shown: call it before the handler
            // that opens the Diagram.
            gui.OnDialog<Diagram>(d =>
            {
                Gui.Field<TextBox>(d, "tbName").Text = text;
                Gui.Field<Button>(d, "btnOk").PerformClick();
            });
        }

        /// <summary>The next Edit (rename) dialog gets this name and OK; the name it showed is kept in shown[0].</summary>
        protected void Rename(string text, string[] shown = null)
        {
            gui.OnDialog<Edit>(e =>
            {
                // shown must have at least one element.
                if (shown != null) shown[0] = Gui.Field<TextBox>(e, "tbName").Text;
                Gui.Field<TextBox>(e, "tbName").Text = text;
                Gui.Handler(e, "btnOk_Click");
            });
        }

        protected static void Select(ListBox list, string text)
        {
            // FindStringExact gives -1 for a missing item, and that clears the selection, so the
            // assertion catches a name that is not in the list.
            list.SelectedIndex = list.FindStringExact(text);
            Assert.NotEqual(-1, list.SelectedIndex);
        }

        protected static string[] Items(ListBox list)
        {
            // GetItemText gives the text the list displays, so assertions compare what the user
            // sees rather than the item objects.
            return list.Items.Cast<object>().Select(list.GetItemText).ToArray();
        }
    }
}
