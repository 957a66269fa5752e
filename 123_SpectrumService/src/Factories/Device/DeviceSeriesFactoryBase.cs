/*
 * Turns a list of device spectrum data items into chart series, one per item, each paired with its
 * data points type. CreateSeries walks the list in order, lets the subclass build each series
 * through CreateSeriesFromDeviceData, then copies the item's additional information into new
 * SpectrumAdditionalParameter objects and appends them to that series. The axes info and the data
 * list are stored at construction for subclasses and CreateSeries to share.
 */
using System;
using System.Collections.Generic;
using HMI.Core.ChartData;
using Level.Spectrum.Model;
using Spectrum.Service.Internationalization;
using TextResources;
using static Level.Spectrum.Model.SpectrumChartDataBase;

namespace Spectrum.Service.Factories.Device
{
    /// <summary>
    /// Factory for creating series from data stored in device.
    /// </summary>
    abstract class DeviceSeriesFactoryBase : SpectrumSeriesFactoryBase
    {
        protected readonly IChartAxesInfo axesInfo;
        protected readonly IList<ISpectrumData> deviceSeries;

        internal DeviceSeriesFactoryBase(IChartAxesInfo chartAxesInfo, SpectrumServiceTexts texts, IList<ISpectrumData> spectrumData) : base (texts)
        {
            axesInfo = chartAxesInfo;
            deviceSeries = spectrumData;
        }

        protected abstract (DataPointsType Type, IChartSeriesData ChartSeriesData) CreateSeriesFromDeviceData(ISpectrumData spectrumData);

        /// <summary>
        /// Returns null for null input and an empty list for empty input, and CreateSeries skips
        /// the append in both cases; otherwise each entry becomes a new SpectrumAdditionalParameter
        /// holding its Name, Value and Unit.
        /// </summary>
        protected virtual List<IChartAdditionalInformation> CreateAdditionalInformation(IEnumerable<IChartAdditionalInformation> additionalInformation)
        {
            List<IChartAdditionalInformation> additionalParameters = null;
            if (additionalInformation != null)
            {
                additionalParameters = new List<IChartAdditionalInformation>();
                foreach (IChartAdditionalInformation chartAdditionalInformation in additionalInformation)
                {
                    additionalParameters.Add(new SpectrumAdditionalParameter
                    {
                        Name = chartAdditionalInformation.Name,
                        Value = chartAdditionalInformation.Value,
                        Unit = chartAdditionalInformation.Unit
                    });
                }
            }

            return additionalParameters;
        }
        /// <summary>
        /// Create chart series list.
        /// </summary>            
        public override IList<Tuple<DataPointsType, IChartSeriesData>> CreateSeries()
        {
            List<Tuple<DataPointsType, IChartSeriesData>> chartSeriesList = new List<Tuple<DataPointsType, IChartSeriesData>>();
            // Output order matches deviceSeries, so item three of the input becomes tuple three of
            // the result.
            foreach (ISpectrumData spectrumData in deviceSeries)
            {
                var (type, series) = CreateSeriesFromDeviceData(spectrumData);

                List<IChartAdditionalInformation> additionalParameters = CreateAdditionalInformation(spectrumData.AdditionalInformation);

                // The series returned by the subclass needs a non-null AdditionalInformation list
                // whenever the item carries additional information, because AddRange is called on
                // it here.
                if (additionalParameters != null && additionalParameters.Count > 0)
                {
                    series.AdditionalInformation.AddRange(additionalParameters);
                }

                chartSeriesList.Add(new Tuple<DataPointsType, IChartSeriesData>(type, series));
            }

            return chartSeriesList;
        }
    }
}
