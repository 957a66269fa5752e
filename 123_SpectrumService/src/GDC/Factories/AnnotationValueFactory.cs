/*
 * Produces the values for spectrum annotation markers. A type picks one or two raw doubles from
 * the annotations contract. GetConvertedAnnotationValues then zeroes, unit-converts, filters or
 * drops them by type. Limits and the TBM enlargement pair appear only when TBM is enabled in the
 * unit settings. The enlargement end is also dropped unless it lies more than twice a minimum
 * distance past its start.
 */
using HMI.Core.Services;
using HMI.Core.Services.UnitLibrary.ServiceModel;
using Level.Spectrum.Model;
using Spectrum.Service.Contracts.GDC;
using System;

namespace Spectrum.Service.GDC.Factories
{
    internal class AnnotationValueFactory
    {
        private SpectrumUnitConverter spectrumServicePointPositionsFactory;
        private SpectrumUnitSettings spectrumUnits;
        private ISpectrumAnnotationsContract spectrumAnnotations;
        private IUnitLibraryService  unitLibraryService;

        /// <summary>
        /// Every dependency is checked here, so the methods below use the fields without null
        /// checks; a null argument throws ArgumentNullException naming that parameter.
        /// </summary>
        internal AnnotationValueFactory(ISpectrumAnnotationsContract spectrumAnnotations, SpectrumUnitConverter spectrumServicePointPositionsFactory,
            IUnitLibraryService unitLibraryService, SpectrumUnitSettings spectrumUnits) 
        {
            this.spectrumAnnotations = spectrumAnnotations ?? throw new ArgumentNullException(nameof(spectrumAnnotations));
            this.spectrumServicePointPositionsFactory = spectrumServicePointPositionsFactory ?? throw new ArgumentNullException(nameof(spectrumServicePointPositionsFactory));
            this.unitLibraryService = unitLibraryService ?? throw new ArgumentNullException(nameof(unitLibraryService));
            this.spectrumUnits = spectrumUnits ?? throw new ArgumentNullException(nameof(spectrumUnits));
        }

        /// <summary>
        /// Reads raw contract values for a type. Single-value types fill only the first slot, while
        /// PlausibilityWindow, Limits and TBMEnlargement fill both, and any unlisted type gives (0,
        /// null).
        /// </summary>
        private (double?, double?) GetDoubleAnnotations(SpectrumAnnotation.Type spectrumAnnotationType)
        {
            switch (spectrumAnnotationType)
            {
                case SpectrumAnnotation.Type.ZeroOffset:
                    return (spectrumAnnotations.ZeroOffset.Value, null);
                case SpectrumAnnotation.Type.BlockingDistance:
                    return (spectrumAnnotations.BlockingDistance.Value, null);
                case SpectrumAnnotation.Type.PlausibilityWindow:
                    return (spectrumAnnotations.PlausibilityWindowStart.Value, spectrumAnnotations.PlausibilityWindowEnd.Value);
                case SpectrumAnnotation.Type.Threshold:
                    return (spectrumAnnotations.Threshold.Value, null);
                case SpectrumAnnotation.Type.TankHeight:
                    return (spectrumAnnotations.TankHeight.Value, null);
                case SpectrumAnnotation.Type.DeadBand:
                    return (spectrumAnnotations.DeadBand.Value, null);
                case SpectrumAnnotation.Type.MaxPeakDistance:
                    return (spectrumAnnotations.MaxPeakIndex.Value, null);
                case SpectrumAnnotation.Type.CorrectedPeakDistance:
                    return (spectrumAnnotations.CorrectedPeakIndex.Value, null);
                case SpectrumAnnotation.Type.Limits:
                    return (spectrumAnnotations.LimitLow.Value, spectrumAnnotations.LimitUp.Value);
                case SpectrumAnnotation.Type.TBMEnlargement:
                    // The enlargement pair starts at the tank height and ends at the end search
                    // index; CalcReferencePeak later decides whether it is shown.
                    return (spectrumAnnotations.TankHeight.Value, spectrumAnnotations.EndSearchIndex.Value);
                default:
                    var annotations = (default(double), default(double?));
                    return (annotations.Item1, annotations.Item2);
            }
        }

        /// <summary>
        /// Fetches the raw values and then transforms them by type. BlockingDistance, Threshold,
        /// TankHeight and DeadBand pass through unchanged, and any type not listed gives (null,
        /// null) whatever the raw lookup returned.
        /// </summary>
        public (double?, double?) GetConvertedAnnotationValues(SpectrumAnnotation.Type spectrumAnnotationType)
        {
            var (x, y) = GetDoubleAnnotations(spectrumAnnotationType);
            switch (spectrumAnnotationType)
            {
                case SpectrumAnnotation.Type.ZeroOffset:
                    // The zero offset is reported at 0 regardless of the value the contract holds.
                    return (0d, null);
                case SpectrumAnnotation.Type.PlausibilityWindow:
                    x = spectrumServicePointPositionsFactory.ConvertValue(x.Value);
                    // The window end is converted only when present and otherwise stays null.
                    if (y.HasValue)
                    {
                        y = spectrumServicePointPositionsFactory.ConvertValue(y.Value);
                    }
                    break;
                case SpectrumAnnotation.Type.Limits:
                    // Limits are passed on raw when TBM is on and hidden entirely otherwise.
                    if (!spectrumUnits.IsTbmEnabled)
                    {
                        x = null;
                        y = null;
                    }
                    break;
                case SpectrumAnnotation.Type.MaxPeakDistance:
                case SpectrumAnnotation.Type.CorrectedPeakDistance:
                    x = spectrumServicePointPositionsFactory.ConvertValue(x.Value);
                    break;
                case SpectrumAnnotation.Type.TBMEnlargement:
                    // Both values are replaced by the checked reference-peak pair, which may be
                    // (null, null).
                    var abValues = CalcReferencePeak(x.Value, y.Value, spectrumServicePointPositionsFactory);
                    x = abValues.Item1;
                    y = abValues.Item2;
                    break;
                case SpectrumAnnotation.Type.BlockingDistance:
                case SpectrumAnnotation.Type.Threshold:
                case SpectrumAnnotation.Type.TankHeight:
                case SpectrumAnnotation.Type.DeadBand:
                    break;
                default:
                    return (null, null);
            }

            return (x, y);
        }

        /// <summary>
        /// Only the end is converted, and the start is returned as given. With a minimum distance
        /// of 0.5, start 2.0 and converted end 3.2 give (2.0, 3.2) because 1.2 &gt; 1.0, while a
        /// converted end of 2.9 gives (null, null). With TBM off the result is (null, null).
        /// </summary>
        private (double?, double?) CalcReferencePeak(double start, double end, SpectrumUnitConverter spectrumServicePointPositionsFactory)
        {
            if (spectrumUnits.IsTbmEnabled)
            {
                var secondAbValue = spectrumServicePointPositionsFactory.ConvertValue(end);
                // FactIndexDistance is converted from the device base unit into the configured
                // length unit so it can be compared with the converted end.
                var minimumDistance = unitLibraryService.ConvertFromBaseDeviceUnit(spectrumUnits.FactIndexDistance, spectrumUnits.LengthUnit);
                if (secondAbValue - start > 2d * minimumDistance)
                {
                    return (start, secondAbValue);
                }
            }
            return (null, null);
        }
    }
}
