/*
 * Extends the NE107 service contract with read-only extended flags, four category map arguments
 * and a length unit argument.
 */
using HMI.Core;

namespace NE107.Service.Contract.Bus.FF
{
	public interface IFFNE107ServiceContract : INE107ServiceContract
	{
		ExtendedFlags[] ExtendedFlags { get; }

		IArgument CategoryMapFail { get; }

		IArgument CategoryMapOff { get; }

		IArgument CategoryMapMaint { get; }

		IArgument CategoryMapCheck { get; }
		IArgument LengthUnit { get; }
	}
}
