/*
 * Builds chart annotations from the annotations of a protobuf SpectrumBlock kept from
 * construction. The public CreateAnnotations passes that block and the inherited axesInfo to the
 * private overload, which maps each protobuf annotation, in order, to a model SpectrumAnnotation.
 * Axis, title and unit come from base class helpers keyed by the parsed annotation type.
 */
using System;
using HMI.Core.ChartData;
using HMI.RecordingLib.Providers.Spectrum;
using LogLibrary;
using Level.Spectrum.Model;
using System.Collections.Generic;
using Spectrum.Service.Internationalization;
using TextResources;

namespace Spectrum.Service.Factories.Proto
{
    /// <summary>
    ///     Factory for creating annotations from spectrum protobuf objects.
    /// </summary>
    class AnnotationsFactory : SpectrumAnnotationsFactoryBase
    {
        private readonly SpectrumBlock m_spectrumBlock;

        /// <summary>
        ///     Initializes a new instance of the AnnotationsFactory class.
        /// </summary>
        internal AnnotationsFactory(ILogger logger, SpectrumServiceTexts spectrumServiceTexts, IChartAxesInfo chartAxesInfo, SpectrumBlock spectrumBlock)
            : base(logger, spectrumServiceTexts, chartAxesInfo)
        {
            m_spectrumBlock = spectrumBlock;
        }

        private List<IChartAnnotation> CreateAnnotations(SpectrumBlock spectrumBlock, IChartAxesInfo chartAxesInfo)
        {
            List<IChartAnnotation> annotations = new List<IChartAnnotation>();

            foreach (HMI.RecordingLib.Providers.Spectrum.SpectrumAnnotation annotation in spectrumBlock.Annotations)
            {
                annotations.Add(CreateAnnotation(annotation, chartAxesInfo));
            }

            return annotations;
        }

        private IChartAnnotation CreateAnnotation(HMI.RecordingLib.Providers.Spectrum.SpectrumAnnotation annotation, IChartAxesInfo chartAxesInfo)
        {
            double start = annotation.Start;
            // NaN marks a missing end, which is stored as null, so End NaN gives end null while
            // End 20.0 stays 20.0.
            double? end = double.IsNaN(annotation.End) ? null : (double?)annotation.End;
            // The parse ignores case, but a type string that names no enum member makes Enum.Parse
            // throw, and that ends the whole CreateAnnotations call.
            Level.Spectrum.Model.SpectrumAnnotation.Type annotationTypeProto = (Level.Spectrum.Model.SpectrumAnnotation.Type)Enum.Parse(typeof(Level.Spectrum.Model.SpectrumAnnotation.Type), annotation.Type, true);

            List<SpectrumAdditionalParameter> additionalParameters = new List<SpectrumAdditionalParameter>();
            // Each parameter title is converted with ToTextResource, and Value and Unit are copied
            // unchanged.
            foreach (SpectrumAditionalParameter additionalParameterProto in annotation.AditionalParameter)
            {
                additionalParameters.Add(new SpectrumAdditionalParameter
                {
                    Name = additionalParameterProto.Title.ToTextResource(),
                    Value = additionalParameterProto.Value,
                    Unit = additionalParameterProto.Unit
                });
            }

            ITextResource title = GetAnnotationTitle(annotationTypeProto);

            // The stored type name comes from the parsed enum's ToString, so it uses the enum's
            // own casing rather than the casing of the protobuf string.
            IChartAnnotation chartAnnotation = new Level.Spectrum.Model.SpectrumAnnotation(
                GetAnnotationAxis(annotationTypeProto),
                annotationTypeProto.ToString(),
                title,
                start,
                end,
                GetAnnotationUnit(annotationTypeProto),
                additionalParameters,
                true);

            return chartAnnotation;
        }

        /// <summary>
        ///     Create anntations for spectrum.
        /// </summary>
        public override IList<IChartAnnotation> CreateAnnotations()
        {
            return CreateAnnotations(m_spectrumBlock, axesInfo);
        }
    }
}
