/*
 * Declares what a chart view model draws on: factories that build axes, series and annotations,
 * zoom areas for both axes, and spectrum data made of raw bytes, line values and extra
 * information.
 */
using System;
using System.Collections.Generic;
using HMI.Core.ChartData;
using Level.Spectrum.Model;

namespace Spectrum.Service
{
    internal interface IZoomAreas
    {
        IZoomArea XZoom { get; }

        IZoomArea YZoom { get; }
    }

    internal interface IChartFactories
    {
        IChartAxesFactory GetAxesFactory();
        IChartSeriesFactory GetSeriesFactory();
        IChartAnnotationsFactory GetAnnotationsFactory();

        IZoomAreas GetZoomFactory();
    }

    internal interface ISpectrumData
    {
        SpectrumChartDataBase.DataPointsType DataPointsType { get; }

        IList<uint> Lines { get; }

        byte[] RawData { get; }

        IEnumerable<IChartAdditionalInformation> AdditionalInformation { get; }
    }

    public interface IChartAxesFactory
    {
        IChartAxesInfo CreateAxesInfo();
    }

    public interface IChartSeriesFactory
    {
        /// <summary>
        /// Each series is paired with the data-point type it belongs to, so one call can return
        /// series of several types.
        /// </summary>
        IList<Tuple<SpectrumChartDataBase.DataPointsType, IChartSeriesData>> CreateSeries();
    }

    public interface IChartAnnotationsFactory
    {
        IList<IChartAnnotation> CreateAnnotations();
    }

}
