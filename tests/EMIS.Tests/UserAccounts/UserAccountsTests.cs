using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using EMIS.Tests.User;
using EmisUser;
using EmisUser.AdminModules;
using EmisUser.CoreModules;
using EmisUser.SchoolModules;
using EmisUser.UserModules;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;
using Xunit;

namespace EMIS.Tests.UserAccounts
{
    /// <summary>
    /// A GardaDex database made from the schema, whose user_rights ids are not their levels (ids 11-15 for levels 1-5),
    /// with 'admin' (level 1), 'analyste' (level 5), 'gamma' (level 4, school Gamma), regions Nord, Sud and Ouest with
    /// a district each, and schools Alpha (Nord-Est), Beta (Sud-Ouest) and Gamma (Ouest-Centre).
    /// </summary>
    public class AccountsDatabase : UserDatabase
    {
        public new const string Name = "emis_test_useraccounts";

        public AccountsDatabase() : base(Name)
        {
            // Shifts every rights id by 10, so level n has id n + 10. Reset's 15 and 14 mean
            // levels 5 and 4. Code that mixes up ids and levels picks the wrong rights.
            Sql("UPDATE user_rights SET id = id + 10");
            Sql("INSERT INTO geo_division (id, name, is_main) VALUES (1, 'Administratif', 1)");
            Sql("INSERT INTO geo_unit_type (id, name, rank, geo_division_id) VALUES (1, 'Pays', 1, 1), (2, 'Région', 2, 1), (3, 'District', 3, 1)");
            // Rank 1 Pays is the parent of regions 2-4, and each region has one district: 5 under
            // 2, 6 under 3, 7 under 4. Lineage lists the ids from the top.
            Sql("INSERT INTO geo_unit (id, name, geo_unit_type_id, geo_unit_id_parent, lineage, depth) VALUES " +
                "(1, 'Pays', 1, NULL, '/1/', 0), (2, 'Nord', 2, 1, '/1/2/', 1), (3, 'Sud', 2, 1, '/1/3/', 1), (4, 'Ouest', 2, 1, '/1/4/', 1), " +
                "(5, 'Nord-Est', 3, 2, '/1/2/5/', 2), (6, 'Sud-Ouest', 3, 3, '/1/3/6/', 2), (7, 'Ouest-Centre', 3, 4, '/1/4/7/', 2)");
            Sql("INSERT INTO school_sector (id, Name) VALUES (1, 'Public')");
            Sql("INSERT INTO school (id, name, school_sector_id, y_school_year_open) VALUES (1, 'Alpha', 1, 1), (2, 'Beta', 1, 1), (3, 'Gamma', 1, 1)");
            Sql("INSERT INTO school_branch (id, name, school_id, y_school_year_open) VALUES (1, 'Alpha', 1, 1), (2, 'Beta', 2, 1), (3, 'Gamma', 3, 1)");
            // Alpha lies in Nord-Est under Nord, Beta in Sud-Ouest under Sud, and Gamma in
            // Ouest-Centre under Ouest.
            Sql("INSERT INTO school_location (geo_division_id, geo_unit_id, school_branch_id) VALUES (1, 5, 1), (1, 6, 2), (1, 7, 3)");
            Reset();
        }

        /// <summary>The users and messages every test starts from.</summary>
        public void Reset()
        {
            Sql("DELETE FROM user_message_content");
            Sql("DELETE FROM user WHERE id > 1");
            Sql("UPDATE user SET password = MD5('secret'), lastlogin = NOW(), banned = 0, is_online = 0, firstname = 'Administrateur' WHERE id = 1");
            Sql("INSERT INTO user (id, username, firstname, lastname, password, lastlogin, banned, user_rights_id, is_online) VALUES " +
                "(2, 'analyste', 'Ana', 'Lyste', MD5('analyse'), NOW(), 0, 15, 0), (3, 'gamma', 'Gam', 'Ma', MD5('gamma'), NOW(), 0, 14, 0)");
            Sql("INSERT INTO user_access_school (user_id, school_id) VALUES (3, 3)");
        }
    }

    /// <summary>
    /// Change user, own profile, messages, user administration and rights, through the forms as MainForm opens them:
    /// the program starts, its ConnectionForm logs 'admin' in, then the User and Admin menus are used as a user would.
    /// </summary>
    public class UserAccountsTests : IClassFixture<AccountsDatabase>, IDisposable
    {
        readonly AccountsDatabase database;
        readonly ProgramFolder folder;
        readonly UserGui gui = new UserGui();
        MainForm main;

