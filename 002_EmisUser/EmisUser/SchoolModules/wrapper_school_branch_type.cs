/*
 * Wraps a school_branch_type record so that converting it to a string yields the record's name
 * instead of the class name.
 */
using GardaDexDatabaseFramework;

namespace EmisUser.SchoolModules
{
    public class wrapper_school_branch_type
    {
        public school_branch_type _sbt { get; set; }

        public wrapper_school_branch_type(school_branch_type sbt)
        {
            _sbt = sbt;
        }

        public override string ToString() 
        { 
            return _sbt.name; 
        }
    }
}
