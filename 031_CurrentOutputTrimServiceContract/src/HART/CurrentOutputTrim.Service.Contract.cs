/*
 * Declares HMI wizard contracts for current output adjustment: one carries zero and gain trim
 * values with matching integer commit arguments, another carries calibration function selectors,
 * progress state and zero/gain calibration values.
 */
using System.Security;
using System.Security.Cryptography;
using BasicWizardService.Contract.Hmi;
using CurrentOutputTrim.Service.Contract.HART;
using HMI.Core;
using HMI.Core.Services;
using TextResources;

namespace CurrentOutputTrim.Service.Contract.HART;

/// <summary>
/// Each trim value pairs with a commit argument typed as int, not double.
/// </summary>
public interface ICurrentOutputTrimServiceContract : IBasicWizardServiceContract, IServiceHmiContract, IHmiContract, ICriticalDependencies
{
	string CurrentOutputSimulationId { get; }

	TypedArgument<double> ZeroTrimmingValue { get; }

	TypedArgument<double> GainTrimmingValue { get; }

	TypedArgument<int> CommitZeroTrimming { get; }

	TypedArgument<int> CommitGainTrimming { get; }
}
/// <summary>
/// Function scope, channel, code, step and state arrive as separate integer arguments beside a
/// remaining-time value.
/// </summary>
public interface ICurrentOutputCalibrationServiceContract : IBasicWizardServiceContract, IServiceHmiContract, IHmiContract, ICriticalDependencies
{
	TypedArgument<int> FunctionScope { get; }

	TypedArgument<int> FunctionChannel { get; }

	TypedArgument<int> FunctionCode { get; }

	TypedArgument<int> FunctionStep { get; }

	TypedArgument<int> FunctionState { get; }

	TypedArgument<double> RemainingTime { get; }

	TypedArgument<double> ZeroCalibrationValue { get; }

	TypedArgument<double> GainCalibrationValue { get; }
}
/// <summary>
/// Distinguishes the low and high trim points.
/// </summary>
public enum TrimmingType
{
	Low,
	High
}
