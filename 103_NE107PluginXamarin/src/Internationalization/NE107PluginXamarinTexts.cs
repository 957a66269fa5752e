/*
 * Exposes the plugin's localized texts as lazily created text resources. The base table gets this
 * assembly, a resource name pattern with a {0} slot before the .xml extension, and the codes deu,
 * eng, fra and rus. Each property builds its resource with CreateResource on first read, using a
 * fixed key, and caches it in the matching backing field. Later reads return that same instance.
 * The status mapping view reads these texts for its picker titles and buttons and for its save and
 * error notifications.
 */
using TextResources;
using TextResources.ResourceManager;

namespace NE107.Plugin.Xamarin.Internationalization
{
    public class NE107PluginXamarinTexts : LocalTextTableBase
    {
        #region Fields

        /// <summary>
        /// Each backing field stays null until its property is first read, and then holds the
        /// resource for one key.
        /// </summary>
        private ITextResource _NamurPopupTitle;

        private ITextResource _ToolbarShowingXItemsKey;

        private ITextResource _ToolbarSearchPlaceholder;

        private ITextResource _ToolbarFilteredText;

        private ITextResource _ToolbarFilterCancelText;

        private ITextResource _NE107_StatusInfo_DeviceOk;

        private ITextResource _NE107_StatusInfo_EventCard_Set;

        private ITextResource _EventDetailsOk;

        private ITextResource _MeasuresHeader;

        private ITextResource _ResetButtonText;

        private ITextResource _ErrorsReset;

        private ITextResource _MappingWritten;

        private ITextResource _InvalidGroup;

        private ITextResource _ResetErrorsFailed;

        private ITextResource _MappingWriteError;

        private ITextResource _EditableTabText;

        private ITextResource _NonEditableTabText;

        private ITextResource _NamurRadioPopupTitle;

        private ITextResource _NamurFilterPopupTitle;

        private ITextResource _PopupOkButtonText;

        private ITextResource _PopupCancelButtonText;

        #endregion

        #region Constructors

        /// <summary>
        /// Takes the shared text resource manager and hands the base table the plugin assembly, so
        /// resources named by the pattern are searched there; the four codes are the only languages
        /// this table declares.
        /// </summary>
        public NE107PluginXamarinTexts(ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(NE107PluginXamarinTexts).Assembly, "NE107.Plugin.Xamarin.Internationalization.{0}.xml", new string[] { "deu", "eng", "fra", "rus" })
        {
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// The first read creates the resource for the key and stores it, and every later read
        /// returns the stored instance without calling CreateResource again.
        /// </summary>
        public ITextResource NamurPopupTitle => _NamurPopupTitle ?? (_NamurPopupTitle = CreateResource("NamurPopupTitle"));

        public ITextResource ToolbarShowingXItemsKey => _ToolbarShowingXItemsKey ?? (_ToolbarShowingXItemsKey = CreateResource("ToolbarShowingXItemsKey"));

        public ITextResource ToolbarSearchPlaceholder => _ToolbarSearchPlaceholder ?? (_ToolbarSearchPlaceholder = CreateResource("ToolbarSearchPlaceholder"));

        public ITextResource ToolbarFilteredText => _ToolbarFilteredText ?? (_ToolbarFilteredText = CreateResource("ToolbarFilteredText"));

        public ITextResource ToolbarFilterCancelText => _ToolbarFilterCancelText ?? (_ToolbarFilterCancelText = CreateResource("ToolbarFilterCancelText"));

        /// <summary>
        /// The key uses dots where the property name has underscores, so the lookup key differs
        /// from the member name here and on the next property.
        /// </summary>
        public ITextResource NE107_StatusInfo_DeviceOk => _NE107_StatusInfo_DeviceOk ?? (_NE107_StatusInfo_DeviceOk = CreateResource("NE107.StatusInfo.DeviceOk"));

        public ITextResource NE107_StatusInfo_EventCard_Set => _NE107_StatusInfo_EventCard_Set ?? (_NE107_StatusInfo_EventCard_Set = CreateResource("NE107.StatusInfo.EventCard.Set"));

        public ITextResource EventDetailsOk => _EventDetailsOk ?? (_EventDetailsOk = CreateResource("EventDetailsOk"));

        public ITextResource MeasuresHeader => _MeasuresHeader ?? (_MeasuresHeader = CreateResource("MeasuresHeader"));

        public ITextResource ResetButtonText => _ResetButtonText ?? (_ResetButtonText = CreateResource("ResetButtonText"));

        public ITextResource ErrorsReset => _ErrorsReset ?? (_ErrorsReset = CreateResource("ErrorsReset"));

        public ITextResource MappingWritten => _MappingWritten ?? (_MappingWritten = CreateResource("MappingWritten"));

        /// <summary>
        /// Shown by the mapping view when navigation data names a group id that matches no
        /// displayed group.
        /// </summary>
        public ITextResource InvalidGroup => _InvalidGroup ?? (_InvalidGroup = CreateResource("InvalidGroup"));

        public ITextResource ResetErrorsFailed => _ResetErrorsFailed ?? (_ResetErrorsFailed = CreateResource("ResetErrorsFailed"));

        /// <summary>
        /// MappingWritten and MappingWriteError are the notifications the mapping view shows after
        /// a staged save succeeds or fails.
        /// </summary>
        public ITextResource MappingWriteError => _MappingWriteError ?? (_MappingWriteError = CreateResource("MappingWriteError"));

        public ITextResource EditableTabText => _EditableTabText ?? (_EditableTabText = CreateResource("EditableTabText"));

        public ITextResource NonEditableTabText => _NonEditableTabText ?? (_NonEditableTabText = CreateResource("NonEditableTabText"));

        /// <summary>
        /// Used as the title of the single-choice category picker in the mapping view.
        /// </summary>
        public ITextResource NamurRadioPopupTitle => _NamurRadioPopupTitle ?? (_NamurRadioPopupTitle = CreateResource("NamurRadioPopupTitle"));

        public ITextResource NamurFilterPopupTitle => _NamurFilterPopupTitle ?? (_NamurFilterPopupTitle = CreateResource("NamurFilterPopupTitle"));

        public ITextResource PopupOkButtonText => _PopupOkButtonText ?? (_PopupOkButtonText = CreateResource("PopupOkButtonText"));

        /// <summary>
        /// Set as the picker's negative button text; the picker defines no positive button text of
        /// its own.
        /// </summary>
        public ITextResource PopupCancelButtonText => _PopupCancelButtonText ?? (_PopupCancelButtonText = CreateResource("PopupCancelButtonText"));

        #endregion
    }
}
