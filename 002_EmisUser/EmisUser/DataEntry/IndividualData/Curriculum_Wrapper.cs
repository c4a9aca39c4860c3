using System;
using System.Collections.Generic;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.IndividualData
{
    /// <summary>
    /// One row of a teacher's curriculum list: a curriculum with the programme and the branch it is taught in (TeacherProfile).
    /// </summary>
    public class Curriculum_Wrapper
    {
        public i_teacher_curriculum i_teacher_curriculum;
        public es_educ_programme es_educ_programme;
        public school_branch school_branch;

        public Curriculum_Wrapper(i_teacher_curriculum ic, es_educ_programme p, school_branch sb)
        {
            i_teacher_curriculum = ic;
            es_educ_programme = p;
            school_branch = sb;
        }

        /// <summary>School year of the curriculum.</summary>
        public y_school_year y_school_year
        {
            get { return i_teacher_curriculum.y_school_year; }
        }

        /// <summary>Teacher category of the curriculum.</summary>
        public cat_teacher cat_teacher
        {
            get { return i_teacher_curriculum.cat_teacher; }
        }
    }

    /// <summary>
    /// Two rows are the same when they hold the same curriculum, programme and branch.
    /// </summary>
    public class myWrapperComparer : IEqualityComparer<Curriculum_Wrapper>
    {
        public bool Equals(Curriculum_Wrapper x, Curriculum_Wrapper y)
        {
            if (ReferenceEquals(x, y))
                return true;
            if (x == null || y == null)
                return false;
            return x.i_teacher_curriculum == y.i_teacher_curriculum
                && x.es_educ_programme == y.es_educ_programme
                && x.school_branch == y.school_branch;
        }

        public int GetHashCode(Curriculum_Wrapper obj)
        {
            if (obj == null)
                return 0;
            int h = obj.i_teacher_curriculum == null ? 0 : obj.i_teacher_curriculum.GetHashCode();
            h = h * 31 + (obj.es_educ_programme == null ? 0 : obj.es_educ_programme.GetHashCode());
            h = h * 31 + (obj.school_branch == null ? 0 : obj.school_branch.GetHashCode());
            return h;
        }
    }
}
