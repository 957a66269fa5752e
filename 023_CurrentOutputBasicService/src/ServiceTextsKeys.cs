// Stand-in written from its callers (CurrentOutputServiceBase, GDC CurrentOutputBasicService): the log messages the service writes.
namespace CurrentOutputBasic.Service
{
    /// <summary>
    /// The constants hold whole English sentences rather than lookup keys, so a caller writes the
    /// text as it stands; being const, each value is compiled into every place that uses it.
    /// </summary>
    internal static class ServiceTextsKeys
    {
        public const string LogErrorTransactionIdAlreadyExists = "Reading the current output configuration was discarded: a transaction with this id already exists.";
        public const string LogReadSnapshotState = "Reading the current output configuration for the snapshot failed.";
        public const string LogReadSnapshot = "Creating the current output snapshot failed.";
        public const string LogCreateReportContentHtmlState = "Reading the current output configuration for the report failed.";
        public const string LogCreateReportContentHtml = "Creating the current output report content failed.";
    }

    /// <summary>
    /// Kept apart from the log texts above; its single entry is the text for a failed write of the
    /// current output configuration.
    /// </summary>
    internal static class ErrorKeys
    {
        public const string InternalError = "Writing the current output configuration failed.";
    }
}
