/*
 * Builds the data for one named spectrum chart by reading axis units, series, annotations and zoom
 * areas from the supplied factories, all once inside the constructor.
 */
#region Imports

using Level.Spectrum.Model;
using HMI.Core.ChartData;
using System.Collections.Generic;

#endregion

namespace Spectrum.Service
{
    internal class SpectrumChartData : SpectrumChartDataBase
    {

        #region Properties

        internal IChartFactories ChartFactories { get; }

        #endregion

        #region c'tor


        internal SpectrumChartData(string chartName, IChartFactories chartFactories)
            : base(chartName)
        {
            ChartFactories = chartFactories;

            var infos = ChartFactories.GetAxesFactory().CreateAxesInfo();

            XAxisUnit = infos.XAxisUnit;
            YAxisUnit = infos.YAxisUnit;


            IChartSeriesFactory seriesFactory = ChartFactories.GetSeriesFactory();
            // Each series is keyed by the text form of the tuple's first item.
            foreach (var s in seriesFactory.CreateSeries())
                Series.Add(s.Item1.ToString(), s.Item2);


            Annotations.AddRange(ChartFactories.GetAnnotationsFactory().CreateAnnotations());


            // Only the zoom factory may be absent; both zoom areas then stay null, while the other
            // factories are used without a null check.
            IZoomAreas zoomFactory = ChartFactories.GetZoomFactory();
            HorizontalZoom = zoomFactory?.XZoom;
            VerticalZoom = zoomFactory?.YZoom;
        }

        #endregion
    }
}
