using HMI.Core;
using HMI.Core.ContractGeneration;
using System;
using System.CodeDom.Compiler;
using System.Diagnostics;
using TextResources;
using ChangeLog.Contract;
using MIRETO.Views.Contract;
using OpticheckDiagnosisService.Contracts.Xamarin;
using Pick.Contract;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// PluginNavigation.
    /// This class gives information about the ContractIds that are defined by this project.
    /// These ids should be used, when referencing Singletons or MultiPlugins by their contracts (f.e. as an argument Type TypedArgument<SetupMenu>)
    /// </summary>
    [DebuggerStepThrough]
    [GeneratedCode("ContractGeneration", "1.0.0.x")]
    public class PluginNavigation
    {
        public static string DeviceIdentificationId = DeviceIdentification.ContractId;
        public static string NE107InfoId = NE107Info.ContractId;
        public static string NE107PluginId = NE107Plugin.ContractId;
        public static string NE107MappingId = NE107Mapping.ContractId;
        public static string MeasurementValuesPluginId = MeasurementValuesPlugin.ContractId;
        public static string EGMPluginId = EGMPlugin.ContractId;
        public static string WAAPluginId = WAAPlugin.ContractId;
        public static string SimulationPluginId = SimulationPlugin.ContractId;
        public static string ZeroCalibrationPluginId = ZeroCalibrationPlugin.ContractId;
        public static string EventLogPluginId = EventLogPlugin.ContractId;
        public static string DeviceInfoPluginId = DeviceInfoPlugin.ContractId;
        public static string DensityCalibrationPluginId = DensityCalibrationPlugin.ContractId;
        public static string PickPluginId = PickPlugin.ContractId;
        public static string ChangeLogPluginId = ChangeLogPlugin.ContractId;
        public static string CurrentOutputPluginId = CurrentOutputPlugin.ContractId;
        public static string DeviceBackupPluginId = DeviceBackupPlugin.ContractId;
        public static string SetupMenuPageId = SetupMenuPage.ContractId;
        public static string DeviceSnapshotPageId = DeviceSnapshotPage.ContractId;
        public static string FirmwareUpdatePageId = FirmwareUpdatePage.ContractId;
        public static string OpticheckDiagnosisPluginId = OpticheckDiagnosisPlugin.ContractId;
        public static string ReportPageId = ReportPage.ContractId;
    }
}
