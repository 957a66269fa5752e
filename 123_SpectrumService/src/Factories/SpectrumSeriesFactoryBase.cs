using HMI.Core.ChartData;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.Spectrum.Model;
using static Level.Spectrum.Model.SpectrumChartDataBase;
using Spectrum.Service.Internationalization;
using System;
using System.Collections.Generic;
using TextResources;

namespace Spectrum.Service.Factories
{
    /// <summary>
    /// Base for series factories that map data points types to localized series titles.
    /// </summary>
    internal abstract class SpectrumSeriesFactoryBase : IChartSeriesFactory
    {
        protected readonly SpectrumServiceTexts serviceTexts;

        public abstract IList<Tuple<DataPointsType, IChartSeriesData>> CreateSeries();

        /// <summary>
        /// Constructs a new instance of a serires factory.
        /// </summary>
        /// <param name="texts">Internationalization topics</param>
        internal SpectrumSeriesFactoryBase(SpectrumServiceTexts texts)
        {
            // Fails fast here so that title lookups never hit null texts.
            if (texts == null)
                throw new ArgumentNullException(nameof(texts));
            serviceTexts = texts;
        }

        /// <summary>
        /// Returns the internationalized title for the type relating data point type.
        /// </summary>
        /// <param name="type">Specific type of a data points.</param>
        /// <returns>Internationalied title resource for given data points type.</returns>
        protected ITextResource GetSeriesTitle(DataPointsType type)
        {
            switch (type)
            {
                case DataPointsType.CorrectedSpectrum:
                    {
                        return serviceTexts.Report_CorrectedSpectrumTitle;
                    }
                case DataPointsType.RawSpectrum:
                    {
                        return serviceTexts.Report_RawSpectrumTitle;
                    }
                case DataPointsType.EmptySpectrum:
                    {
                        return serviceTexts.Report_EmptySpectrumTitle;
                    }
                // Any unknown data points type is shown with the empty spectrum title, just like
                // Empty.
                default:
                    {
                        return serviceTexts.Report_EmptySpectrumTitle;
                    }
            }
        }
    }
}
