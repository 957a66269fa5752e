/*
 * Gives the import/export mobile UI its localized text resources, one read-only property per text.
 * Each property creates its resource on the first read by calling the base class's CreateResource
 * with a string key. It then keeps that resource in a private backing field, so later reads return
 * the same object. The constructor gives the base class this class's own assembly, a resource-name
 * pattern and the list of language codes to work with.
 */
using TextResources;
using TextResources.ResourceManager;

namespace ImportExport.UI.Mobile.Internationalization
{
    /// <summary>
    /// Container for accessing texts in dictionaries
    /// </summary>
    public class ImportExportUIMobileTexts : LocalTextTableBase
    {
        /// <summary>
        /// Passes the base class this class's assembly, a name pattern holding a {0} placeholder,
        /// and six three-letter language codes; this class supplies no other settings.
        /// </summary>
        public ImportExportUIMobileTexts(ITextResourceManager textResourceManager):
            base(textResourceManager, typeof(ImportExportUIMobileTexts).Assembly, 
                "ImportExport.UI.Mobile.Internationalization.{0}.xml", 
                new string[] {"deu", "eng", "fra", "por", "spa", "zho"})
        { }
        /// <summary>
        /// The ??= operator calls CreateResource only while the backing field is null, so each key
        /// is created once and then cached. Each key string is spelled the same as its property
        /// name. Renaming a property does not change the key it looks up.
        /// </summary>
        public ITextResource ActionSelectionDescription => _ActionSelectionDescription ??= CreateResource("ActionSelectionDescription");
        /// <summary>
        /// Stays null until ActionSelectionDescription is first read; every backing field below
        /// follows the same pattern.
        /// </summary>
        private ITextResource _ActionSelectionDescription;
        public ITextResource ActionImportTitle => _ActionImportTitle ??= CreateResource("ActionImportTitle");
        private ITextResource _ActionImportTitle;
        public ITextResource ActionExportTitle => _ActionExportTitle ??= CreateResource("ActionExportTitle");
        private ITextResource _ActionExportTitle;
        public ITextResource ActionImportDescription => _ActionImportDescription ??= CreateResource("ActionImportDescription");
        private ITextResource _ActionImportDescription;
        public ITextResource ActionExportDescription => _ActionExportDescription ??= CreateResource("ActionExportDescription");
        private ITextResource _ActionExportDescription;
        public ITextResource PathSelectionImportFileDescription => _PathSelectionImportFileDescription ??= CreateResource("PathSelectionImportFileDescription");
        private ITextResource _PathSelectionImportFileDescription;
        public ITextResource PathSelectionExportFileDescription => _PathSelectionExportFileDescription ??= CreateResource("PathSelectionExportFileDescription");
        private ITextResource _PathSelectionExportFileDescription;
        public ITextResource PathSelectionImportGroupDescription => _PathSelectionImportGroupDescription ??= CreateResource("PathSelectionImportGroupDescription");
        private ITextResource _PathSelectionImportGroupDescription;
        public ITextResource PathSelectionSelectBlockInfo => _PathSelectionSelectBlockInfo ??= CreateResource("PathSelectionSelectBlockInfo");
        private ITextResource _PathSelectionSelectBlockInfo;
        /// <summary>
        /// PathSelectionViewModel shows this text when any exception escapes the import-file steps.
        /// </summary>
        public ITextResource PathSelectionImportFailed => _PathSelectionImportFailed ??= CreateResource("PathSelectionImportFailed");
        private ITextResource _PathSelectionImportFailed;
        /// <summary>
        /// PathSelectionViewModel shows this text when any exception escapes the export preparation
        /// on page exit.
        /// </summary>
        public ITextResource PathSelectionExportFailed => _PathSelectionExportFailed ??= CreateResource("PathSelectionExportFailed");
        private ITextResource _PathSelectionExportFailed;
        public ITextResource CommentSectionShortCommentTitle => _CommentSectionShortCommentTitle ??= CreateResource("CommentSectionShortCommentTitle");
        private ITextResource _CommentSectionShortCommentTitle;
        public ITextResource CommentSectionLongCommentTile => _CommentSectionLongCommentTile ??= CreateResource("CommentSectionLongCommentTile");
        private ITextResource _CommentSectionLongCommentTile;
        /// <summary>
        /// SummaryViewModel uses the five Summary texts as the labels of its summary items.
        /// </summary>
        public ITextResource SummaryFileNameText => _SummaryFileNameText ??= CreateResource("SummaryFileNameText");
        private ITextResource _SummaryFileNameText;
        public ITextResource SummaryFileIdentificationText => _SummaryFileIdentificationText ??= CreateResource("SummaryFileIdentificationText");
        private ITextResource _SummaryFileIdentificationText;
        public ITextResource SummaryFirmwareVersionText => _SummaryFirmwareVersionText ??= CreateResource("SummaryFirmwareVersionText");
        private ITextResource _SummaryFirmwareVersionText;
        public ITextResource SummarySerialNumberText => _SummarySerialNumberText ??= CreateResource("SummarySerialNumberText");
        private ITextResource _SummarySerialNumberText;
        public ITextResource SummaryDeviceDescriptionText => _SummaryDeviceDescriptionText ??= CreateResource("SummaryDeviceDescriptionText");
        private ITextResource _SummaryDeviceDescriptionText;
        /// <summary>
        /// SummaryViewModel shows this text after the importer reports success.
        /// </summary>
        public ITextResource OperationCompleted => _OperationCompleted ??= CreateResource("OperationCompleted");
        private ITextResource _OperationCompleted;
        /// <summary>
        /// SummaryViewModel shows this text for a failed import or export, and for any exception
        /// thrown while exporting.
        /// </summary>
        public ITextResource OperationFailed => _OperationFailed ??= CreateResource("OperationFailed");
        private ITextResource _OperationFailed;
    }
}
