namespace LevelBasicWizardsServices.Contracts.Internationalization
{
    using TextResources;
    
    /// <summary>
    /// Extensions for <see cref="ITextResourceManager"/> for providing text resource tables.
    /// </summary>
    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Text resource properties for assembly'LevelBasicWizardsServices.Contracts'.
        /// <para>
        /// Imported base resources (if any):
        /// - from resource file(s): 'HMI.Core', 'HMI.Core.Services', 'Level.ConversionTable', 'LevelImportExport.Internationalization.LevelImportExportTexts', 'Services.BasicWizards.ImportExport.Storage.Contracts', 'Services.BasicWizards.ImportExport.Storage.Internationalization.UsbTexts'
        /// </para>
        /// </summary>
        /// <param name="this"><see cref="ITextResourceManager"/> instance.</param>
        /// <returns>Class container with text resource properties for the assembly.</returns>
        public static LevelBasicWizardsServicesContractsTexts LevelBasicWizardsServicesContractsTexts(this ITextResourceManager @this)
        {
            // A new texts instance is built on every call and handed to RegisterTextResource, and
            // the value it returns is what callers receive, so any sharing of instances is decided
            // there and not here.
            return @this.RegisterTextResource(new LevelBasicWizardsServicesContractsTexts(@this), false);
        }
    }
}
