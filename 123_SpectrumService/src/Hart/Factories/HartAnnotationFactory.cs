/*
 * Turns HART device settings into chart annotations: peak positions, the minimum peak amplitude,
 * the block distance, the plausibility range and the tank height. The measuring mode decides
 * whether the standard or the Tbf values are read. Each optional value yields an annotation only
 * when it is present. Positions and amplitudes go through the shared UnitConverter, the same one
 * the series points use. Axes, titles and units come from the base class helpers.
 */
using HMI.Core;
using HMI.Core.ChartData;
using Level.Spectrum.Model;
using LogLibrary;
using Spectrum.Service.Contracts.Hart;
using Spectrum.Service.Factories.Device;
using Spectrum.Service.Internationalization;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace Spectrum.Service.Hart.Factories
{
    internal class HartAnnotationFactory : DeviceFactoryBase
    {
        #region Fields (2)

        private readonly UnitConverter unitConverter;
        private readonly HartDeviceSettings deviceSettings;
        #endregion Fields
        internal HartAnnotationFactory(
            ILogger logger,
            SpectrumServiceTexts texts,
            IChartAxesInfo chartAxesInfo,
            UnitConverter converter,
            HartDeviceSettings settings,
            ISpectrumServiceContract contract)
            : base(logger, texts, chartAxesInfo, contract)
        {
            unitConverter = converter;
            deviceSettings = settings;
        }

        #region Methods (2)

        // Private Methods (1)

        private IList<IChartAnnotation> CreateHartAnnotations(
            bool convertLength)
        {
            IList<IChartAnnotation> annotations = new List<IChartAnnotation>();
            SpectrumAnnotation annotation;
            int? peakIndex = null;
            long? peakAmplitude = null;

            // The default measuring mode reads the standard peak values, and Busy or Ready read
            // the Tbf ones; in any other mode both stay null and no max peak annotation is made.
            if (deviceSettings.MeasuringMode == default(HartState))
            {
                peakIndex = deviceSettings.MaximumPeakIndex;
                peakAmplitude = deviceSettings.MaximumPeakAmplitude;
            }

            else if (
                deviceSettings.MeasuringMode == HartState.Busy ||
                deviceSettings.MeasuringMode == HartState.Ready)
            {
                peakIndex = deviceSettings.TbfMaximumPeakIndex;
                peakAmplitude = deviceSettings.TbfMaximumPeakAmplitude;
            }

            // The max peak marker needs both the index and the amplitude; if either is missing it
            // is left out.
            if (peakIndex != null & peakAmplitude != null)
            {
                // The peak index becomes an X axis distance, converted to the display length unit
                // only when convertLength is set; e.g. factor 0.5 and offset 0.1 put index 10 at
                // 5.1 before any unit conversion and truncation.
                double distance = unitConverter.ConvertDistance(
                    (double)peakIndex,
                    convertLength);

                // The amplitude gets the same square root, scaling and truncation as the spectrum
                // points built from raw lines.
                double amplitude = unitConverter.ConvertAmplitude(
                    (double)peakAmplitude);

                // Values are passed as text from ToString, which formats with the current culture;
                // units are taken from the axes so they match the chart's axis units.
                List<SpectrumAdditionalParameter> additionalParameters =
                    new List<SpectrumAdditionalParameter>()
                    {
                        new SpectrumAdditionalParameter()
                        {
                            // The distance parameter shows the converted distance, matching
                            // where the annotation itself is placed.
                            Name = serviceTexts.MaxPeakDistanceAnnotation,
                            Value = distance.ToString(),
                            Unit = axesInfo.XAxisUnit.Symbol
                        },
                        new SpectrumAdditionalParameter()
                        {
                            Name = serviceTexts.MaxPeakAmplitudeAnnotation,
                            Value = amplitude.ToString(),
                            Unit = axesInfo.YAxisUnit.Symbol
                        }
                    };

                // The marker sits at the converted distance, has no end value and no unit, and the
                // enum name is passed as its text identifier.
                annotation = new SpectrumAnnotation(
                    GetAnnotationAxis(
                        SpectrumAnnotation.Type.MaxRelativePeakDistance),
                    SpectrumAnnotation.Type.MaxRelativePeakDistance.ToString(),
                    GetAnnotationTitle(
                        SpectrumAnnotation.Type.MaxRelativePeakDistance),
                    distance,
                    null,
                    null,
                    additionalParameters,
                    true);

                annotations.Add(annotation);
            }

            double? evaluatedPeakIndex = null;

            // Same mode rule as for the max peak, here applied to the last evaluated peak index;
            // other modes leave it null and skip the marker.
            if (deviceSettings.MeasuringMode == default(HartState))
            {
                evaluatedPeakIndex = deviceSettings.LastEvaluatedPeakIndex;
            }

            else if (
                deviceSettings.MeasuringMode == HartState.Busy ||
                deviceSettings.MeasuringMode == HartState.Ready)
            {
                evaluatedPeakIndex = deviceSettings.TbfLastEvaluatedPeakIndex;
            }

            if (evaluatedPeakIndex != null)
            {
                // Uses the same convertLength flag as the max peak, so both peak markers are in
                // the same unit.
                double distance = unitConverter.ConvertDistance(
                    (double)evaluatedPeakIndex,
                    convertLength);

                List<SpectrumAdditionalParameter> additionalParameters =
                    new List<SpectrumAdditionalParameter>()
                    {
                        new SpectrumAdditionalParameter()
                        {
                            Name = serviceTexts.CorrectedPeakDistanceAnnotation,
                            Value = distance.ToString(),
                            Unit = axesInfo.XAxisUnit.Symbol
                        }
                    };

                annotation = new SpectrumAnnotation(
                    GetAnnotationAxis(
                        SpectrumAnnotation.Type.CorrectedPeakDistance),
                    SpectrumAnnotation.Type.CorrectedPeakDistance.ToString(),
                    GetAnnotationTitle(
                        SpectrumAnnotation.Type.CorrectedPeakDistance),
                    distance,
                    null,
                    GetAnnotationUnit(
                        SpectrumAnnotation.Type.CorrectedPeakDistance),
                    additionalParameters,
                    true);

                annotations.Add(annotation);
            }

            // The minimum peak amplitude is only truncated to amplitude precision, without the
            // square root and scaling that ConvertAmplitude applies to device values.
            double? minimumPeak = deviceSettings.MinimumPeakRequired;

            if (minimumPeak != null)
            {
                double amplitude = unitConverter.TruncateAmplitude(
                    (double)minimumPeak);

                annotation = new SpectrumAnnotation(
                    GetAnnotationAxis(
                        SpectrumAnnotation.Type.MaxPeakAmplitude),
                    SpectrumAnnotation.Type.MaxPeakAmplitude.ToString(),
                    GetAnnotationTitle(
                        SpectrumAnnotation.Type.MaxPeakAmplitude),
                    amplitude,
                    null,
                    GetAnnotationUnit(
                        SpectrumAnnotation.Type.MaxPeakAmplitude),
                    Enumerable.Empty<IChartAdditionalInformation>(),
                    true);

                annotations.Add(annotation);
            }

            int? blockDistance = deviceSettings.BlockDistanceIndex;

            if (blockDistance != null)
            {
                // The block distance is converted to the display length unit whatever
                // convertLength says, unlike the two peak distances.
                annotation = new SpectrumAnnotation(
                    GetAnnotationAxis(
                        SpectrumAnnotation.Type.Precision),
                    SpectrumAnnotation.Type.Precision.ToString(),
                    GetAnnotationTitle(
                        SpectrumAnnotation.Type.Precision),
                    unitConverter.ConvertDistance(
                        (int)blockDistance,
                        true),
                    null,
                    GetAnnotationUnit(
                        SpectrumAnnotation.Type.Precision),
                    Enumerable.Empty<IChartAdditionalInformation>(),
                    true);

                annotations.Add(annotation);
            }

            int? rangeStart = null;
            int? rangeEnd = null;

            // The plausibility range follows the same mode rule; if either the start or the end is
            // missing, the whole range annotation is dropped.
            if (deviceSettings.MeasuringMode == default(HartState))
            {
                rangeStart = deviceSettings.PlausibilityRangeStartIndex;
                rangeEnd = deviceSettings.PlausibilityRangeEndIndex;
            }

            else if (
                deviceSettings.MeasuringMode == HartState.Busy ||
                deviceSettings.MeasuringMode == HartState.Ready)
            {
                rangeStart = deviceSettings.TbfPlausibilityRangeStartIndex;
                rangeEnd = deviceSettings.TbfPlausibilityRangeEndIndex;
            }

            if (
                rangeStart != null &
                rangeEnd != null)
            {
                double start = unitConverter.ConvertDistance(
                    (double)rangeStart,
                    true);

                double end = unitConverter.ConvertDistance(
                    (double)rangeEnd,
                    true);

                // This is the only annotation here built with an end value as well as a start,
                // both converted to the display length unit.
                annotation = new SpectrumAnnotation(
                    GetAnnotationAxis(
                        SpectrumAnnotation.Type.RelativePeakArea),
                    SpectrumAnnotation.Type.RelativePeakArea.ToString(),
                    GetAnnotationTitle(
                        SpectrumAnnotation.Type.RelativePeakArea),
                    start,
                    end,
                    GetAnnotationUnit(
                        SpectrumAnnotation.Type.RelativePeakArea),
                    Enumerable.Empty<IChartAdditionalInformation>(),
                    true);

                annotations.Add(annotation);
            }

            // Tank height is used as stored, with no conversion or truncation. The annotation is
            // added in every mode, so the returned list is never empty.
            double tankHeight = deviceSettings.TankHeight;

            annotation = new SpectrumAnnotation(
                GetAnnotationAxis(
                    SpectrumAnnotation.Type.Thickness),
                SpectrumAnnotation.Type.Thickness.ToString(),
                GetAnnotationTitle(
                    SpectrumAnnotation.Type.Thickness),
                tankHeight,
                null,
                GetAnnotationUnit(
                    SpectrumAnnotation.Type.Thickness),
                Enumerable.Empty<IChartAdditionalInformation>(),
                true);

            annotations.Add(annotation);

            return annotations;
        }

        public override IList<IChartAnnotation> CreateAnnotations()
        {
            // When the settings come from information, the two peak distances skip the length unit
            // conversion; all other distances are converted either way.
            return CreateHartAnnotations(
                    !deviceSettings.IsFromInformation);
        }
        #endregion Methods
    }
}
