/*
 * Lets the user enter the population by age and gender for a civil year and a geographic unit, on
 * the shared entry form without its school-year selector. PrepareEntry fills the two selectors.
 * CreateDataSet builds an age-by-gender table from the stored geo_demography rows plus the ages
 * around the school cycles. SaveDataSet first checks that the total gender equals the other two,
 * then writes each cell back through Store.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using GardaDexDatabaseFramework;

namespace EmisUser.DataEntry.AggregatedData
{
    /// <summary>
    /// Population data entry (MainForm: Population>Population entry): the population (geo_demography) of a geographic
    /// unit whose type holds demographic data, in a civil year, by age and gender. The ages are those of the school
    /// cycles, as CreateDatasetNbStudents counts them (admission age - 3 to admission age + duration + 5).
    /// </summary>
    public partial class DataEntryDemography : DataEntryNbForm
    {
        /// <summary>
        /// Creates the population data entry.
        /// </summary>
        public DataEntryDemography()
            : base(true)
        {
            InitializeComponent();
            // This must be set before the form loads, because DataEntryNbForm_Load reads it to
            // remove the school-year selector, and RefreshData then leaves _selectedSchoolYear
            // unset.
            _bySchoolYear = false;
        }

        protected override void PrepareEntry()
        {
            // The civil years are sorted in memory by id, which is also what the selector
            // displays.
            cboCivilYear.DataSource = MainForm.oedb.Context.y_civil_year.ToList().OrderBy(y => y.id).ToList();
            cboCivilYear.DisplayMember = "id";
            cboUnit.DataSource = MainForm.oedb.Context.geo_unit.Where(u => u.geo_unit_type.contains_demographic).ToList().OrderBy(u => u.name).ToList();
            cboUnit.DisplayMember = "name";
        }

        protected override DataSet CreateDataSet()
        {
            y_civil_year year = (y_civil_year)cboCivilYear.SelectedItem;
            geo_unit unit = (geo_unit)cboUnit.SelectedItem;
            lblSchoolName.Text = unit == null ? "" : unit.name;
            // Returning null makes RefreshData clear the grid and disable saving.
            if (year == null || unit == null)
                return null;
            int yearId = year.id, unitId = unit.id;
            List<geo_demography> existing = MainForm.oedb.Context.geo_demography.Where(d => d.y_civil_year_id == yearId && d.geo_unit_id == unitId).ToList();
            List<es_level_cycle> cycles = MainForm.oedb.Context.es_level_cycle.ToList();
            // Ages already stored stay as rows even outside the cycle range, so no saved value is
            // hidden.
            List<int> ages = existing.Select(d => (int)d.age).ToList();
            if (cycles.Count > 0)
            {
                // Example: cycles admitting at 3 for 3 years and at 6 for 6 years give min =
                // max(0, 3 - 3) = 0 and max = max(6, 12) + 5 = 17, so ages 0 to 17, 18 rows.
                // Math.Max keeps the range from going below 0.
                int min = Math.Max(0, cycles.Min(c => c.age_admin) - 3), max = cycles.Max(c => c.age_admin + c.duration) + 5;
                ages.AddRange(Enumerable.Range(min, max - min + 1));
            }
            List<gender> genders = MainForm.oedb.Context.genders.ToList();
            DataSet dataSet = new DataSet();
            DataTable table = dataSet.Tables.Add();
            table.Columns.Add(MainForm.locRM.GetString("agegroup"), typeof(int));
            foreach (gender g in genders)
                table.Columns.Add(g.name, typeof(int));
            foreach (int age in ages.Distinct().OrderBy(a => a))
            {
                DataRow row = table.Rows.Add(age);
                foreach (gender g in genders)
                {
                    // An age and gender with no stored row shows 0.
                    geo_demography d = existing.FirstOrDefault(o => o.age == age && o.gender_id == g.id);
                    row[g.name] = d == null ? 0 : d.value;
                }
            }
            return dataSet;
        }

        protected override bool SaveDataSet()
        {
            if (!CheckGenderTotals(_dataSet.Tables[0], false))
                return false;
            int yearId = ((y_civil_year)cboCivilYear.SelectedItem).id, unitId = ((geo_unit)cboUnit.SelectedItem).id;
            List<geo_demography> existing = MainForm.oedb.Context.geo_demography.Where(d => d.y_civil_year_id == yearId && d.geo_unit_id == unitId).ToList();
            foreach (DataRow row in _dataSet.Tables[0].Rows)
            {
                // The age in column 0 is both the key matched against stored rows and the age
                // given to a new row.
                byte age = Convert.ToByte(row[0]);
                foreach (gender g in MainForm.oedb.Context.genders.ToList())
                {
                    decimal value = Number(row[g.name]);
                    Store(existing.FirstOrDefault(d => d.age == age && d.gender_id == g.id), value, d => d.value = (int)value,
                        () => new geo_demography { y_civil_year_id = yearId, geo_unit_id = unitId, gender_id = g.id, age = age });
                }
            }
            return true;
        }
    }
}
