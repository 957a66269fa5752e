/*
 * Exposes the plugin's localized UI strings as typed properties backed by XML text tables embedded
 * in this assembly. The constructor hands LocalTextTableBase a resource-name pattern and a list of
 * language codes. Each property creates its ITextResource through CreateResource on first access
 * and caches it in a private field. The extension method on ITextResourceManager builds an
 * instance and registers it, so callers reach the table from a manager they already hold.
 */
using TextResources.ResourceManager;

namespace NE107.Plugin.Mobile.Internationalization
{
    public class NE107PluginMobileTexts : LocalTextTableBase
    {
        /// <summary>
        /// Passes this assembly, a resource-name pattern with a {0} slot and seven language codes
        /// to the base; filling the slot with "eng", for example, gives
        /// NE107.Plugin.Mobile.Internationalization.eng.xml.
        /// </summary>
        public NE107PluginMobileTexts(TextResources.ITextResourceManager textResourceManager)
            : base(textResourceManager, typeof(NE107PluginMobileTexts).Assembly, "NE107.Plugin.Mobile.Internationalization.{0}.xml", "deu", "eng", "fra", "por", "rus", "spa", "zho")
        { }

        /// <summary>
        /// Every property below follows one pattern: the null-coalescing getter calls
        /// CreateResource with its key only while the backing field is null, stores the result, and
        /// returns that same instance on later reads.
        /// </summary>
        private TextResources.ITextResource _NamurPopupTitle;
        public TextResources.ITextResource NamurPopupTitle { get { return _NamurPopupTitle ?? (_NamurPopupTitle = CreateResource("NamurPopupTitle")); } }
        /// <summary>
        /// The key string passed to CreateResource is what is looked up, not the property name;
        /// here the two happen to be identical.
        /// </summary>
        private TextResources.ITextResource _ToolbarShowingXItemsKey;
        public TextResources.ITextResource ToolbarShowingXItemsKey { get { return _ToolbarShowingXItemsKey ?? (_ToolbarShowingXItemsKey = CreateResource("ToolbarShowingXItemsKey")); } }
        private TextResources.ITextResource _ToolbarSearchPlaceholder;
        public TextResources.ITextResource ToolbarSearchPlaceholder { get { return _ToolbarSearchPlaceholder ?? (_ToolbarSearchPlaceholder = CreateResource("ToolbarSearchPlaceholder")); } }
        private TextResources.ITextResource _ToolbarFilteredText;
        public TextResources.ITextResource ToolbarFilteredText { get { return _ToolbarFilteredText ?? (_ToolbarFilteredText = CreateResource("ToolbarFilteredText")); } }
        private TextResources.ITextResource _ToolbarFilterCancelText;
        public TextResources.ITextResource ToolbarFilterCancelText { get { return _ToolbarFilterCancelText ?? (_ToolbarFilterCancelText = CreateResource("ToolbarFilterCancelText")); } }
        /// <summary>
        /// The lookup key uses dots (NE107.StatusInfo.DeviceOk), while the property name uses
        /// underscores because dots cannot appear in a C# identifier.
        /// </summary>
        private TextResources.ITextResource _NE107_StatusInfo_DeviceOk;
        public TextResources.ITextResource NE107_StatusInfo_DeviceOk { get { return _NE107_StatusInfo_DeviceOk ?? (_NE107_StatusInfo_DeviceOk = CreateResource("NE107.StatusInfo.DeviceOk")); } }
        /// <summary>
        /// Same dotted-key scheme: the key is NE107.StatusInfo.EventCard.Set, and the property name
        /// swaps each dot for an underscore.
        /// </summary>
        private TextResources.ITextResource _NE107_StatusInfo_EventCard_Set;
        public TextResources.ITextResource NE107_StatusInfo_EventCard_Set { get { return _NE107_StatusInfo_EventCard_Set ?? (_NE107_StatusInfo_EventCard_Set = CreateResource("NE107.StatusInfo.EventCard.Set")); } }
        private TextResources.ITextResource _EventDetailsOk;
        public TextResources.ITextResource EventDetailsOk { get { return _EventDetailsOk ?? (_EventDetailsOk = CreateResource("EventDetailsOk")); } }
        private TextResources.ITextResource _MeasuresHeader;
        public TextResources.ITextResource MeasuresHeader { get { return _MeasuresHeader ?? (_MeasuresHeader = CreateResource("MeasuresHeader")); } }
        private TextResources.ITextResource _ResetButtonText;
        public TextResources.ITextResource ResetButtonText { get { return _ResetButtonText ?? (_ResetButtonText = CreateResource("ResetButtonText")); } }
        private TextResources.ITextResource _ErrorsReset;
        public TextResources.ITextResource ErrorsReset { get { return _ErrorsReset ?? (_ErrorsReset = CreateResource("ErrorsReset")); } }
        private TextResources.ITextResource _MappingWritten;
        public TextResources.ITextResource MappingWritten { get { return _MappingWritten ?? (_MappingWritten = CreateResource("MappingWritten")); } }
        private TextResources.ITextResource _InvalidGroup;
        public TextResources.ITextResource InvalidGroup { get { return _InvalidGroup ?? (_InvalidGroup = CreateResource("InvalidGroup")); } }
        private TextResources.ITextResource _ResetErrorsFailed;
        public TextResources.ITextResource ResetErrorsFailed { get { return _ResetErrorsFailed ?? (_ResetErrorsFailed = CreateResource("ResetErrorsFailed")); } }
        private TextResources.ITextResource _MappingWriteError;
        public TextResources.ITextResource MappingWriteError { get { return _MappingWriteError ?? (_MappingWriteError = CreateResource("MappingWriteError")); } }
        private TextResources.ITextResource _EditableTabText;
        public TextResources.ITextResource EditableTabText { get { return _EditableTabText ?? (_EditableTabText = CreateResource("EditableTabText")); } }
        private TextResources.ITextResource _NonEditableTabText;
        public TextResources.ITextResource NonEditableTabText { get { return _NonEditableTabText ?? (_NonEditableTabText = CreateResource("NonEditableTabText")); } }
        private TextResources.ITextResource _NamurRadioPopupTitle;
        public TextResources.ITextResource NamurRadioPopupTitle { get { return _NamurRadioPopupTitle ?? (_NamurRadioPopupTitle = CreateResource("NamurRadioPopupTitle")); } }
        private TextResources.ITextResource _NamurFilterPopupTitle;
        public TextResources.ITextResource NamurFilterPopupTitle { get { return _NamurFilterPopupTitle ?? (_NamurFilterPopupTitle = CreateResource("NamurFilterPopupTitle")); } }
        /// <summary>
        /// Button captions shared by this plugin's popups; the category picker in
        /// StatusMappingViewModel uses PopupCancelButtonText.
        /// </summary>
        private TextResources.ITextResource _PopupOkButtonText;
        public TextResources.ITextResource PopupOkButtonText { get { return _PopupOkButtonText ?? (_PopupOkButtonText = CreateResource("PopupOkButtonText")); } }
        private TextResources.ITextResource _PopupCancelButtonText;
        public TextResources.ITextResource PopupCancelButtonText { get { return _PopupCancelButtonText ?? (_PopupCancelButtonText = CreateResource("PopupCancelButtonText")); } }
    }

    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Each call constructs a new table on the same manager and returns whatever
        /// RegisterTextResource returns for it.
        /// </summary>
        public static NE107PluginMobileTexts NE107PluginMobileTexts(
            this TextResources.ITextResourceManager @this) => @this.RegisterTextResource<NE107PluginMobileTexts>(new NE107PluginMobileTexts(@this));
    }
}
