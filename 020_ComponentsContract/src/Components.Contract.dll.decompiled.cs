/*
 * Declares interface contracts only: measurement units, named groups of units, an extended unit
 * that can convert values, a holder of an HMI argument, and a generic combo entry carrying a typed
 * value.
 */
using System.Collections.Generic;

namespace Components.Contract
{
	public interface IExtendedMeasurementUnit : IMeasurementUnit
	{
		string Text { get; }

		/// <summary>
		/// The target must also be an extended unit; how the value is computed is left to
		/// implementers.
		/// </summary>
		double ConvertValue(double value, IExtendedMeasurementUnit destinationUnit);
	}
	public interface IHmiContractArgument
	{
		HMI.Core.IArgument Argument { get; }
	}
	public interface IMeasurementUnit
	{
		string Name { get; }

		string Value { get; }

		double Factor { get; }

		double Offset { get; }

		bool NegativeValuesAllowed { get; }

		bool Equals(IMeasurementUnit unit);
	}
	public interface IMeasurementUnitClass
	{
		string Name { get; }

		IEnumerable<IMeasurementUnit> Units { get; }
	}
}
namespace HMI.Core.ContractGeneration
{
	public interface IStandardComboMember<T>
	{
		TextResources.ITextResource Name { get; }

		TextResources.ITextResource Help { get; }

		T Value { get; }

		string Image { get; }

		string ExtraInformation { get; }
	}
}
