// Written for this build: the source-location constants this part passes to its logger as line numbers,
// which no part of the repo holds; each value is the line its name gives.
namespace BlackBoxTestsPlugin.Business
{
    internal static class SourceLocation
    {
        public const int BlackBoxTestsPluginBusiness_CommunicationTestGenerator_cs_line_98 = 98;

        public const int BlackBoxTestsPluginBusiness_CommunicationTestGenerator_cs_line_150 = 150;
    }
}
