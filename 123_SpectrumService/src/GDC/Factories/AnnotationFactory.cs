/*
 * Builds the GDC chart annotations from the annotations contract held by the spectrum service
 * contract. The public CreateAnnotations reads that contract and writes a debug dump of its raw
 * values and unit settings. GetAnnotationTypes then chooses which annotation types the contract
 * supports. For each type, CreateAnnotation gathers the axis, title, unit, additional parameters
 * and converted values from one AnnotationValueFactory that is shared for the whole call. Types
 * for which the value factory returns no values are dropped, so the result holds only annotations
 * that can be drawn.
 */
using HMI.Core;
using HMI.Core.ChartData;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.Spectrum.Model;
using LogLibrary;
using Spectrum.Service.Contracts;
using Spectrum.Service.Contracts.GDC;
using Spectrum.Service.Factories.Device;
using Spectrum.Service.Internationalization;
using Spectrum.Service.Internationalization.Report.Texts;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Text;

namespace Spectrum.Service.GDC.Factories
{
    /// <summary>
    /// Implements device specific methods to create IChartAnnotation objects for GDC.
    /// </summary>
    /// <seealso cref="Spectrum.Service.Factories.Device.DeviceFactoryBase" />
    [SuppressMessage("Style", "IDE0063:Simplify using-statement", Justification = "Code readability")]
    internal class AnnotationFactory : DeviceFactoryBase
    {
        #region Fields - PRIVATE

        /// <summary>
        /// Converts peak indices into x-axis values and peak amplitudes into decibels for the
        /// additional parameters. It is also handed to every AnnotationValueFactory this class
        /// creates.
        /// </summary>
        private readonly SpectrumUnitConverter baseUnitConverter;
        /// <summary>
        /// Passed to the value factory for its conversions, and the source of the two length units
        /// written into the debug message.
        /// </summary>
        private readonly SpectrumUnitSettings unitSettings;

        /// <summary>
        /// The associated <see cref="IUnitLibraryService"/> object.
        /// </summary>
        private readonly IUnitLibraryService unitLibraryService;

        #endregion Fields - PRIVATE

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="AnnotationFactory"/> class.
        /// </summary>
        internal AnnotationFactory(ILogger logger, SpectrumServiceTexts texts, IChartAxesInfo axesInfo, SpectrumUnitConverter baseUnitConverter, IUnitLibraryService unitLibraryService, SpectrumUnitSettings unitSettings, ISpectrumServiceBaseContract spectrumServiceContract)
            : base(logger, texts, axesInfo, spectrumServiceContract)
        {
            // The converter, unit library and unit settings are kept for each later call, because
            // a new AnnotationValueFactory is built from them on every CreateAnnotations.
            this.baseUnitConverter = baseUnitConverter;
            this.unitLibraryService = unitLibraryService;
            this.unitSettings = unitSettings;
        }

        #endregion Constructor

        #region Methods - PRIVATE

        /// <summary>
        /// Returns a list containing all annotation types for the specified annotations contract.
        /// </summary>
        /// <param name="annotationsContract">The annotations contract whos annotation types should be returned in a list.</param>
        private IEnumerable<SpectrumAnnotation.Type> GetAnnotationTypes(ISpectrumAnnotationsContract annotationsContract)
        {
            // The order of the Add calls below sets the order of annotations in the returned chart
            // list, because CreateAnnotations keeps this sequence.
            List<SpectrumAnnotation.Type> types = new();

            // A null contract yields an empty list, so not even TBMEnlargement is produced.
            if (annotationsContract != null)
            {
                if (annotationsContract.ZeroOffset != null)
                {
                    types.Add(SpectrumAnnotation.Type.ZeroOffset);
                }

                if (annotationsContract.BlockingDistance != null)
                {
                    types.Add(SpectrumAnnotation.Type.BlockingDistance);
                }

                // The plausibility window needs both bounds; a contract with only a start or only
                // an end gets no window annotation.
                if (annotationsContract.PlausibilityWindowStart != null && annotationsContract.PlausibilityWindowEnd != null)
                {
                    types.Add(SpectrumAnnotation.Type.PlausibilityWindow);
                }

                if (annotationsContract.Threshold != null)
                {
                    types.Add(SpectrumAnnotation.Type.Threshold);
                }

                if (annotationsContract.TankHeight != null)
                {
                    types.Add(SpectrumAnnotation.Type.TankHeight);
                }

                if (annotationsContract.DeadBand != null)
                {
                    types.Add(SpectrumAnnotation.Type.DeadBand);
                }

                // Selection depends only on MaxPeakIndex, but CreateAdditionalParameter also reads
                // MaxPeakAmplitude.Value for this type, so the contract must carry both together.
                if (annotationsContract.MaxPeakIndex != null)
                {
                    types.Add(SpectrumAnnotation.Type.MaxPeakDistance);
                }

                if (annotationsContract.CorrectedPeakIndex != null)
                {
                    types.Add(SpectrumAnnotation.Type.CorrectedPeakDistance);
                }

                // Like the plausibility window, limits are added only when both the low and the
                // upper limit are present.
                if (annotationsContract.LimitLow != null && annotationsContract.LimitUp != null)
                {
                    types.Add(SpectrumAnnotation.Type.Limits);
                }

                // TBMEnlargement is added for every non-null contract without a field check.
                // Whether it appears depends on whether the value factory returns values for it.
                types.Add(SpectrumAnnotation.Type.TBMEnlargement);
            }

            return types;
        }

