using System;
using System.Windows.Forms;
using System.Collections.Generic;
using GardaDexDatabaseFramework;

namespace EmisUser.EducationModule
{
    /// <summary>
    /// Picks es_education_system (embedded in EducationStructurePicker and EducationProgramPicker). Its job belongs to a later issue: only the members its callers use are written here.
    /// </summary>
    public partial class SystemPicker : Form
    {
        private bool _browsing;

        /// <summary>
        /// Creates the picker.
        /// </summary>
        public SystemPicker(bool browsing)
        {
            InitializeComponent();
            _browsing = browsing;
        }

        /// <summary>Items selected (instances of the context).</summary>
        public List<es_education_system> _listSelectedSystem = new List<es_education_system>();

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
