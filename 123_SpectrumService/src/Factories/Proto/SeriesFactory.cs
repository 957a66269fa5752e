/*
 * Converts each SpectrumData in a protobuf SpectrumBlock into a SpectrumSeries, paired with the
 * DataPointsType parsed from that data's type string. CreateSeries iterates the block's Spectrums
 * in order and calls CreateSeriesForType with the axes info given at construction. That method
 * takes the title from the base class, fills the points through CreateChartDataPoints and appends
 * the converted additional parameters. Every series built in one call shares the same axes info
 * instance.
 */
using System;
using System.Collections.Generic;
using HMI.Core.ChartData;
using HMI.RecordingLib.Providers.Spectrum;
using Level.Spectrum.Model;
using TextResources;
using static Level.Spectrum.Model.SpectrumChartDataBase;

namespace Spectrum.Service.Factories.Proto
{
    /// <summary>
    ///     Factory for creating or updating series from spectrum protobuf objects.
    /// </summary>
    class SeriesFactory : SpectrumSeriesFactoryBase
    {
        private readonly SpectrumBlock m_spectrumBlock;
        private readonly IChartAxesInfo m_chartAxesInfo;

        /// <summary>
        ///     Initializes a new instance of the SeriesFactory class.
        /// </summary>
        public SeriesFactory(SpectrumBlock spectrumBlock, IChartAxesInfo chartAxesInfo, Internationalization.SpectrumServiceTexts texts) : base(texts)
        {
            m_spectrumBlock = spectrumBlock;
            m_chartAxesInfo = chartAxesInfo;
        }

        /// <summary>
        ///     Creates or updates series and conversion descriptors from spectrum protobuf objects.
        /// </summary>
        private (DataPointsType Type, IChartSeriesData ChartSeriesData) CreateSeriesForType(SpectrumData spectrumData, IChartAxesInfo chartAxesInfo)
        {
            // The parse ignores case, but an unknown type name throws and aborts the whole
            // CreateSeries call.
            DataPointsType type = (DataPointsType)Enum.Parse(typeof(DataPointsType), spectrumData.Type, true);
            ITextResource title = GetSeriesTitle(type);

            SpectrumSeries series = new SpectrumSeries(title, chartAxesInfo);
            // Points keep their protobuf order, with Index, X and Y copied unchanged.
            series.DataPoints.AddRange(CreateChartDataPoints(spectrumData));

            List<SpectrumAdditionalParameter> additionalParameters = new List<SpectrumAdditionalParameter>();
            foreach (SpectrumAditionalParameter spectrumAditionalParameter in spectrumData.AditionalParameter)
            {
                additionalParameters.Add(new SpectrumAdditionalParameter
                {
                    Name = spectrumAditionalParameter.Title.ToTextResource(),
                    Value = spectrumAditionalParameter.Value,
                    Unit = spectrumAditionalParameter.Unit
                });
            }

            // The parameters are appended even when the list is empty, which then adds nothing.
            series.AdditionalInformation.AddRange(additionalParameters);

            return (type, series);
        }

        private IList<IDataPoint> CreateChartDataPoints(SpectrumData spectrumData)
        {
            List<IDataPoint> dataPoints = new List<IDataPoint>();

            foreach (HMI.RecordingLib.Providers.Spectrum.SpectrumPoint protoPoint in spectrumData.Points)
            {
                dataPoints.Add(new Level.Spectrum.Model.SpectrumPoint(protoPoint.Index, protoPoint.X, protoPoint.Y));
            }

            return dataPoints;
        }

        /// <summary>
        ///     Create chart series list from spectrum.
        /// </summary>
        public override IList<Tuple<DataPointsType, IChartSeriesData>> CreateSeries()
        {
            // One tuple is added per SpectrumData, so an empty Spectrums collection yields an
            // empty list.
            List<Tuple<DataPointsType, IChartSeriesData>> chartSeriesList = new List<Tuple<DataPointsType, IChartSeriesData>>();
            foreach (SpectrumData spectrumData in m_spectrumBlock.Spectrums)
            {
                var (type, series) = CreateSeriesForType(spectrumData, m_chartAxesInfo);
                chartSeriesList.Add(new Tuple<DataPointsType, IChartSeriesData>(type, series));
            }

            return chartSeriesList;
        }
    }
}
