// Stand-in for ObjectListView (BrightIdeasSoftware), which no package registry serves. Only the members the project
// calls, written from its callers: a Details-view ListView filled from model objects, one row per object, each cell
// the value its OLVColumn's AspectName reaches; row formatter, groups, selection and hit test by model object.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace BrightIdeasSoftware
{
    /// <summary>Called for each row once its cells are filled, to restyle it.</summary>
    public delegate void RowFormatterDelegate(OLVListItem olvItem);

    public class ObjectListView : ListView, ISupportInitialize
    {
        private IEnumerable _source;
        private List<object> _objects = new List<object>();
        private List<OLVListItem> _rows = new List<OLVListItem>();  // displayed order; the source of virtual items
        private OLVColumn _sortColumn;                              // set by a click on a column header
        private SortOrder _sortOrder = SortOrder.None;

        public ObjectListView()
        {
            View = View.Details;
            SortGroupItemsByPrimaryColumn = true;
        }

        /// <summary>Every column, shown or not; the shown ones are in Columns.</summary>
        public List<OLVColumn> AllColumns { get; } = new List<OLVColumn>();

        public RowFormatterDelegate RowFormatter { get; set; }

        /// <summary>Groups the rows by the sort column, or by the primary (first) column before any sort.</summary>
        public new bool ShowGroups
        {
            get { return base.ShowGroups; }
            set { base.ShowGroups = value; if (_objects.Count > 0) BuildList(); }
        }

        /// <summary>Group header format: {0} the group title, {1} the number of rows (one row: the singular format).</summary>
        public string GroupWithItemCountFormat { get; set; }

        public string GroupWithItemCountSingularFormat { get; set; }

        /// <summary>Within groups made by another column, order the rows by the primary column.</summary>
        public bool SortGroupItemsByPrimaryColumn { get; set; }

        // Held for the Designers; they change nothing here.
        public string EmptyListMsg { get; set; }
        public TextOverlay OverlayText { get; } = new TextOverlay();
        public bool IsSearchOnSortColumn { get; set; }
        public bool UpdateSpaceFillingColumnsWhenDraggingColumnDivider { get; set; }
        public bool HasCollapsibleGroups { get; set; }
        public bool ShowImagesOnSubItems { get; set; }

        /// <summary>The model objects, in the order they were given.</summary>
        public IEnumerable Objects
        {
            get { return _objects; }
        }

        /// <summary>Shows the collection; BuildList reads it again, so later changes to it show then.</summary>
        public void SetObjects(IEnumerable collection)
        {
            _source = collection;
            BuildList();
        }

        public void AddObject(object modelObject)
        {
            _source = _objects.Concat(new[] { modelObject }).ToList();
            BuildList();
        }

        public void ClearObjects()
        {
            SetObjects(null);
        }

        /// <summary>Rebuilds every row from the model objects (after they changed), keeping the selection.</summary>
        public void BuildList()
        {
            IList selected = SelectedObjects;
            _objects = _source == null ? new List<object>() : _source.Cast<object>().ToList();
            OLVColumn primary = Columns.Count > 0 ? Columns[0] as OLVColumn : null;
            OLVColumn groupColumn = _sortColumn ?? primary;
            bool grouped = ShowGroups && !VirtualMode && groupColumn != null;
            OLVColumn orderColumn = grouped && SortGroupItemsByPrimaryColumn && primary != null ? primary : _sortColumn;

            IEnumerable<object> ordered = _objects;
            if (_sortColumn != null)
                ordered = Sorted(ordered, orderColumn.GetValue);

            BeginUpdate();
            try
            {
                if (!VirtualMode) Items.Clear();
                Groups.Clear();
                _rows = ordered.Select(MakeRow).ToList();
                if (grouped)
                    MakeGroups(groupColumn);
                if (VirtualMode)
                    VirtualListSize = _rows.Count;
                else
                    Items.AddRange(_rows.ToArray());
                SelectObjects(selected);
                FillFreeSpace();
            }
            finally
            {
                EndUpdate();
            }
            if (VirtualMode) Invalidate();
        }

        private OLVListItem MakeRow(object modelObject)
        {
            var row = new OLVListItem(modelObject);
            for (int i = 0; i < Columns.Count; i++)
            {
                var column = Columns[i] as OLVColumn;
                string text = column != null ? column.GetStringValue(modelObject) : "";
                if (i == 0) row.Text = text; else row.SubItems.Add(text);
            }
            if (RowFormatter != null) RowFormatter(row);
            return row;
        }

        private void MakeGroups(OLVColumn column)
        {
            var byKey = _rows.GroupBy(r => column.GetGroupKey(r.RowObject));
            foreach (var rowsOfKey in Sorted(byKey, g => g.Key))
            {
                int count = rowsOfKey.Count();
                string format = count == 1
                    ? column.GroupWithItemCountSingularFormat ?? GroupWithItemCountSingularFormat
                    : null;
                format = format ?? column.GroupWithItemCountFormat ?? GroupWithItemCountFormat ?? "{0} ({1})";
                var group = new ListViewGroup(string.Format(format, column.GetGroupTitle(rowsOfKey.Key), count));
                Groups.Add(group);
                foreach (var row in rowsOfKey) row.Group = group;
            }
        }

        /// <summary>Orders by key, in the current sort direction: nulls first, comparable keys of one type by value, others as text.</summary>
        private IEnumerable<T> Sorted<T>(IEnumerable<T> items, Func<T, object> key)
        {
            Comparison<object> compare = (a, b) =>
            {
                if (a == null || b == null) return a == null ? (b == null ? 0 : -1) : 1;
                if (a.GetType() == b.GetType() && a is IComparable) return ((IComparable)a).CompareTo(b);
                return string.Compare(a.ToString(), b.ToString(), StringComparison.CurrentCulture);
            };
            var comparer = Comparer<object>.Create(_sortOrder == SortOrder.Descending ? (a, b) => compare(b, a) : compare);
            return items.OrderBy(key, comparer);
        }

        /// <summary>Columns marked FillsFreeSpace share the width the other columns leave.</summary>
        private void FillFreeSpace()
        {
            var fillers = Columns.OfType<OLVColumn>().Where(c => c.FillsFreeSpace).ToList();
            if (fillers.Count == 0 || View != View.Details) return;
            int free = ClientSize.Width - Columns.Cast<ColumnHeader>().Except(fillers).Sum(c => c.Width);
            foreach (var column in fillers)
                column.Width = Math.Max(30, free / fillers.Count);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            FillFreeSpace();
        }

        /// <summary>A click on a header sorts (and groups) by that column; a second click reverses the order.</summary>
        protected override void OnColumnClick(ColumnClickEventArgs e)
        {
            base.OnColumnClick(e);
            var column = Columns[e.Column] as OLVColumn;
            if (column == null) return;
            _sortOrder = column == _sortColumn && _sortOrder == SortOrder.Ascending ? SortOrder.Descending : SortOrder.Ascending;
            _sortColumn = column;
            BuildList();
        }

        protected override void OnRetrieveVirtualItem(RetrieveVirtualItemEventArgs e)
        {
            e.Item = _rows[e.ItemIndex];
            base.OnRetrieveVirtualItem(e);
        }

        /// <summary>The model of the first selected row, or null.</summary>
        public object SelectedObject
        {
            get { return SelectedItem == null ? null : SelectedItem.RowObject; }
        }

        /// <summary>The models of the selected rows, in display order.</summary>
        public IList SelectedObjects
        {
            get { return new ArrayList(SelectedIndices.Cast<int>().Select(i => _rows[i].RowObject).ToArray()); }
        }

        /// <summary>The first selected row, or null.</summary>
        public OLVListItem SelectedItem
        {
            get { return SelectedIndices.Count == 0 ? null : _rows[SelectedIndices[0]]; }
        }

        /// <summary>Selects exactly the rows of the given models (none when null).</summary>
        public void SelectObjects(IList modelObjects)
        {
            SelectedIndices.Clear();
            if (modelObjects == null || modelObjects.Count == 0) return;
            for (int i = 0; i < _rows.Count; i++)
                if (modelObjects.Contains(_rows[i].RowObject)) SelectedIndices.Add(i);
        }

        public void SelectAll()
        {
            for (int i = 0; i < _rows.Count; i++) SelectedIndices.Add(i);
        }

        /// <summary>The row (and its model) at a point of the client area, as a mouse event gives it.</summary>
        public OlvListViewHitTestInfo OlvHitTest(int x, int y)
        {
            var item = HitTest(x, y).Item as OLVListItem;
            for (int i = 0; item == null && i < _rows.Count; i++)   // beside the first cell: find the row by its height
            {
                var bounds = GetItemRect(i);
                if (y >= bounds.Top && y < bounds.Bottom && x >= 0 && x < ClientSize.Width) item = _rows[i];
            }
            return new OlvListViewHitTestInfo(item);
        }

        // Nothing is deferred while a Designer initializes the control.
        void ISupportInitialize.BeginInit() { }

        void ISupportInitialize.EndInit() { }
    }

    /// <summary>An ObjectListView the Designer sets to VirtualMode: its rows are handed out on demand.</summary>
    public class FastObjectListView : ObjectListView
    {
    }

    /// <summary>One row: the model object it shows.</summary>
    public class OLVListItem : ListViewItem
    {
        public OLVListItem(object rowObject)
        {
            RowObject = rowObject;
        }

        public object RowObject { get; private set; }
    }

    /// <summary>What lies under a point: the row's model object, or null.</summary>
    public class OlvListViewHitTestInfo
    {
        internal OlvListViewHitTestInfo(OLVListItem item)
        {
            RowObject = item == null ? null : item.RowObject;
        }

        public object RowObject { get; private set; }
    }

    /// <summary>Text shown over the list (held; not drawn).</summary>
    public class TextOverlay
    {
        public string Text { get; set; }
    }
}
