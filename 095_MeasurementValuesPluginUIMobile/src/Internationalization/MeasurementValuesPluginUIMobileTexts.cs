#pragma warning disable
namespace MeasurementValuesPlugin.UI.Mobile.Internationalization
{
    using TextResources;
    using TextResources.ResourceManager;

    /// <summary>
    /// Texts provide access to all texts of this plugin
    /// assembly according to the current culture
    /// </summary>
    public class MeasurementValuesPluginUIMobileTexts : LocalTextTableBase
    {
        #region Private fields

        /// <summary>
        /// Each field caches the resource its property creates on first access. It stays null until
        /// that property is read, so unused texts are never looked up.
        /// </summary>
        private ITextResource _MeasurementsTitle;
        private ITextResource _LiveTabTitle;
        private ITextResource _RecsTabTitle;
        private ITextResource _PrimaryAxisLabel;
        private ITextResource _ToolbarSearchPlaceHolder;
        /// <summary>
        /// The resource holds two placeholders, {0} for the shown count and {1} for the total, so
        /// callers must format it with both arguments.
        /// </summary>
        private ITextResource _ShowingXItemsFormat;
        private ITextResource _ShowAll;
        private ITextResource _Time;
        private ITextResource _AddMeasurementDialogTitle;
        private ITextResource _DialogPositiveButtonText;
        private ITextResource _DialogNegativeButtonText;
        private ITextResource _MeasurementId;
        private ITextResource _MeasurementName;
        private ITextResource _MeasurementValue;
        private ITextResource _MeasurementMin;
        private ITextResource _MeasurementMax;
        private ITextResource _MeasurementUnit;
        private ITextResource _MeasurementVisibility;
        private ITextResource _MeasurementIsTotalizer;
        private ITextResource _MeasurementTime;
        private ITextResource _NotificationRecordingSavedText;
        private ITextResource _SelectAllText;
        private ITextResource _CloseKeyText;
        private ITextResource _ReplayKeyText;
        private ITextResource _RecordingKeyText;
        private ITextResource _EndSaveKeyText;
        private ITextResource _StartRecordingKeyText;
        private ITextResource _ViewRecordingsKeyText;
        private ITextResource _SelectedKeyText;
        private ITextResource _DialogRecordingInProgressKey;
        private ITextResource _DialogPlaybackInProgressKey;
        private ITextResource _DialogRecordingInProgressStopKey;
        private ITextResource _DialogPlaybackInProgressStopKey;
        private ITextResource _DialogRecordingInProgressContinueKey;
        private ITextResource _ShowRecordingMenuKey;
        private ITextResource _HideRecordingMenuKey;
        private ITextResource _OptionsDialogTitleKey;
        private ITextResource _NoRecordingsTextKey;
        private ITextResource _PopupDeleteTitle;
        /// <summary>
        /// The resource holds one placeholder, {0}, for the number of recordings to delete.
        /// </summary>
        private ITextResource _PopupDeleteDescription;
        private ITextResource _PopupDeletePositiveBtn;
        private ITextResource _PopupDeleteNegativeBtn;
        private ITextResource _TotalizerResetBtn;
        private ITextResource _TotalizerSetBtn;
        private ITextResource _TotalizerStopBtn;
        private ITextResource _TotalizerStartBtn;
        private ITextResource _DeleteSuccessKey;
        private ITextResource _TotalizersPopupTitle;
        /// <summary>
        /// The resource holds one placeholder, {0}, for the number of values that would be reset.
        /// </summary>
        private ITextResource _TotalizersPopupDesc;
        private ITextResource _TotalizersPopupCancel;
        private ITextResource _TotalizerResetSuccess;
        private ITextResource _TotalizerResetFailure;
        private ITextResource _TotalizerSetSuccess;
        private ITextResource _TotalizerSetFailure;
        private ITextResource _TotalizerStopSuccess;
        private ITextResource _TotalizerStopFailure;
        private ITextResource _TotalizerStartSuccess;
        private ITextResource _TotalizerStartFailure;
        private ITextResource _StoragePermissionRequired;
        private ITextResource _Blocks;
        private ITextResource _BlockPosition;
        /// <summary>
        /// The resource holds one placeholder, {0}, for the highest allowed block position, because
        /// the range shown is 0 to {0}.
        /// </summary>
        private ITextResource _BlockPositionDialogTitle;
        private ITextResource _MeasurementHeader;
        private ITextResource _DiagnosticHeader;
        private ITextResource _TotalizerHeader;
        private ITextResource _SpectrumHeader;
        private ITextResource _QualityStatusInfoTitle;
        private ITextResource _Spectrums;
        private ITextResource _AddMeasurement;
        private ITextResource _AddAnnotation;
        private ITextResource _AddRecording;
        private ITextResource _SpectrumVisualizationNotification;
        #endregion

