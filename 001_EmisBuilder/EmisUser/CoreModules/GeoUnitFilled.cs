/*
 * Gathers the descendants of one geo unit through the static MainForm.context. Direct children are
 * matched by parent id, and the deepest descendants are matched by lineage prefix. The Geo_unit
 * constructor sets the parent and loads both lists in that order. The parameterless constructor
 * leaves all three properties null, so ParentGeoUnit must be set before either Load method is
 * called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using EmisBuilder;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Objects;
using System.Linq.Expressions;

namespace EmisUser.CoreModules
{
    public class GeoUnitFilled
    {
        #region Fields
        private Geo_unit _geounit;

        /// <summary>
        /// Parent geo unit
        /// </summary>
        public Geo_unit ParentGeoUnit
        {
            get { return _geounit; }
            set { _geounit = value; }
        }

        private List<Geo_unit> _directchildrengeounits;

        /// <summary>
        /// Direct children geo_units
        /// </summary>
        public List<Geo_unit> DirectChildrenGeoUnits
        {
            get { return _directchildrengeounits; }
            set { _directchildrengeounits = value; }
        }

        private List<Geo_unit> _finalchildrengeounits;

        /// <summary>
        /// All children geo_units
        /// </summary>
        public List<Geo_unit> FinalChildrenGeoUnits
        {
            get { return _finalchildrengeounits; }
            set { _finalchildrengeounits = value; }
        }
        #endregion

        #region Constructors
        public GeoUnitFilled(Geo_unit aGeoUnit)
        {
            // Both loads query the database during construction.
            ParentGeoUnit = aGeoUnit;
            LoadDirectGeoUnits();
            LoadFinalGeoUnits();
        }
        public GeoUnitFilled()
        {

        }
        #endregion

        #region Methods
        /// <summary>
        /// Load list of direct children geo_units
        /// </summary>
        public void LoadDirectGeoUnits()
        {
            // When IsThereDirectChildren reports no children, DirectChildrenGeoUnits keeps its
            // previous value rather than becoming an empty list.
            if (!IsThereDirectChildren(ParentGeoUnit))
            {

            }
            else
            {
                DirectChildrenGeoUnits = (from geounits in MainForm.context.Geo_unit_set
                                          where geounits.geo_unit_parent.id == ParentGeoUnit.id
                                          select geounits).ToList();
            }
        }

        /// <summary>
        /// Load list of all children geo_units
        /// </summary>
        public void LoadFinalGeoUnits()
        {
            // Any exception, such as First() on an empty result or .Value on a null depth, is
            // swallowed and leaves FinalChildrenGeoUnits unchanged.
            try
            {
                // The prefix match includes the parent itself, since its lineage starts with
                // itself; results are sorted deepest first.
                var d = from geounits in MainForm.context.Geo_unit_set
                        where geounits.lineage.StartsWith(ParentGeoUnit.lineage) orderby geounits.depth descending
                        select geounits;
                // Example: a parent at depth 1 with children at depth 2 and grandchildren at depth
                // 3 gives maxd 3, so only depth-3 units are kept. A parent with no descendants is
                // its own deepest match, so the list then holds just the parent.
                Int32 maxd = d.First().depth.Value;
                FinalChildrenGeoUnits = (from g in MainForm.context.Geo_unit_set
                                         where g.lineage.StartsWith(ParentGeoUnit.lineage) && g.depth == maxd
                                         select g).ToList();       
            }
            catch
            {
            }
        }

        /// <summary>
        /// Indicates that geo_unit is a parent
        /// </summary>
        /// <param name="aGeoUnit"></param>
        private static bool IsThereDirectChildren(Geo_unit aGeoUnit)
        {
            List<Geo_unit> childrengeounits;
            // Runs the same parent-id query that LoadDirectGeoUnits repeats once this returns
            // true.
            childrengeounits = (from geounits in MainForm.context.Geo_unit_set
                                where geounits.geo_unit_parent.id == aGeoUnit.id
                                select geounits).ToList();
            if (childrengeounits != null)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        #endregion
    }
}
