namespace LevelBasicWizards.Services.Internationalization
{
   /// <summary>
   /// Table of lazily created message texts. This class calls CreateResource only from the property
   /// getters, never from its constructor. Each text is therefore created on its first read. After
   /// that, readers of the same instance get back the same resource object.
   /// </summary>
   public class LevelBasicWizardsServicesTexts : TextResources.ResourceManager.LocalTextTableBase
   {
      /// <summary>
      /// Each field caches exactly one property's resource, and null means it has not been created
      /// yet. A field should only be assigned by its own getter, or that getter would return a text
      /// it did not load.
      /// </summary>
      private TextResources.ITextResource _ConversionTable_ReadTableTypeAndConversionValidFailed = null;
      private TextResources.ITextResource _ConversionTable_WriteConversionTableDataPairsFailed = null;
      private TextResources.ITextResource _ConversionTable_WriteConversionUnitAndLengthUnitFailed = null;
      private TextResources.ITextResource _ConversionTable_UpdateSizeParameterFailed = null;
      private TextResources.ITextResource _ConversionTable_UpdateCurrentOutputParametersFailure = null;
      private TextResources.ITextResource _ConversionTable_UpdateTableTypeParameterFailed = null;
      private TextResources.ITextResource _ConversionTable_InvalidImportTableType = null;
      private TextResources.ITextResource _ConversionTable_Report_ServiceName = null;
      private TextResources.ITextResource _ConversionTable_NoConversionTable = null;
      private TextResources.ITextResource _ConversionTable_RowIndex = null;
      private TextResources.ITextResource _ConversionTable_ApplyButtonNotificationText = null;
      private TextResources.ITextResource _ConversionTable_ErrorNotificationTitle = null;
      private TextResources.ITextResource _ConversionTable_WriteSizeTableTypeFailed = null;
      private TextResources.ITextResource _ConversionTable_WriteCurrentOutputParamsFailed = null;
      private TextResources.ITextResource _ConversionTable_WritePageContractWithServiceFailed = null;
      private TextResources.ITextResource _ConversionTable_WriteDefaultConversionUnitsFailed = null;
      private TextResources.ITextResource _QuickSetup_Report_ServiceName = null;
      private TextResources.ITextResource _QuickSetup_AbortFunctionMessage = null;
      private TextResources.ITextResource _QuickSetup_WriteSyncFlagFailed = null;
      private TextResources.ITextResource _QuickSetup_ReadSyncParametersFailed = null;
      private TextResources.ITextResource _QuickSetup_RequestStatusParameterFailed = null;
      private TextResources.ITextResource _QuickSetup_OperationStatusTimeoutReached = null;
      private TextResources.ITextResource _QuickSetup_FailedToExecuteBleOpRequest = null;
      private TextResources.ITextResource _QuickSetup_QuickSetupDataAvailableFailed = null;
      private TextResources.ITextResource _QuickSetup_PageContractWithServiceWriteFailed = null;
      private TextResources.ITextResource _QuickSetup_WriteConfigurationParametersFailed = null;
      private TextResources.ITextResource _QuickSetup_WriteLocalDisplayLengthUnitFailed = null;
      private TextResources.ITextResource _QuickSetup_WriteLocalConversionUnitFailed = null;
      private TextResources.ITextResource _QuickSetup_GetConfigurationArgumentsFailed = null;
      private TextResources.ITextResource _QuickSetup_CurrentOutputInformation = null;
      private TextResources.ITextResource _QuickSetup_CurrentOutputInformationTitle = null;
      private TextResources.ITextResource _QuickSetup_QuickSetupCancelled = null;
      private TextResources.ITextResource _QuickSetup_SwitchToServiceFailedInformationMessage = null;
      private TextResources.ITextResource _QuickSetup_SwitchToServiceFailedTitle = null;
      private TextResources.ITextResource _ConversionTable_RecordingOnGoingMessage = null;
      private TextResources.ITextResource _QuickSetup_RecordingOnGoingMessage = null;
      private TextResources.ITextResource _Conversion_RecordingDialogMessage = null;
      private TextResources.ITextResource _Conversion_RecordingDialogButtonText = null;
      private TextResources.ITextResource _Conversion_InvalidImportedFileTitle = null;
      private TextResources.ITextResource _Conversion_InvalidImportedFileDescription = null;
      private TextResources.ITextResource _QuickSetup_FailedToWriteCurrentOutput = null;
      private TextResources.ITextResource _QuickSetup_AbortRunningFunction = null;
      private TextResources.ITextResource _QuickSetup_TagAndLengthFailed = null;
      private TextResources.ITextResource _QuickSetup_WriteTankParametersFailed = null;
      private TextResources.ITextResource _QuickSetup_WriteCurrentOutputParamsFailure = null;
      private TextResources.ITextResource _QuickSetup_WriteConfigurationParametersFailure = null;
      private TextResources.ITextResource _QuickSetup_FinishConfigurationFunctionsFailed = null;
      private TextResources.ITextResource _QuickSetup_WriteDefaultUnitsFailed = null;
      private TextResources.ITextResource _QuickSetup_ReadCommunicationAreaForced = null;
      private TextResources.ITextResource _QuickSetup_PageWriteFailedRequestStatus = null;
      private TextResources.ITextResource _QuickSetup_FailedWriteDefaultUnits = null;
      private TextResources.ITextResource _QuickSetup_FailedToWriteCurrentOutputParametersFailed = null;
      private TextResources.ITextResource _QuickSetup_WriteConfigurationArgumentsFailed = null;
      private TextResources.ITextResource _QuickSetup_WriteConfigurationParametersRequestStatus = null;
      private TextResources.ITextResource _QuickSetup_QuickSetupDataAvailableRequestStatus = null;
      private TextResources.ITextResource _QuickSetup_StartOpBleRequestDeviceRequestStatus = null;
      private TextResources.ITextResource _QuickSetup_OperationCompletionStatusStalled = null;
      private TextResources.ITextResource _QuickSetup_ReadSyncParametersRequestStatus = null;
      private TextResources.ITextResource _QuickSetup_WriteSyncFlagRequestStatus = null;
      
