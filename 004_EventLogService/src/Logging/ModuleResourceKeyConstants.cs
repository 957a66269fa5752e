// Stand-in written from its caller (ClearEventLogOperation): the key of the log text written when
// clearing the event log does not complete.
namespace EventLogService.Logging
{
    internal static class ModuleResourceKeyConstants
    {
        public const string LogClearedAsync = "LogClearedAsync";
    }
}
