// Stand-in written from its callers: the label spectrum chart data is stored and read back under, and the
// message of a spectrum operation counted past its end.
namespace Spectrum.Service
{
    internal static class ServiceLabels
    {
        /// <summary>
        /// The version under which the spectrum provider writes its recorded blocks; only blocks of this version are read back.
        /// </summary>
        internal const string Label = "1.0.0";
    }

    internal static class Constants
    {
        internal const string InvalidNextSpectrumOperationExceptionString = "Operation {0} is past the last of {1} spectrum operations.";
    }
}
