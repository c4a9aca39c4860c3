using System.Collections.Generic;
using System.Linq;
using GardaDexDatabaseFramework;

namespace EmisUser.EducationModule
{
    /// <summary>
    /// Picks the es_level_cycle items (embedded in EducationStructurePicker and EducationProgramPicker).
    /// </summary>
    public partial class CyclePicker : EducationItemPicker<es_level_cycle>
    {
        /// <summary>Items chosen (instances of the context).</summary>
        public List<es_level_cycle> _listSelectedCycles = new List<es_level_cycle>();

        /// <summary>The cycles of the given levels (none for null).</summary>
        public CyclePicker(bool browsing, List<es_level> levels)
            : base((levels ?? new List<es_level>()).SelectMany(o => o.es_level_cycle).ToList(), o => o.id)
        {
            InitializeComponent();
        }

        protected override void Selected(List<es_level_cycle> items)
        {
            _listSelectedCycles = items;
        }
    }
}
