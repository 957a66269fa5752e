// Stand-in written from its callers (BaseLogReader): the separator texts of the formatted time spans.
namespace EventLog.Service
{
    internal static class Constants
    {
        public const string BlankSpace = " ";

        public const string HypenWithSpace = "- ";
    }
}