        #region ctor

        /// <summary>
        /// Creates a new <see cref="MeasurementValuesPluginUIMobileTexts"/> object
        /// </summary>
        public MeasurementValuesPluginUIMobileTexts( ITextResourceManager textResourceManager )
            : base( textResourceManager, typeof( MeasurementValuesPluginUIMobileTexts ).Assembly, "MeasurementValuesPlugin.UI.Mobile.Internationalization.{0}.xml", new[] { "deu", "eng", "fra", "por", "rus", "spa", "zho" } )
        {
        }

        /// <summary>  
        /// <para>Key: MeasurementsTitle</para>  
        /// <para>Default: Messwerte</para>  
        /// <para>English: Measurements</para>  
        /// </summary>  
        public ITextResource MeasurementsTitle => _MeasurementsTitle ?? ( _MeasurementsTitle = CreateResource("MeasurementsTitle"));     

        /// <summary>  
        /// <para>Key: LiveTabTitle</para>  
        /// <para>Default: Live</para>  
        /// <para>English: Live</para>  
        /// </summary>  
        public ITextResource LiveTabTitle => _LiveTabTitle ?? ( _LiveTabTitle = CreateResource("LiveTabTitle"));     

        /// <summary>  
        /// <para>Key: RecsTabTitle</para>  
        /// <para>Default: Aufnahmen</para>  
        /// <para>English: Recordings</para>  
        /// </summary>  
        public ITextResource RecsTabTitle => _RecsTabTitle ?? ( _RecsTabTitle = CreateResource("RecsTabTitle"));     

        /// <summary>  
        /// <para>Key: PrimaryAxisLabel</para>  
        /// <para>Default: Werte</para>  
        /// <para>English: Values</para>  
        /// </summary>  
        public ITextResource PrimaryAxisLabel => _PrimaryAxisLabel ?? ( _PrimaryAxisLabel = CreateResource("PrimaryAxisLabel"));     

        /// <summary>  
        /// <para>Key: ToolbarSearchPlaceHolder</para>  
        /// <para>Default: Suche</para>  
        /// <para>English: Search</para>  
        /// </summary> 
        public ITextResource ToolbarSearchPlaceHolder => _ToolbarSearchPlaceHolder ?? ( _ToolbarSearchPlaceHolder = CreateResource("ToolbarSearchPlaceHolder"));

        /// <summary>  
        /// <para>Key: ShowingXItemsFormat</para>  
        /// <para>Default: Zeige {0}/{1} Items in der Liste an</para>  
        /// <para>English: Showing {0}/{1} items in the list</para>  
        /// </summary> 
        public ITextResource ShowingXItemsFormat => _ShowingXItemsFormat ?? ( _ShowingXItemsFormat = CreateResource("ShowingXItemsFormat"));

        /// <summary>  
        /// <para>Key: ShowAll</para>  
        /// <para>Default: Zeige alle</para>  
        /// <para>English: Show all</para>  
        /// </summary>  
       public ITextResource ShowAll =>  _ShowAll ?? ( _ShowAll = CreateResource("ShowAll"));     

        /// <summary>  
        /// <para>Key: Time</para>  
        /// <para>Default: Zeit</para>  
        /// <para>English: Time</para>  
        /// </summary>  
        public ITextResource Time => _Time ?? ( _Time = CreateResource("Time"));    

