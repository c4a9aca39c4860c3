using System.Collections.Generic;
using System.Linq;
using GardaDexDatabaseFramework;

namespace EmisUser.EducationModule
{
    /// <summary>
    /// Picks the es_level items (embedded in EducationStructurePicker and EducationProgramPicker).
    /// </summary>
    public partial class LevelPicker : EducationItemPicker<es_level>
    {
        /// <summary>Items chosen (instances of the context).</summary>
        public List<es_level> _listSelectedLevel = new List<es_level>();

        /// <summary>The levels of the given systems (none for null).</summary>
        public LevelPicker(bool browsing, List<es_education_system> systems)
            : base((systems ?? new List<es_education_system>()).SelectMany(o => o.es_level).ToList(), o => o.id)
        {
            InitializeComponent();
        }

        protected override void Selected(List<es_level> items)
        {
            _listSelectedLevel = items;
        }
    }
}
