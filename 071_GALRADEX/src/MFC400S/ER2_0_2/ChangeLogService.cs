/*
 * Exposes one change-log record as fifteen typed arguments laid over consecutive slots of a shared
 * argument array, starting at Offset. The slots hold four string entries named for first, next,
 * previous and last reads, then an index, the timestamp split from year down to hundredths of a
 * second, a text object picked from an item list, and two CRC16 values. Each slot is wrapped
 * lazily on its first get and then cached, and the IChangeLogContract methods return those same
 * cached wrappers. ClassArguments lists them in slot order, and StructureLength reports the
 * fifteen slots the record occupies.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using ChangeLogService.Contract.SYSALIX;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
	public class ChangeLogService : ContractBase, IChangeLogContract, IHmiContract
	{
		/// <summary>
		/// Builds the structure at the start of the context's argument array, so slot 0 is
		/// ReadFirstChangeLogEntry.
		/// </summary>
		public ChangeLogService(IHmiContractContext context)
			: this(context.Arguments, context.Environment, context.TextResourceManager, 0)
		{
		}

		/// <summary>
		/// Each explicit interface method ignores its DesignatorType parameter and returns the same
		/// cached wrapper as the matching property, so reads through the interface and through the
		/// class see one object.
		/// </summary>
		TypedArgument<int> IChangeLogContract.LogIndex(DesignatorType a) { return LogIndex; }
		TypedArgument<int> IChangeLogContract.LogYear(DesignatorType a) { return LogYear; }
		TypedArgument<int> IChangeLogContract.LogMonth(DesignatorType a) { return LogMonth; }
		TypedArgument<int> IChangeLogContract.LogDay(DesignatorType a) { return LogDay; }
		TypedArgument<int> IChangeLogContract.LogHour(DesignatorType a) { return LogHour; }
		TypedArgument<int> IChangeLogContract.LogMinute(DesignatorType a) { return LogMinute; }
		TypedArgument<int> IChangeLogContract.LogSecond(DesignatorType a) { return LogSecond; }
		TypedArgument<int> IChangeLogContract.LogHSecond(DesignatorType a) { return LogHSecond; }
		TypedArgument<int> IChangeLogContract.LogTextObject(DesignatorType a) { return LogTextObject; }
		TypedArgument<int> IChangeLogContract.CRC16StoredDataset(DesignatorType a) { return CRC16StoredDataset; }
		TypedArgument<int> IChangeLogContract.CRC16ChangeLogEntry(DesignatorType a) { return CRC16ChangeLogEntry; }

		/// <summary>
		/// Base index of this structure in Arguments; property number N reads slot Offset + N, e.g.
		/// with Offset 20 LogYear uses Arguments[25] and CRC16ChangeLogEntry uses Arguments[34].
		/// </summary>
		public int Offset { get; }

		#region ContractBase implementation
		public ChangeLogService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
			: base(arguments, environment, textResourceManager)
		{
			Offset = offset;
		}
		private TypedArgument<T> CreateReadFirstChangeLogEntry<T>()
		{
			// Indexes the array directly, so an array that is too short throws
			// IndexOutOfRangeException only when an out-of-range property is first read, not at
			// construction.
			return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
		}
		public TypedArgument<string> ReadFirstChangeLogEntry
		{
			get
			{
				// The wrapper is built once on the first get and reused afterwards, so later gets
				// return the same instance.
				if (_ReadFirstChangeLogEntry == null)
				{
					_ReadFirstChangeLogEntry = CreateReadFirstChangeLogEntry<string>();
				}
				return _ReadFirstChangeLogEntry;
			}
			// The setter copies only the incoming Value into the cached wrapper instead of
			// replacing it, so references already handed out stay current; the getter must have
			// run first, since before that the backing field is null.
			set { _ReadFirstChangeLogEntry.Value = value.Value; }
		}
		/// <summary>
		/// Holds the lazily built wrapper; null until the property is first read.
		/// </summary>
		public TypedArgument<string> _ReadFirstChangeLogEntry;
		private TypedArgument<T> CreateReadNextChangeLogEntry<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}
		public TypedArgument<string> ReadNextChangeLogEntry
		{
			get
			{
				if (_ReadNextChangeLogEntry == null)
				{
					_ReadNextChangeLogEntry = CreateReadNextChangeLogEntry<string>();
				}
				return _ReadNextChangeLogEntry;
			}
			set { _ReadNextChangeLogEntry.Value = value.Value; }
		}
		public TypedArgument<string> _ReadNextChangeLogEntry;
		private TypedArgument<T> CreateReadPreviousChangeLogEntry<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
		}
		public TypedArgument<string> ReadPreviousChangeLogEntry
		{
			get
			{
				if (_ReadPreviousChangeLogEntry == null)
				{
					_ReadPreviousChangeLogEntry = CreateReadPreviousChangeLogEntry<string>();
				}
				return _ReadPreviousChangeLogEntry;
			}
			set { _ReadPreviousChangeLogEntry.Value = value.Value; }
		}
		public TypedArgument<string> _ReadPreviousChangeLogEntry;
		private TypedArgument<T> CreateReadLastChangeLogEntry<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
		}
		public TypedArgument<string> ReadLastChangeLogEntry
		{
			get
			{
				if (_ReadLastChangeLogEntry == null)
				{
					_ReadLastChangeLogEntry = CreateReadLastChangeLogEntry<string>();
				}
				return _ReadLastChangeLogEntry;
			}
			set { _ReadLastChangeLogEntry.Value = value.Value; }
		}
		public TypedArgument<string> _ReadLastChangeLogEntry;
		/// <summary>
		/// LogIndex and the timestamp fields through LogHSecond (slots 4 to 11) follow the same
		/// lazy pattern with int values.
		/// </summary>
		private TypedArgument<T> CreateLogIndex<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
		}
		public TypedArgument<int> LogIndex
		{
			get
			{
				if (_LogIndex == null)
				{
					_LogIndex = CreateLogIndex<int>();
				}
				return _LogIndex;
			}
			set { _LogIndex.Value = value.Value; }
		}
		public TypedArgument<int> _LogIndex;
		private TypedArgument<T> CreateLogYear<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
		}
		public TypedArgument<int> LogYear
		{
			get
			{
				if (_LogYear == null)
				{
					_LogYear = CreateLogYear<int>();
				}
				return _LogYear;
			}
			set { _LogYear.Value = value.Value; }
		}
		public TypedArgument<int> _LogYear;
		private TypedArgument<T> CreateLogMonth<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
		}
		public TypedArgument<int> LogMonth
		{
			get
			{
				if (_LogMonth == null)
				{
					_LogMonth = CreateLogMonth<int>();
				}
				return _LogMonth;
			}
			set { _LogMonth.Value = value.Value; }
		}
		public TypedArgument<int> _LogMonth;
		private TypedArgument<T> CreateLogDay<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
		}
		public TypedArgument<int> LogDay
		{
			get
			{
				if (_LogDay == null)
				{
					_LogDay = CreateLogDay<int>();
				}
				return _LogDay;
			}
			set { _LogDay.Value = value.Value; }
		}
		public TypedArgument<int> _LogDay;
		private TypedArgument<T> CreateLogHour<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
		}
		public TypedArgument<int> LogHour
		{
			get
			{
				if (_LogHour == null)
				{
					_LogHour = CreateLogHour<int>();
				}
				return _LogHour;
			}
			set { _LogHour.Value = value.Value; }
		}
		public TypedArgument<int> _LogHour;
		private TypedArgument<T> CreateLogMinute<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
		}
		public TypedArgument<int> LogMinute
		{
			get
			{
				if (_LogMinute == null)
				{
					_LogMinute = CreateLogMinute<int>();
				}
				return _LogMinute;
			}
			set { _LogMinute.Value = value.Value; }
		}
		public TypedArgument<int> _LogMinute;
		private TypedArgument<T> CreateLogSecond<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
		}
		public TypedArgument<int> LogSecond
		{
			get
			{
				if (_LogSecond == null)
				{
					_LogSecond = CreateLogSecond<int>();
				}
				return _LogSecond;
			}
			set { _LogSecond.Value = value.Value; }
		}
		public TypedArgument<int> _LogSecond;
		private TypedArgument<T> CreateLogHSecond<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
		}
		public TypedArgument<int> LogHSecond
		{
			get
			{
				if (_LogHSecond == null)
				{
					_LogHSecond = CreateLogHSecond<int>();
				}
				return _LogHSecond;
			}
			set { _LogHSecond.Value = value.Value; }
		}
		public TypedArgument<int> _LogHSecond;
		/// <summary>
		/// Slot 12, unlike the plain slots, is wrapped together with an item list, so its raw value
		/// converts to and from an entry of the list built here.
		/// </summary>
		private Fmt_LogTextObject_ItemTypedArgument<T> CreateLogTextObject<T>()
		{
			// Each call builds a new container, but the getter calls this only once, so both
			// conversions below capture one container.
			Fmt_LogTextObject<T> enumContainer = new Fmt_LogTextObject<T>("LogTextObject", Environment, TextResourceManager);
			return new Fmt_LogTextObject_ItemTypedArgument<T>(
				Arguments[Offset + 12],
				TextResourceManager,
				new TypedArgumentConversion<T, Fmt_LogTextObject_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
				new TypedArgumentConversion<Fmt_LogTextObject_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
				enumContainer.All
			);
		}
		public Fmt_LogTextObject_ItemTypedArgument<int> LogTextObject
		{
			get
			{
				if (_LogTextObject == null)
				{
					_LogTextObject = CreateLogTextObject<int>();
				}
				return _LogTextObject;
			}
			// Both sides are treated as TypedArgument<int>, so only the raw int is copied and the
			// cached wrapper keeps its item list and conversions.
			set { ((TypedArgument<int>)_LogTextObject).Value = ((TypedArgument<int>)value).Value; }
		}
		public Fmt_LogTextObject_ItemTypedArgument<int> _LogTextObject;
		private TypedArgument<T> CreateCRC16StoredDataset<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 13], TextResourceManager);
		}
		public TypedArgument<int> CRC16StoredDataset
		{
			get
			{
				if (_CRC16StoredDataset == null)
				{
					_CRC16StoredDataset = CreateCRC16StoredDataset<int>();
				}
				return _CRC16StoredDataset;
			}
			set { _CRC16StoredDataset.Value = value.Value; }
		}
		public TypedArgument<int> _CRC16StoredDataset;
		private TypedArgument<T> CreateCRC16ChangeLogEntry<T>()
		{
			return new TypedArgument<T>(Arguments[Offset + 14], TextResourceManager);
		}
		public TypedArgument<int> CRC16ChangeLogEntry
		{
			get
			{
				if (_CRC16ChangeLogEntry == null)
				{
					_CRC16ChangeLogEntry = CreateCRC16ChangeLogEntry<int>();
				}
				return _CRC16ChangeLogEntry;
			}
			set { _CRC16ChangeLogEntry.Value = value.Value; }
		}
		public TypedArgument<int> _CRC16ChangeLogEntry;
		/// <summary>
		/// Equals the number of slots used, Offset + 0 through Offset + 14; adding a slot means
		/// raising this and extending ClassArguments.
		/// </summary>
		public int StructureLength => 15;
		public IEnumerable<IArgument> ClassArguments
		{
			get
			{
				// Yields in slot order; enumerating reads each property, so a full enumeration
				// creates every wrapper not yet built.
				yield return ReadFirstChangeLogEntry;
				yield return ReadNextChangeLogEntry;
				yield return ReadPreviousChangeLogEntry;
				yield return ReadLastChangeLogEntry;
				yield return LogIndex;
				yield return LogYear;
				yield return LogMonth;
				yield return LogDay;
				yield return LogHour;
				yield return LogMinute;
				yield return LogSecond;
				yield return LogHSecond;
				yield return LogTextObject;
				yield return CRC16StoredDataset;
				yield return CRC16ChangeLogEntry;
			}
		}
		public IEnumerable<ITextResource> TextResources
		{
			get
			{
				yield break;
			}
		}
		#endregion

		#region IHmiContract implementation
		/// <summary>
		/// A public static field, so it can be read without an instance and can also be reassigned.
		/// </summary>
		public static string ContractId = "ChangeLogService.EntryPoint";
		#endregion
	}
}
