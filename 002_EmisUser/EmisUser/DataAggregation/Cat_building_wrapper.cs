/*
 * Wraps a cat_building so it is displayed by its name: ToString returns the wrapped object's name,
 * and getSystem hands back the same instance given to the constructor.
 */
using System.Windows.Forms;
using GardaDexDatabaseFramework;

namespace EmisUser.DataAggregation
{
    public class Cat_building_wrapper
    {
        private cat_building _cat_building;
        private cat_building system
        {
            get { return  _cat_building; }
            set { _cat_building = value; }
        }

        public cat_building getSystem()
        {
            return system;
        }


        public Cat_building_wrapper(cat_building essu)
        {
            system = essu;
        }

        public override string ToString()
        {
            return system.name;
        }
    }
}
