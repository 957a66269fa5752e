/*
 * Extends the NE107 service contract with typed status mapping and group status arguments,
 * per-group detailed status arguments, a reset argument and a broadcast-delay flag.
 */
using HMI.Core;

namespace NE107.Service.Contract.Bus.GDC
{
	public interface IHARTNE107ServiceContract : INE107ServiceContract
	{
		TypedArgument<string> StatusMapping { get; }

		TypedArgument<string> GroupStatus { get; }

		TypedArgument<string>[] DetailedGroupStatus { get; }

		TypedArgument<int> ResetErrors { get; }

		bool ApplyDelayForBroadcastCommand { get; }
	}
}
