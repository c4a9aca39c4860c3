// Stand-in for DockPanel Suite (WeifenLuo.WinFormsUI.Docking), which no package registry serves; written from the project's callers.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public interface IDockContent
    {
        DockContentHandler DockHandler { get; }
    }

    public class DockContentHandler
    {
        private readonly DockContent _content;

        internal DockContentHandler(DockContent content)
        {
            _content = content;
        }

        /// <summary>Brings the content forward: selects its tab (showing it again when hidden) or activates its window.</summary>
        public void Activate()
        {
            _content.ActivateContent();
        }

        /// <summary>Closes the content, or hides it when HideOnClose is set (what the panes' close buttons do).</summary>
        public void Close()
        {
            if (_content.HideOnClose)
                _content.Hide();
            else
                _content.Close();
        }
    }

    /// <summary>
    /// A Form that a DockPanel shows as a document tab, as a tool window docked to a side, or as a floating window.
    /// Docked, it is a borderless child Form filling its tab; Close() closes it (FormClosing/FormClosed fire) and
    /// takes it out of the DockPanel.
    /// </summary>
    public class DockContent : Form, IDockContent
    {
        private DockPanel _dockPanel;
        private DockPane _pane;
        private DockState _state;
        private TabPage _tab;
        private FormBorderStyle _floatBorderStyle;
        private bool _closeButton = true;
        private bool _closeButtonVisible = true;
        private string _toolTipText;

        public DockContent()
        {
            DockHandler = new DockContentHandler(this);
            DockAreas = DockAreas.Float | DockAreas.DockLeft | DockAreas.DockRight | DockAreas.DockBottom | DockAreas.Document;
        }

        public DockContentHandler DockHandler { get; private set; }

        /// <summary>Where Show(DockPanel) may put the content; an explicit DockState, DockTo or float bounds is obeyed as asked.</summary>
        public DockAreas DockAreas { get; set; }

        /// <summary>Close buttons and DockHandler.Close() hide the content instead of closing it.</summary>
        public bool HideOnClose { get; set; }

        /// <summary>Whether the pane's close button is enabled for this content.</summary>
        public bool CloseButton
        {
            get { return _closeButton; }
            set { _closeButton = value; UpdateTab(); }
        }

        /// <summary>Whether the pane shows its close button for this content.</summary>
        public bool CloseButtonVisible
        {
            get { return _closeButtonVisible; }
            set { _closeButtonVisible = value; UpdateTab(); }
        }

        /// <summary>Opened by a right click on the content's tab.</summary>
        public ContextMenuStrip TabPageContextMenuStrip { get; set; }

        /// <summary>The tab's tool tip (the Text when null).</summary>
        public string ToolTipText
        {
            get { return _toolTipText; }
            set { _toolTipText = value; UpdateTab(); }
        }

        /// <summary>The panel the content belongs to; setting it enters the content in its Contents without showing it.</summary>
        public DockPanel DockPanel
        {
            get { return _dockPanel; }
            set
            {
                if (value == _dockPanel)
                    return;
                Release();
                _dockPanel = value;
                if (value != null)
                    value.AddContent(this);
            }
        }

        /// <summary>Shows the content again where it was last shown (by default as Show(DockPanel) would), or as a plain Form without a DockPanel.</summary>
        public new void Show()
        {
            if (_dockPanel == null)
                base.Show();
            else
                Show(_dockPanel);
        }

        /// <summary>Shows the content in the panel where it last was, else in the first of its DockAreas among
        /// Document, DockRight, DockLeft, DockBottom, Float; and activates it.</summary>
        public void Show(DockPanel dockPanel)
        {
            DockState state = _state;
            if (dockPanel != _dockPanel || state == DockState.Unknown)
                state = DefaultState();
            Show(dockPanel, state);
        }

        /// <summary>Shows the content as a document, docked to a side (auto-hide states too) or floating, and activates it.</summary>
        public void Show(DockPanel dockPanel, DockState dockState)
        {
            if (dockPanel == null)
                throw new ArgumentNullException("dockPanel");
            if (dockState == DockState.Float)
            {
                Rectangle bounds = new Rectangle(dockPanel.PointToScreen(new Point(40, 40)), new Size(Math.Max(Width, 300), Math.Max(Height, 200)));
                Show(dockPanel, _state == DockState.Float && dockPanel == _dockPanel ? Bounds : bounds);
                return;
            }
            DockPane pane = dockPanel.PaneOf(dockState);
            if (pane == null)
                throw new ArgumentException("Cannot show a content in the DockState " + dockState + ".", "dockState");
            DockPanel = dockPanel;
            _state = dockState;
            if (pane == _pane)
            {
                pane.Select(this);
                return;
            }
            Detach();
            if (TopLevel)
            {
                if (Visible)
                    base.Hide();
                Owner = null;
                _floatBorderStyle = FormBorderStyle;
                TopLevel = false;
                FormBorderStyle = FormBorderStyle.None;
                Dock = DockStyle.Fill;
            }
            if (Parent != Tab)
                Tab.Controls.Add(this);
            _pane = pane;
            pane.Add(this);
        }

        /// <summary>Shows the content as an owned top-level window at the given screen bounds.</summary>
        public void Show(DockPanel dockPanel, Rectangle floatWindowBounds)
        {
            if (dockPanel == null)
                throw new ArgumentNullException("dockPanel");
            DockPanel = dockPanel;
            Detach();
            if (!TopLevel)
            {
                Visible = false;
                if (Parent != null)
                    Parent.Controls.Remove(this);
                Dock = DockStyle.None;
                TopLevel = true;
                FormBorderStyle = _floatBorderStyle;
                if (IsHandleCreated)
                    RecreateHandle(); // a child window does not become a top-level one by itself on Mono
            }
            _state = DockState.Float;
            StartPosition = FormStartPosition.Manual;
            Bounds = floatWindowBounds;
            Form owner = dockPanel.FindForm();
            if (owner != null && Owner != owner)
                Owner = owner;
            base.Show();
            Activate();
        }

        /// <summary>Docks the content to that side of the panel (Fill: as a document, None: floating).</summary>
        public void DockTo(DockPanel panel, DockStyle dockStyle)
        {
            switch (dockStyle)
            {
                case DockStyle.Top: Show(panel, DockState.DockTop); break;
                case DockStyle.Bottom: Show(panel, DockState.DockBottom); break;
                case DockStyle.Left: Show(panel, DockState.DockLeft); break;
                case DockStyle.Right: Show(panel, DockState.DockRight); break;
                case DockStyle.Fill: Show(panel, DockState.Document); break;
                default: Show(panel, DockState.Float); break;
            }
        }

        /// <summary>Hides the content (its tab goes away); it stays in the DockPanel's Contents and Show() brings it back.</summary>
        public new void Hide()
        {
            if (_pane == null)
            {
                base.Hide();
                return;
            }
            Visible = false;
            Detach();
        }

        /// <summary>The tab page that holds the content while docked; it moves between panes with the content inside,
        /// since Mono recreates a Form's window (and raises Load again) whenever the Form itself changes parent.</summary>
        internal TabPage Tab
        {
            get
            {
                if (_tab == null)
                    _tab = new TabPage { Tag = this };
                return _tab;
            }
        }

        internal void ActivateContent()
        {
            if (_state == DockState.Float)
            {
                if (!Visible)
                    base.Show();
                Activate();
            }
            else if (_dockPanel == null)
                Activate();
            else if (_pane == null)
                Show(_dockPanel);
            else
                _pane.Select(this);
        }

        /// <summary>The content became the selected tab of its pane.</summary>
        internal void RaiseActivated()
        {
            OnActivated(EventArgs.Empty);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            UpdateTab();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            base.OnFormClosed(e);
            Release();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Release();
            base.Dispose(disposing);
        }

        private DockState DefaultState()
        {
            if ((DockAreas & DockAreas.Document) != 0)
                return DockState.Document;
            if ((DockAreas & DockAreas.DockRight) != 0)
                return DockState.DockRight;
            if ((DockAreas & DockAreas.DockLeft) != 0)
                return DockState.DockLeft;
            if ((DockAreas & DockAreas.DockBottom) != 0)
                return DockState.DockBottom;
            return DockState.Float;
        }

        private void UpdateTab()
        {
            if (_pane != null)
                _pane.UpdateContent(this);
        }

        private void Detach()
        {
            DockPane pane = _pane;
            _pane = null;
            if (pane != null && !pane.IsDisposed && !pane.Disposing)
                pane.Remove(this);
        }

        /// <summary>Closed, disposed or given to another panel: out of the panel's tabs and Contents (ContentRemoved fires).</summary>
        private void Release()
        {
            DockPanel panel = _dockPanel;
            if (panel == null)
                return;
            if (!panel.Disposing && !panel.IsDisposed)
            {
                Detach();
                if (_tab != null)
                {
                    if (Parent == _tab)
                        _tab.Controls.Remove(this);
                    _tab.Dispose();
                }
            }
            _pane = null;
            _tab = null;
            _dockPanel = null;
            _state = DockState.Unknown;
            panel.RemoveContent(this);
        }
    }
}