      /// <summary>
      /// The assembly passed to the base table is the one containing this class, so moving the
      /// class into another assembly changes what the base receives. Besides this table's own path,
      /// the six language codes are handed over as a fixed array. The constructor body does
      /// nothing more.
      /// </summary>
      public LevelBasicWizardsServicesTexts(TextResources.ITextResourceManager textResourceManager) 
         : base(textResourceManager, typeof(LevelBasicWizardsServicesTexts).Assembly, LocalizationTextResourcePathes.LevelBasicWizardsServicesTexts_Path,new[] {"deu", "eng", "fra", "por", "spa", "zho"})
      {
      }
      
      ///<summary>Stores failed trials of getting table type and conversion valid values. {0} is exception message.</summary>
      public TextResources.ITextResource ConversionTable_ReadTableTypeAndConversionValidFailed
      {
         get
         {
            // The `??` returns the cached field when it is set. Otherwise the assignment stores
            // CreateResource's result and returns it. A null result is not cached, so every later
            // read calls CreateResource again. Every getter below repeats this pattern and must
            // pair its own field with its own path. If the field is wrong, one text is served
            // under another property's name. If the path is wrong, a different text is cached.
            return _ConversionTable_ReadTableTypeAndConversionValidFailed ?? (_ConversionTable_ReadTableTypeAndConversionValidFailed = CreateResource(LocalizationTextResourcePathes.ConversionTable_ReadTableTypeAndConversionValidFailed_Path));
         }
      }
      
      ///<summary>Stores failed messages for writing conversion table data pairs.</summary>
      public TextResources.ITextResource ConversionTable_WriteConversionTableDataPairsFailed
      {
         get
         {
            return _ConversionTable_WriteConversionTableDataPairsFailed ?? (_ConversionTable_WriteConversionTableDataPairsFailed = CreateResource(LocalizationTextResourcePathes.ConversionTable_WriteConversionTableDataPairsFailed_Path));
         }
      }
      
      ///<summary>Stores failed messages for writing conversion unit and length unit.</summary>
      public TextResources.ITextResource ConversionTable_WriteConversionUnitAndLengthUnitFailed
      {
         get
         {
            return _ConversionTable_WriteConversionUnitAndLengthUnitFailed ?? (_ConversionTable_WriteConversionUnitAndLengthUnitFailed = CreateResource(LocalizationTextResourcePathes.ConversionTable_WriteConversionUnitAndLengthUnitFailed_Path));
         }
      }
      
