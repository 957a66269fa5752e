/*
 * Base class for spectrum chart annotation factories. It holds a logger, the description of the
 * chart axes and the localized service texts. For each annotation type it answers three questions
 * a concrete factory asks when it builds an annotation: which localized title to show, which axis
 * the annotation lies on, and which unit symbol goes with it. Subclasses implement
 * CreateAnnotations and may override any of the three virtual lookups. The unit lookup reads its
 * symbols from the stored axes info, so the X/Y grouping in GetAnnotationAxis and
 * GetAnnotationUnit must be kept the same for each type.
 */
using HMI.Core.ChartData;
using Level.Spectrum.Model;
using LogLibrary;
using System.Collections.Generic;
using Spectrum.Service.Internationalization;
using TextResources;

namespace Spectrum.Service.Factories
{
    internal abstract class SpectrumAnnotationsFactoryBase : IChartAnnotationsFactory
    {
        protected readonly LogLibrary.ILogger logger;
        /// <summary>
        /// Supplies the X and Y unit symbols returned by GetAnnotationUnit; it is read only when a
        /// unit is requested.
        /// </summary>
        protected readonly IChartAxesInfo axesInfo;
        protected readonly SpectrumServiceTexts serviceTexts;

        public abstract IList<IChartAnnotation> CreateAnnotations();

        /// <summary>
        /// Constructs a new instance of a annotations factory.
        /// </summary>
        /// <param name="xlogger">Observe logger interface.</param>
        /// <param name="texts">Internationalization topics.</param>
        /// <param name="axesInfo">Description of axes in received data set.</param>
        public SpectrumAnnotationsFactoryBase(LogLibrary.ILogger xlogger, SpectrumServiceTexts texts, IChartAxesInfo axesInfo)
        {
            // The constructor stores all three arguments as given and checks none of them for
            // null.
            logger = xlogger;
            this.axesInfo = axesInfo;
            serviceTexts = texts;
        }

        /// <summary>
        /// Each listed type returns its own localized text. Any other enum member falls through to
        /// the default branch, so a newly added type still gets a title instead of an exception.
        /// </summary>
        protected virtual ITextResource GetAnnotationTitle(SpectrumAnnotation.Type type)
        {
            switch (type)
            {
                case SpectrumAnnotation.Type.ZeroOffset:
                    return serviceTexts.ZeroOffsetAnnotation;
                case SpectrumAnnotation.Type.BlockingDistance:
                    return serviceTexts.BlockingDistanceAnnotation;
                case SpectrumAnnotation.Type.PlausibilityWindow:
                    return serviceTexts.PlausibilityWindowAnnotation;
                case SpectrumAnnotation.Type.Threshold:
                    return serviceTexts.ThresholdAnnotation;
                case SpectrumAnnotation.Type.TankHeight:
                    return serviceTexts.TankHeightAnnotation;
                case SpectrumAnnotation.Type.DeadBand:
                    return serviceTexts.DeadBandAnnotation;
                case SpectrumAnnotation.Type.MaxPeakDistance:
                    return serviceTexts.MaxPeakDistanceAnnotation;
                case SpectrumAnnotation.Type.CorrectedPeakDistance:
                    return serviceTexts.CorrectedPeakDistanceAnnotation;
                case SpectrumAnnotation.Type.TBMEnlargement:
                    return serviceTexts.TBMEnlargement;
                case SpectrumAnnotation.Type.Limits:
                    return serviceTexts.LimitsAnnotation;
                case SpectrumAnnotation.Type.MinimumPeak:
                    return serviceTexts.MiniPeakAnnotation;
                // The fallback title is the enum member's name wrapped as a text resource, so it
                // appears untranslated.
                default:
                    return type.ToString().ToTextResource();
            }
        }

        /// <summary>
        /// The nine types in the first group map to X, while Threshold and MinimumPeak map to Y. A
        /// new type that should sit on Y must be added here and to the Y group in
        /// GetAnnotationUnit.
        /// </summary>
        protected virtual Axis GetAnnotationAxis(SpectrumAnnotation.Type type)
        {
            switch (type)
            {
                case SpectrumAnnotation.Type.ZeroOffset:
                case SpectrumAnnotation.Type.MaxPeakDistance:
                case SpectrumAnnotation.Type.CorrectedPeakDistance:
                case SpectrumAnnotation.Type.BlockingDistance:
                case SpectrumAnnotation.Type.TankHeight:
                case SpectrumAnnotation.Type.PlausibilityWindow:
                case SpectrumAnnotation.Type.DeadBand:
                case SpectrumAnnotation.Type.Limits:
                case SpectrumAnnotation.Type.TBMEnlargement:
                    {
                        return Axis.X;
                    }
                case SpectrumAnnotation.Type.Threshold:
                case SpectrumAnnotation.Type.MinimumPeak:
                    {
                        return Axis.Y;
                    }
                // An unlisted type lands on the X axis, but GetAnnotationUnit returns no unit for
                // that same type.
                default:
                    {
                        return Axis.X;
                    }
            }
        }

        /// <summary>
        /// Uses the same two groups as GetAnnotationAxis, so an annotation's unit symbol matches
        /// the axis it is drawn on.
        /// </summary>
        protected virtual string GetAnnotationUnit(SpectrumAnnotation.Type type)
        {
            switch (type)
            {
                case SpectrumAnnotation.Type.ZeroOffset:
                case SpectrumAnnotation.Type.MaxPeakDistance:
                case SpectrumAnnotation.Type.CorrectedPeakDistance:
                case SpectrumAnnotation.Type.BlockingDistance:
                case SpectrumAnnotation.Type.TankHeight:
                case SpectrumAnnotation.Type.PlausibilityWindow:
                case SpectrumAnnotation.Type.DeadBand:
                case SpectrumAnnotation.Type.Limits:
                case SpectrumAnnotation.Type.TBMEnlargement:
                    {
                        return axesInfo.XAxisUnit.Symbol;
                    }
                case SpectrumAnnotation.Type.Threshold:
                case SpectrumAnnotation.Type.MinimumPeak:
                    {
                        return axesInfo.YAxisUnit.Symbol;
                    }
                // An unlisted type returns null rather than a symbol, so callers have to handle an
                // annotation that has no unit.
                default:
                    {
                        return null;
                    }
            }
        }

    }
}