        /// <summary>  
        /// <para>Key: AddMeasurementDialogTitle</para>  
        /// <para>Default: Messwert hinzufügen/entfernen</para>  
        /// <para>English: Add / Remove Measurement</para>  
        /// </summary> 
        public ITextResource AddMeasurementDialogTitle => _AddMeasurementDialogTitle ?? ( _AddMeasurementDialogTitle = CreateResource("AddMeasurementDialogTitle"));

        /// <summary>  
        /// <para>Key: DialogPositiveButtonText</para>  
        /// <para>Default: Ok</para>  
        /// <para>English: OK</para>  
        /// </summary> 
        public ITextResource DialogPositiveButtonText => _DialogPositiveButtonText ?? ( _DialogPositiveButtonText = CreateResource("DialogPositiveButtonText"));  

        /// <summary>  
        /// <para>Key: DialogNegativeButtonText</para>  
        /// <para>Default: Abbrechen</para>  
        /// <para>English: Cancel</para>  
        /// </summary>  
        public ITextResource DialogNegativeButtonText => _DialogNegativeButtonText ?? ( _DialogNegativeButtonText = CreateResource("DialogNegativeButtonText"));    

        /// <summary>  
        /// <para>Key: MeasurementId</para>  
        /// <para>Default: ID</para>  
        /// <para>English: ID</para>  
        /// </summary>  
        public ITextResource MeasurementId =>_MeasurementId ?? ( _MeasurementId = CreateResource("MeasurementId"));    
       
        /// <summary>  
        /// <para>Key: MeasurementName</para>  
        /// <para>Default: Messwert</para>  
        /// <para>English: Measurement</para>  
        /// </summary>  
        public ITextResource MeasurementName => _MeasurementName ?? ( _MeasurementName = CreateResource("MeasurementName"));     

        /// <summary>  
        /// <para>Key: MeasurementValue</para>  
        /// <para>Default: Wert</para>  
        /// <para>English: Value</para>  
        /// </summary> 
        public ITextResource MeasurementValue => _MeasurementValue ?? ( _MeasurementValue = CreateResource("MeasurementValue"));

        /// <summary>  
        /// <para>Key: MeasurementMin</para>  
        /// <para>Default: Min</para>  
        /// <para>English: Min</para>  
        /// </summary> 
        public ITextResource MeasurementMin => _MeasurementMin ?? ( _MeasurementMin = CreateResource("MeasurementMin"));

        /// <summary>  
        /// <para>Key: MeasurementMax</para>  
        /// <para>Default: Max</para>  
        /// <para>English: Max</para>  
        /// </summary>  
        public ITextResource MeasurementMax => _MeasurementMax ?? ( _MeasurementMax = CreateResource("MeasurementMax"));    

        /// <summary>  
        /// <para>Key: MeasurementUnit</para>  
        /// <para>Default: Einheit</para>  
        /// <para>English: Unit</para>  
        /// </summary>  
        public ITextResource MeasurementUnit => _MeasurementUnit ?? ( _MeasurementUnit = CreateResource("MeasurementUnit"));    
       
        /// <summary>  
        /// <para>Key: MeasurementVisibility</para>  
        /// <para>Default: Sichtbar</para>  
        /// <para>English: Visible</para>  
        /// </summary>  
        public ITextResource MeasurementVisibility => _MeasurementVisibility ?? ( _MeasurementVisibility = CreateResource("MeasurementVisibility"));     

        /// <summary>  
        /// <para>Key: MeasurementIsTotalizer</para>  
        /// <para>Default: Totalisierung</para>  
        /// <para>English: Totalizer</para>  
        /// </summary> 
        public ITextResource MeasurementIsTotalizer => _MeasurementIsTotalizer ?? ( _MeasurementIsTotalizer = CreateResource("MeasurementIsTotalizer"));

        /// <summary>  
        /// <para>Key: MeasurementTime</para>  
        /// <para>Default: Zeit</para>  
        /// <para>English: Time</para>  
        /// </summary>  
        public ITextResource MeasurementTime => _MeasurementTime ?? ( _MeasurementTime = CreateResource("MeasurementTime"));    

        /// <summary>  
        /// <para>Key: NotificationRecordingSavedText</para>  
        /// <para>Default: Aufnahme gespeichert:</para>  
        /// <para>English: Recording saved:</para>  
        /// </summary> 
        public ITextResource NotificationRecordingSavedText => _NotificationRecordingSavedText ?? ( _NotificationRecordingSavedText = CreateResource("NotificationRecordingSavedText"));

