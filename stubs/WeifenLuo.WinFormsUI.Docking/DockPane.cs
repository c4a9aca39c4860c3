// Stand-in for DockPanel Suite (WeifenLuo.WinFormsUI.Docking), which no package registry serves; written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    /// <summary>
    /// One area of a DockPanel: the documents (tabs on top, filling the rest) or the tool windows of one side
    /// (a caption with a close button, tabs below, a splitter towards the documents). Each content is a
    /// borderless child Form filling its tab page.
    /// </summary>
    internal sealed class DockPane : Panel
    {
        private readonly DockPanel _owner;
        private readonly TabControl _tabs;
        private readonly Label _caption;
        private readonly Label _close;
        private bool _adding;
        private DockContent _selected;

        internal DockPane(DockPanel owner, DockStyle side)
        {
            _owner = owner;
            Dock = side;
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            _tabs = new TabControl { Dock = DockStyle.Fill, ShowToolTips = true, Visible = false };
            _tabs.SelectedIndexChanged += delegate
            {
                if (!_adding)
                    SelectionChanged();
            };
            _tabs.MouseUp += Tabs_MouseUp;
            _close = new Label { Text = "\u00D7", TextAlign = ContentAlignment.MiddleCenter, Size = new Size(18, 18), Visible = false };
            _close.Click += delegate
            {
                DockContent content = ActiveContent;
                if (content != null)
                    content.DockHandler.Close();
            };
            Controls.Add(_tabs);
            if (side == DockStyle.Fill)
            {
                // Documents: the close button sits at the right end of the tab strip.
                _close.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                _close.Location = new Point(Width - _close.Width - 2, 1);
                Controls.Add(_close);
                _close.BringToFront();
            }
            else
            {
                // Tool windows: tabs at the bottom, a caption with the active content's text and the close button.
                _tabs.Alignment = TabAlignment.Bottom;
                Panel captionBar = new Panel { Dock = DockStyle.Top, Height = 20, BackColor = SystemColors.ActiveCaption };
                _caption = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleLeft, ForeColor = SystemColors.ActiveCaptionText, AutoEllipsis = true };
                _close.Dock = DockStyle.Right;
                captionBar.Controls.Add(_caption);
                captionBar.Controls.Add(_close);
                Controls.Add(captionBar);
                Visible = false;
                Splitter = new Splitter { Dock = side, Visible = false };
            }
        }

        /// <summary>The splitter between a side pane and the documents (null for the documents).</summary>
        internal Splitter Splitter { get; private set; }

        internal bool IsDocumentPane
        {
            get { return Splitter == null; }
        }

        internal DockContent ActiveContent
        {
            get { return _tabs.SelectedTab == null ? null : (DockContent)_tabs.SelectedTab.Tag; }
        }

        /// <summary>Adds the content's tab page (the content inside it) and selects it.</summary>
        internal void Add(DockContent content)
        {
            TabPage page = content.Tab;
            _adding = true;
            _tabs.TabPages.Add(page);
            UpdateContent(content);
            _tabs.Visible = true;
            content.Visible = true;
            if (!IsDocumentPane && !Visible)
            {
                Visible = true;
                Splitter.Visible = true;
                _owner.ApplyPortions();
            }
            _tabs.SelectedTab = page;
            _adding = false;
            SelectionChanged();
        }

        /// <summary>Takes the content's tab page out (the content stays in it, so its window is kept).</summary>
        internal void Remove(DockContent content)
        {
            if (!_tabs.TabPages.Contains(content.Tab))
                return;
            // The last page goes with its TabControl hidden first: Mono's TabControl fails when it takes the focus
            // (or paints) without pages.
            bool last = _tabs.TabPages.Count == 1;
            if (last)
                _tabs.Visible = false;
            // Mono's TabControl fails when the selected page goes while it holds the focus: select another first.
            int index = _tabs.TabPages.IndexOf(content.Tab);
            if (!last && _tabs.SelectedIndex == index)
                _tabs.SelectedIndex = index == 0 ? 1 : index - 1;
            _adding = true;
            _tabs.TabPages.Remove(content.Tab);
            _adding = false;
            if (last && !IsDocumentPane)
            {
                Visible = false;
                Splitter.Visible = false;
            }
            SelectionChanged();
        }

        internal void Select(DockContent content)
        {
            if (_tabs.TabPages.Contains(content.Tab))
                _tabs.SelectedTab = content.Tab;
        }

        /// <summary>Follows the content's Text and ToolTipText, and its close button settings.</summary>
        internal void UpdateContent(DockContent content)
        {
            TabPage page = content.Tab;
            page.Text = content.Text;
            page.ToolTipText = content.ToolTipText ?? content.Text;
            UpdateCaption();
        }

        /// <summary>A different content became the selected one: the DockPanel activates it.</summary>
        private void SelectionChanged()
        {
            UpdateCaption();
            DockContent selected = ActiveContent;
            if (selected == _selected)
                return;
            _selected = selected;
            _owner.OnPaneSelectionChanged(this);
        }

        private void UpdateCaption()
        {
            DockContent content = ActiveContent;
            if (_caption != null)
                _caption.Text = content == null ? "" : content.Text;
            _close.Visible = content != null && content.CloseButtonVisible;
            _close.Enabled = content != null && content.CloseButton;
            if (IsDocumentPane)
                _close.Location = new Point(ClientSize.Width - _close.Width - 2, 1);
        }

        /// <summary>A right click on a tab selects it and opens its content's TabPageContextMenuStrip.</summary>
        private void Tabs_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Right)
                return;
            for (int i = 0; i < _tabs.TabPages.Count; i++)
            {
                if (!_tabs.GetTabRect(i).Contains(e.Location))
                    continue;
                _tabs.SelectedIndex = i;
                DockContent content = (DockContent)_tabs.TabPages[i].Tag;
                if (content.TabPageContextMenuStrip != null)
                    content.TabPageContextMenuStrip.Show(_tabs, e.Location);
                return;
            }
        }
    }
}
