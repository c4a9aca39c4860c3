using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.IndividualData
{
    /// <summary>
    /// A subject of a grade as an item of a list, shown by the subject's name (TeacherCurriculum).
    /// </summary>
    public class Es_grade_subject_wrapper
    {
        public es_grade_subject gs;

        public Es_grade_subject_wrapper(es_grade_subject gs)
        {
            this.gs = gs;
        }

        public override string ToString()
        {
            if (!gs.es_subjectReference.IsLoaded)
                gs.es_subjectReference.Load();
            return gs.es_subject == null ? string.Empty : gs.es_subject.name;
        }
    }
}
