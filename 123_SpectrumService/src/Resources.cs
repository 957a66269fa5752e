// Stand-in for the part's lost resource designer class, written from the GDC service that logs these texts.
namespace Spectrum.Service
{
    internal static class Resources
    {
        internal const string StartReadingSpectrumData = "Start reading the spectrum data.";

        internal const string EmptySpectrumReadingJsonData = "Start reading the empty spectrum data.";

        internal const string InvalidResultSpectrum = "The spectrum could not be read.";

        internal const string CancelShowCorrectedSpectrum = "CancelShowCorrectedSpectrum";
    }
}
