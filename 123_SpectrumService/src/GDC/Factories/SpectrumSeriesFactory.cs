/*
 * Turns one device spectrum into a titled chart series. The series title comes from the base class
 * lookup on the spectrum's DataPointsType. Each amplitude in Lines becomes one point: its list
 * position is converted to an X distance and its value to decibels.
 */
using System;
using System.Collections.Generic;
using HMI.Core.ChartData;
using Level.Spectrum.Model;
using Spectrum.Service.Factories.Device;
using Spectrum.Service.Internationalization;
using static System.FormattableString;

namespace Spectrum.Service.GDC.Factories
{
    internal class SpectrumSeriesFactory : DeviceSeriesFactoryBase
    {
        private readonly SpectrumUnitConverter _spectrumRead;

        internal SpectrumSeriesFactory(
            IChartAxesInfo axesInfo,
            SpectrumUnitConverter spectrumRead,
            IList<ISpectrumData> spectrums,
            SpectrumServiceTexts texts)
            : base(axesInfo, texts, spectrums)
        {
            _spectrumRead = spectrumRead;
        }

        /// <summary>
        /// Returns the spectrum's type alongside the series so the caller can tell raw, corrected
        /// and empty spectra apart.
        /// </summary>
        protected override (SpectrumChartDataBase.DataPointsType Type, IChartSeriesData ChartSeriesData) CreateSeriesFromDeviceData(
            ISpectrumData result)
        {
            var title = GetSeriesTitle(result.DataPointsType);

            SpectrumSeries series = new SpectrumSeries(title, axesInfo);
            ICollection<IDataPoint> points = GetDataPointsOfDevice(result);

            series.DataPoints.AddRange(points);

            return (result.DataPointsType, series);
        }

        private IList<IDataPoint> GetDataPointsOfDevice(ISpectrumData result)
        {
            IList<IDataPoint> points = new List<IDataPoint>();
            // A null Lines list, or a null result reaching this method, yields an empty point
            // list.
            if (result != null && result.Lines != null)
            {
                for (int i = 0; i < result.Lines.Count; i++)
                {
                    // The X value comes only from the sample's index in Lines, not from anything
                    // stored in the sample. The index is also kept on the point. For example, the
                    // fourth line is placed at ConvertValue(3).
                    double distance = _spectrumRead.ConvertValue(i);
                    double amplitude = _spectrumRead.ToDecibels(result.Lines[i]);
                    points.Add(new SpectrumPoint(i, distance, amplitude));
                }
            }
            return points;
        }
    }
}