        /// <summary>  
        /// <para>Key: SelectAllText</para>  
        /// <para>Default: Alle auswählen</para>  
        /// <para>English: Select all</para>  
        /// </summary>  
        public ITextResource SelectAllText =>  _SelectAllText ?? ( _SelectAllText = CreateResource("SelectAllText"));     

        /// <summary>  
        /// <para>Key: CloseKeyText</para>  
        /// <para>Default: Schließen</para>  
        /// <para>English: Close</para>  
        /// </summary>  
        public ITextResource CloseKeyText => _CloseKeyText ?? ( _CloseKeyText = CreateResource("CloseKeyText"));    

        /// <summary>  
        /// <para>Key: ReplayKeyText</para>  
        /// <para>Default: Wiedergabe</para>  
        /// <para>English: Replay</para>  
        /// </summary>  
        public ITextResource ReplayKeyText => _ReplayKeyText ?? ( _ReplayKeyText = CreateResource("ReplayKeyText"));  
       
        /// <summary>  
        /// <para>Key: RecordingKeyText</para>  
        /// <para>Default: Aufzeichnung</para>  
        /// <para>English: Recording</para>  
        /// </summary>  
        public ITextResource RecordingKeyText => _RecordingKeyText ?? ( _RecordingKeyText = CreateResource("RecordingKeyText"));   

        /// <summary>  
        /// <para>Key: EndSaveKeyText</para>  
        /// <para>Default: Beenden und Speichern</para>  
        /// <para>English: Finish and save</para>  
        /// </summary>  
        public ITextResource EndSaveKeyText => _EndSaveKeyText ?? ( _EndSaveKeyText = CreateResource("EndSaveKeyText"));    

        /// <summary>  
        /// <para>Key: StartRecordingKeyText</para>  
        /// <para>Default: Aufnahme starten</para>  
        /// <para>English: Start recording</para>  
        /// </summary>  
        public ITextResource StartRecordingKeyText => _StartRecordingKeyText ?? ( _StartRecordingKeyText = CreateResource("StartRecordingKeyText"));  
       
        /// <summary>  
        /// <para>Key: ViewRecordingsKeyText</para>  
        /// <para>Default: Aufnahmen ansehen</para>  
        /// <para>English: View recordings</para>  
        /// </summary> 
        public ITextResource ViewRecordingsKeyText => _ViewRecordingsKeyText ?? ( _ViewRecordingsKeyText = CreateResource("ViewRecordingsKeyText"));

        /// <summary>  
        /// <para>Key: SelectedKeyText</para>  
        /// <para>Default: Ausgewählt</para>  
        /// <para>English: Selected</para>  
        /// </summary>  
        public ITextResource SelectedKeyText => _SelectedKeyText ?? ( _SelectedKeyText = CreateResource("SelectedKeyText"));    

        /// <summary>  
        /// <para>Key: DialogRecordingInProgressKey</para>  
        /// <para>Default: Momentan wird eine Aufzeichnung durchgeführt. Wollen Sie diese stoppen?</para>  
        /// <para>English: A recording is currently in progress. Do you want to stop it?</para>  
        /// </summary>  
        public ITextResource DialogRecordingInProgressKey => _DialogRecordingInProgressKey ?? ( _DialogRecordingInProgressKey = CreateResource("DialogRecordingInProgressKey"));    
       
        /// <summary>  
        /// <para>Key: DialogPlaybackInProgressKey</para>  
        /// <para>Default: Momentan wird eine Wiedergabe durchgeführt. Wollen Sie diese stoppen?</para>  
        /// <para>English: Playback is currently in progress. Do you want to stop playback?</para>  
        /// </summary> 
        public ITextResource DialogPlaybackInProgressKey => _DialogPlaybackInProgressKey ?? ( _DialogPlaybackInProgressKey = CreateResource("DialogPlaybackInProgressKey"));

