using System.Collections.Generic;
using System.Linq;
using GardaDexDatabaseFramework;

namespace EmisUser.EducationModule
{
    /// <summary>
    /// Picks the es_education_system items (embedded in EducationStructurePicker and EducationProgramPicker).
    /// </summary>
    public partial class SystemPicker : EducationItemPicker<es_education_system>
    {
        /// <summary>Items chosen (instances of the context).</summary>
        public List<es_education_system> _listSelectedSystem = new List<es_education_system>();

        public SystemPicker(bool browsing)
            : base(MainForm.oedb.Context.es_education_system.ToList(), o => o.id)
        {
            InitializeComponent();
        }

        protected override void Selected(List<es_education_system> items)
        {
            _listSelectedSystem = items;
        }
    }
}