        #endregion Methods - PRIVATE

        #region Methods - PRIVATE

        /// <summary>
        /// Creates a new annotation based on its type from the given annotations contract.
        /// </summary>
        /// <param name="annotationType">Type of the annotation.</param>
        /// <param name="annotationsContract">The annotations contract.</param>
        /// <param name="valueFactory">The factory providing the converted annotation values.</param>
        private SpectrumAnnotation CreateAnnotation(SpectrumAnnotation.Type annotationType, ISpectrumAnnotationsContract annotationsContract, AnnotationValueFactory valueFactory)
        {
            // Axis, title and unit come from the base class per type and do not depend on the
            // contract values.
            Axis axis = GetAnnotationAxis(annotationType);
            TextResources.ITextResource title = GetAnnotationTitle(annotationType);
            string unit = GetAnnotationUnit(annotationType);

            // Additional parameters are built before the value check below, so they are computed
            // even for a type that then returns null.
            List<SpectrumAdditionalParameter> additionalParameter = CreateAdditionalParameter(annotationType, annotationsContract);

            // Item1 is used as the x coordinate and Item2 is passed on as a nullable second value;
            // both come already converted by the value factory.
            var annotationValues = valueFactory.GetConvertedAnnotationValues(annotationType);

            // Only when both values are missing is the annotation skipped; CreateAnnotations
            // filters out the null that results.
            if (!annotationValues.Item1.HasValue && !annotationValues.Item2.HasValue)
            {
                return null;
            }

            double xCoordinate = annotationValues.Item1.Value;

            // The enum name is the annotation's identifier, so Type.Threshold gives "Threshold".
            // Value visibility is always true in this class.
            return new SpectrumAnnotation(axis, annotationType.ToString(), title, xCoordinate, annotationValues.Item2, unit, additionalParameter, IsAnnotationValueVisible(annotationType));
        }

        /// <summary>
        /// Create additional parameter for annotations of specified type and with given contract. Annotations without additional parameter get an empty list.
        /// </summary>
        /// <param name="annotationType">Type of the annotation.</param>
        /// <param name="annotationsContract">The annotations contract.</param>
        private List<SpectrumAdditionalParameter> CreateAdditionalParameter(SpectrumAnnotation.Type annotationType, ISpectrumAnnotationsContract annotationsContract)
        {
            List<SpectrumAdditionalParameter> spectrumAdditionalParameter = new();

            // Only the two peak types get additional parameters; every other type falls through
            // and gets an empty list.
            switch (annotationType)
            {
                case SpectrumAnnotation.Type.MaxPeakDistance:
                    if (annotationType == SpectrumAnnotation.Type.MaxPeakDistance)
                    {
                        // The peak index is turned into a distance by the converter and labelled
                        // with the x-axis unit symbol. The amplitude goes through ToDecibels and
                        // carries the y-axis unit symbol.
                        spectrumAdditionalParameter.Add(new SpectrumAdditionalParameter { Name = serviceTexts.MaxPeakDistanceAnnotation, Value = baseUnitConverter.ConvertValue(annotationsContract.MaxPeakIndex.Value).ToString(), Unit = axesInfo.XAxisUnit.Symbol });
                        spectrumAdditionalParameter.Add(new SpectrumAdditionalParameter { Name = serviceTexts.MaxPeakAmplitudeAnnotation, Value = baseUnitConverter.ToDecibels(annotationsContract.MaxPeakAmplitude.Value).ToString(), Unit = axesInfo.YAxisUnit.Symbol });
                    }
                    break;
                case SpectrumAnnotation.Type.CorrectedPeakDistance:
                    if (annotationType == SpectrumAnnotation.Type.CorrectedPeakDistance)
                    {
                        // The corrected peak gets only its distance parameter, with no amplitude,
                        // and it must have CorrectedPeakIndex set, as GetAnnotationTypes ensures.
                        spectrumAdditionalParameter.Add(new SpectrumAdditionalParameter { Name = serviceTexts.CorrectedPeakDistanceAnnotation, Value = baseUnitConverter.ConvertValue(annotationsContract.CorrectedPeakIndex.Value).ToString(), Unit = axesInfo.XAxisUnit.Symbol });
                    }
                    break;
            }

            // Callers always get a list, never null, so SpectrumAnnotation receives an empty
            // collection for types without parameters.
            return spectrumAdditionalParameter;
        }

