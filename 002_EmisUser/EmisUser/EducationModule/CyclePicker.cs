using System;
using System.Windows.Forms;
using System.Collections.Generic;
using GardaDexDatabaseFramework;

namespace EmisUser.EducationModule
{
    /// <summary>
    /// Picks es_level_cycle (embedded in EducationStructurePicker and EducationProgramPicker). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class CyclePicker : Form
    {
        private bool _browsing;
        private List<es_level> _levels;

        /// <summary>
        /// Creates the picker over the items of the given levels (null: none chosen yet).
        /// </summary>
        public CyclePicker(bool browsing, List<es_level> levels)
        {
            InitializeComponent();
            _browsing = browsing;
            _levels = levels;
        }

        /// <summary>Items selected (instances of the context).</summary>
        public List<es_level_cycle> _listSelectedCycles = new List<es_level_cycle>();

        /// <summary>Subscribes handler to the change of selection.</summary>
        public void add_listener_onSelectedIndexChanged(EventHandler handler)
        {
            throw new NotImplementedException();
        }

        /// <summary>Selects the items whose ids are given.</summary>
        public void select_list(List<int> ids)
        {
            throw new NotImplementedException();
        }

        /// <summary>Selects all items, or none when all are selected.</summary>
        public void select_change()
        {
            throw new NotImplementedException();
        }
    }
}
