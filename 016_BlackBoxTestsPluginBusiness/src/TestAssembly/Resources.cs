// The resource class of BlackBoxTestsPlugin.Business, whose .resx file is not in the repo: its texts,
// written from how each is used.
namespace BlackBoxTestsPlugin.Business.TestAssembly
{
    internal static class Resources
    {
        internal static string Business_Initialize_Testcase => "service and plugin tests";

        internal static string ACase_Initialize_Testcase => "communication tests";

        internal static string _Error_Failure_while_Identifier_Builder_Failure_Plugin_TypeName_ => "Failure while building the identifier of the plugin under test:";

        /// <summary>
        /// {0} takes the number of arguments given. Three arguments give "...but 3 were given. ".
        /// </summary>
        internal static string Message_InvokeService_Params_Missing => "The test step takes one argument, but {0} were given. ";

        internal static string Message_InvokeService_ContextMissing => "The context of the test is missing.";

        /// <summary>
        /// The type name is appended after this text, then Message_InvokeService_ContextWrongType2
        /// closes the sentence.
        /// </summary>
        internal static string Message_InvokeService_ContextWrongType => "The context of the test has the wrong type ";

        internal static string Message_InvokeService_ContextWrongType2 => ".";

        internal static string Message_InvokeTestService_ContextNotFound => "The test step or the context of the test was not found.";

        internal static string StidFailureReasonGeneric => "The device could not be read.";
    }
}
