/*
 * Declares the HMI contract for stepping through a change log. Four string arguments are named for
 * reading the first, next, previous or last entry. Integer arguments, each taking a
 * DesignatorType, expose one field of the entry at that position: index, date and time parts, text
 * object and two CRC16 values.
 */
using HMI.Core;

namespace ChangeLogService.Contract.SYSALIX;

public interface IChangeLogContract : IHmiContract
{
	TypedArgument<string> ReadFirstChangeLogEntry { get; }

	TypedArgument<string> ReadNextChangeLogEntry { get; }

	TypedArgument<string> ReadPreviousChangeLogEntry { get; }

	TypedArgument<string> ReadLastChangeLogEntry { get; }

	/// <summary>
	/// Each accessor takes the designator, so one field can be addressed separately for each of the
	/// four positions.
	/// </summary>
	TypedArgument<int> LogIndex(DesignatorType currentDesignatorType);

	TypedArgument<int> LogYear(DesignatorType currentDesignatorType);

	TypedArgument<int> LogMonth(DesignatorType currentDesignatorType);

	TypedArgument<int> LogDay(DesignatorType currentDesignatorType);

	TypedArgument<int> LogHour(DesignatorType currentDesignatorType);

	TypedArgument<int> LogMinute(DesignatorType currentDesignatorType);

	TypedArgument<int> LogSecond(DesignatorType currentDesignatorType);

	TypedArgument<int> LogHSecond(DesignatorType currentDesignatorType);

	/// <summary>
	/// This returns an int, unlike the string TextObject on IChangeLogEntry.
	/// </summary>
	TypedArgument<int> LogTextObject(DesignatorType currentDesignatorType);

	TypedArgument<int> CRC16StoredDataset(DesignatorType currentDesignatorType);

	TypedArgument<int> CRC16ChangeLogEntry(DesignatorType currentDesignatorType);
}
