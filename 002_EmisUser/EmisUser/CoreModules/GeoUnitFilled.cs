/*
 * Wraps a geo_unit with data queried from the shared MainForm.oedb.Context: its direct children
 * (units whose parent id equals its id), the deepest units below it by lineage, and a display
 * name. The constructor fills all three in turn. With the parameterless constructor, GeoUnit must
 * be set before any Load method is called, since each one reads it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using GardaDexDatabaseFramework;

namespace EmisUser.CoreModules
{
    public class GeoUnitFilled
    {
        private geo_unit geoUnit;
        private List<geo_unit> directChildrenGeoUnits;
        private string longname;
        private List<geo_unit> finalChildrenGeoUnits;
        public geo_unit GeoUnit
        {
            get { return geoUnit; }
            set { geoUnit = value; }
        }
        public List<geo_unit> DirectChildrenGeoUnits
        {
            get { return directChildrenGeoUnits; }
            set { directChildrenGeoUnits = value; }
        }
        public string Longname
        {
            get { return longname; }
            set { longname = value; }
        }
        public List<geo_unit> FinalChildrenGeoUnits
        {
            get { return finalChildrenGeoUnits; }
            set { finalChildrenGeoUnits = value; }
        }
        /// <summary>
        /// GeoUnit has to be assigned before the loads run; the three loads do not depend on one
        /// another.
        /// </summary>
        public GeoUnitFilled(geo_unit aGeoUnit)
        {
            GeoUnit = aGeoUnit;
            LoadDirectGeoUnits();
            LoadFinalGeoUnits();
            LoadLongName();

        }
        public GeoUnitFilled()
        {
        }
        public void LoadDirectGeoUnits()
        {
            if (!IsThereDirectChildren(this.GeoUnit))
            {
                return;
            }
            else
                DirectChildrenGeoUnits = MainForm.oedb.Context.geo_unit.Where(geounits => geounits.geo_unit_id_parent == this.GeoUnit.id).ToList();
        }
    
        public void LoadFinalGeoUnits()
        {
            IOrderedQueryable<geo_unit> maxDepth;
            // A lineage always starts with itself, so the unit itself matches this filter. If it
            // has no descendants, the maximum depth is its own depth.
            maxDepth = MainForm.oedb.Context.geo_unit.Where(g => g.lineage.StartsWith(GeoUnit.lineage)).OrderByDescending(g => g.depth);
            int maxd = maxDepth.First().depth.Value;


            // Keeps every unit in the subtree at the maximum depth. For a stored unit with no
            // descendants, the list holds just that unit.
            FinalChildrenGeoUnits = MainForm.oedb.Context.geo_unit.Where(g=>g.lineage.StartsWith(this.GeoUnit.lineage) && g.depth== maxd).ToList();
            

        }
        static bool IsThereDirectChildren(geo_unit aGeoUnit)
        {
            List<geo_unit> geoUnit;
            geoUnit = MainForm.oedb.Context.geo_unit.Where(geounits => geounits.geo_unit_id_parent == aGeoUnit.id).ToList();
          
            if(geoUnit != null)
            {
                return true;
            } 
            else return false;
        }
        public void LoadLongName()
        {
            
            // Both references are loaded explicitly before they are read below.
            this.GeoUnit.geo_unit2Reference.Load();
            this.GeoUnit.geo_unit_typeReference.Load();
            if (this.GeoUnit.geo_unit2 == null)
            {
                Longname = this.GeoUnit.name.ToString();
            }
            else
            {
                this.GeoUnit.geo_unit2.geo_unit_typeReference.Load();
                // Builds "TypeName: Name (RelatedTypeName: RelatedName)" from geo_unit2 and its
                // type, whose reference is loaded just above.
                Longname = string.Format("{0}: {1} ({2}: {3})", this.GeoUnit.geo_unit_type.name, this.GeoUnit.name, this.GeoUnit.geo_unit2.geo_unit_type.name, this.GeoUnit.geo_unit2.name);

            }
        }
    }
}
