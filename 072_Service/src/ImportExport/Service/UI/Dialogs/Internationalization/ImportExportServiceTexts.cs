// Stand-in for the lost log texts of the block importers, written from how BlockImporterBase uses them.
namespace ImportExport.Service.UI.Dialogs.Internationalization
{
    internal static class ImportExportServiceTexts
    {
        public const string SeriailzierImporter = "{0}: {1} block {2}";

        public const string CancelledImport = "{0}: {1} block {2} skipped, its type is not supported";

        public const string Processing = "processing";

        public const string ImportFailureMessage = "Import of block {0} failed";

        public const string CancelledImportException = "Import cancelled by an exception";
    }

    internal static class LibConfigurationServiceTexts
    {
        public const string ImportSubject = "Import";
    }
}