      ///<summary>Stores failed trials of updating conversion table minimum/maximum parameter. {0} is exception message.</summary>
      public TextResources.ITextResource ConversionTable_UpdateSizeParameterFailed
      {
         get
         {
            return _ConversionTable_UpdateSizeParameterFailed ?? (_ConversionTable_UpdateSizeParameterFailed = CreateResource(LocalizationTextResourcePathes.ConversionTable_UpdateSizeParameterFailed_Path));
         }
      }
      
      ///<summary>Stores failed trials of updating current output parameters. {0} is exception message.</summary>
      public TextResources.ITextResource ConversionTable_UpdateCurrentOutputParametersFailure
      {
         get
         {
            // This is one of several separate current-output texts, alongside
            // ConversionTable_WriteCurrentOutputParamsFailed,
            // QuickSetup_FailedToWriteCurrentOutput and
            // QuickSetup_WriteCurrentOutputParamsFailure. Each has its own field and path, so
            // callers must choose by property name and not by wording.
            return _ConversionTable_UpdateCurrentOutputParametersFailure ?? (_ConversionTable_UpdateCurrentOutputParametersFailure = CreateResource(LocalizationTextResourcePathes.ConversionTable_UpdateCurrentOutputParametersFailure_Path));
         }
      }
      
      ///<summary>Stores failed trials of updating table type parameter. {0} is exception message.</summary>
      public TextResources.ITextResource ConversionTable_UpdateTableTypeParameterFailed
      {
         get
         {
            return _ConversionTable_UpdateTableTypeParameterFailed ?? (_ConversionTable_UpdateTableTypeParameterFailed = CreateResource(LocalizationTextResourcePathes.ConversionTable_UpdateTableTypeParameterFailed_Path));
         }
      }
      
      ///<summary>Stores invalid imported table type message.</summary>
      public TextResources.ITextResource ConversionTable_InvalidImportTableType
      {
         get
         {
            return _ConversionTable_InvalidImportTableType ?? (_ConversionTable_InvalidImportTableType = CreateResource(LocalizationTextResourcePathes.ConversionTable_InvalidImportTableType_Path));
         }
      }
      
      ///<summary>Stores service name text for the notification label.</summary>
      public TextResources.ITextResource ConversionTable_Report_ServiceName
      {
         get
         {
            // This property has the same summary as QuickSetup_Report_ServiceName but its own
            // field and path, so the two service names are loaded and cached independently.
            return _ConversionTable_Report_ServiceName ?? (_ConversionTable_Report_ServiceName = CreateResource(LocalizationTextResourcePathes.ConversionTable_Report_ServiceName_Path));
         }
      }
      
      ///<summary>Stores no conversion table information message.</summary>
      public TextResources.ITextResource ConversionTable_NoConversionTable
      {
         get
         {
            return _ConversionTable_NoConversionTable ?? (_ConversionTable_NoConversionTable = CreateResource(LocalizationTextResourcePathes.ConversionTable_NoConversionTable_Path));
         }
      }
      
      ///<summary>Stores the row index information message.</summary>
      public TextResources.ITextResource ConversionTable_RowIndex
      {
         get
         {
            return _ConversionTable_RowIndex ?? (_ConversionTable_RowIndex = CreateResource(LocalizationTextResourcePathes.ConversionTable_RowIndex_Path));
         }
      }
      
      ///<summary>Stores a apply button notification text.</summary>
      public TextResources.ITextResource ConversionTable_ApplyButtonNotificationText
      {
         get
         {
            return _ConversionTable_ApplyButtonNotificationText ?? (_ConversionTable_ApplyButtonNotificationText = CreateResource(LocalizationTextResourcePathes.ConversionTable_ApplyButtonNotificationText_Path));
         }
      }
      
      ///<summary>Stores the error notification title information message.</summary>
      public TextResources.ITextResource ConversionTable_ErrorNotificationTitle
      {
         get
         {
            return _ConversionTable_ErrorNotificationTitle ?? (_ConversionTable_ErrorNotificationTitle = CreateResource(LocalizationTextResourcePathes.ConversionTable_ErrorNotificationTitle_Path));
         }
      }
      
