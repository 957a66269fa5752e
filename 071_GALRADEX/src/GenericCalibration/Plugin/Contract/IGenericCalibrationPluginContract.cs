// Stand-in written from its implementers (the calibration plug-in contracts of IFC400 and MFC400S, which mark these
// members as the contract's): the contract of the generic calibration plug-in, its titles, warning and instructions.
using HMI.Core;
using TextResources;

namespace GenericCalibration.Plugin.Contract
{
    public interface IGenericCalibrationPluginContract : IHmiContract
    {
        ITextResource PluginTitle { get; }

        ITextResource CalibrationName { get; }

        ITextResource TargetName { get; }

        bool RequiresAutomaticCalibrationWarningMessage { get; }

        ITextResource AutomaticCalibrationWarning { get; }

        bool RequiresAutomaticCalibrationInstructions { get; }

        ITextResource AutomaticCalibrationInstructions { get; }
    }
}
