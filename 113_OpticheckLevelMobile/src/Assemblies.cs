/*
 * Lists one type from each plugin and service assembly the app bundles. Each typeof makes this
 * assembly reference the assembly that defines the type. When Init runs, every type is resolved,
 * which loads those assemblies at that point. The array only holds these references. Init is
 * passed to the shared runtime as a delegate at startup.
 */
using System;

namespace OpticheckLevelMobile
{
    public class Assemblies
    {
        public static void Init()
        { 
            // To add a plugin or service assembly, add one of its types here. Nothing on the type
            // is called, so a marker type such as a dummy or a test environment class works as
            // well as an entry point.
            Type[] _i =
            [
                typeof(CurrentOutputBasic.UI.Mobile.EntryPoint),
                typeof(CurrentOutputBasic.Service.EntryPoint),
                typeof(CurrentOutputTrim.Service.EntryPointTrimming),
                typeof(CurrentOutputTrim.UI.Mobile.EntryPoint),
                typeof(DeviceIdentification.UI.Mobile.EntryPoint),
                typeof(DeviceInfo.UI.Mobile.EntryPoint),
                typeof(DeviceReport.UI.Mobile.EntryPoint),
                typeof(DeviceSnapshotService.EntryPoint),
                typeof(DeviceSnapshot.UI.Mobile.EntryPoint),
                typeof(EventLog.UI.Mobile.EntryPoint),
                typeof(Level.EventLog.Service.EntryPointLevel),
                typeof(MeasurementValuesPlugin.UI.Mobile.EntryPoint),
                typeof(MeasurementValuesService.EntryPoint),
                typeof(NE107.Plugin.Mobile.EntryPointDetails),
                typeof(NE107.Service.EntryPoint),
                typeof(OpticheckDiagnosisPlugin.UI.Mobile.EntryPoint),
                typeof(OpticheckDiagnosisService.EntryPoint),
                typeof(OpticheckDiagnosis.Tests.Environment),
                typeof(Pick.UI.Mobile.EntryPoint),
                typeof(LevelSimulationPlugin.UI.Mobile.EntryPoint),
                typeof(LevelSimulation.Service.EntryPoint),
                typeof(WriteLockPlugin.UI.Mobile.EntryPoint),
                typeof(Level.WriteLock.Service.EntryPointLevel),
                typeof(DeviceMetaInfo.Resources.Dummy),
                typeof(LevelBasicWizards.Services.QuickSetup.EntryPointQuickSetupService),
                typeof(LevelBasicWizards.UI.Mobile.EntryPointQuickSetup),
                typeof(FactoryDefaults.Service.EntryPoint),
                typeof(FactoryDefaults.UI.Mobile.EntryPoint),
                typeof(Spectrum.Service.EntryPointSpectrumService),
                typeof(Spectrums.UI.Mobile.EntryPoint),
                typeof(ImportExport.Service.EntryPoint),
                typeof(ImportExport.UI.Mobile.EntryPoint),
                typeof(InstallationParameters.Service.EntryPoint),
                typeof(Configuration.Service.EntryPoint)
            ];
            // All resources from custom assemblies which are defined either via
            // "<BlazorWebAssemblyLazyLoad>...</BlazorWebAssemblyLazyLoad>"-statement
            // or as Mivitro resource need to be registered here
        }
    }
}