        /// <summary>  
        /// <para>Key: DialogRecordingInProgressStopKey</para>  
        /// <para>Default: Aufzeichnung stoppen</para>  
        /// <para>English: Stop recording</para>  
        /// </summary>  
        public ITextResource DialogRecordingInProgressStopKey => _DialogRecordingInProgressStopKey ?? ( _DialogRecordingInProgressStopKey = CreateResource("DialogRecordingInProgressStopKey"));    
       
        /// <summary>  
        /// <para>Key: DialogPlaybackInProgressStopKey</para>  
        /// <para>Default: Wiedergabe stoppen</para>  
        /// <para>English: Stop playback</para>  
        /// </summary>  
        public ITextResource DialogPlaybackInProgressStopKey => _DialogPlaybackInProgressStopKey ?? ( _DialogPlaybackInProgressStopKey = CreateResource("DialogPlaybackInProgressStopKey"));    
       
        /// <summary>  
        /// <para>Key: DialogRecordingInProgressContinueKey</para>  
        /// <para>Default: Normal fortsetzen</para>  
        /// <para>English: Normal continue.</para>  
        /// </summary> 
        public ITextResource DialogRecordingInProgressContinueKey => _DialogRecordingInProgressContinueKey ?? ( _DialogRecordingInProgressContinueKey = CreateResource("DialogRecordingInProgressContinueKey"));

        /// <summary>  
        /// <para>Key: ShowRecordingMenuKey</para>  
        /// <para>Default: Aufzeichnung zeigen</para>  
        /// <para>English: Show recording</para>  
        /// </summary>  
        public ITextResource ShowRecordingMenuKey => _ShowRecordingMenuKey ?? ( _ShowRecordingMenuKey = CreateResource("ShowRecordingMenuKey"));    
       
        /// <summary>  
        /// <para>Key: HideRecordingMenuKey</para>  
        /// <para>Default: Aufzeichnung verstecken</para>  
        /// <para>English: Hide recording</para>  
        /// </summary>  
        public ITextResource HideRecordingMenuKey => _HideRecordingMenuKey ?? ( _HideRecordingMenuKey = CreateResource("HideRecordingMenuKey"));    

        /// <summary>  
        /// <para>Key: OptionsDialogTitleKey</para>  
        /// <para>Default: Optionen</para>  
        /// <para>English: Options</para>  
        /// </summary>  
        public ITextResource OptionsDialogTitleKey =>  _OptionsDialogTitleKey ?? ( _OptionsDialogTitleKey = CreateResource("OptionsDialogTitleKey"));     

        /// <summary>  
        /// <para>Key: NoRecordingsTextKey</para>  
        /// <para>Default: Keine Aufnahmen gefunden</para>  
        /// <para>English: No recordings found</para>  
        /// </summary>  
        public ITextResource NoRecordingsTextKey => _NoRecordingsTextKey ?? ( _NoRecordingsTextKey = CreateResource("NoRecordingsTextKey"));    

        /// <summary>  
        /// <para>Key: PopupDeleteTitle</para>  
        /// <para>Default: WARNUNG</para>  
        /// <para>English: WARNING</para>  
        /// </summary>  
        public ITextResource PopupDeleteTitle => _PopupDeleteTitle ?? ( _PopupDeleteTitle = CreateResource("PopupDeleteTitle"));    

        /// <summary>  
        /// <para>Key: PopupDeleteDescription</para>  
        /// <para>Default: Sind Sie sich sicher, dass Sie die {0} Aufnahmen wirklich löschen wollen? Dieser Schritt ist irreversibel.</para>  
        /// <para>English: Are you sure that you want to delete {0} recordings irreversibly?</para>  
        /// </summary>  
        public ITextResource PopupDeleteDescription => _PopupDeleteDescription ?? ( _PopupDeleteDescription = CreateResource("PopupDeleteDescription"));    

        /// <summary>  
        /// <para>Key: PopupDeletePositiveBtn</para>  
        /// <para>Default: Löschen</para>  
        /// <para>English: Delete</para>  
        /// </summary>  
        public ITextResource PopupDeletePositiveBtn => _PopupDeletePositiveBtn ?? ( _PopupDeletePositiveBtn = CreateResource("PopupDeletePositiveBtn"));   