      ///<summary>Stores failed messages for writing size table type results on the screen. {0} is exception message.</summary>
      public TextResources.ITextResource ConversionTable_WriteSizeTableTypeFailed
      {
         get
         {
            return _ConversionTable_WriteSizeTableTypeFailed ?? (_ConversionTable_WriteSizeTableTypeFailed = CreateResource(LocalizationTextResourcePathes.ConversionTable_WriteSizeTableTypeFailed_Path));
         }
      }
      
      ///<summary>Stores failed messages for writing current output params results on the screen. {0} is exception message.</summary>
      public TextResources.ITextResource ConversionTable_WriteCurrentOutputParamsFailed
      {
         get
         {
            // This text is kept apart from ConversionTable_UpdateCurrentOutputParametersFailure
            // above. The two share no field or path.
            return _ConversionTable_WriteCurrentOutputParamsFailed ?? (_ConversionTable_WriteCurrentOutputParamsFailed = CreateResource(LocalizationTextResourcePathes.ConversionTable_WriteCurrentOutputParamsFailed_Path));
         }
      }
      
      ///<summary>Stores failed messages for writing page contract with service results on the screen. {0} is exception message.</summary>
      public TextResources.ITextResource ConversionTable_WritePageContractWithServiceFailed
      {
         get
         {
            return _ConversionTable_WritePageContractWithServiceFailed ?? (_ConversionTable_WritePageContractWithServiceFailed = CreateResource(LocalizationTextResourcePathes.ConversionTable_WritePageContractWithServiceFailed_Path));
         }
      }
      
      ///<summary>Stores failed messages for writing default conversion units on the screen. {0} is exception message.</summary>
      public TextResources.ITextResource ConversionTable_WriteDefaultConversionUnitsFailed
      {
         get
         {
            return _ConversionTable_WriteDefaultConversionUnitsFailed ?? (_ConversionTable_WriteDefaultConversionUnitsFailed = CreateResource(LocalizationTextResourcePathes.ConversionTable_WriteDefaultConversionUnitsFailed_Path));
         }
      }
      
      ///<summary>Stores service name text for the notification label.</summary>
      public TextResources.ITextResource QuickSetup_Report_ServiceName
      {
         get
         {
            // This is the quick setup counterpart of ConversionTable_Report_ServiceName. Merging
            // the two paths would make both wizards show the same name.
            return _QuickSetup_Report_ServiceName ?? (_QuickSetup_Report_ServiceName = CreateResource(LocalizationTextResourcePathes.QuickSetup_Report_ServiceName_Path));
         }
      }
      
      ///<summary>Stores informative message about abort functionality for the notification label.</summary>
      public TextResources.ITextResource QuickSetup_AbortFunctionMessage
      {
         get
         {
            return _QuickSetup_AbortFunctionMessage ?? (_QuickSetup_AbortFunctionMessage = CreateResource(LocalizationTextResourcePathes.QuickSetup_AbortFunctionMessage_Path));
         }
      }
      
      ///<summary>Stores failed trials of writing sync flag. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_WriteSyncFlagFailed
      {
         get
         {
            return _QuickSetup_WriteSyncFlagFailed ?? (_QuickSetup_WriteSyncFlagFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_WriteSyncFlagFailed_Path));
         }
      }
      
