/*
 * Holds the plain data model of a spectrum report: a report owns a list of charts, and each chart
 * owns its point series and annotations, with every numeric value also exposed as
 * culture-invariant text. A chart keeps only series that had points when added, and derives a div
 * identifier from its name.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;

namespace Spectrum.Service.Report
{
    class SpectrumAnnotation
    {
        public SpectrumAnnotation(double? start, double? end, string title, long hexColor, bool isHorizontal)
        {
            Start = start;
            End = end;
            Title = title;
            HexColor = hexColor;
            IsHorizontal = isHorizontal;
        }

        public double? Start { get; }

        public double? End { get; }

        /// <summary>
        /// A null Start yields an empty string, and the invariant culture keeps a dot as decimal
        /// separator, so 1.5 stays "1.5" under any current culture.
        /// </summary>
        public string DisplayStart
        {
            get { return Convert.ToString(Start, CultureInfo.InvariantCulture); }
        }

        public string DisplayEnd
        {
            get { return Convert.ToString(End, CultureInfo.InvariantCulture); }
        }

        public string Title { get; }

        public long HexColor { get; }

        public bool IsHorizontal { get; }
    }

    class SeriesData
    {
        public SeriesData(string name, long hexColor)
        {
            Points = new List<SpectrumPoint>();
            Name = name;
            HexColor = hexColor;
        }

        public List<SpectrumPoint> Points { get; }

        public long HexColor { get; }

        public string Name { get; }

        public bool HasPoints
        {
            get { return Points.Count > 0; }
        }
    }

    class SpectrumChart
    {
        List<SeriesData> series;
        List<SpectrumAnnotation> annotations;

        public SpectrumChart(string htmlChartName, string xAxisLable, string yAxisLable)
        {
            HtmlChartName = htmlChartName;
            XAxisLabel = xAxisLable;
            YAxisLabel = yAxisLable;
            series = new List<SeriesData>();
            annotations = new List<SpectrumAnnotation>();
            // Each semicolon, comma, tab, carriage return, line feed or space becomes one
            // underscore, e.g. "Echo curve; raw" becomes "Echo_curve__raw"; a null chart name
            // makes Replace throw.
            Regex removeCharsRegex = new Regex("[;,\t\r\n ]|[\n]{2}");
            HtmlDiv = removeCharsRegex.Replace(HtmlChartName, "_");
        }

        public string HtmlDiv { get; }
        public string HtmlChartName { get; }

        public string XAxisLabel { get; }

        public string YAxisLabel { get; }

        public IEnumerable<SeriesData> Series
        {
            get { return series; }
        }

        public IEnumerable<SpectrumAnnotation> Annotations
        {
            get { return annotations; }
        }

        public bool HasData
        {
            // Because AddData skips empty series, this is false only while no series was added or
            // every added list was emptied afterwards.
            get { return Series.FirstOrDefault(s => s.HasPoints) != null; }
        }

        public void AddData(SeriesData data)
        {
            // Series that are empty at the time of the call are dropped without notice.
            if (data.HasPoints)
                series.Add(data);
        }

        public void AddAnnotations(List<SpectrumAnnotation> annotations)
        {
            // Appends in order without filtering or deduplication; a null list makes AddRange
            // throw.
            this.annotations.AddRange(annotations);
        }
    }

    class SpectrumPoint
    {
        public SpectrumPoint(double distance, double amplitude)
        {
            Distance = distance;
            Amplitude = amplitude;
        }

        public double Distance { get; }

        public double Amplitude { get; }

        public string DisplayDistance
        {
            get { return Convert.ToString(Distance, CultureInfo.InvariantCulture); }
        }

        public string DisplayAmplitude
        {
            get { return Convert.ToString(Amplitude, CultureInfo.InvariantCulture); }
        }
    }

    class SpectrumReport
    {
        public SpectrumReport()
        {
            Charts = new List<SpectrumChart>();
        }
        public List<SpectrumChart> Charts { get; }
    }
}
