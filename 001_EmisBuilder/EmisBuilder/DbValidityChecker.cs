/*
 * Runs consistency checks against the GardaDex entity context and writes a readable report into
 * one shared StringBuilder. Four group methods cover administrative structures, education systems,
 * years and categories. Each group writes a section header, chains its sub-checks with
 * short-circuit &&, then writes an OK or error footer. Each sub-check appends its label, then
 * either OK or FAILED! with an explanation, and returns a bool. The report builds up across every
 * call made on one instance, and callers read _stringBuilder once their chosen group methods have
 * run.
 */
using System;
using System.Linq;
using System.Text;

namespace EmisBuilder
{
    public class DbValidityChecker
    {
        #region Fields
        /// <summary>
        /// Context used to work with GardaDex
        /// </summary>
        private gardadexEntitiesNew _oecontext;

        /// <summary>
        /// Store the check report
        /// </summary>
        public StringBuilder _stringBuilder;

        /// <summary>
        /// Number of geo divisions counted by the most recent CheckGeoDivisions call.
        /// </summary>
        int _nbGeodiv;
        #endregion

        #region Constructor
        public DbValidityChecker(gardadexEntitiesNew oecontext)
        {
            _oecontext = oecontext;
            // The header (title, current local time, separator line) is written before any check
            // so every report starts the same way; a null context is recorded in the report rather
            // than throwing here.
            _stringBuilder = new StringBuilder();
            _stringBuilder.Append("Database consistency check started");
            _stringBuilder.AppendLine();
            _stringBuilder.Append(DateTime.Now.ToString());
            _stringBuilder.AppendLine();
            _stringBuilder.Append("_________________________________________________________________");
            _stringBuilder.AppendLine();
            if (_oecontext == null) _stringBuilder.AppendLine("=> No database connected...");
        }
        #endregion