        public UserAccountsTests(AccountsDatabase database)
        {
            this.database = database;
            // Runs before every test, since xUnit makes a new instance of the class for each one.
            database.Reset();
            folder = new ProgramFolder("emis_test_useraccounts_");
        }

        public void Dispose()
        {
            // The forms keep static state, so everything is torn down: queued answers, forms owned
            // by this thread, the main form, and the static connection that would otherwise
            // outlive the test. ToList copies OpenForms first because disposing a form removes it
            // from that collection.
            gui.Dispose();
            foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !f.InvokeRequired).ToList())
                f.Dispose();
            if (main != null)
                main.Dispose();
            if (MainForm.oedb != null && MainForm.oedb.GardaDexConnection != null)
                MainForm.oedb.GardaDexConnection.Dispose();
            folder.Dispose();
        }

        static string Text(string key)
        {
            // Messages are compared through the program's own resources, so the tests do not
            // depend on the language of the text.
            return MainForm.locRM.GetString(key);
        }

        static T Field<T>(object owner, string name)
        {
            // Controls are reached by their field names. Renaming one in a form breaks these tests
            // only when they run.
            return UserGui.Field<T>(owner, name);
        }

        /// <summary>Starts the program and logs 'admin' in through its ConnectionForm.</summary>
        void StartAsAdmin()
        {
            // The login answer is queued before MainForm exists, because its ConnectionForm asks
            // as soon as the program starts.
            gui.OnLogin(AccountsDatabase.Name, "admin", "secret");
            main = new MainForm();
            main.Show();
            gui.AssertAllAnswered();
            Assert.Equal("admin", UserRightsManager.CurrentUser.username);
        }

        void Click(string menuItem)
        {
            Field<ToolStripMenuItem>(main, menuItem).PerformClick();
        }

        T Opened<T>() where T : DockContent
        {
            // Last is the one opened most recently.
            return Field<DockPanel>(main, "dockPanel1").Contents.OfType<T>().Last();
        }

        string UserInfo
        {
            get { return Field<ToolStripStatusLabel>(main, "tssl_UserInfo").Text.Trim(); }
        }

        /// <summary>User > Change user: types the user and password into ChangeUser and presses OK; returns the form.</summary>
        ChangeUser ChangeUserTo(string username, string password)
        {
            Click("tsmiUserChange");
            // Earlier ChangeUser forms can stay in OpenForms, so the newest live one is taken.
            ChangeUser form = Application.OpenForms.OfType<ChangeUser>().Last(f => !f.IsDisposed);
            Field<TextBox>(form, "tbUsernameEMIS").Text = username;
            Field<TextBox>(form, "tbPasswordEMIS").Text = password;
            Field<Button>(form, "btnOk").PerformClick();
            return form;
        }

        static ListViewItem Item(ListView list, string firstColumn)
        {
            return list.Items.Cast<ListViewItem>().Single(i => i.Text == firstColumn);
        }

        static void Select(ListView list, string firstColumn)
        {
            // Cleared first so exactly one user is selected.
            list.SelectedItems.Clear();
            Item(list, firstColumn).Selected = true;
        }

        static string[] Column(ListView list, int column)
        {
            // Sorted, so assertions do not depend on the order of the list.
            return list.Items.Cast<ListViewItem>().Select(i => i.SubItems[column].Text).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void ChangeUserRefusesAWrongPasswordThenSwitchesRightsMenusAndStatusBarWithoutReconnecting()
        {
            StartAsAdmin();
            var connection = MainForm.oedb.GardaDexConnection;
            Click("tsmiAdminUsers");

            // Each answer is queued before the click that raises its dialog.
            gui.OnMessage(DialogResult.OK);
            ChangeUser form = ChangeUserTo("analyste", "wrong");
            gui.AssertAllAnswered();
            Assert.Contains(Text("usernameErr"), gui.Messages.Single());
            Assert.True(form.Visible);
            Assert.Equal("admin / Super administrateur", UserInfo);
            // A refused change leaves admin logged in and online. is_online + 0 turns the bit
            // column into a number.
            Assert.Equal("1", database.Value("SELECT is_online + 0 FROM user WHERE username = 'admin'"));

            Field<TextBox>(form, "tbPasswordEMIS").Text = "analyse";
            Field<Button>(form, "btnOk").PerformClick();
            Assert.True(form.IsDisposed || !form.Visible);
            Assert.Equal("analyste / Analyste", UserInfo);
            Assert.Equal(Text("nowconnected") + Text("asa") + "analyste", Field<ToolStripStatusLabel>(main, "toolStripINFO").Text);
            Assert.Equal(5, UserRightsManager.UserRightOfCurrentUser.level);
            // Switching user keeps the same connection object; nothing reconnects.
            Assert.Same(connection, MainForm.oedb.GardaDexConnection);
            // The admin users panel is closed when a user without the right to it takes over.
            Assert.Empty(Field<DockPanel>(main, "dockPanel1").Contents.OfType<AdminUsers>());
            Assert.False(Field<ToolStripMenuItem>(main, "tsmiAdminUsers").Enabled);
            Assert.False(Field<ToolStripMenuItem>(main, "tsmiNewSchool").Enabled);
            Assert.True(Field<ToolStripMenuItem>(main, "tsmiPopulation").Enabled);
            Assert.Equal("0", database.Value("SELECT is_online + 0 FROM user WHERE username = 'admin'"));
            Assert.Equal("1", database.Value("SELECT is_online + 0 FROM user WHERE username = 'analyste'"));
        }

        [Fact]
        public void ProfileSavesTheOwnRecordAndChangesThePasswordAfterTheCurrentOneAndAMatchingRepeat()
        {
            StartAsAdmin();
            Click("tsmiUserProfile");
            UserProfile profile = Opened<UserProfile>();
            // DockStateOf reads the docking library's private "_state" field, so a renamed field
            // breaks this line.
            Assert.Equal(DockState.DockBottom, DockStateOf(profile));
            Assert.Equal("admin / Super administrateur", Field<Label>(profile, "lblAccount").Text);
            Assert.Equal("Administrateur", Field<TextBox>(profile, "tbFirstName").Text);

            Field<TextBox>(profile, "tbFirstName").Text = "Adèle";
            Field<TextBox>(profile, "tbEmail").Text = "adele@example.org";
            gui.OnMessage(DialogResult.OK);
            Field<Button>(profile, "btnSave").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains(Text("RecordUpdated"), gui.Messages.Last());
            Assert.Equal("Adèle adele@example.org", database.Value("SELECT CONCAT(firstname, ' ', email) FROM user WHERE id = 1"));

            // a wrong current password, then a repeat that does not match, then the new password
            Field<TextBox>(profile, "tbCurrentPassword").Text = "wrong";
            gui.OnMessage(DialogResult.OK);
            Field<Button>(profile, "btnChangePassword").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains(Text("WroteWrongPass"), gui.Messages.Last());

            Field<TextBox>(profile, "tbCurrentPassword").Text = "secret";
            // Answers are used in the order the dialogs appear: first a repeat that does not
            // match, then its message, then a matching password, then the success message.
            gui.On<CreatePassword>(f =>
            {
                Field<TextBox>(f, "tbPassword").Text = "Nouveau-1";
                Field<TextBox>(f, "tbRepeat").Text = "Nouveau-2";
                Field<Button>(f, "btnOk").PerformClick();
            }).OnMessage(DialogResult.OK).OnCreatePassword("Nouveau-1").OnMessage(DialogResult.OK);
            Field<Button>(profile, "btnChangePassword").PerformClick();
            gui.AssertAllAnswered();
            // The second-last message is the mismatch and the last is the success.
            Assert.Contains(Text("PasswordNoMatch"), gui.Messages[gui.Messages.Count - 2]);
            Assert.Contains(Text("PassSuccessChang"), gui.Messages.Last());
            // The server computes MD5 of the expected password, so the test does no hashing
            // itself.
            Assert.Equal(database.Value("SELECT MD5('Nouveau-1')"), database.Value("SELECT password FROM user WHERE id = 1"));
        }

        static DockState DockStateOf(DockContent content)
        {
            return (DockState)typeof(DockContent).GetField("_state", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(content);
        }

        /// <summary>Admin > Users as admin, then New: EditUser with a name and a password.</summary>
        void CreateUser(AdminUsers admin, string username)
        {
            // The password is set through its own dialog before OK. New users get rights id 15,
            // which is level 5.
            gui.On<EditUser>(f =>
            {
                Field<TextBox>(f, "tbFirstName").Text = "Prénom " + username;
                Field<TextBox>(f, "tbLastName").Text = "Nom " + username;
                Field<TextBox>(f, "tbUserName").Text = username;
                Field<Button>(f, "btnChangePassword").PerformClick();
                Field<Button>(f, "btnOK").PerformClick();
            }).OnCreatePassword("Mdp-" + username);
            Field<ToolStripButton>(admin, "tsbNew").PerformClick();
            gui.AssertAllAnswered();
        }

        /// <summary>Edits the user, unlocks and picks the rights of that level; EditUserRights checks the listed units or schools.</summary>
        void GiveRights(AdminUsers admin, string username, int level, string[] access, bool tryWithoutAccessFirst = false)
        {
            Select(Field<ListView>(admin, "lvUsers"), username);
            gui.On<EditUser>(f =>
            {
                Field<Button>(f, "btnChangeRights").PerformClick();
                ComboBox rights = Field<ComboBox>(f, "cboUserRights");
                // Rights are picked by level, not id, because ids are shifted by 10.
                rights.SelectedItem = rights.Items.Cast<user_rights>().Single(r => r.level == level);
                Assert.False(rights.Enabled);
                Assert.Equal(level, ((user_rights)rights.SelectedItem).level);
                Field<Button>(f, "btnOK").PerformClick();
            });
            if (tryWithoutAccessFirst)
                gui.On<EditUserRights>(f => Field<Button>(f, "btnOk").PerformClick()).OnMessage(DialogResult.OK);
            gui.On<EditUserRights>(f =>
            {
                CheckedListBox list = Field<CheckedListBox>(f, "clbAccess");
                foreach (string name in access)
                    list.SetItemChecked(list.Items.Cast<object>().Select(list.GetItemText).ToList().IndexOf(name), true);
                Field<Button>(f, "btnOk").PerformClick();
            }).OnMessage(DialogResult.OK);
            Field<ToolStripButton>(admin, "tsbEdit").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains(Text("UserAccountChange"), gui.Messages.Last());
        }

        [Fact]
        public void ALevel3UserWithTwoUnitsAndALevel4UserWithASchoolSeeOnlyWhatTheirRightsAllow()
        {
            StartAsAdmin();
            Click("tsmiAdminUsers");
            AdminUsers admin = Opened<AdminUsers>();
            Assert.Equal(new[] { "admin", "analyste", "gamma" }, Column(Field<ListView>(admin, "lvUsers"), 0));

            CreateUser(admin, "region");
            CreateUser(admin, "ecole");
            Assert.Equal("15 15", database.Value("SELECT GROUP_CONCAT(user_rights_id SEPARATOR ' ') FROM user WHERE username IN ('region', 'ecole')"));
            Assert.Equal(database.Value("SELECT MD5('Mdp-region')"), database.Value("SELECT password FROM user WHERE username = 'region'"));

            // "Nord" is a region and "Sud-Ouest" a district in another region. Level 3 is id 13.
            GiveRights(admin, "region", 3, new[] { "Nord", "Sud-Ouest" }, tryWithoutAccessFirst: true);
            Assert.Contains(Text("_atLeastOneGeoUnit"), gui.Messages[gui.Messages.Count - 2]);
            GiveRights(admin, "ecole", 4, new[] { "Alpha" });
            Assert.Equal("13", database.Value("SELECT user_rights_id FROM user WHERE username = 'region'"));
            Assert.Equal("Nord Sud-Ouest", database.Value("SELECT GROUP_CONCAT(g.name ORDER BY g.name SEPARATOR ' ') FROM user_access_unit a JOIN geo_unit g ON g.id = a.geo_unit_id JOIN user u ON u.id = a.user_id WHERE u.username = 'region'"));
            Assert.Equal("Alpha", database.Value("SELECT s.name FROM user_access_school a JOIN school s ON s.id = a.school_id JOIN user u ON u.id = a.user_id WHERE u.username = 'ecole'"));
            Assert.Equal("Administrateur régional", Item(Field<ListView>(admin, "lvUsers"), "region").SubItems[3].Text);

            // the region administrator: first login needs the password he was given, then asks for his own; his units and what lies below them
            gui.OnMessage(DialogResult.OK);
            // An empty password is refused and the stored one stays the same. The form stays open,
            // so it is closed here.
            ChangeUserTo("region", "").Close();
            gui.AssertAllAnswered();
            Assert.Contains(Text("usernameErr"), gui.Messages.Last());
            Assert.Equal(database.Value("SELECT MD5('Mdp-region')"), database.Value("SELECT password FROM user WHERE username = 'region'"));
            // A new user's first login asks for a password of his own, so the answer is queued
            // first.
            gui.OnCreatePassword("Region-2");
            ChangeUserTo("region", "Mdp-region");
            gui.AssertAllAnswered();
            Assert.Equal("region / Administrateur régional", UserInfo);
            // Nord brings its district Nord-Est. Sud-Ouest comes alone, since Sud was not granted.
            // So the schools are Alpha and Beta, and Gamma is left out.
            Assert.Equal(new[] { "Nord", "Nord-Est", "Sud-Ouest" }, UserRightsManager.GeoUnitsOfCurrentUser.Select(g => g.name).OrderBy(n => n));
            Assert.Equal(new[] { "Alpha", "Beta" }, UserRightsManager.GetSchoolsAccessibleByCurrentUser().Select(s => s.name).OrderBy(n => n));
            Assert.True(Field<ToolStripMenuItem>(main, "tsmiAdminUsers").Enabled);
            Assert.False(Field<ToolStripMenuItem>(main, "tsmiPopulation").Enabled);
            Click("tsmiAdminUsers");
            Assert.Equal(new[] { "analyste", "ecole" }, Column(Field<ListView>(Opened<AdminUsers>(), "lvUsers"), 0));

            // the school user: only his school, opened at login
            gui.OnCreatePassword("Ecole-2");
            ChangeUserTo("ecole", "Mdp-ecole");
            gui.AssertAllAnswered();
            Assert.Equal("ecole / Utilisateur", UserInfo);
            Assert.Equal(new[] { "Alpha" }, UserRightsManager.SchoolsOfCurrentUser.Select(s => s.name));
            Assert.False(Field<ToolStripMenuItem>(main, "tsmiAdminUsers").Enabled);
            // The user's school opens at login in a SchoolManager titled with its name.
            Assert.Equal(new[] { "Alpha" }, Field<DockPanel>(main, "dockPanel1").Contents.OfType<SchoolManager>().Select(m => m.Text));
        }

        [Fact]
        public void ADisabledUserIsRefusedAtLoginUntilHisAccessIsEnabledAgain()
        {
            StartAsAdmin();
            Click("tsmiAdminUsers");
            AdminUsers admin = Opened<AdminUsers>();
            ListView users = Field<ListView>(admin, "lvUsers");

            Select(users, "analyste");
            // The button text follows the selected user's state: Disable for an active user,
            // Enable for a banned one.
            Assert.Equal(Text("DisableAccess"), Field<ToolStripButton>(admin, "tsbAccess").Text);
            Field<ToolStripButton>(admin, "tsbAccess").PerformClick();
            Assert.Equal("1", database.Value("SELECT banned + 0 FROM user WHERE username = 'analyste'"));
            Assert.Equal(Text("no"), Item(users, "analyste").SubItems[4].Text);

            gui.OnMessage(DialogResult.OK);
            ChangeUser form = ChangeUserTo("analyste", "analyse");
            gui.AssertAllAnswered();
            Assert.Contains(Text("usernameErr"), gui.Messages.Single());
            Assert.Equal("admin / Super administrateur", UserInfo);
            form.Close();

            // Selected again so the button shows the new state.
            Select(users, "analyste");
            Assert.Equal(Text("EnableAccess"), Field<ToolStripButton>(admin, "tsbAccess").Text);
            Field<ToolStripButton>(admin, "tsbAccess").PerformClick();
            Assert.Equal("0", database.Value("SELECT banned + 0 FROM user WHERE username = 'analyste'"));
            ChangeUserTo("analyste", "analyse");
            Assert.Equal("analyste / Analyste", UserInfo);
        }

        [Fact]
        public void AMessageSentToAPickedUserIsReadByHimAndMarkedRead()
        {
            StartAsAdmin();
            Click("tsmiUserMessages");
            MailBox box = Opened<MailBox>();

            gui.OnMessage(DialogResult.OK);
            Field<ToolStripButton>(box, "tsbSend").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains(Text("selectUser"), gui.Messages.Last());

            Field<Button>(box, "btnRecipients").PerformClick();
            MailBoxUserList list = Opened<MailBoxUserList>();
            CheckedListBox users = Field<CheckedListBox>(list, "clbUsers");
            // The recipient list leaves out the sender himself.
            Assert.Equal(new[] { "analyste", "gamma" }, users.Items.Cast<object>().Select(users.GetItemText));
            users.SetItemChecked(0, true);
            Field<Button>(list, "btnAdd").PerformClick();
            Assert.Equal("analyste", Field<TextBox>(box, "tbTo").Text);
            Field<TextBox>(box, "tbSubject").Text = "Réunion";
            Field<TextBox>(box, "tbContent").Text = "Lundi à 9 h.";
            gui.OnMessage(DialogResult.OK);
            Field<ToolStripButton>(box, "tsbSend").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains(Text("MessageSent"), gui.Messages.Last());
            Assert.Equal("analyste Réunion", string.Join(" ", Field<ListView>(box, "lvSent").Items[0].SubItems[0].Text, Field<ListView>(box, "lvSent").Items[0].SubItems[1].Text));
            Assert.Equal("admin analyste 1 0 0 Réunion Lundi à 9 h.", database.Value(
                "SELECT CONCAT_WS(' ', s.username, r.username, m.is_sent + 0, m.sender_deleted + 0, m.receiver_deleted + 0, c.subject, c.content) " +
                "FROM user_message_reference m JOIN user s ON s.id = m.sender_id JOIN user r ON r.id = m.receiver_id JOIN user_message_content c ON c.id = m.user_message_content_id"));
            // time_read stays null until the receiver opens the message.
            Assert.Null(database.Value("SELECT time_read FROM user_message_reference"));

            ChangeUserTo("analyste", "analyse");
            Field<ToolStripMenuItem>(main, "tsmiInbox").PerformClick();
            MailBox inbox = Opened<MailBox>();
            ListView received = Field<ListView>(inbox, "lvInbox");
            ListViewItem item = Item(received, "admin");
            Assert.Equal("Réunion", item.SubItems[1].Text);
            // Unread messages are bold. Selecting one shows it, unbolds it and sets time_read.
            Assert.True(item.Font.Bold);
            item.Selected = true;
            Assert.Equal("Lundi à 9 h.", Field<TextBox>(inbox, "tbContent").Text);
            Assert.Equal("admin", Field<TextBox>(inbox, "tbFrom").Text);
            Assert.False(item.Font.Bold);
            Assert.NotNull(database.Value("SELECT time_read FROM user_message_reference"));
            Assert.Empty(Field<ListView>(inbox, "lvSent").Items);
        }

        [Fact]
        public void ADeletedMessageLeavesTheInboxOfTheReceiverAndTheSentMessagesOfTheSenderApart()
        {
            // Inserted before the program starts so the mailbox loads it: user 1, admin, sends to
            // user 2, analyste.
            database.Sql("INSERT INTO user_message_content (id, subject, content) VALUES (1, 'Rapport', 'Envoyez-le.')");
            database.Sql("INSERT INTO user_message_reference (time_send, is_sent, sender_deleted, receiver_deleted, sender_id, receiver_id, user_message_content_id) " +
                "VALUES (NOW(), 1, 0, 0, 1, 2, 1)");
            StartAsAdmin();
            Click("tsmiUserMessages");
            MailBox box = Opened<MailBox>();
            var tabs = Field<TabControl>(box, "tcMessages");

            // Delete with nothing selected only shows a message.
            gui.OnMessage(DialogResult.OK);
            Field<ToolStripButton>(box, "tsbDelete").PerformClick();
            gui.AssertAllAnswered();
            Assert.Contains(Text("ChooseSujbjectToDelete"), gui.Messages.Last());

            tabs.SelectedTab = Field<TabPage>(box, "tpSent");
            Select(Field<ListView>(box, "lvSent"), "analyste");
            gui.OnMessage(DialogResult.Yes);
            Field<ToolStripButton>(box, "tsbDelete").PerformClick();
            gui.AssertAllAnswered();
            Assert.Empty(Field<ListView>(box, "lvSent").Items);
            // The sender's delete only sets his flag. The row stays, so the receiver still has the
            // message.
            Assert.Equal("1 0", database.Value("SELECT CONCAT(sender_deleted + 0, ' ', receiver_deleted + 0) FROM user_message_reference"));

            ChangeUserTo("analyste", "analyse");
            Click("tsmiUserMessages");
            box = Opened<MailBox>();
            Select(Field<ListView>(box, "lvInbox"), "admin");
            gui.OnMessage(DialogResult.Yes);
            Field<ToolStripButton>(box, "tsbDelete").PerformClick();
            gui.AssertAllAnswered();
            Assert.Empty(Field<ListView>(box, "lvInbox").Items);
            // Both flags are now set, and the row still exists.
            Assert.Equal("1 1", database.Value("SELECT CONCAT(sender_deleted + 0, ' ', receiver_deleted + 0) FROM user_message_reference"));
        }
    }
}
