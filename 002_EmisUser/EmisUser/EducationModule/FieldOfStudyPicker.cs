using System.Collections.Generic;
using System.Linq;
using GardaDexDatabaseFramework;

namespace EmisUser.EducationModule
{
    /// <summary>
    /// Picks the es_field_study items (embedded in EducationStructurePicker and EducationProgramPicker).
    /// </summary>
    public partial class FieldOfStudyPicker : EducationItemPicker<es_field_study>
    {
        /// <summary>Items chosen (instances of the context).</summary>
        public List<es_field_study> _listSelectedOrientation = new List<es_field_study>();

        /// <summary>The fields of study of the given orientations (none for null).</summary>
        public FieldOfStudyPicker(bool browsing, List<es_prog_orientation> orientations)
            : base((orientations ?? new List<es_prog_orientation>()).SelectMany(o => o.es_field_study).ToList(), o => o.id)
        {
            InitializeComponent();
        }

        protected override void Selected(List<es_field_study> items)
        {
            _listSelectedOrientation = items;
        }
    }
}
