using System.Collections.Generic;
using System.Linq;
using GardaDexDatabaseFramework;

namespace EmisUser.EducationModule
{
    /// <summary>
    /// Picks the es_prog_orientation items (embedded in EducationStructurePicker and EducationProgramPicker).
    /// </summary>
    public partial class OrientationPicker : EducationItemPicker<es_prog_orientation>
    {
        /// <summary>Items chosen (instances of the context).</summary>
        public List<es_prog_orientation> _listSelectedOrientation = new List<es_prog_orientation>();

        /// <summary>The orientations of the given cycles (none for null).</summary>
        public OrientationPicker(bool browsing, List<es_level_cycle> cycles)
            : base((cycles ?? new List<es_level_cycle>()).SelectMany(o => o.es_prog_orientation).ToList(), o => o.id)
        {
            InitializeComponent();
        }

        protected override void Selected(List<es_prog_orientation> items)
        {
            _listSelectedOrientation = items;
        }
    }
}
