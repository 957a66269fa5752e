using HMI.Core.ContractGeneration;
using HMI.Core;
using System;
using System.Collections.Generic;

namespace DensityCalibrationService.Contract.GDC
{
	/// <summary>
	/// GammaDensityCalibration-specific parameters and commands.
	/// </summary>
	public interface IDensityCalibrationContract : IHmiContract
	{
		/// <summary>
		/// Gets the factory density calibration mode.
		/// </summary>
		int FactoryDensityCalibrationMode { get; }

		#region Read-only values
		/// <summary>
		/// Gets the current density mode.
		/// </summary>
		IComboTypedArgument<int, IStandardComboMember<int>> CurrentDensityMode { get; }

		/// <summary>
		/// Gets the Product type.
		/// </summary>
		IComboTypedArgument<int, IStandardComboMember<int>> ProductType { get; }

		/// <summary>
		/// Gets the type of the calibration.
		/// </summary>
		IComboTypedArgument<int, IStandardComboMember<int>> CalibrationType { get; }

		/// <summary>
		/// Gets the last calibration date.
		/// </summary>
		TypedArgument<DateTime> LastCalibrationDate { get; }

		/// <summary>
		/// Gets the gdc calibration value.
		/// </summary>
		TypedArgument<double> CalibrationValue { get; }

		/// <summary>
		/// Gets the factory calibration correction factor n.
		/// </summary>
		TypedArgument<int> FactoryDCF1 { get; }

		/// <summary>
		/// Gets the factory calibration correction factor n.
		/// </summary>
		TypedArgument<double> FactoryDCF2 { get; }

		/// <summary>
		/// Gets the factory calibration correction factor n.
		/// </summary>
		TypedArgument<double> FactoryDCF3 { get; }

		/// <summary>
		/// Gets the factory calibration correction factor n.
		/// </summary>
		TypedArgument<double> FactoryDCF4 { get; }

		/// <summary>
		/// Gets the factory calibration correction factor n.
		/// </summary>
		TypedArgument<int> FactoryDCF5 { get; }

		/// <summary>
		/// Gets the factory calibration correction factor n.
		/// </summary>
		TypedArgument<double> FactoryDCF6 { get; }

		/// <summary>
		/// Gets the factory calibration correction factor n.
		/// </summary>
		TypedArgument<double> FactoryDCF7 { get; }

		/// <summary>
		/// Gets the factory calibration correction factor n.
		/// </summary>
		TypedArgument<double> FactoryDCF8 { get; }

		/// <summary>
		/// Gets the factory calibration values.
		/// </summary>
		TypedArgument<String> FactoryCalibrationValues { get; }

		/// <summary>
		/// Gets the factory calibration date.
		/// </summary>
		TypedArgument<DateTime> FactoryCalibrationDate { get; }

		/// <summary>
		/// Gets the start calibration command.
		/// </summary>
		IComboTypedArgument<int, IStandardComboMember<int>> StartCalibration { get; }

		/// <summary>
		/// Gets the calibration values.
		/// </summary>
		TypedArgument<String> CalibrationValues { get; }

		/// <summary>
		/// Gets the calibration date updater.
		/// </summary>
		TypedArgument<DateTime> CalibrationDateUpdater { get; }

		/// <summary>
		/// Gets the request first point density.
		/// </summary>
		TypedArgument<double> FirstPointDensity { get; }

		/// <summary>
		/// Gets the request second point density.
		/// </summary>
		TypedArgument<double> SecondPointDensity { get; }

		/// <summary>
		/// Gets the status of the calibration submitted on BC.
		/// </summary>
		int CalibrationSucceeded { get; }

		/// <summary>
		/// Gets a value indicating whether a delay is required in warmstart.
		/// </summary>
		bool ApplyDelayForWarmstart { get; }

		#endregion

		#region Extern resolved values

		/// <summary>
		/// Gets the list of required arguments for Density calibration plugin.
		/// </summary>
		IEnumerable<IArgument> DependenciesResolvingRequiredArguments { get; }

		#endregion
	}
}
