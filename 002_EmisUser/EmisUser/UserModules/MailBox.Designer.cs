namespace EmisUser.UserModules
{
    partial class MailBox
    {
        /// <summary>
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur Windows Form

        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            this.tsMail = new System.Windows.Forms.ToolStrip();
            this.tsbNew = new System.Windows.Forms.ToolStripButton();
            this.tsbSend = new System.Windows.Forms.ToolStripButton();
            this.tsbDelete = new System.Windows.Forms.ToolStripButton();
            this.tsbRefresh = new System.Windows.Forms.ToolStripButton();
            this.tcMessages = new System.Windows.Forms.TabControl();
            this.tpInbox = new System.Windows.Forms.TabPage();
            this.tpSent = new System.Windows.Forms.TabPage();
            this.lvInbox = new System.Windows.Forms.ListView();
            this.chFrom = new System.Windows.Forms.ColumnHeader();
            this.chInboxSubject = new System.Windows.Forms.ColumnHeader();
            this.chInboxSent = new System.Windows.Forms.ColumnHeader();
            this.chInboxRead = new System.Windows.Forms.ColumnHeader();
            this.lvSent = new System.Windows.Forms.ListView();
            this.chTo = new System.Windows.Forms.ColumnHeader();
            this.chSentSubject = new System.Windows.Forms.ColumnHeader();
            this.chSentSent = new System.Windows.Forms.ColumnHeader();
            this.chSentRead = new System.Windows.Forms.ColumnHeader();
            this.pnlMessage = new System.Windows.Forms.Panel();
            this.lblFrom = new System.Windows.Forms.Label();
            this.tbFrom = new System.Windows.Forms.TextBox();
            this.lblTo = new System.Windows.Forms.Label();
            this.tbTo = new System.Windows.Forms.TextBox();
            this.btnRecipients = new System.Windows.Forms.Button();
            this.lblSubject = new System.Windows.Forms.Label();
            this.tbSubject = new System.Windows.Forms.TextBox();
            this.tbContent = new System.Windows.Forms.TextBox();
            this.tcMessages.SuspendLayout();
            this.tpInbox.SuspendLayout();
            this.tpSent.SuspendLayout();
            this.pnlMessage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tsMail
            // 
            this.tsMail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbNew,
            this.tsbSend,
            this.tsbDelete,
            this.tsbRefresh});
            this.tsMail.Name = "tsMail";
            // 
            // tsbNew
            // 
            this.tsbNew.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbNew.Name = "tsbNew";
            this.tsbNew.Text = "Nouveau";
            this.tsbNew.Click += new System.EventHandler(this.tsbNew_Click);
            // 
            // tsbSend
            // 
            this.tsbSend.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbSend.Name = "tsbSend";
            this.tsbSend.Text = "Envoyer";
            this.tsbSend.Click += new System.EventHandler(this.tsbSend_Click);
            // 
            // tsbDelete
            // 
            this.tsbDelete.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbDelete.Name = "tsbDelete";
            this.tsbDelete.Text = "Supprimer";
            this.tsbDelete.Click += new System.EventHandler(this.tsbDelete_Click);
            // 
            // tsbRefresh
            // 
            this.tsbRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.tsbRefresh.Name = "tsbRefresh";
            this.tsbRefresh.Text = "Actualiser";
            this.tsbRefresh.Click += new System.EventHandler(this.tsbRefresh_Click);
            // 
            // tcMessages
            // 
            this.tcMessages.Controls.Add(this.tpInbox);
            this.tcMessages.Controls.Add(this.tpSent);
            this.tcMessages.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcMessages.Name = "tcMessages";
            this.tcMessages.Size = new System.Drawing.Size(700, 180);
            this.tcMessages.TabIndex = 0;
            // 
            // tpInbox
            // 
            this.tpInbox.Controls.Add(this.lvInbox);
            this.tpInbox.Name = "tpInbox";
            this.tpInbox.Text = "Boîte de réception";
            // 
            // tpSent
            // 
            this.tpSent.Controls.Add(this.lvSent);
            this.tpSent.Name = "tpSent";
            this.tpSent.Text = "Messages envoyés";
            // 
            // lvInbox
            // 
            this.lvInbox.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chFrom,
            this.chInboxSubject,
            this.chInboxSent,
            this.chInboxRead});
            this.lvInbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvInbox.FullRowSelect = true;
            this.lvInbox.HideSelection = false;
            this.lvInbox.MultiSelect = false;
            this.lvInbox.Name = "lvInbox";
            this.lvInbox.View = System.Windows.Forms.View.Details;
            this.lvInbox.SelectedIndexChanged += new System.EventHandler(this.lvInbox_SelectedIndexChanged);
            // 
            // chFrom
            // 
            this.chFrom.Name = "chFrom";
            this.chFrom.Text = "De";
            this.chFrom.Width = 150;
            // 
            // chInboxSubject
            // 
            this.chInboxSubject.Name = "chInboxSubject";
            this.chInboxSubject.Text = "Sujet";
            this.chInboxSubject.Width = 300;
            // 
            // chInboxSent
            // 
            this.chInboxSent.Name = "chInboxSent";
            this.chInboxSent.Text = "Envoyé le";
            this.chInboxSent.Width = 140;
            // 
            // chInboxRead
            // 
            this.chInboxRead.Name = "chInboxRead";
            this.chInboxRead.Text = "Lu le";
            this.chInboxRead.Width = 140;
            // 
            // lvSent
            // 
            this.lvSent.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.chTo,
            this.chSentSubject,
            this.chSentSent,
            this.chSentRead});
            this.lvSent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvSent.FullRowSelect = true;
            this.lvSent.HideSelection = false;
            this.lvSent.MultiSelect = false;
            this.lvSent.Name = "lvSent";
            this.lvSent.View = System.Windows.Forms.View.Details;
            this.lvSent.SelectedIndexChanged += new System.EventHandler(this.lvSent_SelectedIndexChanged);
            // 
            // chTo
            // 
            this.chTo.Name = "chTo";
            this.chTo.Text = "À";
            this.chTo.Width = 150;
            // 
            // chSentSubject
            // 
            this.chSentSubject.Name = "chSentSubject";
            this.chSentSubject.Text = "Sujet";
            this.chSentSubject.Width = 300;
            // 
            // chSentSent
            // 
            this.chSentSent.Name = "chSentSent";
            this.chSentSent.Text = "Envoyé le";
            this.chSentSent.Width = 140;
            // 
            // chSentRead
            // 
            this.chSentRead.Name = "chSentRead";
            this.chSentRead.Text = "Lu le";
            this.chSentRead.Width = 140;
            // 
            // pnlMessage
            // 
            this.pnlMessage.Controls.Add(this.lblFrom);
            this.pnlMessage.Controls.Add(this.tbFrom);
            this.pnlMessage.Controls.Add(this.lblTo);
            this.pnlMessage.Controls.Add(this.tbTo);
            this.pnlMessage.Controls.Add(this.btnRecipients);
            this.pnlMessage.Controls.Add(this.lblSubject);
            this.pnlMessage.Controls.Add(this.tbSubject);
            this.pnlMessage.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlMessage.Name = "pnlMessage";
            this.pnlMessage.Size = new System.Drawing.Size(700, 88);
            this.pnlMessage.TabIndex = 1;
            // 
            // lblFrom
            // 
            this.lblFrom.AutoSize = true;
            this.lblFrom.Location = new System.Drawing.Point(8, 11);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Text = "De :";
            // 
            // tbFrom
            // 
            this.tbFrom.Location = new System.Drawing.Point(70, 8);
            this.tbFrom.Name = "tbFrom";
            this.tbFrom.ReadOnly = true;
            this.tbFrom.Size = new System.Drawing.Size(300, 20);
            this.tbFrom.TabStop = false;
            // 
            // lblTo
            // 
            this.lblTo.AutoSize = true;
            this.lblTo.Location = new System.Drawing.Point(8, 37);
            this.lblTo.Name = "lblTo";
            this.lblTo.Text = "À :";
            // 
            // tbTo
            // 
            this.tbTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbTo.Location = new System.Drawing.Point(70, 34);
            this.tbTo.Name = "tbTo";
            this.tbTo.ReadOnly = true;
            this.tbTo.Size = new System.Drawing.Size(500, 20);
            this.tbTo.TabStop = false;
            // 
            // btnRecipients
            // 
            this.btnRecipients.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRecipients.Location = new System.Drawing.Point(580, 32);
            this.btnRecipients.Name = "btnRecipients";
            this.btnRecipients.Size = new System.Drawing.Size(112, 23);
            this.btnRecipients.TabIndex = 0;
            this.btnRecipients.Text = "Destinataires...";
            this.btnRecipients.UseVisualStyleBackColor = true;
            this.btnRecipients.Click += new System.EventHandler(this.btnRecipients_Click);
            // 
            // lblSubject
            // 
            this.lblSubject.AutoSize = true;
            this.lblSubject.Location = new System.Drawing.Point(8, 63);
            this.lblSubject.Name = "lblSubject";
            this.lblSubject.Text = "Sujet :";
            // 
            // tbSubject
            // 
            this.tbSubject.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSubject.Location = new System.Drawing.Point(70, 60);
            this.tbSubject.Name = "tbSubject";
            this.tbSubject.Size = new System.Drawing.Size(622, 20);
            this.tbSubject.TabIndex = 1;
            // 
            // tbContent
            // 
            this.tbContent.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tbContent.Multiline = true;
            this.tbContent.Name = "tbContent";
            this.tbContent.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbContent.TabIndex = 2;
            // 
            // MailBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 460);
            this.Controls.Add(this.tbContent);
            this.Controls.Add(this.pnlMessage);
            this.Controls.Add(this.tcMessages);
            this.Controls.Add(this.tsMail);
            this.Name = "MailBox";
            this.Text = "Messages";
            this.Load += new System.EventHandler(this.MailBox_Load);
            this.tcMessages.ResumeLayout(false);
            this.tcMessages.PerformLayout();
            this.tpInbox.ResumeLayout(false);
            this.tpInbox.PerformLayout();
            this.tpSent.ResumeLayout(false);
            this.tpSent.PerformLayout();
            this.pnlMessage.ResumeLayout(false);
            this.pnlMessage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ToolStrip tsMail;
        private System.Windows.Forms.ToolStripButton tsbNew;
        private System.Windows.Forms.ToolStripButton tsbSend;
        private System.Windows.Forms.ToolStripButton tsbDelete;
        private System.Windows.Forms.ToolStripButton tsbRefresh;
        private System.Windows.Forms.TabControl tcMessages;
        private System.Windows.Forms.TabPage tpInbox;
        private System.Windows.Forms.TabPage tpSent;
        private System.Windows.Forms.ListView lvInbox;
        private System.Windows.Forms.ColumnHeader chFrom;
        private System.Windows.Forms.ColumnHeader chInboxSubject;
        private System.Windows.Forms.ColumnHeader chInboxSent;
        private System.Windows.Forms.ColumnHeader chInboxRead;
        private System.Windows.Forms.ListView lvSent;
        private System.Windows.Forms.ColumnHeader chTo;
        private System.Windows.Forms.ColumnHeader chSentSubject;
        private System.Windows.Forms.ColumnHeader chSentSent;
        private System.Windows.Forms.ColumnHeader chSentRead;
        private System.Windows.Forms.Panel pnlMessage;
        private System.Windows.Forms.Label lblFrom;
        private System.Windows.Forms.TextBox tbFrom;
        private System.Windows.Forms.Label lblTo;
        private System.Windows.Forms.TextBox tbTo;
        private System.Windows.Forms.Button btnRecipients;
        private System.Windows.Forms.Label lblSubject;
        private System.Windows.Forms.TextBox tbSubject;
        private System.Windows.Forms.TextBox tbContent;
    }
}