        /// <summary>
        /// Creates all annotations contained in the annotations contract.
        /// </summary>
        private List<IChartAnnotation> CreateAnnotations(ISpectrumAnnotationsContract annotationsContract)
        {
            List<IChartAnnotation> spectrumAnnotations = new();

            // Without a contract there is nothing to annotate; the debug message and the value
            // factory would both fail on it.
            if (annotationsContract == null)
            {
                return spectrumAnnotations;
            }

            // The debug dump is written before any annotation is built, so it records the raw
            // contract values even when no annotation is created from them.
            logger.Debug(CreateDebugMessage(annotationsContract), nameof(AnnotationFactory), 140, nameof(CreateAnnotations));

            var traceContractTypes = GetAnnotationTypes(annotationsContract);

            // One value factory serves every type in this call, so it sees the same contract and
            // unit settings for each annotation.
            AnnotationValueFactory valueFactory = new(annotationsContract, baseUnitConverter, unitLibraryService,
                unitSettings);

            foreach (var annotationType in traceContractTypes)
            {
                // CreateAnnotation returns null for types without values, so the result can be
                // shorter than the list of selected types.
                var traceAnnotationPointValue = CreateAnnotation(annotationType, annotationsContract, valueFactory);

                if (traceAnnotationPointValue != null)
                {
                    spectrumAnnotations.Add(traceAnnotationPointValue);
                }
            }

            return spectrumAnnotations;
        }
        
        /// <summary>
        /// Returns a value whether the value of the annotation of the specified type should be visible in the chart.
        /// </summary>
        protected override bool IsAnnotationValueVisible(SpectrumAnnotation.Type annotationType) => true;

        #endregion Methods - PRIVATE

        #region Methods - PUBLIC

        /// <summary>
        /// Creates all annotations.
        /// </summary>
        public override IList<IChartAnnotation> CreateAnnotations()
        {
            // The base contract must implement ISpectrumServiceContract to supply annotations; a
            // null AnnotationsContract produces an empty list in the private overload.
            var annotationsContract = (serviceContract as ISpectrumServiceContract).AnnotationsContract;
            
            return CreateAnnotations(annotationsContract);
        }

        //Grundlagen für den Debug-Output aufsetzen.
        private string CreateDebugMessage(ISpectrumAnnotationsContract annotationsContract)
        {
            StringBuilder sb = new();

            // The message is a header line, one formatted line per contract field, a separator
            // text, and then the two length units.
            sb.AppendLine(Strings.ZeroOffsetDescriptionAnnotationsDebug);

            // The null-conditional reads let absent fields pass null to string.Format, which
            // formats them as empty text instead of failing, so the dump works for partial
            // contracts.
            sb.AppendLine(string.Format(Strings.ZeroOffsetAnnotationsDebug, annotationsContract.ZeroOffset?.Value));
            sb.AppendLine(string.Format(Strings.BlockingDistanceAnnotationsDebug, annotationsContract.BlockingDistance?.Value));
            sb.AppendLine(string.Format(Strings.PlausibilityWindowStartAnnotationsDebug, annotationsContract.PlausibilityWindowStart?.Value));
            sb.AppendLine(string.Format(Strings.PlausibilityWindowEndAnnotationsDebug, annotationsContract.PlausibilityWindowEnd?.Value));
            sb.AppendLine(string.Format(Strings.ThresholdAnnotationsDebug, annotationsContract.Threshold?.Value));
            sb.AppendLine(string.Format(Strings.TankHeightAnnotationsDebug, annotationsContract.TankHeight?.Value));
            sb.AppendLine(string.Format(Strings.DeadbandAnnotationsDebug, annotationsContract.DeadBand?.Value));
            sb.AppendLine(string.Format(Strings.CorrectedPeakIndexAnnotationsDebug, annotationsContract.CorrectedPeakIndex?.Value));
            sb.AppendLine(string.Format(Strings.MaxPeakIndexAnnotationsDebug, annotationsContract.MaxPeakIndex?.Value));
            sb.AppendLine(string.Format(Strings.MaxPeakAmplitudeAnnotationsDebug, annotationsContract.MaxPeakAmplitude?.Value));
            sb.AppendLine(string.Format(Strings.LimitUpAnnotationsDebug, annotationsContract.LimitUp?.Value));
            sb.AppendLine(string.Format(Strings.LimitLowAnnotationsDebug, annotationsContract.LimitLow?.Value));
            // StartSearchIndex, EndSearchIndex and FactIndex2Distance appear only in this log; no
            // annotation type in this class is selected from them.
            sb.AppendLine(string.Format(Strings.StartSearchIndexAnnotationsDebug, annotationsContract.StartSearchIndex?.Value));
            sb.AppendLine(string.Format(Strings.EndSearchIndexAnnotationsDebug, annotationsContract.EndSearchIndex?.Value));
            sb.AppendLine(string.Format(Strings.FactIndexAnnotationsDebug, annotationsContract.FactIndex2Distance?.Value));
            sb.AppendLine(Strings.AnnotationsDebug);
            // Both the device's base length unit and the configured length unit are logged,
            // because the value conversions depend on these two settings.
            sb.AppendLine(string.Format(Strings.BaseDeviceLengthUnitAnnotationsDebug, unitSettings.BaseDeviceLengthUnit));
            sb.AppendLine(string.Format(Strings.LengthUnitAnnotationsDebug, unitSettings.LengthUnit));

            return sb.ToString();
        }

        #endregion Methods - PUBLIC
    }
}