        /// <summary>  
        /// <para>Key: PopupDeleteNegativeBtn</para>  
        /// <para>Default: Abbrechen</para>  
        /// <para>English: Cancel</para>  
        /// </summary>  
        public ITextResource PopupDeleteNegativeBtn => _PopupDeleteNegativeBtn ?? ( _PopupDeleteNegativeBtn = CreateResource("PopupDeleteNegativeBtn"));   

        /// <summary>  
        /// <para>Key: TotalizerResetBtn</para>  
        /// <para>Default: Totalisierter Messwert zurücksetzen</para>  
        /// <para>English: Reset totalized measurement</para>  
        /// </summary> 
        public ITextResource TotalizerResetBtn => _TotalizerResetBtn ?? ( _TotalizerResetBtn = CreateResource("TotalizerResetBtn"));

        /// <summary>  
        /// <para>Key: TotalizerSetBtn</para>  
        /// <para>Default: Totalisierter Messwert setzen</para>  
        /// <para>English: Set totalized measurement</para>  
        /// </summary>  
        public ITextResource TotalizerSetBtn => _TotalizerSetBtn ?? ( _TotalizerSetBtn = CreateResource("TotalizerSetBtn"));   

        /// <summary>  
        /// <para>Key: TotalizerStopBtn</para>  
        /// <para>Default: Totalisieren stoppen</para>  
        /// <para>English: Stop totalize measurements</para>  
        /// </summary>  
        public ITextResource TotalizerStopBtn => _TotalizerStopBtn ?? ( _TotalizerStopBtn = CreateResource("TotalizerStopBtn"));    
       
        /// <summary>  
        /// <para>Key: TotalizerStartBtn</para>  
        /// <para>Default: Totalisieren starten</para>  
        /// <para>English: Totalize measurements</para>  
        /// </summary>  
        public ITextResource TotalizerStartBtn => _TotalizerStartBtn ?? ( _TotalizerStartBtn = CreateResource("TotalizerStartBtn"));    
       
        /// <summary>  
        /// <para>Key: DeleteSuccessKey</para>  
        /// <para>Default: Die folgenden Aufnahmen wurden erfolgreich gelöscht:</para>  
        /// <para>English: The following recordings were successfully deleted:</para>  
        /// </summary> 
        public ITextResource DeleteSuccessKey => _DeleteSuccessKey ?? ( _DeleteSuccessKey = CreateResource("DeleteSuccessKey"));

        /// <summary>  
        /// <para>Key: TotalizersPopupTitle</para>  
        /// <para>Default: Rücksetzen</para>  
        /// <para>English: Reset</para>  
        /// </summary>  
        public ITextResource TotalizersPopupTitle => _TotalizersPopupTitle ?? ( _TotalizersPopupTitle = CreateResource("TotalizersPopupTitle"));    

        /// <summary>  
        /// <para>Key: TotalizersPopupDesc</para>  
        /// <para>Default: {0} Messwerte würden dabei zurückgesetzt werden. Wollen Sie das?</para>  
        /// <para>English: This would reset {0} values. Do you want to reset them?</para>  
        /// </summary>  
        public ITextResource TotalizersPopupDesc => _TotalizersPopupDesc ?? ( _TotalizersPopupDesc = CreateResource("TotalizersPopupDesc"));   

        /// <summary>  
        /// <para>Key: TotalizersPopupCancel</para>  
        /// <para>Default: Abbrechen</para>  
        /// <para>English: Cancel</para>  
        /// </summary>  
        public ITextResource TotalizersPopupCancel => _TotalizersPopupCancel ?? ( _TotalizersPopupCancel = CreateResource("TotalizersPopupCancel"));   

        /// <summary>  
        /// <para>Key: TotalizerResetSuccess</para>  
        /// <para>Default: Zurücksetzen erfolgreich!</para>  
        /// <para>English: Reset is successful!</para>  
        /// </summary>  
        public ITextResource TotalizerResetSuccess => _TotalizerResetSuccess ?? ( _TotalizerResetSuccess = CreateResource("TotalizerResetSuccess"));    

