/*
 * Docked mailbox of one user: it loads the received and sent messages into two lists, shows a
 * selected message read-only, and sends new messages to the users gathered in _recipients. Every
 * change is saved through the shared MainForm.oedb.Context and is followed by LoadMessages and
 * NewMessage, which reread both lists and reset the writing pane. MailBoxUserList hands recipients
 * back through AddRecipients.
 */
using System;
using System.Collections.Generic;
using System.Data.Objects;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using GardaDexDatabaseFramework;
using WeifenLuo.WinFormsUI.Docking;

namespace EmisUser.UserModules
{
    /// <summary>
    /// Messages between users (MainForm: User>Messages). A message is one user_message_content and one
    /// user_message_reference per receiver (sender: user, receiver: user1). Reading an inbox message sets its time_read;
    /// deleting sets receiver_deleted in the inbox and sender_deleted among the sent messages.
    /// </summary>
    public partial class MailBox : DockContent
    {
        private user _owner;
        /// <summary>
        /// Receivers of the message being written; NewMessage empties the list and AddRecipients
        /// fills it.
        /// </summary>
        private List<user> _recipients = new List<user>();

        /// <summary>
        /// Mailbox of owner.
        /// </summary>
        public MailBox(user owner)
        {
            InitializeComponent();
            _owner = owner;
        }

        /// <summary>Adds receivers of the message being written (MailBoxUserList).</summary>
        public void AddRecipients(IEnumerable<user> users)
        {
            // Users already in the list are skipped, so picking the same user twice gives one
            // receiver; the To box shows all usernames joined with semicolons.
            foreach (user u in users)
                if (!_recipients.Contains(u))
                    _recipients.Add(u);
            tbTo.Text = string.Join("; ", _recipients.Select(u => u.username).ToArray());
        }

        private void MailBox_Load(object sender, EventArgs e)
        {
            LoadMessages();
            NewMessage();
        }

        private void LoadMessages()
        {
            // OverwriteChanges reloads both collections with the database values, so messages
            // written by others since the last load appear and unsaved in-memory edits to these
            // rows are replaced.
            _owner.user_message_reference1.Load(MergeOption.OverwriteChanges);
            _owner.user_message_reference.Load(MergeOption.OverwriteChanges);
            // The owner's received references are those where it is user1; a deleted flag that is
            // null still counts as not deleted.
            Fill(lvInbox, _owner.user_message_reference1.Where(r => r.receiver_deleted != true), true);
            Fill(lvSent, _owner.user_message_reference.Where(r => r.sender_deleted != true), false);
        }

        private static void Fill(ListView list, IEnumerable<user_message_reference> references, bool inbox)
        {
            list.Items.Clear();
            // Rows come newest first. Each row's content, sender and receiver are loaded only when
            // not yet loaded, and the row keeps its reference in Tag for the selection handlers.
            foreach (user_message_reference r in references.OrderByDescending(r => r.time_send).ToList())
            {
                if (!r.user_message_contentReference.IsLoaded) r.user_message_contentReference.Load();
                if (!r.userReference.IsLoaded) r.userReference.Load();
                if (!r.user1Reference.IsLoaded) r.user1Reference.Load();
                user other = inbox ? r.user : r.user1;
                // The first column is the sender in the inbox and the receiver among the sent
                // messages. An unread time shows as empty text, and unread inbox rows are bold.
                ListViewItem item = new ListViewItem(new string[] { other == null ? "" : other.username,
                    r.user_message_content.subject, r.time_send.ToString(), r.time_read.ToString() });
                item.Tag = r;
                if (inbox && r.time_read == null)
                    item.Font = new Font(list.Font, FontStyle.Bold);
                list.Items.Add(item);
            }
        }

