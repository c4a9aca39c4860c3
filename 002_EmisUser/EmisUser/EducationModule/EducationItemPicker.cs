using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace EmisUser.EducationModule
{
    /// <summary>
    /// A list of items of the education structure (systems, levels, cycles, orientations, fields of study) of which
    /// several may be chosen: the pickers that EducationStructurePicker and EducationProgramPicker embed in their panels.
    /// </summary>
    public class EducationItemPicker<T> : Form where T : class
    {
        private readonly ListBox _items = new ListBox { Dock = DockStyle.Fill, SelectionMode = SelectionMode.MultiExtended, DisplayMember = "name", IntegralHeight = false };
        private readonly Func<T, int> _id;

        protected EducationItemPicker(IEnumerable<T> items, Func<T, int> id)
        {
            _id = id;
            _items.Items.AddRange(items.Cast<object>().ToArray());
            _items.SelectedIndexChanged += delegate { Selected(_items.SelectedItems.Cast<T>().ToList()); };
            Controls.Add(_items);
        }

        /// <summary>Receives the items chosen (instances of the context) each time the choice changes.</summary>
        protected virtual void Selected(List<T> items)
        {
        }

        /// <summary>Subscribes handler to the change of the choice (after the picker's own list is up to date).</summary>
        public void add_listener_onSelectedIndexChanged(EventHandler handler)
        {
            _items.SelectedIndexChanged += handler;
        }

        /// <summary>Chooses the items whose ids are given, and only them.</summary>
        public void select_list(List<int> ids)
        {
            for (int i = 0; i < _items.Items.Count; i++)
                _items.SetSelected(i, ids.Contains(_id((T)_items.Items[i])));
        }

        /// <summary>Chooses every item, or none when every item is chosen.</summary>
        public void select_change()
        {
            bool all = _items.SelectedItems.Count == _items.Items.Count;
            for (int i = 0; i < _items.Items.Count; i++)
                _items.SetSelected(i, !all);
        }
    }
}
