/*
 * Builds chart series from HART spectrum records. The CreateSeriesFromDeviceData override names
 * each series by its data point type and fills it with points. Each point's X is a distance
 * computed from the line's position in the list, and its Y is the line's value after amplitude
 * conversion. Both conversions go through the shared UnitConverter. Precomputed records and raw
 * records take separate but equivalent paths.
 */
using HMI.Core;
using HMI.Core.ChartData;
using Level.Spectrum.Model;
using Spectrum.Service.Factories.Device;
using Spectrum.Service.Hart.SpectrumDetails;
using Spectrum.Service.Internationalization;
using System.Collections.Generic;
using TextResources;

namespace Spectrum.Service.Hart.Factories
{
    internal class HartSeriesFactory : DeviceSeriesFactoryBase
    {
        #region Fields (1)

        private readonly UnitConverter unitConverter;
        #endregion Fields

        public HartSeriesFactory(
            IChartAxesInfo chartAxesInfo,
            UnitConverter converter,
            SpectrumServiceTexts texts,
            IList<ISpectrumData> spectrumData)
            : base(
                chartAxesInfo,
                texts,
                spectrumData)
            => unitConverter = converter;
        #region Methods (3)

        // Protected Methods (1)

        protected override (SpectrumChartDataBase.DataPointsType, IChartSeriesData) CreateSeriesFromDeviceData(
            ISpectrumData data)
        {
            SpectrumSeries series = null;
            ITextResource title = GetSeriesTitle(
                    data.DataPointsType);

            // The series uses the same axes info that was handed to the base class, so its units
            // match the annotation units.
            series = new SpectrumSeries(
                title,
                axesInfo);

            series.DataPoints.AddRange(
                CreateDataPoints(
                    data));

            return (data.DataPointsType, series);
        }
        private IList<IDataPoint> CreateDataPoints(
            ISpectrumData data)
        {
            IList<IDataPoint> points = new List<IDataPoint>();
            double amplitude = default, distance = default;
            // A failed cast gives null, sending every record that is not precomputed down the raw
            // uint path.
            PrecomputedSpectrumData precomputedData = data as PrecomputedSpectrumData;

            if (precomputedData == null)
            {
                // Null data or null lines give an empty point list rather than an error.
                if (data != null)
                {
                    if (data.Lines != null)
                    {
                        for (int index = 0;
                            index < data.Lines.Count;
                            index++)
                        {
                            uint line = data.Lines[index];

                            amplitude = unitConverter.ConvertAmplitude(
                                (double)line);

                            // Distance comes from the line's position, not its value, and in this
                            // loop it is converted to the display length unit; index 0 lands at
                            // the configured offset before that conversion.
                            distance = unitConverter.ConvertDistance(
                                index,
                                true);

                            points.Add(
                                new SpectrumPoint(
                                    index,
                                    distance,
                                    amplitude));
                        }
                    }
                }
            }

            else
            {
                points = CreatePrecomputedDataPoints(
                        precomputedData);
            }

            return points;
        }
        /// <summary>
        /// Same mapping as the raw path, but the precomputed lines go to ConvertAmplitude without a
        /// cast.
        /// </summary>
        private IList<IDataPoint> CreatePrecomputedDataPoints(
            PrecomputedSpectrumData data)
        {
            List<IDataPoint> points = new List<IDataPoint>();
            double distance = default;

            for (int index = 0;
                index < data.Lines.Count;
                index++)
            {
                double amplitude = unitConverter.ConvertAmplitude(
                    data.Lines[
                        index]);

                // As in the raw path, X is derived from the position and converted to the display
                // length unit.
                distance = unitConverter.ConvertDistance(
                    index,
                    true);

                points.Add(
                    new SpectrumPoint(
                        index,
                        distance,
                        amplitude));
            }

            return points;
        }
        #endregion Methods
    }
}
