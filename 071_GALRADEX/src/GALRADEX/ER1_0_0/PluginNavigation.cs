/*
 * Collects the ContractId strings of the entry point contracts as public static fields, so
 * navigation code can name a target through one class. Each field is initialised when
 * PluginNavigation's static fields are first initialised. At that point it takes the current
 * ContractId value of the referenced class.
 */
using HMI.Core;

namespace GALRADEX.ER1_0_0
{
#pragma warning disable 1591
   public class PluginNavigation
   {
       /// <summary>
       /// These are plain string copies. Assigning a new value to a contract's ContractId after
       /// this class is initialised does not change the field here.
       /// </summary>
       public static string QuickSetup_PluginId = QuickSetup_Plugin.ContractId;
       public static string EmptySpectrumId = EmptySpectrum.ContractId;
       public static string CurrentOutputBasicId = CurrentOutputBasic.ContractId;
       public static string ConversionTable_PluginId = ConversionTable_Plugin.ContractId;
       public static string FactoryDefaultsId = FactoryDefaults.ContractId;
       public static string NE107MappingPluginId = NE107MappingPlugin.ContractId;
       public static string CurrentOutputTrimPluginId = CurrentOutputTrimPlugin.ContractId;
       public static string ImportExportPluginId = ImportExportPlugin.ContractId;
       public static string PickId = Pick.ContractId;
       public static string EventLogId = EventLog.ContractId;
       public static string DeviceSnapshotId = DeviceSnapshot.ContractId;
       public static string DeviceIdentificationId = DeviceIdentification.ContractId;
       public static string NE107PluginId = NE107Plugin.ContractId;
       public static string MeasurementsId = Measurements.ContractId;
       public static string SimulationId = Simulation.ContractId;
       public static string OpticheckDiagnosisId = OpticheckDiagnosis.ContractId;
       public static string WriteLockPluginId = WriteLockPlugin.ContractId;
       public static string DeviceReportId = DeviceReport.ContractId;
       public static string DeviceInfoId = DeviceInfo.ContractId;
       public static string InstallationParametersId = InstallationParameters.ContractId;
   }
#pragma warning restore 1591
}
