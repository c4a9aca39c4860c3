/*
 * Wraps an es_level so that ToString yields its name, while getSystem returns the wrapped level
 * itself.
 */
using GardaDexDatabaseFramework;

namespace EmisUser.EducationModule
{
    public class Es_level_wrapper
    {
        private es_level _system;

        private es_level system
        {
            get { return _system; }
            set { _system = value; }
        }

        public es_level getSystem()
        {
            return system;
        }

        public Es_level_wrapper(es_level essu)
        {
            system = essu;
        }

        public override string ToString()
        {
            return system.name;
        }

    }
}
