using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using NCalc;

namespace EmisUser.DataAggregation
{
    /// <summary>
    /// Query column: a formula over the other columns, written with their short titles (the spreadsheet inserts a
    /// column's short title when its cell is clicked), numbers, + - * / ( ) and NCalc's functions. Computed row by row
    /// from the results the other columns hold; no SQL.
    /// </summary>
    [XmlInclude(typeof(QueryMuParser))]
    public class QueryMuParser : Query
    {
        public QueryMuParser(ResultTable aResultTable)
            : base(aResultTable)
        {
            customized_criteria = new List<CustomizedCriteriaValues>();
            Formula = "";
        }

        /// <summary>For the XML file.</summary>
        public QueryMuParser()
        {
            Formula = "";
        }

        public string Formula { get; set; }

        public override void UpdateResults(List<Query> allResultColumns)
        {
            List<Query> columns = allResultColumns.Where(c => c != this && !string.IsNullOrEmpty(c.ShortTitle)).OrderByDescending(c => c.ShortTitle.Length).ToList();
            List<double> results = new List<double>();
            try
            {
                // each short title becomes a parameter [cN], the longest title first where several start at one place
                string expression = "";
                for (int i = 0; i < Formula.Length; )
                {
                    Query column = columns.FirstOrDefault(c => string.CompareOrdinal(Formula, i, c.ShortTitle, 0, c.ShortTitle.Length) == 0);
                    if (column == null)
                        expression += Formula[i++];
                    else
                    {
                        expression += "[c" + columns.IndexOf(column) + "]";
                        i += column.ShortTitle.Length;
                    }
                }
                for (int row = 0; row < CountRows(); row++)
                {
                    Expression formula = new Expression(expression);
                    for (int c = 0; c < columns.Count; c++)
                        formula.Parameters["c" + c] = row < columns[c].ResultsCache.Count ? columns[c].ResultsCache[row] : double.NaN;
                    results.Add(Convert.ToDouble(formula.Evaluate()));
                }
            }
            catch (Exception e)
            {
                results.Clear();
                MainForm.ConsoleEMIS.AddStatement(MainForm.locRM.GetString("Error") + " (" + ShortTitle + "): " + e.Message);
            }
            ResultsCache = results;
        }
    }
}
