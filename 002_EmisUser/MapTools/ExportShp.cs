using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EmisUser;
using EmisUser.DataAggregation;
using GardaDexDatabaseFramework;
using NetTopologySuite.IO.Esri;
using NetTopologySuite.IO.Esri.Shapefiles.Readers;
using NetTopologySuite.IO.Esri.Shapefiles.Writers;

namespace MapTools
{
    /// <summary>
    /// Exports a result table whose rows are geo units as a shapefile. The database holds no shapes: the user gives a
    /// shapefile of the units (the base map) and the field of it that holds their national id; the new shapefile has
    /// the base's shapes and fields plus one numeric field per column of the table, filled for the shapes whose id is
    /// that of a row (empty for the others).
    /// </summary>
    public partial class ExportShp : Form
    {
        private ResultTable _resultTable;

        public ExportShp(ResultTable resultTable)
        {
            InitializeComponent();
            _resultTable = resultTable;
        }

        private void btnBase_Click(object sender, EventArgs e)
        {
            if (ofdBase.ShowDialog() != DialogResult.OK)
                return;
            txtBase.Text = ofdBase.FileName;
            cboIdField.Items.Clear();
            using (ShapefileReader reader = Shapefile.OpenRead(ofdBase.FileName))
                cboIdField.Items.AddRange(reader.Fields.Select(f => (object)f.Name).ToArray());
            UpdateExport(null, null);
        }

        private void btnOut_Click(object sender, EventArgs e)
        {
            if (sfdOut.ShowDialog() == DialogResult.OK)
                txtOut.Text = sfdOut.FileName;
            UpdateExport(null, null);
        }

        private void UpdateExport(object sender, EventArgs e)
        {
            btnExport.Enabled = txtBase.Text != "" && cboIdField.SelectedItem != null && txtOut.Text != "";
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnExport_Click(object sender, EventArgs e)
        {
            int exported = Export(txtBase.Text, (string)cboIdField.SelectedItem, txtOut.Text);
            MainForm.ConsoleEMIS.AddStatement(string.Format("Shapefile exporté : {0} ({1} unités du tableau)", txtOut.Text, exported));
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>Writes the shapefile; returns how many of its shapes got the values of a row.</summary>
        private int Export(string basePath, string idField, string outPath)
        {
            int exported = 0;
            using (ShapefileReader reader = Shapefile.OpenRead(basePath))
            {
                ShapefileWriterOptions options = new ShapefileWriterOptions(reader);
                List<string> names = reader.Fields.Select(f => f.Name).ToList();
                List<string> columns = new List<string>();
                foreach (Query column in _resultTable.Columns)
                {
                    string name = FieldName(column.ShortTitle, names);
                    names.Add(name);
                    columns.Add(name);
                    options.AddNumericDoubleField(name);
                }
                using (ShapefileWriter writer = Shapefile.OpenWrite(outPath, options))
                {
                    while (reader.Read())
                    {
                        writer.Geometry = reader.Geometry;
                        foreach (var field in reader.Fields)
                            writer.Fields[field.Name].Value = field.Value;
                        string id = Convert.ToString(reader.Fields[idField].Value, CultureInfo.InvariantCulture).Trim();
                        int row = _resultTable.RowGeoUnits.FindIndex(u => u.id_national != null && u.id_national.Trim() == id);
                        if (row >= 0)
                            exported++;
                        for (int c = 0; c < columns.Count; c++)
                        {
                            List<double> results = _resultTable.Columns[c].ResultsCache;
                            writer.Fields[columns[c]].Value = row >= 0 && row < results.Count ? (object)results[row] : null;
                        }
                        writer.Write();
                    }
                }
            }
            return exported;
        }

        /// <summary>A dBASE field name (10 ASCII letters, digits or _) made from a column's title, unlike the names taken.</summary>
        private static string FieldName(string title, List<string> taken)
        {
            StringBuilder name = new StringBuilder();
            foreach (char c in (title ?? "").Normalize(NormalizationForm.FormD))
                if (c < 128 && (char.IsLetterOrDigit(c) || c == '_'))
                    name.Append(c);
            string root = name.Length == 0 ? "COL" : name.ToString(0, Math.Min(name.Length, 10));
            string unique = root;
            for (int i = 1; taken.Any(t => string.Equals(t, unique, StringComparison.OrdinalIgnoreCase)); i++)
                unique = root.Substring(0, Math.Min(root.Length, 10 - i.ToString().Length)) + i;
            return unique;
        }
    }
}
