using HMI.Core;

namespace Spectrum.Service.Contracts.Hart
{
    /// <summary>
    /// Device control function command. Scope, Channel and Code select the function, and Step,
    /// State and Time report how the device is executing it.
    /// </summary>
    public interface IDeviceControlFunction
    {
        /// <summary>
        /// Identifies the scope in which a function is to be controlled.
        /// </summary>
        TypedArgument<int> Scope { get; }

        /// <summary>
        /// Identifies the device channel on which function is to be controlled.
        /// </summary>
        TypedArgument<int> Channel { get; }

        /// <summary>
        /// Specifies the function code.
        /// </summary>
        TypedArgument<int> Code { get; }

        /// <summary>
        /// Indicates the current measuring step executed by the device.
        /// </summary>
        TypedArgument<int> Step { get; }

        /// <summary>
        /// Indicates the current measuring state executed by the device.
        /// </summary>
        TypedArgument<int> State { get; }

        /// <summary>
        /// Estimated remaining time in seconds in which the device could execute the command.
        /// </summary>
        TypedArgument<double> Time { get; }

        /// <summary>
        /// Aborts the function the device is running.
        /// </summary>
        void SetAbort();

        void PrepareRecording();

        void PerformMeasuring();

        void AcceptNewSpectrum();

        void ResetFunction();

        // **********   Utility Functions ********* //
        bool IsNoFunctionRunning();

        /// <summary>
        /// True when State reports the device as idle.
        /// </summary>
        bool IsStateIdle();

        /// <summary>
        /// True when State reports a measurement in progress.
        /// </summary>
        bool IsStateProgress();
    }
}
