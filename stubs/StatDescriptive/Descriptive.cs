// Stand-in for the CodeProject "Descriptive" statistics class (StatDescriptive), which no package registry serves.
// Only the members the project calls (DataAnalysis/StatisticsBasic.cs), written from its callers; the statistics
// are computed by MathNet.Numerics.
using System;
using System.Linq;
using MathNet.Numerics.Statistics;

namespace StatDescriptive
{
    /// <summary>Descriptive statistics of a sample: construct with the data, call Analyze, read Result.</summary>
    public class Descriptive
    {
        private readonly double[] _data;

        public DescriptiveResult Result = new DescriptiveResult();

        public Descriptive(double[] data)
        {
            _data = data ?? throw new ArgumentNullException("data");
        }

        public void Analyze()
        {
            // An empty sample gives Count 0, Sum 0 and NaN for the rest.
            var r = new DescriptiveResult();
            r.Count = (uint)_data.Length;
            r.Sum = _data.Sum();
            r.Mean = _data.Mean();
            r.Min = _data.Minimum();
            r.Max = _data.Maximum();
            r.Range = r.Max - r.Min;
            // Sample (n - 1) variance and standard deviation; NaN for a single value.
            r.Variance = _data.Variance();
            r.StdDev = _data.StandardDeviation();
            // Geometric and harmonic means are defined for positive data only; NaN otherwise.
            bool positive = _data.All(v => v > 0);
            r.GeometricMean = positive ? _data.GeometricMean() : double.NaN;
            r.HarmonicMean = positive ? _data.HarmonicMean() : double.NaN;
            // Quartiles as a spreadsheet computes them (QUARTILE / PERCENTILE, linear interpolation, R-7).
            r.FirstQuartile = _data.QuantileCustom(0.25, QuantileDefinition.Excel);
            r.ThirdQuartile = _data.QuantileCustom(0.75, QuantileDefinition.Excel);
            r.IQR = r.ThirdQuartile - r.FirstQuartile;
            Result = r;
        }
    }

    /// <summary>The statistics computed by <see cref="Descriptive.Analyze"/>.</summary>
    public class DescriptiveResult
    {
        public uint Count;
        public double Sum;
        public double Mean;
        public double GeometricMean;
        public double HarmonicMean;
        public double Min;
        public double Max;
        public double Range;
        public double Variance;
        public double StdDev;
        public double IQR;
        public double FirstQuartile;
        public double ThirdQuartile;
    }
}
