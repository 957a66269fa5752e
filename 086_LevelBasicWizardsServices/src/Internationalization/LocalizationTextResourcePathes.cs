// Written for this build: the generated table of text resource paths that LevelBasicWizardsServicesTexts
// reads; each text's id is its property name, the table path takes the language code.
namespace LevelBasicWizards.Services.Internationalization
{
   /// <summary>
   /// Every member is a const string compiled into each place that reads it. Each text constant's
   /// name is always its value followed by _Path, so a new entry keeps that pairing for name and id
   /// to match.
   /// </summary>
   internal static class LocalizationTextResourcePathes
   {
      /// <summary>
      /// This is the one member that is a format string rather than a text id. Its single {0}
      /// placeholder takes the language code; with en it becomes
      /// LevelBasicWizards.Services.Internationalization.en.xml.
      /// </summary>
      public const string LevelBasicWizardsServicesTexts_Path = "LevelBasicWizards.Services.Internationalization.{0}.xml";

      /// <summary>
      /// The ConversionTable_ ids run from ConversionTable_ApplyButtonNotificationText to
      /// ConversionTable_WriteSizeTableTypeFailed. Each value is the id that is requested, so
      /// changing a value changes which text is asked for, even when the constant's name stays the
      /// same.
      /// </summary>
      public const string ConversionTable_ApplyButtonNotificationText_Path = "ConversionTable_ApplyButtonNotificationText";
      public const string ConversionTable_ErrorNotificationTitle_Path = "ConversionTable_ErrorNotificationTitle";
      public const string ConversionTable_InvalidImportTableType_Path = "ConversionTable_InvalidImportTableType";
      public const string ConversionTable_NoConversionTable_Path = "ConversionTable_NoConversionTable";
      public const string ConversionTable_ReadTableTypeAndConversionValidFailed_Path = "ConversionTable_ReadTableTypeAndConversionValidFailed";
      public const string ConversionTable_RecordingOnGoingMessage_Path = "ConversionTable_RecordingOnGoingMessage";
      public const string ConversionTable_Report_ServiceName_Path = "ConversionTable_Report_ServiceName";
      public const string ConversionTable_RowIndex_Path = "ConversionTable_RowIndex";
      public const string ConversionTable_UpdateCurrentOutputParametersFailure_Path = "ConversionTable_UpdateCurrentOutputParametersFailure";
      public const string ConversionTable_UpdateSizeParameterFailed_Path = "ConversionTable_UpdateSizeParameterFailed";
      public const string ConversionTable_UpdateTableTypeParameterFailed_Path = "ConversionTable_UpdateTableTypeParameterFailed";
      public const string ConversionTable_WriteConversionTableDataPairsFailed_Path = "ConversionTable_WriteConversionTableDataPairsFailed";
      public const string ConversionTable_WriteConversionUnitAndLengthUnitFailed_Path = "ConversionTable_WriteConversionUnitAndLengthUnitFailed";
      public const string ConversionTable_WriteCurrentOutputParamsFailed_Path = "ConversionTable_WriteCurrentOutputParamsFailed";
      public const string ConversionTable_WriteDefaultConversionUnitsFailed_Path = "ConversionTable_WriteDefaultConversionUnitsFailed";
      public const string ConversionTable_WritePageContractWithServiceFailed_Path = "ConversionTable_WritePageContractWithServiceFailed";
      public const string ConversionTable_WriteSizeTableTypeFailed_Path = "ConversionTable_WriteSizeTableTypeFailed";
      /// <summary>
      /// These four Conversion_ ids, without Table, are a separate group whose keys are distinct
      /// from the ConversionTable_ ones despite the shared prefix.
      /// </summary>
      public const string Conversion_InvalidImportedFileDescription_Path = "Conversion_InvalidImportedFileDescription";
      public const string Conversion_InvalidImportedFileTitle_Path = "Conversion_InvalidImportedFileTitle";
      public const string Conversion_RecordingDialogButtonText_Path = "Conversion_RecordingDialogButtonText";
      public const string Conversion_RecordingDialogMessage_Path = "Conversion_RecordingDialogMessage";
      /// <summary>
      /// The QuickSetup_ ids run from here to the end of the class. They are in alphabetical order
      /// only up to QuickSetup_WriteTankParametersFailed, so find an id by its name rather than by
      /// its position.
      /// </summary>
      public const string QuickSetup_AbortFunctionMessage_Path = "QuickSetup_AbortFunctionMessage";
      public const string QuickSetup_AbortRunningFunction_Path = "QuickSetup_AbortRunningFunction";
      public const string QuickSetup_CurrentOutputInformationTitle_Path = "QuickSetup_CurrentOutputInformationTitle";
      public const string QuickSetup_CurrentOutputInformation_Path = "QuickSetup_CurrentOutputInformation";
      public const string QuickSetup_FailedToExecuteBleOpRequest_Path = "QuickSetup_FailedToExecuteBleOpRequest";
      public const string QuickSetup_FailedToWriteCurrentOutput_Path = "QuickSetup_FailedToWriteCurrentOutput";
      public const string QuickSetup_FinishConfigurationFunctionsFailed_Path = "QuickSetup_FinishConfigurationFunctionsFailed";
      public const string QuickSetup_GetConfigurationArgumentsFailed_Path = "QuickSetup_GetConfigurationArgumentsFailed";
      public const string QuickSetup_OperationStatusTimeoutReached_Path = "QuickSetup_OperationStatusTimeoutReached";
      public const string QuickSetup_PageContractWithServiceWriteFailed_Path = "QuickSetup_PageContractWithServiceWriteFailed";
      public const string QuickSetup_QuickSetupCancelled_Path = "QuickSetup_QuickSetupCancelled";
      public const string QuickSetup_QuickSetupDataAvailableFailed_Path = "QuickSetup_QuickSetupDataAvailableFailed";
      public const string QuickSetup_ReadSyncParametersFailed_Path = "QuickSetup_ReadSyncParametersFailed";
      public const string QuickSetup_RecordingOnGoingMessage_Path = "QuickSetup_RecordingOnGoingMessage";
      public const string QuickSetup_Report_ServiceName_Path = "QuickSetup_Report_ServiceName";
      public const string QuickSetup_RequestStatusParameterFailed_Path = "QuickSetup_RequestStatusParameterFailed";
      public const string QuickSetup_SwitchToServiceFailedInformationMessage_Path = "QuickSetup_SwitchToServiceFailedInformationMessage";
      public const string QuickSetup_SwitchToServiceFailedTitle_Path = "QuickSetup_SwitchToServiceFailedTitle";
      public const string QuickSetup_TagAndLengthFailed_Path = "QuickSetup_TagAndLengthFailed";
      /// <summary>
      /// QuickSetup_WriteConfigurationParametersFailed and
      /// QuickSetup_WriteConfigurationParametersFailure differ only in their last word. Each string
      /// is matched exactly, so one cannot stand in for the other.
      /// </summary>
      public const string QuickSetup_WriteConfigurationParametersFailed_Path = "QuickSetup_WriteConfigurationParametersFailed";
      public const string QuickSetup_WriteConfigurationParametersFailure_Path = "QuickSetup_WriteConfigurationParametersFailure";
      public const string QuickSetup_WriteCurrentOutputParamsFailure_Path = "QuickSetup_WriteCurrentOutputParamsFailure";
      public const string QuickSetup_WriteDefaultUnitsFailed_Path = "QuickSetup_WriteDefaultUnitsFailed";
      public const string QuickSetup_WriteLocalConversionUnitFailed_Path = "QuickSetup_WriteLocalConversionUnitFailed";
      public const string QuickSetup_WriteLocalDisplayLengthUnitFailed_Path = "QuickSetup_WriteLocalDisplayLengthUnitFailed";
      public const string QuickSetup_WriteSyncFlagFailed_Path = "QuickSetup_WriteSyncFlagFailed";
      public const string QuickSetup_WriteTankParametersFailed_Path = "QuickSetup_WriteTankParametersFailed";
      /// <summary>
      /// From here, several ids end in RequestStatus and echo a failure id above, for example
      /// QuickSetup_WriteSyncFlagRequestStatus beside QuickSetup_WriteSyncFlagFailed. They are
      /// separate keys, not aliases.
      /// </summary>
      public const string QuickSetup_ReadCommunicationAreaForced_Path = "QuickSetup_ReadCommunicationAreaForced";
      public const string QuickSetup_PageWriteFailedRequestStatus_Path = "QuickSetup_PageWriteFailedRequestStatus";
      /// <summary>
      /// QuickSetup_FailedWriteDefaultUnits holds the words of QuickSetup_WriteDefaultUnitsFailed
      /// in another order, and both are present as different keys.
      /// </summary>
      public const string QuickSetup_FailedWriteDefaultUnits_Path = "QuickSetup_FailedWriteDefaultUnits";
      /// <summary>
      /// QuickSetup_FailedToWriteCurrentOutput, this id and
      /// QuickSetup_WriteCurrentOutputParamsFailure are three separate keys with overlapping
      /// wording, so pick the exact one the text belongs to.
      /// </summary>
      public const string QuickSetup_FailedToWriteCurrentOutputParametersFailed_Path = "QuickSetup_FailedToWriteCurrentOutputParametersFailed";
      public const string QuickSetup_WriteConfigurationArgumentsFailed_Path = "QuickSetup_WriteConfigurationArgumentsFailed";
      public const string QuickSetup_WriteConfigurationParametersRequestStatus_Path = "QuickSetup_WriteConfigurationParametersRequestStatus";
      public const string QuickSetup_QuickSetupDataAvailableRequestStatus_Path = "QuickSetup_QuickSetupDataAvailableRequestStatus";
      public const string QuickSetup_StartOpBleRequestDeviceRequestStatus_Path = "QuickSetup_StartOpBleRequestDeviceRequestStatus";
      public const string QuickSetup_OperationCompletionStatusStalled_Path = "QuickSetup_OperationCompletionStatusStalled";
      public const string QuickSetup_ReadSyncParametersRequestStatus_Path = "QuickSetup_ReadSyncParametersRequestStatus";
      public const string QuickSetup_WriteSyncFlagRequestStatus_Path = "QuickSetup_WriteSyncFlagRequestStatus";
   }
}
