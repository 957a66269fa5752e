/*
 * Declares the contract of a spectrum service and the types around it. The service offers spectrum
 * actions, reading from a device, loading from a file and cyclic reading. It reports back through
 * a progress callback and through prompts to the user. A caller gets actions from
 * GetSupportedActions and can use each action's CheckAction delegate and IsAvailable flag. It then
 * passes an action to ExecuteSpectrumAction, optionally with a SpectrumOperationStatus callback
 * and an IUserInteraction. Results come wrapped in OperationResult, which carries either chart
 * data or a SpectrumActionResult.
 */
using System.Collections.Generic;

namespace Spectrum.Service.API
{
    public interface ISpectrumAction
    {
        public SpectrumActionType ActionType { get; }
        public TextResources.ITextResource Description { get; }
        public IEnumerable<HMI.Core.IArgument> VisibleArguments { get; }
        /// <summary>
        /// The delegate returns an ActionState together with a string, and the non-success states
        /// mean that a partial distance is too small or too big.
        /// </summary>
        public CheckActionDelegate CheckAction { get; set; }

        /// <summary>
        /// Unlike the other members, this flag is settable, so availability can be switched from
        /// outside.
        /// </summary>
        public bool IsAvailable { get; set; }
    }

    public enum SpectrumActionResult
    {
        Success,
        OperationStillRunning,
        Canceld,
        Failed,
    }

    public enum SpectrumActionType
    {
        NewEmptySpectrum,
        ExtendEmptySpectrum,
        DeleteEmptySpectrumPart,
        DeleteEmptySpectrumAll,
        EditEmptySpectrumFalseSignal,
        LoadFromFile,
        ReadFromDevice,
        CyclicRead
    }

    public enum ActionState
    {
        Success,
        PartialDistanceTooSmall,
        PartialDistanceTooBig
    }

    public delegate (ActionState, string) CheckActionDelegate();

    public delegate void SpectrumOperationStatus(ISpectrumOperationProgress progress);

    public interface ISpectrumService : HMI.Core.Services.IService
    {
        public IEnumerable<ISpectrumAction> GetSupportedActions();

        public System.Threading.Tasks.Task<bool> CanReadSpectrums();
        /// <summary>
        /// The status callback, the user interaction and the cancellation token are all optional
        /// and default to null or none.
        /// </summary>
        public System.Threading.Tasks.Task<HMI.Core.Utils.OperationResult<HMI.Core.ChartData.IChartData>> ReadSpectrums(SpectrumOperationStatus statusCallback = null, IUserInteraction userInteraction = null, System.Threading.CancellationToken cancellationToken = default(System.Threading.CancellationToken));
        /// <summary>
        /// Unlike ReadSpectrums, this method takes no cancellation token, and OperationStillRunning
        /// is one of the results it can report.
        /// </summary>
        public System.Threading.Tasks.Task<HMI.Core.Utils.OperationResult<SpectrumActionResult>> ExecuteSpectrumAction(ISpectrumAction action, SpectrumOperationStatus statusCallback = null, IUserInteraction userInteraction = null);

        public System.Threading.Tasks.Task<HMI.Core.Utils.OperationResult<HMI.Core.ChartData.IChartData>> LoadSpectrums(LevelImportExport.Entities.Specific.SpectrumInformation spectrumIfo);

        public IEnumerable<SupportedFileTypeExtension> GetSuportedFileTypes();

        public System.Threading.Tasks.Task<bool> StartCyclicReading();
        public System.Threading.Tasks.Task<bool> StopCyclicReading();
        /// <summary>
        /// This property is read-only and goes with StartCyclicReading and StopCyclicReading, whose
        /// bool results are the only outcome they report.
        /// </summary>
        public bool IsCyclicReadingActive { get; }
    }

    public enum SupportedFileTypeExtension
    {
        cfg,
        dat
    }


    public interface ISpectrumOperationProgress
    {
        /// <summary>
        /// Progress is split into OperationCount steps; CurrentOperation names the step, and
        /// NextOperation moves on to the next one.
        /// </summary>
        public int OperationCount { get; }
        public int CurrentOperation { get; }
        public int CurrentOperationProgress { get; }
        public int OverAllOperationProgress { get; }

        public void NextOperation();
    }

    public interface IUserInteraction
    {
        /// <summary>
        /// The returned Task completes with Yes, No or Cancel, so a caller can wait for the user's
        /// answer.
        /// </summary>
        public System.Threading.Tasks.Task<UserAction> RequestUserAction(string message);
        public System.Threading.Tasks.Task ShowMessage(string message, MessageType type);
    }

    public enum MessageType
    {
        info,
        warning,
        error
    }

    public enum UserAction
    {
        Yes,
        No,
        Cancel
    }
}
