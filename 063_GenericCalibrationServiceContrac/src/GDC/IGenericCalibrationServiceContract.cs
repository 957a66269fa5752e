/*
 * Declares the HMI contract for a generic calibration view. It exposes current, automatic and
 * factory calibration as typed double arguments, and an automatic-calibration trigger as an int
 * combo. Optional temperature, target and log arguments each have a boolean flag. Availability can
 * depend on an expert-mode combo or on a parameter combo, each paired with an int value.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace GenericCalibration.Service.Contract.GDC;

public interface IGenericCalibrationServiceContract : IHmiContract
{
	ITextResource ServiceName { get; }

	TypedArgument<double> CurrentCalibration { get; }

	IComboTypedArgument<int, IStandardComboMember<int>> InitAutomaticCalibration { get; }

	/// <summary>
	/// A plain int rather than a typed argument, so it is a snapshot value, not a bindable one.
	/// </summary>
	int CalibrationSucceeded { get; }

	TypedArgument<double> AutomaticCalibration { get; }

	TypedArgument<double> FactoryCalibration { get; }

	bool IsCalibrationTemperatureSupported { get; }

	TypedArgument<double> CurrentCalibrationTemperature { get; }

	bool IsTargetValueRequired { get; }

	TypedArgument<double> Target { get; }

	bool IsLogSupported { get; }

	TypedArgument<string> CalibrationLog { get; }

	TypedArgument<string> FactoryCalibrationLog { get; }

	TypedArgument<string> LogEntry { get; }

	bool IsAvailabilityDeterminedByExpertMode { get; }

	int ExpertModeValueAllowingCalibration { get; }

	IComboTypedArgument<int, IStandardComboMember<int>> ExpertMode { get; }

	bool IsAvailabilityDeterminedByParameter { get; }

	int ParameterValueAllowingCalibration { get; }

	IComboTypedArgument<int, IStandardComboMember<int>> ParameterDeterminingCalibrationAvailability { get; }

	/// <summary>
	/// A separate argument list, kept apart from the named properties above.
	/// </summary>
	IEnumerable<IArgument> DependenciesResolvingRequiredArguments { get; }
}
