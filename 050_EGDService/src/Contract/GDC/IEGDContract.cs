/*
 * Exposes to the HMI the detection sensitivity with its low, high and off values, the gas level
 * and an NE107 status category, each as a typed argument, plus a refresh interval.
 */
using System;
using HMI.Core;
using HMI.Core.StateMachine;

namespace EGDService.Contract.GDC
{
	public interface IEGDContract : IHmiContract, IArgumentGroups
	{
		IEnvironment Environment { get; }

		TypedArgument<double> DetectionSensitivity { get; }

		TypedArgument<double> SensitivityLow { get; }

		TypedArgument<double> SensitivityHigh { get; }

		TypedArgument<double> SensitivityValueOff { get; }

		TypedArgument<double> GasLevel { get; }

		TypedArgument<int> NE107StatusCategory { get; }

		int RefreshInterval { get; }
	}
}
