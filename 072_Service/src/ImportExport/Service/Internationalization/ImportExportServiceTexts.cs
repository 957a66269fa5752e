/*
 * Exposes the service's localized texts, loaded from an embedded XML table for six cultures, and
 * registers an instance with a text resource manager.
 */
using System.Reflection;
using TextResources;
using TextResources.ResourceManager;

namespace ImportExport.Service.Internationalization
{
    public class ImportExportServiceTexts : LocalTextTableBase
    {
        private ITextResource createdAt;

        private ITextResource deviceMismatch;

        private ITextResource busTypeMismatch;

        public ImportExportServiceTexts(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(ImportExportServiceTexts).Assembly, "ImportExport.Service.Internationalization.DataBlockCollector.DefaultImportExportServiceTexts.xml", new[] {"en-US", "it-IT", "de-DE", "es-ES", "fr-FR", "pt-BR" })
        {
        }

        /// <summary>
        /// Each ITextResource property creates its resource on first access and returns the cached
        /// one afterwards.
        /// </summary>
        public ITextResource CreatedAt => this.createdAt ?? (this.createdAt = this.CreateResource("CreatedAt"));

        public ITextResource DeviceTypeMismatch => this.deviceMismatch ?? (this.deviceMismatch = this.CreateResource("DeviceTypeMismatch"));

        public ITextResource BusTypeMismatch => this.busTypeMismatch ?? (this.busTypeMismatch = this.CreateResource("BusTypeMismatch"));

        /// <summary>
        /// Unlike the properties above, this string is looked up on every access and not cached.
        /// </summary>
        public string BlockTypeUnhandled => this.GetResource("BlockTypeUnhandled");
    }

    /// <summary>
    ///  ITextResourceManager extension class
    /// </summary>
    public static class TextResourceManagerExtensions
    {
        public static ImportExportServiceTexts ImportExportServiceTexts(this ITextResourceManager @this)
        {
            // The caller receives the value RegisterTextResource returns rather than the
            // constructed object directly.
            return @this.RegisterTextResource(new ImportExportServiceTexts(@this), false);
        }
    }
}
