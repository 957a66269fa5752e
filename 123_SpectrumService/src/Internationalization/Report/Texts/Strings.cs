// Stand-in written from its caller: the debug lines the GDC annotation factory logs about the annotation values it read.
namespace Spectrum.Service.Internationalization.Report.Texts
{
    /// <summary>
    /// Composite format strings for debug logging. Each {0} is filled with one value, as
    /// string.Format does, and the two texts without a placeholder head the lists that follow them.
    /// </summary>
    internal static class Strings
    {
        /// <summary>
        /// Heads the annotation values below; it takes no argument.
        /// </summary>
        internal const string ZeroOffsetDescriptionAnnotationsDebug = "Annotation values read from the device:";
        /// <summary>
        /// Formatting with 0.5 gives "ZeroOffset: 0.5", with the number rendered in the current
        /// culture by string.Format.
        /// </summary>
        internal const string ZeroOffsetAnnotationsDebug = "ZeroOffset: {0}";
        internal const string BlockingDistanceAnnotationsDebug = "BlockingDistance: {0}";
        internal const string PlausibilityWindowStartAnnotationsDebug = "PlausibilityWindowStart: {0}";
        internal const string PlausibilityWindowEndAnnotationsDebug = "PlausibilityWindowEnd: {0}";
        internal const string ThresholdAnnotationsDebug = "Threshold: {0}";
        internal const string TankHeightAnnotationsDebug = "TankHeight: {0}";
        internal const string DeadbandAnnotationsDebug = "DeadBand: {0}";
        internal const string CorrectedPeakIndexAnnotationsDebug = "CorrectedPeakIndex: {0}";
        internal const string MaxPeakIndexAnnotationsDebug = "MaxPeakIndex: {0}";
        internal const string MaxPeakAmplitudeAnnotationsDebug = "MaxPeakAmplitude: {0}";
        internal const string LimitUpAnnotationsDebug = "LimitUp: {0}";
        internal const string LimitLowAnnotationsDebug = "LimitLow: {0}";
        internal const string StartSearchIndexAnnotationsDebug = "StartSearchIndex: {0}";
        internal const string EndSearchIndexAnnotationsDebug = "EndSearchIndex: {0}";
        internal const string FactIndexAnnotationsDebug = "FactIndex2Distance: {0}";
        /// <summary>
        /// Despite its general name, this heads the unit lines below, not the annotation values,
        /// and it takes no argument.
        /// </summary>
        internal const string AnnotationsDebug = "Unit settings:";
        internal const string BaseDeviceLengthUnitAnnotationsDebug = "BaseDeviceLengthUnit: {0}";
        internal const string LengthUnitAnnotationsDebug = "LengthUnit: {0}";
    }
}
