using System;
using Spectrum.Service.Contracts.GDC;
using System.Collections.Generic;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using LogLibrary;
using Spectrum.Service.Factories;
using Spectrum.Service.Internationalization;


namespace Spectrum.Service.GDC.Factories
{
    /// <summary>
    /// Encapsulated factory to create data and services from a SpectrumServiceContract.
    /// </summary>
    internal class SpectrumChartFactory : ChartFactoryBase
    {
        private IUnitLibraryService _unitLibraryService;
        private ISpectrumServiceContract _contract;
        private IChartAxesFactory _chartAxesFactory;
        private IList<ISpectrumData> _spectrums;
        private SpectrumUnitConverter _spectrumRead;
        private SpectrumUnitSettings _deviceChartUnits;

        /// <summary>
        /// Constructs a new factory.
        /// </summary>
        internal SpectrumChartFactory(
            ILogger logger,
            SpectrumServiceTexts texts,
            IUnitLibraryService unitLibraryService,
            ISpectrumServiceContract contract,
            IList<ISpectrumData> spectrums)
            : base(logger, texts)
        {
            _unitLibraryService = unitLibraryService;
            _contract = contract;
            // The unit settings must be built before the converter, which takes them as input.
            _deviceChartUnits = new SpectrumUnitSettings(contract, unitLibraryService);
            _chartAxesFactory = new AxesInfoFactory(texts, unitLibraryService, contract);
            _spectrums = spectrums;
            // One converter is shared by the series, annotations and zoom factories, so the curve,
            // its annotations and its zoom limits use the same units.
            _spectrumRead = new SpectrumUnitConverter(unitLibraryService, _deviceChartUnits);
        }

        #region Object Generation

        /// <summary>
        /// Generates a annotations factory for spectrum service environment.
        /// </summary>
        /// <returns>Annotations factory for spectrum service.</returns>
        public override IChartAnnotationsFactory GetAnnotationsFactory()
        {
            // Each call builds a new annotations factory with freshly created axes info.
            return new AnnotationFactory(Logger, Texts, _chartAxesFactory.CreateAxesInfo(), _spectrumRead, _unitLibraryService, _deviceChartUnits, _contract);
        }

        /// <summary>
        /// Generates a axes factory for spectrum service environment.
        /// </summary>
        /// <returns>Axes factory for spectrum service.</returns>
        public override IChartAxesFactory GetAxesFactory()
        {
            return _chartAxesFactory;
        }

        /// <summary>
        /// Generates a series factory for spectrum service environment.
        /// </summary>
        /// <returns>Series factory for spectrum service.</returns>
        public override IChartSeriesFactory GetSeriesFactory()
        {
            // The series factory gets its own axes info instance, separate from the one given to
            // annotations.
            return new SpectrumSeriesFactory(_chartAxesFactory.CreateAxesInfo(), _spectrumRead, _spectrums, Texts);
        }

        /// <summary>
        /// Generates a zoom factory for spectrum service environment.
        /// </summary>
        /// <returns>Zoom factory for spectrum service.</returns>
        public override IZoomAreas GetZoomFactory()
        {
            // Each call builds a new zoom factory, so the zoom areas are worked out again from the
            // contract every time.
            return new SpectrumZoomFactory(_spectrumRead, _unitLibraryService, _deviceChartUnits, _contract);
        }

        #endregion Object Generation
    }
}