        /// <summary>Empties the message pane for a new message.</summary>
        private void NewMessage()
        {
            _recipients.Clear();
            tbFrom.Text = _owner.username;
            tbTo.Text = "";
            tbSubject.Text = "";
            tbContent.Text = "";
            tbSubject.ReadOnly = tbContent.ReadOnly = false;
            btnRecipients.Enabled = tsbSend.Enabled = true;
        }

        private void ShowMessage(user_message_reference r)
        {
            tbFrom.Text = r.user == null ? "" : r.user.username;
            tbTo.Text = r.user1 == null ? "" : r.user1.username;
            tbSubject.Text = r.user_message_content.subject;
            tbContent.Text = r.user_message_content.content;
            tbSubject.ReadOnly = tbContent.ReadOnly = true;
            btnRecipients.Enabled = tsbSend.Enabled = false;
        }

        private void lvInbox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvInbox.SelectedItems.Count == 0)
                return;
            ListViewItem item = lvInbox.SelectedItems[0];
            user_message_reference r = (user_message_reference)item.Tag;
            ShowMessage(r);
            // Only the first reading stamps time_read and saves it; later selections leave it
            // unchanged. The row's read column and font are updated in place instead of reloading
            // the list.
            if (r.time_read == null)
            {
                r.time_read = DateTime.Now;
                MainForm.oedb.Context.SaveChanges();
                item.SubItems[3].Text = r.time_read.ToString();
                item.Font = lvInbox.Font;
            }
        }

        private void lvSent_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lvSent.SelectedItems.Count > 0)
                ShowMessage((user_message_reference)lvSent.SelectedItems[0].Tag);
        }

        private void tsbNew_Click(object sender, EventArgs e)
        {
            lvInbox.SelectedItems.Clear();
            lvSent.SelectedItems.Clear();
            NewMessage();
        }

        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            LoadMessages();
        }

        private void tsbDelete_Click(object sender, EventArgs e)
        {
            // The open tab decides which list and which flag are used. Only the first selected row
            // is deleted, and the message stays in the database for the other party.
            bool inbox = tcMessages.SelectedTab == tpInbox;
            ListView list = inbox ? lvInbox : lvSent;
            if (list.SelectedItems.Count == 0)
            {
                MessageBox.Show(this, MainForm.locRM.GetString("ChooseSujbjectToDelete"));
                return;
            }
            if (MessageBox.Show(this, MainForm.locRM.GetString("WantDeleteOperat"), MainForm.locRM.GetString("ConfDelete"), MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            user_message_reference r = (user_message_reference)list.SelectedItems[0].Tag;
            if (inbox)
                r.receiver_deleted = true;
            else
                r.sender_deleted = true;
            MainForm.oedb.Context.SaveChanges();
            LoadMessages();
            NewMessage();
        }

        private void btnRecipients_Click(object sender, EventArgs e)
        {
            new MailBoxUserList(this, _owner).Show(DockPanel, DockState.DockRight);
        }

        private void tsbSend_Click(object sender, EventArgs e)
        {
            if (_recipients.Count == 0)
            {
                MessageBox.Show(this, MainForm.locRM.GetString("selectUser"));
                return;
            }
            // One content row is shared by one reference per receiver. Adding each reference to
            // the content's collection puts it in the context, so a single SaveChanges writes them
            // all; each reference takes its own send time inside the loop.
            user_message_content content = new user_message_content();
            content.subject = tbSubject.Text;
            content.content = tbContent.Text;
            MainForm.oedb.Context.AddTouser_message_content(content);
            foreach (user receiver in _recipients)
            {
                user_message_reference r = new user_message_reference();
                r.time_send = DateTime.Now;
                r.is_sent = true;
                r.sender_deleted = false;
                r.receiver_deleted = false;
                r.user = _owner;
                r.user1 = receiver;
                content.user_message_reference.Add(r);
            }
            MainForm.oedb.Context.SaveChanges();
            MessageBox.Show(this, MainForm.locRM.GetString("MessageSent"));
            LoadMessages();
            NewMessage();
        }
    }
}
