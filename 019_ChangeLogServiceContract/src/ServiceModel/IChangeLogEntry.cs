/*
 * Describes one change-log entry: separate date and time parts, a text object, two CRC values and
 * a timestamp.
 */
using System;
using HMI.Core.Utils;

namespace ChangeLogService.Contract.ServiceModel;

public interface IChangeLogEntry
{
	int Index { get; }

	int Year { get; }

	int Month { get; }

	int Day { get; }

	int Hour { get; }

	int Minute { get; }

	int Second { get; }

	int HSecond { get; }

	string TextObject { get; }

	int StoredCRC { get; }

	int EntryCRC { get; }

	/// <summary>
	/// The timestamp is nullable, so an entry may carry no timestamp.
	/// </summary>
	DateTime? TimeStamp { get; }
}
