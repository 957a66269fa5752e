/*
 * Holds the localized texts for the mobile event log screens as a table built on
 * LocalTextTableBase. The table is configured with this class's assembly, a resource name pattern
 * and seven language codes. Each property turns a fixed key into an ITextResource through
 * CreateResource on first read and caches it in its backing field, so later reads skip the call. A
 * static extension on ITextResourceManager builds the table and hands it to RegisterTextResource,
 * returning whatever that call returns.
 */
using TextResources;
using TextResources.ResourceManager;

namespace EventLog.UI.Mobile.Internationalization
{
    /// <summary>
    /// Every property below follows the same shape: a private nullable field plus a getter that
    /// fills it on demand, so a new text needs both members and a key present in the resource
    /// files.
    /// </summary>
    public class EventLogUIMobileTexts : LocalTextTableBase
    {
        /// <summary>
        /// The name pattern has one {0} placeholder; formatted with "eng" from the array it reads
        /// "EventLog.UI.Mobile.Internationalization.eng.xml". The assembly passed is the one that
        /// defines this class, taken via typeof rather than the calling assembly.
        /// </summary>
        public EventLogUIMobileTexts(ITextResourceManager textResourceManager) : base(textResourceManager, typeof(EventLogUIMobileTexts).Assembly, "EventLog.UI.Mobile.Internationalization.{0}.xml", new string[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" })
        {
        }

        private ITextResource _EventLog_UI_Title;
        /// <summary>
        /// The ?? with assignment calls CreateResource only while the field is null; if
        /// CreateResource ever returned null, the next read would call it again. Dotted keys such
        /// as "EventLog.UI.Title" appear in property names with underscores, so the string literal,
        /// not the property name, is what gets looked up.
        /// </summary>
        public ITextResource EventLog_UI_Title => _EventLog_UI_Title ?? (_EventLog_UI_Title = CreateResource("EventLog.UI.Title"));

        private ITextResource _StatusChangedToFormat;
        /// <summary>
        /// Like ShowingXItemsFormat further down, only the key is fixed here; any arguments the
        /// text expects are supplied by whoever reads it.
        /// </summary>
        public ITextResource StatusChangedToFormat => _StatusChangedToFormat ?? (_StatusChangedToFormat = CreateResource("StatusChangedToFormat"));

        private ITextResource _FailureName;
        /// <summary>
        /// This property and the four that follow share the "Name" suffix in both property and key,
        /// and are created independently of each other.
        /// </summary>
        public ITextResource FailureName => _FailureName ?? (_FailureName = CreateResource("FailureName"));

        private ITextResource _OutOfSpecName;
        public ITextResource OutOfSpecName => _OutOfSpecName ?? (_OutOfSpecName = CreateResource("OutOfSpecName"));

        private ITextResource _FunctionCheckName;
        public ITextResource FunctionCheckName => _FunctionCheckName ?? (_FunctionCheckName = CreateResource("FunctionCheckName"));

        private ITextResource _MaintenanceName;
        public ITextResource MaintenanceName => _MaintenanceName ?? (_MaintenanceName = CreateResource("MaintenanceName"));

        private ITextResource _InfoName;
        public ITextResource InfoName => _InfoName ?? (_InfoName = CreateResource("InfoName"));

        private ITextResource _OccuredAt;
        public ITextResource OccuredAt => _OccuredAt ?? (_OccuredAt = CreateResource("OccuredAt"));

        private ITextResource _NoLogEntries;
        public ITextResource NoLogEntries => _NoLogEntries ?? (_NoLogEntries = CreateResource("NoLogEntries"));

        private ITextResource _PermissionsError;
        public ITextResource PermissionsError => _PermissionsError ?? (_PermissionsError = CreateResource("PermissionsError"));

        private ITextResource _NamurPopupTitle;
        public ITextResource NamurPopupTitle => _NamurPopupTitle ?? (_NamurPopupTitle = CreateResource("NamurPopupTitle"));

        private ITextResource _PopupOkButtonText;
        public ITextResource PopupOkButtonText => _PopupOkButtonText ?? (_PopupOkButtonText = CreateResource("PopupOkButtonText"));

        private ITextResource _PopupCancelButtonText;
        public ITextResource PopupCancelButtonText => _PopupCancelButtonText ?? (_PopupCancelButtonText = CreateResource("PopupCancelButtonText"));

        private ITextResource _IndexColumn;
        /// <summary>
        /// The column header texts from here through TextColumn use keys identical to their
        /// property names, with no dotted prefix.
        /// </summary>
        public ITextResource IndexColumn => _IndexColumn ?? (_IndexColumn = CreateResource("IndexColumn"));

        private ITextResource _StatusColumn;
        public ITextResource StatusColumn => _StatusColumn ?? (_StatusColumn = CreateResource("StatusColumn"));

        private ITextResource _FlagColumn;
        public ITextResource FlagColumn => _FlagColumn ?? (_FlagColumn = CreateResource("FlagColumn"));

        private ITextResource _StartDateColumn;
        public ITextResource StartDateColumn => _StartDateColumn ?? (_StartDateColumn = CreateResource("StartDateColumn"));

        private ITextResource _StartTimeColumn;
        public ITextResource StartTimeColumn => _StartTimeColumn ?? (_StartTimeColumn = CreateResource("StartTimeColumn"));

        private ITextResource _EndDateColumn;
        public ITextResource EndDateColumn => _EndDateColumn ?? (_EndDateColumn = CreateResource("EndDateColumn"));

        private ITextResource _EndTimeColumn;
        public ITextResource EndTimeColumn => _EndTimeColumn ?? (_EndTimeColumn = CreateResource("EndTimeColumn"));

        private ITextResource _DurationColumn;
        public ITextResource DurationColumn => _DurationColumn ?? (_DurationColumn = CreateResource("DurationColumn"));

        private ITextResource _Ongoing;
        /// <summary>
        /// Sits among the column keys but carries no "Column" suffix, unlike its neighbours.
        /// </summary>
        public ITextResource Ongoing => _Ongoing ?? (_Ongoing = CreateResource("Ongoing"));

        private ITextResource _TextColumn;
        public ITextResource TextColumn => _TextColumn ?? (_TextColumn = CreateResource("TextColumn"));

        private ITextResource _EventLog_UI_Options_Clear;
        /// <summary>
        /// The options texts from here to the sort entries all use the "EventLog.UI.Options." key
        /// prefix; renaming a property does not change the key it loads.
        /// </summary>
        public ITextResource EventLog_UI_Options_Clear => _EventLog_UI_Options_Clear ?? (_EventLog_UI_Options_Clear = CreateResource("EventLog.UI.Options.Clear"));

        private ITextResource _EventLog_UI_Options_Refresh;
        public ITextResource EventLog_UI_Options_Refresh => _EventLog_UI_Options_Refresh ?? (_EventLog_UI_Options_Refresh = CreateResource("EventLog.UI.Options.Refresh"));

        private ITextResource _EventLog_UI_Options_Send;
        public ITextResource EventLog_UI_Options_Send => _EventLog_UI_Options_Send ?? (_EventLog_UI_Options_Send = CreateResource("EventLog.UI.Options.Send"));

        private ITextResource _EventLog_UI_Options_Sort_Start;
        public ITextResource EventLog_UI_Options_Sort_Start => _EventLog_UI_Options_Sort_Start ?? (_EventLog_UI_Options_Sort_Start = CreateResource("EventLog.UI.Options.Sort.Start"));

        private ITextResource _EventLog_UI_Options_Sort_End;
        public ITextResource EventLog_UI_Options_Sort_End => _EventLog_UI_Options_Sort_End ?? (_EventLog_UI_Options_Sort_End = CreateResource("EventLog.UI.Options.Sort.End"));

        private ITextResource _EventLog_UI_Options_Sort_Start_Partial;
        /// <summary>
        /// The ".Partial" keys are separate resources from the plain sort keys above them, so each
        /// pair needs entries in every language file.
        /// </summary>
        public ITextResource EventLog_UI_Options_Sort_Start_Partial => _EventLog_UI_Options_Sort_Start_Partial ?? (_EventLog_UI_Options_Sort_Start_Partial = CreateResource("EventLog.UI.Options.Sort.Start.Partial"));

        private ITextResource _EventLog_UI_Options_Sort_End_Partial;
        public ITextResource EventLog_UI_Options_Sort_End_Partial => _EventLog_UI_Options_Sort_End_Partial ?? (_EventLog_UI_Options_Sort_End_Partial = CreateResource("EventLog.UI.Options.Sort.End.Partial"));

        private ITextResource _ShowAll;
        public ITextResource ShowAll => _ShowAll ?? (_ShowAll = CreateResource("ShowAll"));

        private ITextResource _ShowingXItemsFormat;
        public ITextResource ShowingXItemsFormat => _ShowingXItemsFormat ?? (_ShowingXItemsFormat = CreateResource("ShowingXItemsFormat"));

        private ITextResource _CommunicationError;
        public ITextResource CommunicationError => _CommunicationError ?? (_CommunicationError = CreateResource("CommunicationError"));

        private ITextResource _SearchPlaceholder;
        public ITextResource SearchPlaceholder => _SearchPlaceholder ?? (_SearchPlaceholder = CreateResource("SearchPlaceholder"));

        private ITextResource _FailedPermissions;
        public ITextResource FailedPermissions => _FailedPermissions ?? (_FailedPermissions = CreateResource("FailedPermissions"));

        private ITextResource _LogCleared;
        public ITextResource LogCleared => _LogCleared ?? (_LogCleared = CreateResource("LogCleared"));

        private ITextResource _EventLog_Notification_Save;
        /// <summary>
        /// One of two keys in the class with the "EventLog.Notification." prefix rather than
        /// "EventLog.UI.".
        /// </summary>
        public ITextResource EventLog_Notification_Save => _EventLog_Notification_Save ?? (_EventLog_Notification_Save = CreateResource("EventLog.Notification.Save"));

        private ITextResource _LoadingInfoText;
        public ITextResource LoadingInfoText => _LoadingInfoText ?? (_LoadingInfoText = CreateResource("LoadingInfoText"));

        private ITextResource _EventLog_UI_Options_Title;
        /// <summary>
        /// Shares the "EventLog.UI.Options." prefix with the options group above, though it is
        /// declared apart from it.
        /// </summary>
        public ITextResource EventLog_UI_Options_Title => _EventLog_UI_Options_Title ?? (_EventLog_UI_Options_Title = CreateResource("EventLog.UI.Options.Title"));

        private ITextResource _LoadMoreItems;
        public ITextResource LoadMoreItems => _LoadMoreItems ?? (_LoadMoreItems = CreateResource("LoadMoreItems"));

        private ITextResource _LoadingMoreItems;
        public ITextResource LoadingMoreItems => _LoadingMoreItems ?? (_LoadingMoreItems = CreateResource("LoadingMoreItems"));
    }

    /// <summary>
    /// Gives callers a one-call way to get the table from any ITextResourceManager without naming
    /// the constructor.
    /// </summary>
    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Each call constructs a fresh EventLogUIMobileTexts bound to the same manager it is then
        /// registered with. The result comes straight from RegisterTextResource, so it need not be
        /// the instance created here.
        /// </summary>
        public static EventLogUIMobileTexts EventLogUIMobileTexts(this ITextResourceManager @this)
        {
            // The generic argument fixes the return type to EventLogUIMobileTexts; the false flag
            // is passed unchanged, and its effect lies inside RegisterTextResource.
            return @this.RegisterTextResource<EventLogUIMobileTexts>(new EventLogUIMobileTexts(@this), false);
        }
    }
}