        /// <summary>  
        /// <para>Key: TotalizerResetFailure</para>  
        /// <para>Default: Zurücksetzen fehlgeschlagen!</para>  
        /// <para>English: Reset has failed!</para>  
        /// </summary>  
        public ITextResource TotalizerResetFailure =>  _TotalizerResetFailure ?? ( _TotalizerResetFailure = CreateResource("TotalizerResetFailure"));     

        /// <summary>  
        /// <para>Key: TotalizerSetSuccess</para>  
        /// <para>Default: Setzen erfolgreich!</para>  
        /// <para>English: Set is successful!</para>  
        /// </summary> 
        public ITextResource TotalizerSetSuccess => _TotalizerSetSuccess ?? ( _TotalizerSetSuccess = CreateResource("TotalizerSetSuccess"));

        /// <summary>  
        /// <para>Key: TotalizerSetFailure</para>  
        /// <para>Default: Setzen fehlgeschlagen!</para>  
        /// <para>English: Set has failed!</para>  
        /// </summary>  
        public ITextResource TotalizerSetFailure => _TotalizerSetFailure ?? ( _TotalizerSetFailure = CreateResource("TotalizerSetFailure"));   
       
        /// <summary>  
        /// <para>Key: TotalizerStopSuccess</para>  
        /// <para>Default: Beenden erfolgreich!</para>  
        /// <para>English: Stop is successful!</para>  
        /// </summary>  
        public ITextResource TotalizerStopSuccess => _TotalizerStopSuccess ?? ( _TotalizerStopSuccess = CreateResource("TotalizerStopSuccess"));    

        /// <summary>  
        /// <para>Key: TotalizerStopFailure</para>  
        /// <para>Default: Beenden fehlgeschlagen!</para>  
        /// <para>English: Stop has failed!</para>  
        /// </summary>  
        public ITextResource TotalizerStopFailure => _TotalizerStopFailure ?? ( _TotalizerStopFailure = CreateResource("TotalizerStopFailure"));    
       
        /// <summary>  
        /// <para>Key: TotalizerStartSuccess</para>  
        /// <para>Default: Starten erfolgreich!</para>  
        /// <para>English: Start is successful!</para>  
        /// </summary> 
        public ITextResource TotalizerStartSuccess => _TotalizerStartSuccess ?? ( _TotalizerStartSuccess = CreateResource("TotalizerStartSuccess"));

        /// <summary>  
        /// <para>Key: TotalizerStartFailure</para>  
        /// <para>Default: Starten fehlgeschlagen!</para>  
        /// <para>English: Start has failed!</para>  
        /// </summary>  
        public ITextResource TotalizerStartFailure => _TotalizerStartFailure ?? ( _TotalizerStartFailure = CreateResource("TotalizerStartFailure"));   
       
        /// <summary>  
        /// <para>Key: StoragePermissionRequired</para>  
        /// <para>Default: Zugriff zum Speicher wurde verweigert</para>  
        /// <para>English: Storage access was denied</para>  
        /// </summary>  
        public ITextResource StoragePermissionRequired => _StoragePermissionRequired ?? ( _StoragePermissionRequired = CreateResource("StoragePermissionRequired"));    
       
        /// <summary>  
        /// <para>Key: Blocks</para>  
        /// <para>Default: Blöcke</para>  
        /// <para>English: Blocks</para>  
        /// </summary>
        public ITextResource Blocks => _Blocks ?? ( _Blocks = CreateResource("Blocks"));

        /// <summary>  
        /// <para>Key: BlockPosition</para>  
        /// <para>Default: Blockposition</para>  
        /// <para>English: Block position</para>  
        /// </summary> 
        public ITextResource BlockPosition => _BlockPosition ?? ( _BlockPosition = CreateResource("BlockPosition"));

        /// <summary>  
        /// <para>Key: BlockPositionDialogTitle</para>  
        /// <para>Default: Blockposition ändern (0-{0})</para>  
        /// <para>English: Change block position (0-{0})</para>  
        /// </summary>  
        public ITextResource BlockPositionDialogTitle => _BlockPositionDialogTitle ?? ( _BlockPositionDialogTitle = CreateResource("BlockPositionDialogTitle"));   

