// Written for this build: the lost log texts of the HART services, written from how each is used,
// and the log scope they pass.
namespace LevelBasicWizards.Services
{
    /// <summary>
    /// Holds the texts as compile-time constants, so each value is copied into the code that uses
    /// it when that code is built, and a changed text takes effect only after the callers are
    /// rebuilt.
    /// </summary>
    internal static class Resources
    {
        public const string ConversionTable_InvalidImportTableType = "The conversion table type of the file cannot be imported.";

        public const string HartQuickSetupService_StartOfQuickSetup = "Quick setup started.";

        public const string HartQuickSetupService_EndOfQuickSetup = "Quick setup ended.";

        /// <summary>
        /// The five failure texts from here on end with a colon, while the start, end and reset
        /// texts are whole sentences.
        /// </summary>
        public const string QuickSetupService_WriteLengthUnitAndTagFailed = "Writing length unit and tag failed:";

        public const string QuickSetupService_WriteTankParametersFailed = "Writing tank parameters failed:";

        public const string QuickSetupService_WriteCurrentOutputParamsFailure = "Writing current output parameters failed:";

        public const string QuickSetupService_WriteConfigurationParametersFailure = "Writing configuration parameters failed:";

        public const string QuickSetupService_FinishConfigurationFunctionsFailed = "Finishing the configuration functions failed:";

        public const string ResetSettings = "Quick setup settings are reset.";
    }

    internal static class Constants
    {
        /// <summary>
        /// Scope name with the same text as the HartQuickSetupService class name.
        /// </summary>
        public const string THIS_SCOPE = "HartQuickSetupService";
    }
}
