/*
 * Holds a single static Init method that names the entry point types of the plugin UI and service
 * namespaces in one local array. Init takes no input, returns nothing and sets no shared state.
 * Calling it has no effect beyond evaluating each typeof.
 */
using LevelBasicWizards.Services.QuickSetup;
using LevelBasicWizards.UI.Xamarin;

namespace OpticheckLevelMobile.Common
{
    public class Assemblies
    {
        public static void Init()
        {
            // Each element is a Type object for a class from a separate namespace, mostly pairs of
            // UI.Xamarin and Service entry points for the same feature. The array stays local to
            // Init and goes out of scope when the method returns, so order and duplicates do not
            // change any outcome. Adding an entry here needs only a matching using or a fully
            // qualified name.
            var assemblies = new[]
            {
                typeof(CurrentOutputBasic.UI.Xamarin.EntryPoint),
                typeof(CurrentOutputBasic.Service.EntryPoint),
                typeof(CurrentOutputTrim.Service.EntryPointTrimming),
                typeof(CurrentOutputTrim.UI.Xamarin.EntryPoint),
                typeof(DeviceIdentification.UI.Xamarin.EntryPoint),
                typeof(DeviceInfo.UI.Xamarin.EntryPoint),
                typeof(DeviceReport.UI.Xamarin.EntryPoint),
                typeof(DeviceSnapshotService.EntryPoint),
                typeof(DeviceSnapshot.UI.Xamarin.EntryPoint),
                typeof(EventLog.UI.Xamarin.EntryPoint),
                typeof(Level.EventLog.Service.EntryPointLevel),
                typeof(MeasurementValuesPlugin.UI.Xamarin.EntryPoint),
                typeof(MeasurementValuesService.EntryPoint),
                typeof(NE107.Plugin.Xamarin.EntryPointDetails),
                typeof(NE107.Service.EntryPoint),
                typeof(Pick.UI.Xamarin.EntryPoint),
                typeof(LevelSimulationPlugin.UI.Xamarin.EntryPoint),
                typeof(LevelSimulation.Service.EntryPoint),
                typeof(WriteLockPlugin.UI.Xamarin.EntryPoint),
                typeof(Level.WriteLock.Service.EntryPointLevel),
                typeof(DeviceMetaInfo.Resources.Dummy),
                typeof(EntryPointQuickSetupService),
                typeof(EntryPointQuickSetup),
                typeof(FactoryDefaults.Service.EntryPoint),
                typeof(FactoryDefaults.UI.Xamarin.EntryPoint),
                typeof(Spectrum.Service.EntryPointSpectrumService),
                typeof(Spectrums.UI.Xamarin.EntryPoint),
                typeof(ImportExport.Service.EntryPoint),
                typeof(ImportExport.UI.Xamarin.EntryPoint),
                typeof(Configuration.Service.EntryPoint)
            };
        }
    }
}