        #region Main methods
        /// <summary>
        /// Check that everything is fine
        /// </summary>
        public bool CheckAdministrativeStructure()
        {
            _stringBuilder.Append("==== ADMINISTRATIVE STRUCTURES ====");
            _stringBuilder.AppendLine();
            // && short-circuits: a null context skips all three checks, and the first failing
            // check stops the rest, so the report shows only the first problem. The order matters
            // because CheckGeoUnits reads the highest rank of each division's unit types, which
            // CheckGeoUnitTypes has just confirmed exist.
            if (_oecontext != null && CheckGeoDivisions() && CheckGeoUnitTypes() && CheckGeoUnits()) 
            {
                _stringBuilder.Append("==== ADMINISTRATIVE STRUCTURES - OK ====");
                _stringBuilder.AppendLine();
                return true;
            }
            else
            {
                _stringBuilder.Append("==== ERRORS FOUND IN ADMINISTRATIVE STRUCTURES ====");
                _stringBuilder.AppendLine();
                return false;
            }
        }
        /// <summary>
        /// Check if there are geo divisions
        /// </summary>
        public bool CheckGeoDivisions()
        {
            _stringBuilder.Append("Check for Geo Divisions consistency: ");
            _nbGeodiv = _oecontext.Geo_division_set.Count();
            if (_nbGeodiv == 0)
            {
                _stringBuilder.Append("FAILED!");
                _stringBuilder.AppendLine();
                _stringBuilder.Append("=> You need at least one Geo Division in the administrative structure...");
                _stringBuilder.AppendLine();
                return false;
            }
            else if (_oecontext.Geo_division_set.Where(g => g.is_main == 1).Count() != 1)
            {
                _stringBuilder.Append("FAILED!");
                _stringBuilder.AppendLine();
                _stringBuilder.Append("=> You need at least one Geo Division defined as main division...");
                _stringBuilder.AppendLine();
                return false;
            }
            else
            {
                _stringBuilder.Append("OK");
                _stringBuilder.AppendLine();
                return true;
            }
        }
        /// <summary>
        /// Check geo unit types in each geo division.
        /// Each division must have one sub-division at least and none of rank 0.
        /// </summary>
        public bool CheckGeoUnitTypes()
        {
            _stringBuilder.Append("Check for Sub-Divisions consistency: ");
            foreach (Geo_division g in _oecontext.Geo_division_set)
            {
                // Load() fetches this division's related unit types before they are counted.
                g.geo_unit_types.Load();
                // A division fails if it has no unit types, or if any of its unit types has rank
                // 0; for example ranks {1,2} pass and {0,1} fail. The first failing division ends
                // the check.
                if (g.geo_unit_types.Count == 0 || g.geo_unit_types.Where(gut => gut.rank == 0).Count() != 0)
                {
                    _stringBuilder.Append("FAILED!");
                    _stringBuilder.AppendLine();
                    _stringBuilder.Append("=> You need at least one Sub-Division in each Division...");
                    _stringBuilder.AppendLine();
                    return false;
                }
            }
            _stringBuilder.Append("OK");
            _stringBuilder.AppendLine();
            return true;
        }
        /// <summary>
        /// Check geo_unit in each geo_unit_type:
        /// </summary>
        public bool CheckGeoUnits()
        {
            _stringBuilder.Append("Check for Geo Units consistency: ");
            // Every unit type, across all divisions, must own at least one geo unit; the first
            // empty one ends the check.
            foreach (Geo_unit_type g in _oecontext.Geo_unit_type_set)
            {
                g.geo_units.Load();
                if (g.geo_units.Count == 0)
                {
                    _stringBuilder.Append("FAILED !");
                    _stringBuilder.AppendLine();
                    _stringBuilder.Append("=> You need at least Geo Unit in each Sub-Division...");
                    _stringBuilder.AppendLine();
                    return false;
                }
            }

            // Check that lineage exists
            foreach (Geo_unit g in _oecontext.Geo_unit_set)
            {
                // Units are later matched by lineage prefix in GeoUnitFilled.LoadFinalGeoUnits, so
                // every unit is required to have one here.
                if (g.lineage == null)
                {
                    _stringBuilder.Append("FAILED!");
                    _stringBuilder.AppendLine();
                    _stringBuilder.Append("=> There are orphan geo units. All Geo units should have a lineage");
                    _stringBuilder.AppendLine();
                    return false;
                }
            }

            foreach (Geo_division g in _oecontext.Geo_division_set)
            {
                // Unit types of this division only, matched by division id; the query is composed
                // further below and runs against the store when it is enumerated.
                var geotypes = _oecontext.Geo_unit_type_set.Where(gut => gut.geo_division.id == g.id);
                // Highest rank among this division's unit types. First() throws on an empty
                // sequence, so this relies on CheckGeoUnitTypes having passed first, which
                // CheckAdministrativeStructure arranges.
                var maxRank = geotypes.OrderByDescending(gut => gut.rank).First().rank;
                // Units whose depth is one less than the highest rank, the last level that must
                // still have children. Example: ranks 1, 2 and 3 give maxRank 3, so every unit at
                // depth 2 is checked.
                var geounitsdeepest = geotypes.SelectMany(gut => gut.geo_units).Where(gu => gu.depth == maxRank-1);
                foreach(var geounit in geounitsdeepest)
                {
                    // Each of those units needs at least one entry in geo_unit_first_childs,
                    // loaded explicitly before counting.
                    geounit.geo_unit_first_childs.Load();
                    if (geounit.geo_unit_first_childs.Count == 0)
                    {
                        _stringBuilder.Append("FAILED!");
                        _stringBuilder.AppendLine();
                        _stringBuilder.Append("=> Hierarchy is incomplete. At least one Geo Unit(s) of deepest rank is needed in Geounits of deepest rank-1...");
                        _stringBuilder.AppendLine();
                        return false;
                    }
                }
            }
            

            _stringBuilder.Append("OK");
            _stringBuilder.AppendLine();
            return true;
        }
        /// <summary>
        /// Check that everything is fine for education system
        /// </summary>
        public bool CheckEducStructure()
        {
            _stringBuilder.Append("==== EDUCATION SYSTEMS ====");
            _stringBuilder.AppendLine();
            // Same short-circuit pattern as CheckAdministrativeStructure; programmes are only
            // checked once at least one education system exists.
            if (_oecontext != null && CheckEducSystems() && CheckEducationProgrammes())
            {
                _stringBuilder.Append("==== EDUCATION SYSTEMS - OK ====");
                _stringBuilder.AppendLine();
                return true;
            }
            else
            {
                _stringBuilder.Append("==== ERRORS FOUND IN EDUCATION SYSTEMS ====");
                _stringBuilder.AppendLine();
                return false;
            }
        }
        /// <summary>
        /// Check if there is an educ system at least
        /// </summary>
        public bool CheckEducSystems()
        {
            _stringBuilder.Append("Check for Education Systems: ");
            if (_oecontext.Es_education_system_set.Count() == 0)
            {
                _stringBuilder.Append("FAILED!");
                _stringBuilder.AppendLine();
                _stringBuilder.Append("=> You need at least one Education System...");
                _stringBuilder.AppendLine();
                return false;
            }
            else
            {
                _stringBuilder.Append("OK");
                _stringBuilder.AppendLine();
                return true;
            }
        }
        public bool CheckEducationProgrammes()
        {
            _stringBuilder.Append("Check for Educational Programmes: ");
            // Every field of study needs at least one programme; the first empty one ends the
            // check.
            foreach (Es_field_study fs in _oecontext.Es_field_study_set)
            {
                fs.es_educ_programmes.Load();
                if (fs.es_educ_programmes.Count == 0)
                {
                    _stringBuilder.Append("FAILED!");
                    _stringBuilder.AppendLine();
                    _stringBuilder.Append("=> One education programme is required for each field of study...");
                    _stringBuilder.AppendLine();
                    return false;
                }
            }

            foreach (Es_educ_programme ep in _oecontext.Es_educ_programme_set)
            {
                ep.es_grades.Load();
                // Every grade of every programme needs at least one subject, checked before that
                // programme's diplomas.
                foreach(Es_grade es in ep.es_grades)
                {
                    es.es_grade_subjects.Load();
                    if (es.es_grade_subjects.Count == 0)
                    {
                        _stringBuilder.Append("FAILED!");
                        _stringBuilder.AppendLine();
                        _stringBuilder.Append("=> At least one subject by grade is required...");
                        _stringBuilder.AppendLine();
                        return false;
                    }
                }

                ep.es_diplomas.Load();
                // A programme with no diplomas fails even when all its grades passed.
                if (ep.es_diplomas.Count() == 0)
                {
                    _stringBuilder.Append("FAILED!");
                    _stringBuilder.AppendLine();
                    _stringBuilder.Append("=> Each educational programme must have at least a diploma (or \"no diploma\")...");
                    _stringBuilder.AppendLine();
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Check that everything is fine for years
        /// </summary>
        public bool CheckYears()
        {
            _stringBuilder.Append("==== YEARS ====");
            _stringBuilder.AppendLine();
            // Civil years are checked only when the school year check passes.
            if (_oecontext != null && CheckSchoolYears() && CheckCivilYears())
            {
                _stringBuilder.Append("==== YEARS - OK ====");
                _stringBuilder.AppendLine();
                return true;
            }
            else
            {
                _stringBuilder.Append("==== ERRORS FOUND IN YEARS ====");
                _stringBuilder.AppendLine();
                return false;
            }
        }
        /// <summary>
        /// Check for school years
        /// </summary>
        public bool CheckSchoolYears()
        {
            _stringBuilder.Append("Check for School Years: ");
            if (_oecontext.Y_school_year_set.Count() == 0)
            {
                _stringBuilder.Append("FAILED!");
                _stringBuilder.AppendLine();
                _stringBuilder.Append("=> You need at least one School Year...");
                _stringBuilder.AppendLine();
                return false;
            }
            else if (_oecontext.Y_school_year_set.Where(y => y.is_current == 1).Count() == 0)
            {
                _stringBuilder.Append("FAILED!");
                _stringBuilder.AppendLine();
                _stringBuilder.Append("=> You need at least one School Year defined as current year...");
                _stringBuilder.AppendLine();
                return false;
            }
            else
            {
                _stringBuilder.Append("OK");
                _stringBuilder.AppendLine();
                return true;
            }
        }
        /// <summary>
        /// check for civil years
        /// </summary>
        public bool CheckCivilYears()
        {
            _stringBuilder.Append("Check for Civil Years: ");
            // Any civil year row is enough to pass.
            if (_oecontext.Y_civil_year_set.Count() == 0)
            {
                _stringBuilder.Append("FAILED!");
                _stringBuilder.AppendLine();
                _stringBuilder.Append("=> You need at least one Civil Year...");
                _stringBuilder.AppendLine();
                return false;
            }
            else
            {
                _stringBuilder.Append("OK");
                _stringBuilder.AppendLine();
                return true;
            }
        }

        /// <summary>
        /// Check that everything is fine for categories
        /// </summary>
        public bool CheckCategories()
        {
            _stringBuilder.Append("==== CATEGORIES ====");
            _stringBuilder.AppendLine();
            // Teacher categories are checked only when the student category check passes.
            if (_oecontext != null && CheckCatStudents() && CheckCatTeachers())
            {
                _stringBuilder.Append("==== CATEGORIES - OK ====");
                _stringBuilder.AppendLine();
                return true;
            }
            else
            {
                _stringBuilder.Append("==== ERRORS FOUND IN CATEGORIES ====");
                _stringBuilder.AppendLine();
                return false;
            }
        }
        /// <summary>
        /// Some default category of students must exist
        /// </summary>
        public bool CheckCatStudents()
        {
            _stringBuilder.Append("Check for Student/pupil categories: ");
            // Exactly five rows are required, so four rows and six rows both fail.
            if (_oecontext.Cat_student_set.Count() != 5)
            {
                _stringBuilder.Append("FAILED!");
                _stringBuilder.AppendLine();
                _stringBuilder.Append("=> Default 5 student/pupil categories are required...");
                _stringBuilder.AppendLine();
                return false;
            }
            else
            {
                _stringBuilder.Append("OK");
                _stringBuilder.AppendLine();
                return true;
            }
        }
        /// <summary>
        /// Cat teacher depends on educ level cycle
        /// So as long as there is no other level cycle, it remains unmodified.
        /// But if there are at least two different level cycle, there must be one category of teacher by level cycle.
        /// </summary>
        public bool CheckCatTeachers()
        {
            _stringBuilder.Append("Check for Teaching Staff categories: ");
            // Fails if no teacher category is free of a level cycle, or if the number of
            // categories linked to a level cycle differs from the number of level cycles. Example:
            // with 3 level cycles, 1 unlinked plus 3 linked categories pass, while 1 unlinked plus
            // 2 linked fail. This issues three separate count queries.
            if (_oecontext.Cat_teacher_set.Where(c => c.es_level_cycle == null).Count() == 0 || _oecontext.Cat_teacher_set.Where(c => c.es_level_cycle != null).Count() != _oecontext.Es_level_cycle_set.Count())
            {
                _stringBuilder.Append("FAILED!");
                _stringBuilder.AppendLine();
                _stringBuilder.Append("=> Student categories were edited outside GardaDex...");
                _stringBuilder.AppendLine();
                return false;
            }
            else
            {
                _stringBuilder.Append("OK");
                _stringBuilder.AppendLine();
                return true;
            }
        }
        #endregion

    }
}