      ///<summary>Stores failed trials of getting sync parameters from service. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_ReadSyncParametersFailed
      {
         get
         {
            return _QuickSetup_ReadSyncParametersFailed ?? (_QuickSetup_ReadSyncParametersFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_ReadSyncParametersFailed_Path));
         }
      }
      
      ///<summary>Stores failed trials of requesting status parameter. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_RequestStatusParameterFailed
      {
         get
         {
            return _QuickSetup_RequestStatusParameterFailed ?? (_QuickSetup_RequestStatusParameterFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_RequestStatusParameterFailed_Path));
         }
      }
      
      ///<summary>Stores timeout reached message when operation status can't be received.</summary>
      public TextResources.ITextResource QuickSetup_OperationStatusTimeoutReached
      {
         get
         {
            return _QuickSetup_OperationStatusTimeoutReached ?? (_QuickSetup_OperationStatusTimeoutReached = CreateResource(LocalizationTextResourcePathes.QuickSetup_OperationStatusTimeoutReached_Path));
         }
      }
      
      ///<summary>Stores failed trials of executing BLE operation request.</summary>
      public TextResources.ITextResource QuickSetup_FailedToExecuteBleOpRequest
      {
         get
         {
            return _QuickSetup_FailedToExecuteBleOpRequest ?? (_QuickSetup_FailedToExecuteBleOpRequest = CreateResource(LocalizationTextResourcePathes.QuickSetup_FailedToExecuteBleOpRequest_Path));
         }
      }
      
      ///<summary>Stores failed trials of checking quick setup data availability. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_QuickSetupDataAvailableFailed
      {
         get
         {
            return _QuickSetup_QuickSetupDataAvailableFailed ?? (_QuickSetup_QuickSetupDataAvailableFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_QuickSetupDataAvailableFailed_Path));
         }
      }
      
      ///<summary>Stores failed trials of setting page contract types param from Quick Setup Service. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_PageContractWithServiceWriteFailed
      {
         get
         {
            return _QuickSetup_PageContractWithServiceWriteFailed ?? (_QuickSetup_PageContractWithServiceWriteFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_PageContractWithServiceWriteFailed_Path));
         }
      }
      
      ///<summary>Stores failed trials of writing quick setup configuration parameters. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_WriteConfigurationParametersFailed
      {
         get
         {
            // This name and QuickSetup_WriteConfigurationParametersFailure further down differ
            // only in their last word. They are separate resources with separate fields and paths.
            return _QuickSetup_WriteConfigurationParametersFailed ?? (_QuickSetup_WriteConfigurationParametersFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_WriteConfigurationParametersFailed_Path));
         }
      }
      
      ///<summary>Stores failed messages for writing local display length unit. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_WriteLocalDisplayLengthUnitFailed
      {
         get
         {
            return _QuickSetup_WriteLocalDisplayLengthUnitFailed ?? (_QuickSetup_WriteLocalDisplayLengthUnitFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_WriteLocalDisplayLengthUnitFailed_Path));
         }
      }
      
      ///<summary>Stores failed messages for writing local conversion unit. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_WriteLocalConversionUnitFailed
      {
         get
         {
            return _QuickSetup_WriteLocalConversionUnitFailed ?? (_QuickSetup_WriteLocalConversionUnitFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_WriteLocalConversionUnitFailed_Path));
         }
      }
      
      ///<summary>Stores failed trials of getting quick setup configuration arguments. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_GetConfigurationArgumentsFailed
      {
         get
         {
            return _QuickSetup_GetConfigurationArgumentsFailed ?? (_QuickSetup_GetConfigurationArgumentsFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_GetConfigurationArgumentsFailed_Path));
         }
      }
      
      ///<summary>Stores quick setup current output params and unit information message.</summary>
      public TextResources.ITextResource QuickSetup_CurrentOutputInformation
      {
         get
         {
            return _QuickSetup_CurrentOutputInformation ?? (_QuickSetup_CurrentOutputInformation = CreateResource(LocalizationTextResourcePathes.QuickSetup_CurrentOutputInformation_Path));
         }
      }
      
      ///<summary>Stores quick setup current output params title information message.</summary>
      public TextResources.ITextResource QuickSetup_CurrentOutputInformationTitle
      {
         get
         {
            return _QuickSetup_CurrentOutputInformationTitle ?? (_QuickSetup_CurrentOutputInformationTitle = CreateResource(LocalizationTextResourcePathes.QuickSetup_CurrentOutputInformationTitle_Path));
         }
      }
      
      ///<summary>Stores quick setup cancelled message.</summary>
      public TextResources.ITextResource QuickSetup_QuickSetupCancelled
      {
         get
         {
            return _QuickSetup_QuickSetupCancelled ?? (_QuickSetup_QuickSetupCancelled = CreateResource(LocalizationTextResourcePathes.QuickSetup_QuickSetupCancelled_Path));
         }
      }
      
      ///<summary>Stores quick setup switch to service information message.</summary>
      public TextResources.ITextResource QuickSetup_SwitchToServiceFailedInformationMessage
      {
         get
         {
            return _QuickSetup_SwitchToServiceFailedInformationMessage ?? (_QuickSetup_SwitchToServiceFailedInformationMessage = CreateResource(LocalizationTextResourcePathes.QuickSetup_SwitchToServiceFailedInformationMessage_Path));
         }
      }
      
      ///<summary>Stores quick setup switch to service error title.</summary>
      public TextResources.ITextResource QuickSetup_SwitchToServiceFailedTitle
      {
         get
         {
            return _QuickSetup_SwitchToServiceFailedTitle ?? (_QuickSetup_SwitchToServiceFailedTitle = CreateResource(LocalizationTextResourcePathes.QuickSetup_SwitchToServiceFailedTitle_Path));
         }
      }
      
      ///<summary>Stores record on-going message for conversion table service.</summary>
      public TextResources.ITextResource ConversionTable_RecordingOnGoingMessage
      {
         get
         {
            // This recording text belongs to the conversion table only.
            // QuickSetup_RecordingOnGoingMessage below is loaded and cached on its own.
            return _ConversionTable_RecordingOnGoingMessage ?? (_ConversionTable_RecordingOnGoingMessage = CreateResource(LocalizationTextResourcePathes.ConversionTable_RecordingOnGoingMessage_Path));
         }
      }
      
      ///<summary>Stores record on-going message for quick setup service.</summary>
      public TextResources.ITextResource QuickSetup_RecordingOnGoingMessage
      {
         get
         {
            return _QuickSetup_RecordingOnGoingMessage ?? (_QuickSetup_RecordingOnGoingMessage = CreateResource(LocalizationTextResourcePathes.QuickSetup_RecordingOnGoingMessage_Path));
         }
      }
      
      ///<summary>Stores import configuration dialog message for conversion table.</summary>
      public TextResources.ITextResource Conversion_RecordingDialogMessage
      {
         get
         {
            return _Conversion_RecordingDialogMessage ?? (_Conversion_RecordingDialogMessage = CreateResource(LocalizationTextResourcePathes.Conversion_RecordingDialogMessage_Path));
         }
      }
      
      ///<summary>Stores import configuration dialog button text for conversion table.</summary>
      public TextResources.ITextResource Conversion_RecordingDialogButtonText
      {
         get
         {
            return _Conversion_RecordingDialogButtonText ?? (_Conversion_RecordingDialogButtonText = CreateResource(LocalizationTextResourcePathes.Conversion_RecordingDialogButtonText_Path));
         }
      }
      
      ///<summary>Stores invalid imported file title for conversion table and quick setup service.</summary>
      public TextResources.ITextResource Conversion_InvalidImportedFileTitle
      {
         get
         {
            return _Conversion_InvalidImportedFileTitle ?? (_Conversion_InvalidImportedFileTitle = CreateResource(LocalizationTextResourcePathes.Conversion_InvalidImportedFileTitle_Path));
         }
      }
      
      ///<summary>Stores invalid imported file description for conversion table and quick setup service.</summary>
      public TextResources.ITextResource Conversion_InvalidImportedFileDescription
      {
         get
         {
            return _Conversion_InvalidImportedFileDescription ?? (_Conversion_InvalidImportedFileDescription = CreateResource(LocalizationTextResourcePathes.Conversion_InvalidImportedFileDescription_Path));
         }
      }
      
      ///<summary>Stores failed trials of writing current output parameter. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_FailedToWriteCurrentOutput
      {
         get
         {
            // This one is distinct from QuickSetup_WriteCurrentOutputParamsFailure below, despite
            // the similar summary. Each keeps its own cached instance.
            return _QuickSetup_FailedToWriteCurrentOutput ?? (_QuickSetup_FailedToWriteCurrentOutput = CreateResource(LocalizationTextResourcePathes.QuickSetup_FailedToWriteCurrentOutput_Path));
         }
      }
      
      ///<summary>Stores abort running function information message.</summary>
      public TextResources.ITextResource QuickSetup_AbortRunningFunction
      {
         get
         {
            return _QuickSetup_AbortRunningFunction ?? (_QuickSetup_AbortRunningFunction = CreateResource(LocalizationTextResourcePathes.QuickSetup_AbortRunningFunction_Path));
         }
      }
      
      ///<summary>Stores failed trials of updating tag or length of parameter. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_TagAndLengthFailed
      {
         get
         {
            return _QuickSetup_TagAndLengthFailed ?? (_QuickSetup_TagAndLengthFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_TagAndLengthFailed_Path));
         }
      }
      
      ///<summary>Stores failed trials of writing tank parameters. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_WriteTankParametersFailed
      {
         get
         {
            return _QuickSetup_WriteTankParametersFailed ?? (_QuickSetup_WriteTankParametersFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_WriteTankParametersFailed_Path));
         }
      }
      
      ///<summary>Stores failed trials of writing current output params. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_WriteCurrentOutputParamsFailure
      {
         get
         {
            // This is the counterpart of QuickSetup_FailedToWriteCurrentOutput above, read from a
            // different path.
            return _QuickSetup_WriteCurrentOutputParamsFailure ?? (_QuickSetup_WriteCurrentOutputParamsFailure = CreateResource(LocalizationTextResourcePathes.QuickSetup_WriteCurrentOutputParamsFailure_Path));
         }
      }
      
      ///<summary>Stores failed trials of writing configuration parameters. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_WriteConfigurationParametersFailure
      {
         get
         {
            // This is the counterpart of QuickSetup_WriteConfigurationParametersFailed. Reading
            // one never fills the other's field.
            return _QuickSetup_WriteConfigurationParametersFailure ?? (_QuickSetup_WriteConfigurationParametersFailure = CreateResource(LocalizationTextResourcePathes.QuickSetup_WriteConfigurationParametersFailure_Path));
         }
      }
      
      ///<summary>Stores failed trials of executing finish configuration functions. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_FinishConfigurationFunctionsFailed
      {
         get
         {
            return _QuickSetup_FinishConfigurationFunctionsFailed ?? (_QuickSetup_FinishConfigurationFunctionsFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_FinishConfigurationFunctionsFailed_Path));
         }
      }
      
      ///<summary>Stores failed trials of writing default units from Quick Setup Service. {0} is exception message.</summary>
      public TextResources.ITextResource QuickSetup_WriteDefaultUnitsFailed
      {
         get
         {
            return _QuickSetup_WriteDefaultUnitsFailed ?? (_QuickSetup_WriteDefaultUnitsFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_WriteDefaultUnitsFailed_Path));
         }
      }
      
      ///<summary>Logs that the communication area is read forced.</summary>
      public TextResources.ITextResource QuickSetup_ReadCommunicationAreaForced
      {
         get
         {
            return _QuickSetup_ReadCommunicationAreaForced ?? (_QuickSetup_ReadCommunicationAreaForced = CreateResource(LocalizationTextResourcePathes.QuickSetup_ReadCommunicationAreaForced_Path));
         }
      }
      
      ///<summary>Logs a failed page write. {0} is the request status.</summary>
      public TextResources.ITextResource QuickSetup_PageWriteFailedRequestStatus
      {
         get
         {
            return _QuickSetup_PageWriteFailedRequestStatus ?? (_QuickSetup_PageWriteFailedRequestStatus = CreateResource(LocalizationTextResourcePathes.QuickSetup_PageWriteFailedRequestStatus_Path));
         }
      }
      
      ///<summary>Logs a failed write of the default units. {0} is the request status.</summary>
      public TextResources.ITextResource QuickSetup_FailedWriteDefaultUnits
      {
         get
         {
            return _QuickSetup_FailedWriteDefaultUnits ?? (_QuickSetup_FailedWriteDefaultUnits = CreateResource(LocalizationTextResourcePathes.QuickSetup_FailedWriteDefaultUnits_Path));
         }
      }
      
      ///<summary>Logs a failed write of the current output parameters. {0} is the request status.</summary>
      public TextResources.ITextResource QuickSetup_FailedToWriteCurrentOutputParametersFailed
      {
         get
         {
            return _QuickSetup_FailedToWriteCurrentOutputParametersFailed ?? (_QuickSetup_FailedToWriteCurrentOutputParametersFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_FailedToWriteCurrentOutputParametersFailed_Path));
         }
      }
      
      ///<summary>Logs a failed write of the configuration arguments. {0} is the request status.</summary>
      public TextResources.ITextResource QuickSetup_WriteConfigurationArgumentsFailed
      {
         get
         {
            return _QuickSetup_WriteConfigurationArgumentsFailed ?? (_QuickSetup_WriteConfigurationArgumentsFailed = CreateResource(LocalizationTextResourcePathes.QuickSetup_WriteConfigurationArgumentsFailed_Path));
         }
      }
      
      ///<summary>Logs a failed write of the local display length unit. {0} is the request status.</summary>
      public TextResources.ITextResource QuickSetup_WriteConfigurationParametersRequestStatus
      {
         get
         {
            return _QuickSetup_WriteConfigurationParametersRequestStatus ?? (_QuickSetup_WriteConfigurationParametersRequestStatus = CreateResource(LocalizationTextResourcePathes.QuickSetup_WriteConfigurationParametersRequestStatus_Path));
         }
      }
      
      ///<summary>Logs a failed write of the quick setup data state. {0} is the request status.</summary>
      public TextResources.ITextResource QuickSetup_QuickSetupDataAvailableRequestStatus
      {
         get
         {
            return _QuickSetup_QuickSetupDataAvailableRequestStatus ?? (_QuickSetup_QuickSetupDataAvailableRequestStatus = CreateResource(LocalizationTextResourcePathes.QuickSetup_QuickSetupDataAvailableRequestStatus_Path));
         }
      }
      
      ///<summary>Logs a failed start of the quick setup operation. {0} is the request status.</summary>
      public TextResources.ITextResource QuickSetup_StartOpBleRequestDeviceRequestStatus
      {
         get
         {
            return _QuickSetup_StartOpBleRequestDeviceRequestStatus ?? (_QuickSetup_StartOpBleRequestDeviceRequestStatus = CreateResource(LocalizationTextResourcePathes.QuickSetup_StartOpBleRequestDeviceRequestStatus_Path));
         }
      }
      
      ///<summary>Logs an operation completion status that did not change in time. {0} is the status.</summary>
      public TextResources.ITextResource QuickSetup_OperationCompletionStatusStalled
      {
         get
         {
            return _QuickSetup_OperationCompletionStatusStalled ?? (_QuickSetup_OperationCompletionStatusStalled = CreateResource(LocalizationTextResourcePathes.QuickSetup_OperationCompletionStatusStalled_Path));
         }
      }
      
      ///<summary>Logs a failed read of the synchronization parameters. {0} is the request status.</summary>
      public TextResources.ITextResource QuickSetup_ReadSyncParametersRequestStatus
      {
         get
         {
            return _QuickSetup_ReadSyncParametersRequestStatus ?? (_QuickSetup_ReadSyncParametersRequestStatus = CreateResource(LocalizationTextResourcePathes.QuickSetup_ReadSyncParametersRequestStatus_Path));
         }
      }
      
      ///<summary>Logs a failed write of the synchronization flag. {0} is the request status.</summary>
      public TextResources.ITextResource QuickSetup_WriteSyncFlagRequestStatus
      {
         get
         {
            return _QuickSetup_WriteSyncFlagRequestStatus ?? (_QuickSetup_WriteSyncFlagRequestStatus = CreateResource(LocalizationTextResourcePathes.QuickSetup_WriteSyncFlagRequestStatus_Path));
         }
      }
   }
   
   ///<summary>Extension method container for simplified access of text resources in the service classes</summary>
   public static class TextResourceManagerExtensions
   {
      ///<summary>Creates an instance of <see cref="LevelBasicWizards.Services.Internationalization.LevelBasicWizardsServicesTexts">LevelBasicWizardsServicesTexts</see> type as a resource container for the access of text resources in the service code and returns a resource container.</summary>
      ///<param name="this">Text resource manager instance</param>
      ///<returns>Text resource container</returns>
      public static LevelBasicWizards.Services.Internationalization.LevelBasicWizardsServicesTexts LevelBasicWizardsServicesTexts(this TextResources.ITextResourceManager @this)
      {
         // Every call builds a new table with all fields still null and passes it to
         // RegisterTextResource together with false. The result is whatever the manager returns.
         // Callers share cached texts only if the manager hands back the same object each time.
         return @this.RegisterTextResource(new LevelBasicWizardsServicesTexts(@this), false);
      }
   }
}
