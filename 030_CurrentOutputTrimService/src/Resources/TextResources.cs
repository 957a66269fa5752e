// Stand-in written from its callers (CurrentOutputTrimService): the log and error messages the trim service writes.
namespace CurrentOutputTrim.Service.Resources
{
    internal static class TextResources
    {
        public const string CurrentOutputTrimService_WriteTrimming = "The current output trimming value was written and committed.";
        public const string GeneralService_ErrorMessageReadSilModeFailed = "Reading the SIL mode failed: {0}";
        public const string GeneralService_ErrorMessageReadSilMode = "Reading the SIL mode failed.";
    }
}