        /// <summary>  
        /// <para>Key: MeasurementHeader</para>  
        /// <para>Default: Messwerte</para>  
        /// <para>English: Measurements</para>  
        /// </summary>  
        public ITextResource MeasurementHeader => _MeasurementHeader ?? ( _MeasurementHeader = CreateResource("MeasurementHeader"));    

        /// <summary>  
        /// <para>Key: DiagnosticHeader</para>  
        /// <para>Default: Diagnose</para>  
        /// <para>English: Diagnostic</para>  
        /// </summary>  
        public ITextResource DiagnosticHeader => _DiagnosticHeader ?? ( _DiagnosticHeader = CreateResource("DiagnosticHeader"));   

        /// <summary>  
        /// <para>Key: TotalizerHeader</para>  
        /// <para>Default: Totalisierung</para>  
        /// <para>English: Totalization</para>  
        /// </summary>  
        public ITextResource TotalizerHeader => _TotalizerHeader ?? ( _TotalizerHeader = CreateResource("TotalizerHeader"));   

        /// <summary>  
        /// <para>Key: SpectrumHeader</para>  
        /// <para>Default: Spektrum</para>  
        /// <para>English: Spectrum</para>  
        /// </summary>  
        public ITextResource SpectrumHeader => _SpectrumHeader ?? ( _SpectrumHeader = CreateResource("SpectrumHeader"));   

        /// <summary>  
        /// <para>Key: QualityStatusInfoTitle</para>  
        /// <para>Default: STATUS</para>  
        /// <para>English: STATUS</para>  
        /// </summary>  
        public ITextResource QualityStatusInfoTitle => _QualityStatusInfoTitle ?? ( _QualityStatusInfoTitle = CreateResource("QualityStatusInfoTitle"));    

        /// <summary>  
        /// <para>Key: Spectrums</para>  
        /// <para>Default: Spektren</para>  
        /// <para>English: Spectrums</para>  
        /// </summary> 
        public ITextResource Spectrums => _Spectrums ?? ( _Spectrums = CreateResource("Spectrums"));

        /// <summary>  
        /// <para>Key: AddMeasurement</para>  
        /// <para>Default: Messwerte auswählen</para>  
        /// <para>English: Add Measurements</para>  
        /// </summary>  
        public ITextResource AddMeasurement => _AddMeasurement ?? ( _AddMeasurement = CreateResource("AddMeasurement"));    

        /// <summary>  
        /// <para>Key: AddAnnotation</para>  
        /// <para>Default: Eigene Anmerkung hinzufügen</para>  
        /// <para>English: Add Annotation</para>  
        /// </summary>  
        public ITextResource AddAnnotation =>  _AddAnnotation ?? ( _AddAnnotation = CreateResource("AddAnnotation"));     

        /// <summary>  
        /// <para>Key: AddRecording</para>  
        /// <para>Default: Hinzufügen</para>  
        /// <para>English: Add</para>  
        /// </summary>  
       public ITextResource AddRecording =>  _AddRecording ?? ( _AddRecording = CreateResource("AddRecording"));     

        /// <summary>  
        /// <para>Key: SpectrumVisualizationNotification</para>  
        /// <para>Default: Um zur Spektren-Visualisierung voll zum Panel austielen zu koennen, verwenden sie bitte die Detailansicht.</para>  
        /// <para>English: To slide out the panel for the full Spectrum Visualization please use detail view.</para>  
        /// </summary> 
        public ITextResource SpectrumVisualizationNotification => _SpectrumVisualizationNotification ?? ( _SpectrumVisualizationNotification = CreateResource("SpectrumVisualizationNotification"));


        #endregion
    }

    /// <summary>
    /// Extends the <see cref="ITextResourceManager"/> for this plugin assembly.
    /// </summary>
    public static class TextResourceManagerExtensions
    {
        /// <summary>
        /// Each call builds a new texts object and hands it to RegisterTextResource, and the caller
        /// gets back whatever instance the manager returns.
        /// </summary>
        public static MeasurementValuesPluginUIMobileTexts MeasurementValuesPluginUIMobileTexts( this ITextResourceManager @this )
        {
            return @this.RegisterTextResource< MeasurementValuesPluginUIMobileTexts >( new MeasurementValuesPluginUIMobileTexts( @this ), false );
        }
    }
}
#pragma warning restore
