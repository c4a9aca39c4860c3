// Stand-in for DockPanel Suite (WeifenLuo.WinFormsUI.Docking), which no package registry serves; written from the project's callers.
// Only the members the project calls, done with plain Windows Forms: documents are tabs filling the panel, tool windows
// are docked to a side (auto-hide states too) behind a splitter, floating windows are owned top-level windows.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Drawing;
using System.Windows.Forms;

namespace WeifenLuo.WinFormsUI.Docking
{
    public class DockPanel : Panel
    {
        private const double SidePortion = 0.25;

        private readonly List<IDockContent> _contents = new List<IDockContent>();
        private readonly DockPane _documents;
        private readonly Dictionary<DockStyle, DockPane> _sides = new Dictionary<DockStyle, DockPane>();
        private readonly Dictionary<DockStyle, double> _portions = new Dictionary<DockStyle, double>();
        private IDockContent _activeDocument;
        private Color _dockBackColor;
        private Size _portionsAppliedTo;

        public DockPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Contents = new DockContentCollection(_contents);
            DocumentStyle = DocumentStyle.DockingSdi;
            _documents = new DockPane(this, DockStyle.Fill);
            Controls.Add(_documents);
            // Docking runs from the last control to the first: left and right span the full height,
            // top and bottom lie between them, the documents fill the rest.
            foreach (DockStyle side in new[] { DockStyle.Bottom, DockStyle.Top, DockStyle.Right, DockStyle.Left })
            {
                DockPane pane = new DockPane(this, side);
                pane.Splitter.SplitterMoved += delegate { KeepPortion(pane); };
                Controls.Add(pane.Splitter);
                Controls.Add(pane);
                _sides[side] = pane;
                _portions[side] = SidePortion;
            }
        }

        public event EventHandler ActiveDocumentChanged;

        public event EventHandler<DockContentEventArgs> ContentRemoved;

        /// <summary>Every content shown in (or assigned to) this panel, hidden ones included, in the order they came.</summary>
        public DockContentCollection Contents { get; private set; }

        /// <summary>The selected document tab, or null when there is none.</summary>
        public IDockContent ActiveDocument
        {
            get { return _activeDocument; }
        }

        /// <summary>Auto-hide contents are docked like the others, so none is ever slid out; kept as set.</summary>
        public IDockContent ActiveAutoHideContent { get; set; }

        public DocumentStyle DocumentStyle { get; set; }

        /// <summary>Kept as set; tabs show no icons.</summary>
        public bool ShowDocumentIcon { get; set; }

        public DockPanelSkin Skin { get; set; }

        /// <summary>Background of the document and tool window areas.</summary>
        public Color DockBackColor
        {
            get { return _dockBackColor; }
            set
            {
                _dockBackColor = value;
                _documents.BackColor = value;
                foreach (DockPane pane in _sides.Values)
                    pane.BackColor = value;
            }
        }

        /// <summary>Height of the top tool windows: a fraction of the panel when at most 1, else pixels.</summary>
        public double DockTopPortion
        {
            get { return _portions[DockStyle.Top]; }
            set { _portions[DockStyle.Top] = value; ApplyPortions(); }
        }

        /// <summary>Height of the bottom tool windows: a fraction of the panel when at most 1, else pixels.</summary>
        public double DockBottomPortion
        {
            get { return _portions[DockStyle.Bottom]; }
            set { _portions[DockStyle.Bottom] = value; ApplyPortions(); }
        }

        internal DockPane PaneOf(DockState state)
        {
            switch (state)
            {
                case DockState.Document: return _documents;
                case DockState.DockTop:
                case DockState.DockTopAutoHide: return _sides[DockStyle.Top];
                case DockState.DockLeft:
                case DockState.DockLeftAutoHide: return _sides[DockStyle.Left];
                case DockState.DockBottom:
                case DockState.DockBottomAutoHide: return _sides[DockStyle.Bottom];
                case DockState.DockRight:
                case DockState.DockRightAutoHide: return _sides[DockStyle.Right];
                default: return null;
            }
        }

        internal void AddContent(IDockContent content)
        {
            if (!_contents.Contains(content))
                _contents.Add(content);
        }

        internal void RemoveContent(IDockContent content)
        {
            if (!_contents.Remove(content) || Disposing || IsDisposed)
                return;
            UpdateActiveDocument();
            EventHandler<DockContentEventArgs> handler = ContentRemoved;
            if (handler != null)
                handler(this, new DockContentEventArgs(content));
        }

        /// <summary>A pane's selected tab changed: the new one is activated, and the documents' one is the ActiveDocument.</summary>
        internal void OnPaneSelectionChanged(DockPane pane)
        {
            if (Disposing || IsDisposed)
                return;
            DockContent selected = pane.ActiveContent;
            if (pane.IsDocumentPane)
                UpdateActiveDocument();
            if (selected != null)
                selected.RaiseActivated();
        }

        private void UpdateActiveDocument()
        {
            IDockContent current = _documents.ActiveContent;
            if (current == _activeDocument)
                return;
            _activeDocument = current;
            EventHandler handler = ActiveDocumentChanged;
            if (handler != null)
                handler(this, EventArgs.Empty);
        }

        /// <summary>Sizes the side panes from their portions again (a pane appeared, a portion was set).</summary>
        internal void ApplyPortions()
        {
            _portionsAppliedTo = Size.Empty;
            PerformLayout();
        }

        /// <summary>Side panes take their portions when the panel's size changes; a splitter drag in between is kept.</summary>
        protected override void OnLayout(LayoutEventArgs levent)
        {
            if (ClientSize != _portionsAppliedTo && ClientSize.Width > 0 && ClientSize.Height > 0)
            {
                _portionsAppliedTo = ClientSize;
                foreach (KeyValuePair<DockStyle, DockPane> side in _sides)
                {
                    bool vertical = side.Key == DockStyle.Top || side.Key == DockStyle.Bottom;
                    int extent = vertical ? ClientSize.Height : ClientSize.Width;
                    double portion = _portions[side.Key];
                    int size = portion > 1 ? (int)portion : (int)(extent * portion);
                    size = Math.Max(24, Math.Min(size, extent - 48));
                    if (vertical)
                        side.Value.Height = size;
                    else
                        side.Value.Width = size;
                }
            }
            base.OnLayout(levent);
        }

        /// <summary>After a splitter drag the pane keeps its new size: a fraction stays a fraction, pixels stay pixels.</summary>
        private void KeepPortion(DockPane pane)
        {
            DockStyle side = pane.Dock;
            bool vertical = side == DockStyle.Top || side == DockStyle.Bottom;
            int size = vertical ? pane.Height : pane.Width;
            int extent = vertical ? ClientSize.Height : ClientSize.Width;
            if (_portions[side] > 1)
                _portions[side] = size;
            else if (extent > 0)
                _portions[side] = (double)size / extent;
        }
    }

    public class DockContentCollection : ReadOnlyCollection<IDockContent>
    {
        internal DockContentCollection(IList<IDockContent> list)
            : base(list)
        {
        }
    }

    public class DockContentEventArgs : EventArgs
    {
        public DockContentEventArgs(IDockContent content)
        {
            Content = content;
        }

        public IDockContent Content { get; private set; }
    }
}
