/*
 * Binds one event log contract instance to 49 consecutive entries of the shared argument array,
 * starting at Offset. Each entry, called a slot here, gets a lazily built typed wrapper. A Create
 * method builds the wrapper from Arguments[Offset + k], a public backing field caches it, and a
 * property either returns the cached wrapper or writes a new value into it. The slots form four
 * blocks of twelve, each a string entry followed by eleven integer fields, plus one final integer
 * at Offset + 48. The designator lookups in the other part of the class pick one block per call,
 * and ClassArguments walks every slot in offset order.
 */
namespace IFC400.ER0_0_1
{
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Generated contract implementation for 'Event log service'.
    /// </summary>
    public partial class EventLogService
    {
        /// <summary>
        /// Gets the value of the offset.
        /// </summary>
        public int Offset { get; }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="arguments">Arguments.</param>
		/// <param name="environment">Environment.</param>
		/// <param name="textResourceManager">TextResourceManager.</param>
		/// <param name="offset">Offset.</param>
		public EventLogService(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
		{
			// Offset is the index of this instance's first slot, and every Create method below
			// adds its fixed position to it. An instance built with offset 49 therefore reads its
			// first entry from Arguments[49] and its last from Arguments[97]. The arguments are
			// not touched here; nothing is read from the array until a property is first used.
			Offset = offset;
			// The configuration is built once, here, and kept in a readonly field.
			// GetLogMessageIds and GetLogMessageById both search its event groups, so every lookup
			// through this instance sees the configuration created at this point.
			ne107Config = new NE107StatusConfig();
		}

        /// <summary>
        /// Slot 0, the string entry that opens the Last group (slots 0 to 11). Each call builds a
        /// new wrapper, and only the getter calls it, so the getter's cache decides whether a
        /// second wrapper is ever made. Offset + 0 is indexed directly, so this slot must exist in
        /// Arguments when the getter first runs.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateLastEventLogEntry<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 0], this.TextResourceManager);
        
        /// <summary>
        /// Cache for the slot 0 wrapper. It stays null until the first read of LastEventLogEntry,
        /// which is also reached through ReadLastLogEntry. Because the field is public, outside
        /// code can store null in it, and the next read then builds a fresh wrapper over the same
        /// slot.
        /// </summary>
        public HMI.Core.TypedArgument<string> _LastEventLogEntry;
        /// <summary>
        /// Gets or sets the argument 'Last Event Log Entry' (IFC400.ER0_0_1_LastEventLogEntry).
        /// </summary>
        public HMI.Core.TypedArgument<string> LastEventLogEntry {
			 // The ?? assignment creates the wrapper on the first read and returns the cached one
			 // after that. Repeated reads therefore share one object and one value, and the Create
			 // method runs at most once per cache reset.
			 get => _LastEventLogEntry ?? (_LastEventLogEntry = CreateLastEventLogEntry<string>());
			// Writes through to the cached wrapper instead of replacing it, so anyone holding the
			// earlier reference sees the new value. This setter does not call the Create method,
			// so the wrapper must already exist: read the property once before assigning. The
			// incoming wrapper only supplies its Value, and a null argument cannot be
			// dereferenced.
			set => _LastEventLogEntry.Value = value.Value;
        }

        /// <summary>
        /// Slot 1, the first of the eleven integer fields that follow the Last entry string.
        /// GetLogArgument returns this group's wrappers when the designator is Last, so
        /// LogIndex(Last) yields the wrapper created here.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15141_28_Eventlog_Index<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 1], this.TextResourceManager);
        
        /// <summary>
        /// Cache for the slot 1 wrapper, filled on the first read of the property below. Every
        /// integer slot that follows uses the same cache-then-write-through pattern as slot 0.
        /// </summary>
        public HMI.Core.TypedArgument<int> _Gdc_15141_28_Eventlog_Index;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Index"' (IFC400.ER0_0_1_Gdc_15141_28_Eventlog_Index).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15141_28_Eventlog_Index {
			 // The getter fixes T as int for this slot, but the Create method accepts any T. When
			 // the property type changes, the type argument here must change with it, or the cache
			 // and the new wrapper disagree in type.
			 get => _Gdc_15141_28_Eventlog_Index ?? (_Gdc_15141_28_Eventlog_Index = CreateGdc_15141_28_Eventlog_Index<int>());
			// Only the Value is copied. Assigning a wrapper that reads a different slot therefore
			// does not rebind this property; slot 1 keeps its own wrapper and just takes the other
			// wrapper's current value.
			set => _Gdc_15141_28_Eventlog_Index.Value = value.Value;
        }

        /// <summary>
        /// Slot 2, the year of the Last group. LogYear(Last) returns it; with offset 0 it reads
        /// Arguments[2].
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15142_28_Eventlog_Year<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 2], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_15142_28_Eventlog_Year;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Year"' (IFC400.ER0_0_1_Gdc_15142_28_Eventlog_Year).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15142_28_Eventlog_Year {
			 get => _Gdc_15142_28_Eventlog_Year ?? (_Gdc_15142_28_Eventlog_Year = CreateGdc_15142_28_Eventlog_Year<int>());
			set => _Gdc_15142_28_Eventlog_Year.Value = value.Value;
        }

        /// <summary>
        /// Slot 3, the month of the Last group, returned by LogMonth(Last). Moving this slot means
        /// moving the matching yield in ClassArguments as well, because both follow the same order.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15143_28_Eventlog_Month<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 3], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_15143_28_Eventlog_Month;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Month"' (IFC400.ER0_0_1_Gdc_15143_28_Eventlog_Month).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15143_28_Eventlog_Month {
			 get => _Gdc_15143_28_Eventlog_Month ?? (_Gdc_15143_28_Eventlog_Month = CreateGdc_15143_28_Eventlog_Month<int>());
			set => _Gdc_15143_28_Eventlog_Month.Value = value.Value;
        }

        /// <summary>
        /// Slot 4, the day of the Last group, returned by LogDay(Last).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15144_28_Eventlog_Day<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 4], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_15144_28_Eventlog_Day;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Day"' (IFC400.ER0_0_1_Gdc_15144_28_Eventlog_Day).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15144_28_Eventlog_Day {
			 get => _Gdc_15144_28_Eventlog_Day ?? (_Gdc_15144_28_Eventlog_Day = CreateGdc_15144_28_Eventlog_Day<int>());
			set => _Gdc_15144_28_Eventlog_Day.Value = value.Value;
        }

        /// <summary>
        /// Slot 5, the hour of the Last group, returned by LogHour(Last).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15145_28_Eventlog_Hour<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 5], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_15145_28_Eventlog_Hour;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Hour"' (IFC400.ER0_0_1_Gdc_15145_28_Eventlog_Hour).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15145_28_Eventlog_Hour {
			 get => _Gdc_15145_28_Eventlog_Hour ?? (_Gdc_15145_28_Eventlog_Hour = CreateGdc_15145_28_Eventlog_Hour<int>());
			set => _Gdc_15145_28_Eventlog_Hour.Value = value.Value;
        }

        /// <summary>
        /// Slot 6, the minute of the Last group, returned by LogMinute(Last).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15146_28_Eventlog_Minute<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 6], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_15146_28_Eventlog_Minute;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Minute"' (IFC400.ER0_0_1_Gdc_15146_28_Eventlog_Minute).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15146_28_Eventlog_Minute {
			 get => _Gdc_15146_28_Eventlog_Minute ?? (_Gdc_15146_28_Eventlog_Minute = CreateGdc_15146_28_Eventlog_Minute<int>());
			set => _Gdc_15146_28_Eventlog_Minute.Value = value.Value;
        }

        /// <summary>
        /// Slot 7, the second of the Last group, returned by LogSecond(Last).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15147_28_Eventlog_Second<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 7], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_15147_28_Eventlog_Second;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Second"' (IFC400.ER0_0_1_Gdc_15147_28_Eventlog_Second).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15147_28_Eventlog_Second {
			 get => _Gdc_15147_28_Eventlog_Second ?? (_Gdc_15147_28_Eventlog_Second = CreateGdc_15147_28_Eventlog_Second<int>());
			set => _Gdc_15147_28_Eventlog_Second.Value = value.Value;
        }

        /// <summary>
        /// Slot 8 is returned by LogHSecond(Last). Its wrapper is created like the others, so the
        /// getter alone decides when Arguments[Offset + 8] is first read.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15148_28_Eventlog_Hundredth_of_a_Second<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 8], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_15148_28_Eventlog_Hundredth_of_a_Second;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Hundredth_of_a_Second"' (IFC400.ER0_0_1_Gdc_15148_28_Eventlog_Hundredth_of_a_Second).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15148_28_Eventlog_Hundredth_of_a_Second {
			 get => _Gdc_15148_28_Eventlog_Hundredth_of_a_Second ?? (_Gdc_15148_28_Eventlog_Hundredth_of_a_Second = CreateGdc_15148_28_Eventlog_Hundredth_of_a_Second<int>());
			set => _Gdc_15148_28_Eventlog_Hundredth_of_a_Second.Value = value.Value;
        }

        /// <summary>
        /// Slot 9 is returned by LogMessageId(Last). The ids listed by GetLogMessageIds come from
        /// the configuration, not from this slot. A value read here only finds text through
        /// GetLogMessageById if some event's DisplayMessageGDCObj string equals that value's
        /// decimal text; for example 42 matches "42" but not "042".
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15149_28_Eventlog_TextObj<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 9], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_15149_28_Eventlog_TextObj;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_TextObj"' (IFC400.ER0_0_1_Gdc_15149_28_Eventlog_TextObj).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15149_28_Eventlog_TextObj {
			 get => _Gdc_15149_28_Eventlog_TextObj ?? (_Gdc_15149_28_Eventlog_TextObj = CreateGdc_15149_28_Eventlog_TextObj<int>());
			set => _Gdc_15149_28_Eventlog_TextObj.Value = value.Value;
        }

        /// <summary>
        /// Slot 10 is returned by LogStatusCategory(Last). It is the second-to-last integer of the
        /// group; slot 11 closes it.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15150_28_Eventlog_Status_category<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 10], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_15150_28_Eventlog_Status_category;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Status_category"' (IFC400.ER0_0_1_Gdc_15150_28_Eventlog_Status_category).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15150_28_Eventlog_Status_category {
			 get => _Gdc_15150_28_Eventlog_Status_category ?? (_Gdc_15150_28_Eventlog_Status_category = CreateGdc_15150_28_Eventlog_Status_category<int>());
			set => _Gdc_15150_28_Eventlog_Status_category.Value = value.Value;
        }

        /// <summary>
        /// Slot 11, which the contract serves through LogFlag(Last) rather than a method named
        /// after the property. It is the last slot of the Last group; slot 12 starts the Previous
        /// group.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15151_28_Eventlog_Status_state<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 11], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_15151_28_Eventlog_Status_state;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Status state"' (IFC400.ER0_0_1_Gdc_15151_28_Eventlog_Status_state).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15151_28_Eventlog_Status_state {
			 get => _Gdc_15151_28_Eventlog_Status_state ?? (_Gdc_15151_28_Eventlog_Status_state = CreateGdc_15151_28_Eventlog_Status_state<int>());
			set => _Gdc_15151_28_Eventlog_Status_state.Value = value.Value;
        }

        /// <summary>
        /// Slot 12, the string entry that opens the Previous group, slots 12 to 23. The contract
        /// exposes it as ReadPreviousLogEntry, and its fields sit exactly twelve slots after their
        /// Last counterparts.
        /// </summary>
        HMI.Core.TypedArgument<T> CreatePreviousEventLogEntry<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 12], this.TextResourceManager);
        
        /// <summary>
        /// Cache for the slot 12 string wrapper. It fills and resets the same way as the Last
        /// entry's cache at slot 0.
        /// </summary>
        public HMI.Core.TypedArgument<string> _PreviousEventLogEntry;
        /// <summary>
        /// Gets or sets the argument 'Previous Event Log Entry' (IFC400.ER0_0_1_PreviousEventLogEntry).
        /// </summary>
        public HMI.Core.TypedArgument<string> PreviousEventLogEntry {
			 get => _PreviousEventLogEntry ?? (_PreviousEventLogEntry = CreatePreviousEventLogEntry<string>());
			set => _PreviousEventLogEntry.Value = value.Value;
        }

        /// <summary>
        /// Slot 13, returned by LogIndex(Previous). GetLogArgument gives null for a designator
        /// outside First, Next, Previous and Last, so no slot is read for such a value.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39000_28_Eventlog_Index<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 13], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39000_28_Eventlog_Index;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Index"' (IFC400.ER0_0_1_Gdc_39000_28_Eventlog_Index).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39000_28_Eventlog_Index {
			 // The first read of any Previous field through the contract lands here, because
			 // GetLogArgument evaluates the property for all four groups before it switches. A
			 // single LogIndex call therefore creates the wrappers for slots 37, 25, 13 and 1
			 // together.
			 get => _Gdc_39000_28_Eventlog_Index ?? (_Gdc_39000_28_Eventlog_Index = CreateGdc_39000_28_Eventlog_Index<int>());
			set => _Gdc_39000_28_Eventlog_Index.Value = value.Value;
        }

        /// <summary>
        /// Slot 14, returned by LogYear(Previous). It is slot 2 plus the twelve-slot group stride.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39001_28_Eventlog_Year<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 14], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39001_28_Eventlog_Year;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Year"' (IFC400.ER0_0_1_Gdc_39001_28_Eventlog_Year).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39001_28_Eventlog_Year {
			 get => _Gdc_39001_28_Eventlog_Year ?? (_Gdc_39001_28_Eventlog_Year = CreateGdc_39001_28_Eventlog_Year<int>());
			set => _Gdc_39001_28_Eventlog_Year.Value = value.Value;
        }

        /// <summary>
        /// Slot 15, returned by LogMonth(Previous).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39002_28_Eventlog_Month<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 15], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39002_28_Eventlog_Month;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Month"' (IFC400.ER0_0_1_Gdc_39002_28_Eventlog_Month).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39002_28_Eventlog_Month {
			 get => _Gdc_39002_28_Eventlog_Month ?? (_Gdc_39002_28_Eventlog_Month = CreateGdc_39002_28_Eventlog_Month<int>());
			set => _Gdc_39002_28_Eventlog_Month.Value = value.Value;
        }

        /// <summary>
        /// Slot 16, returned by LogDay(Previous).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39003_28_Eventlog_Day<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 16], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39003_28_Eventlog_Day;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Day"' (IFC400.ER0_0_1_Gdc_39003_28_Eventlog_Day).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39003_28_Eventlog_Day {
			 get => _Gdc_39003_28_Eventlog_Day ?? (_Gdc_39003_28_Eventlog_Day = CreateGdc_39003_28_Eventlog_Day<int>());
			set => _Gdc_39003_28_Eventlog_Day.Value = value.Value;
        }

        /// <summary>
        /// Slot 17, returned by LogHour(Previous).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39004_28_Eventlog_Hour<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 17], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39004_28_Eventlog_Hour;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Hour"' (IFC400.ER0_0_1_Gdc_39004_28_Eventlog_Hour).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39004_28_Eventlog_Hour {
			 get => _Gdc_39004_28_Eventlog_Hour ?? (_Gdc_39004_28_Eventlog_Hour = CreateGdc_39004_28_Eventlog_Hour<int>());
			set => _Gdc_39004_28_Eventlog_Hour.Value = value.Value;
        }

        /// <summary>
        /// Slot 18, returned by LogMinute(Previous).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39005_28_Eventlog_Minute<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 18], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39005_28_Eventlog_Minute;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Minute"' (IFC400.ER0_0_1_Gdc_39005_28_Eventlog_Minute).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39005_28_Eventlog_Minute {
			 get => _Gdc_39005_28_Eventlog_Minute ?? (_Gdc_39005_28_Eventlog_Minute = CreateGdc_39005_28_Eventlog_Minute<int>());
			set => _Gdc_39005_28_Eventlog_Minute.Value = value.Value;
        }

        /// <summary>
        /// Slot 19, returned by LogSecond(Previous).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39006_28_Eventlog_Second<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 19], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39006_28_Eventlog_Second;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Second"' (IFC400.ER0_0_1_Gdc_39006_28_Eventlog_Second).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39006_28_Eventlog_Second {
			 get => _Gdc_39006_28_Eventlog_Second ?? (_Gdc_39006_28_Eventlog_Second = CreateGdc_39006_28_Eventlog_Second<int>());
			set => _Gdc_39006_28_Eventlog_Second.Value = value.Value;
        }

        /// <summary>
        /// Slot 20, returned by LogHSecond(Previous).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39007_28_Eventlog_Hundredth_of_a_Second<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 20], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39007_28_Eventlog_Hundredth_of_a_Second;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Hundredth_of_a_Second"' (IFC400.ER0_0_1_Gdc_39007_28_Eventlog_Hundredth_of_a_Second).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39007_28_Eventlog_Hundredth_of_a_Second {
			 get => _Gdc_39007_28_Eventlog_Hundredth_of_a_Second ?? (_Gdc_39007_28_Eventlog_Hundredth_of_a_Second = CreateGdc_39007_28_Eventlog_Hundredth_of_a_Second<int>());
			set => _Gdc_39007_28_Eventlog_Hundredth_of_a_Second.Value = value.Value;
        }

        /// <summary>
        /// Slot 21, returned by LogMessageId(Previous).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39008_28_Eventlog_TextObj<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 21], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39008_28_Eventlog_TextObj;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_TextObj"' (IFC400.ER0_0_1_Gdc_39008_28_Eventlog_TextObj).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39008_28_Eventlog_TextObj {
			 get => _Gdc_39008_28_Eventlog_TextObj ?? (_Gdc_39008_28_Eventlog_TextObj = CreateGdc_39008_28_Eventlog_TextObj<int>());
			set => _Gdc_39008_28_Eventlog_TextObj.Value = value.Value;
        }

        /// <summary>
        /// Slot 22, returned by LogStatusCategory(Previous).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39009_28_Eventlog_Status_category<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 22], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39009_28_Eventlog_Status_category;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Status_category"' (IFC400.ER0_0_1_Gdc_39009_28_Eventlog_Status_category).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39009_28_Eventlog_Status_category {
			 get => _Gdc_39009_28_Eventlog_Status_category ?? (_Gdc_39009_28_Eventlog_Status_category = CreateGdc_39009_28_Eventlog_Status_category<int>());
			set => _Gdc_39009_28_Eventlog_Status_category.Value = value.Value;
        }

        /// <summary>
        /// Slot 23, served through LogFlag(Previous), closes the Previous group.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39011_28_Eventlog_Status_state<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 23], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39011_28_Eventlog_Status_state;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Status state"' (IFC400.ER0_0_1_Gdc_39011_28_Eventlog_Status_state).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39011_28_Eventlog_Status_state {
			 get => _Gdc_39011_28_Eventlog_Status_state ?? (_Gdc_39011_28_Eventlog_Status_state = CreateGdc_39011_28_Eventlog_Status_state<int>());
			set => _Gdc_39011_28_Eventlog_Status_state.Value = value.Value;
        }

        /// <summary>
        /// Slot 24, the string entry that opens the Next group, slots 24 to 35. The contract
        /// exposes it as ReadNextLogEntry.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateNextEventLogEntry<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 24], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<string> _NextEventLogEntry;
        /// <summary>
        /// Gets or sets the argument 'Next Event Log Entry' (IFC400.ER0_0_1_NextEventLogEntry).
        /// </summary>
        public HMI.Core.TypedArgument<string> NextEventLogEntry {
			 // Reading ReadNextLogEntry goes through this getter, so that first read is what
			 // creates the slot 24 wrapper.
			 get => _NextEventLogEntry ?? (_NextEventLogEntry = CreateNextEventLogEntry<string>());
			set => _NextEventLogEntry.Value = value.Value;
        }

        /// <summary>
        /// Slot 25, returned by LogIndex(Next). With offset 0 this reads Arguments[25]; with offset
        /// 49 it reads Arguments[74].
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39020_28_Eventlog_Index<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 25], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39020_28_Eventlog_Index;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Index"' (IFC400.ER0_0_1_Gdc_39020_28_Eventlog_Index).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39020_28_Eventlog_Index {
			 get => _Gdc_39020_28_Eventlog_Index ?? (_Gdc_39020_28_Eventlog_Index = CreateGdc_39020_28_Eventlog_Index<int>());
			set => _Gdc_39020_28_Eventlog_Index.Value = value.Value;
        }

        /// <summary>
        /// Slot 26, returned by LogYear(Next).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39021_28_Eventlog_Year<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 26], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39021_28_Eventlog_Year;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Year"' (IFC400.ER0_0_1_Gdc_39021_28_Eventlog_Year).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39021_28_Eventlog_Year {
			 get => _Gdc_39021_28_Eventlog_Year ?? (_Gdc_39021_28_Eventlog_Year = CreateGdc_39021_28_Eventlog_Year<int>());
			set => _Gdc_39021_28_Eventlog_Year.Value = value.Value;
        }

        /// <summary>
        /// Slot 27, returned by LogMonth(Next).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39022_28_Eventlog_Month<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 27], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39022_28_Eventlog_Month;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Month"' (IFC400.ER0_0_1_Gdc_39022_28_Eventlog_Month).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39022_28_Eventlog_Month {
			 get => _Gdc_39022_28_Eventlog_Month ?? (_Gdc_39022_28_Eventlog_Month = CreateGdc_39022_28_Eventlog_Month<int>());
			set => _Gdc_39022_28_Eventlog_Month.Value = value.Value;
        }

        /// <summary>
        /// Slot 28, returned by LogDay(Next). Trace: LogDay(Next) passes four properties to
        /// GetLogArgument, and the Next case returns this one, the wrapper over Arguments[Offset +
        /// 28].
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39023_28_Eventlog_Day<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 28], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39023_28_Eventlog_Day;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Day"' (IFC400.ER0_0_1_Gdc_39023_28_Eventlog_Day).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39023_28_Eventlog_Day {
			 get => _Gdc_39023_28_Eventlog_Day ?? (_Gdc_39023_28_Eventlog_Day = CreateGdc_39023_28_Eventlog_Day<int>());
			set => _Gdc_39023_28_Eventlog_Day.Value = value.Value;
        }

        /// <summary>
        /// Slot 29, returned by LogHour(Next).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39024_28_Eventlog_Hour<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 29], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39024_28_Eventlog_Hour;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Hour"' (IFC400.ER0_0_1_Gdc_39024_28_Eventlog_Hour).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39024_28_Eventlog_Hour {
			 get => _Gdc_39024_28_Eventlog_Hour ?? (_Gdc_39024_28_Eventlog_Hour = CreateGdc_39024_28_Eventlog_Hour<int>());
			set => _Gdc_39024_28_Eventlog_Hour.Value = value.Value;
        }

        /// <summary>
        /// Slot 30, returned by LogMinute(Next).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39025_28_Eventlog_Minute<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 30], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39025_28_Eventlog_Minute;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Minute"' (IFC400.ER0_0_1_Gdc_39025_28_Eventlog_Minute).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39025_28_Eventlog_Minute {
			 get => _Gdc_39025_28_Eventlog_Minute ?? (_Gdc_39025_28_Eventlog_Minute = CreateGdc_39025_28_Eventlog_Minute<int>());
			set => _Gdc_39025_28_Eventlog_Minute.Value = value.Value;
        }

        /// <summary>
        /// Slot 31, returned by LogSecond(Next).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39026_28_Eventlog_Second<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 31], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39026_28_Eventlog_Second;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Second"' (IFC400.ER0_0_1_Gdc_39026_28_Eventlog_Second).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39026_28_Eventlog_Second {
			 get => _Gdc_39026_28_Eventlog_Second ?? (_Gdc_39026_28_Eventlog_Second = CreateGdc_39026_28_Eventlog_Second<int>());
			set => _Gdc_39026_28_Eventlog_Second.Value = value.Value;
        }

        /// <summary>
        /// Slot 32, returned by LogHSecond(Next).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39027_28_Eventlog_Hundredth_of_a_Second<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 32], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39027_28_Eventlog_Hundredth_of_a_Second;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Hundredth_of_a_Second"' (IFC400.ER0_0_1_Gdc_39027_28_Eventlog_Hundredth_of_a_Second).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39027_28_Eventlog_Hundredth_of_a_Second {
			 get => _Gdc_39027_28_Eventlog_Hundredth_of_a_Second ?? (_Gdc_39027_28_Eventlog_Hundredth_of_a_Second = CreateGdc_39027_28_Eventlog_Hundredth_of_a_Second<int>());
			set => _Gdc_39027_28_Eventlog_Hundredth_of_a_Second.Value = value.Value;
        }

        /// <summary>
        /// Slot 33, returned by LogMessageId(Next).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39028_28_Eventlog_TextObj<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 33], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39028_28_Eventlog_TextObj;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_TextObj"' (IFC400.ER0_0_1_Gdc_39028_28_Eventlog_TextObj).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39028_28_Eventlog_TextObj {
			 get => _Gdc_39028_28_Eventlog_TextObj ?? (_Gdc_39028_28_Eventlog_TextObj = CreateGdc_39028_28_Eventlog_TextObj<int>());
			set => _Gdc_39028_28_Eventlog_TextObj.Value = value.Value;
        }

        /// <summary>
        /// Slot 34, returned by LogStatusCategory(Next).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39029_28_Eventlog_Status_category<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 34], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39029_28_Eventlog_Status_category;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Status_category"' (IFC400.ER0_0_1_Gdc_39029_28_Eventlog_Status_category).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39029_28_Eventlog_Status_category {
			 get => _Gdc_39029_28_Eventlog_Status_category ?? (_Gdc_39029_28_Eventlog_Status_category = CreateGdc_39029_28_Eventlog_Status_category<int>());
			set => _Gdc_39029_28_Eventlog_Status_category.Value = value.Value;
        }

        /// <summary>
        /// Slot 35, served through LogFlag(Next), closes the Next group.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39031_28_Eventlog_Status_state<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 35], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39031_28_Eventlog_Status_state;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Status state"' (IFC400.ER0_0_1_Gdc_39031_28_Eventlog_Status_state).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39031_28_Eventlog_Status_state {
			 get => _Gdc_39031_28_Eventlog_Status_state ?? (_Gdc_39031_28_Eventlog_Status_state = CreateGdc_39031_28_Eventlog_Status_state<int>());
			set => _Gdc_39031_28_Eventlog_Status_state.Value = value.Value;
        }

        /// <summary>
        /// Slot 36, the string entry that opens the First group, slots 36 to 47. The contract
        /// exposes it as ReadFirstLogEntry.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateFirstEventLogEntry<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 36], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<string> _FirstEventLogEntry;
        /// <summary>
        /// Gets or sets the argument 'First Event Log Entry' (IFC400.ER0_0_1_FirstEventLogEntry).
        /// </summary>
        public HMI.Core.TypedArgument<string> FirstEventLogEntry {
			 // ReadFirstLogEntry returns whatever this getter caches. Replacing the public backing
			 // field therefore also changes what that contract property hands out.
			 get => _FirstEventLogEntry ?? (_FirstEventLogEntry = CreateFirstEventLogEntry<string>());
			set => _FirstEventLogEntry.Value = value.Value;
        }

        /// <summary>
        /// Slot 37, returned by LogIndex(First). Its position, 36 + 1, mirrors slot 1 in the Last
        /// group.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39040_28_Eventlog_Index<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 37], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39040_28_Eventlog_Index;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Index"' (IFC400.ER0_0_1_Gdc_39040_28_Eventlog_Index).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39040_28_Eventlog_Index {
			 // The First group's wrappers are created on demand here like the rest. Calling any
			 // Log method with First still builds the other three groups' wrappers for that field,
			 // because all four properties are read as arguments.
			 get => _Gdc_39040_28_Eventlog_Index ?? (_Gdc_39040_28_Eventlog_Index = CreateGdc_39040_28_Eventlog_Index<int>());
			set => _Gdc_39040_28_Eventlog_Index.Value = value.Value;
        }

        /// <summary>
        /// Slot 38, returned by LogYear(First).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39041_28_Eventlog_Year<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 38], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39041_28_Eventlog_Year;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Year"' (IFC400.ER0_0_1_Gdc_39041_28_Eventlog_Year).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39041_28_Eventlog_Year {
			 get => _Gdc_39041_28_Eventlog_Year ?? (_Gdc_39041_28_Eventlog_Year = CreateGdc_39041_28_Eventlog_Year<int>());
			set => _Gdc_39041_28_Eventlog_Year.Value = value.Value;
        }

        /// <summary>
        /// Slot 39, returned by LogMonth(First).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39042_28_Eventlog_Month<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 39], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39042_28_Eventlog_Month;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Month"' (IFC400.ER0_0_1_Gdc_39042_28_Eventlog_Month).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39042_28_Eventlog_Month {
			 get => _Gdc_39042_28_Eventlog_Month ?? (_Gdc_39042_28_Eventlog_Month = CreateGdc_39042_28_Eventlog_Month<int>());
			set => _Gdc_39042_28_Eventlog_Month.Value = value.Value;
        }

        /// <summary>
        /// Slot 40, returned by LogDay(First).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39043_28_Eventlog_Day<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 40], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39043_28_Eventlog_Day;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Day"' (IFC400.ER0_0_1_Gdc_39043_28_Eventlog_Day).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39043_28_Eventlog_Day {
			 get => _Gdc_39043_28_Eventlog_Day ?? (_Gdc_39043_28_Eventlog_Day = CreateGdc_39043_28_Eventlog_Day<int>());
			set => _Gdc_39043_28_Eventlog_Day.Value = value.Value;
        }

        /// <summary>
        /// Slot 41, returned by LogHour(First).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39044_28_Eventlog_Hour<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 41], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39044_28_Eventlog_Hour;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Hour"' (IFC400.ER0_0_1_Gdc_39044_28_Eventlog_Hour).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39044_28_Eventlog_Hour {
			 get => _Gdc_39044_28_Eventlog_Hour ?? (_Gdc_39044_28_Eventlog_Hour = CreateGdc_39044_28_Eventlog_Hour<int>());
			set => _Gdc_39044_28_Eventlog_Hour.Value = value.Value;
        }

        /// <summary>
        /// Slot 42, returned by LogMinute(First).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39045_28_Eventlog_Minute<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 42], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39045_28_Eventlog_Minute;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Minute"' (IFC400.ER0_0_1_Gdc_39045_28_Eventlog_Minute).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39045_28_Eventlog_Minute {
			 get => _Gdc_39045_28_Eventlog_Minute ?? (_Gdc_39045_28_Eventlog_Minute = CreateGdc_39045_28_Eventlog_Minute<int>());
			set => _Gdc_39045_28_Eventlog_Minute.Value = value.Value;
        }

        /// <summary>
        /// Slot 43, returned by LogSecond(First).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39046_28_Eventlog_Second<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 43], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39046_28_Eventlog_Second;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Second"' (IFC400.ER0_0_1_Gdc_39046_28_Eventlog_Second).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39046_28_Eventlog_Second {
			 get => _Gdc_39046_28_Eventlog_Second ?? (_Gdc_39046_28_Eventlog_Second = CreateGdc_39046_28_Eventlog_Second<int>());
			set => _Gdc_39046_28_Eventlog_Second.Value = value.Value;
        }

        /// <summary>
        /// Slot 44, returned by LogHSecond(First).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39047_28_Eventlog_Hundredth_of_a_Second<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 44], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39047_28_Eventlog_Hundredth_of_a_Second;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Hundredth_of_a_Second"' (IFC400.ER0_0_1_Gdc_39047_28_Eventlog_Hundredth_of_a_Second).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39047_28_Eventlog_Hundredth_of_a_Second {
			 get => _Gdc_39047_28_Eventlog_Hundredth_of_a_Second ?? (_Gdc_39047_28_Eventlog_Hundredth_of_a_Second = CreateGdc_39047_28_Eventlog_Hundredth_of_a_Second<int>());
			set => _Gdc_39047_28_Eventlog_Hundredth_of_a_Second.Value = value.Value;
        }

        /// <summary>
        /// Slot 45, returned by LogMessageId(First).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39048_28_Eventlog_TextObj<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 45], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39048_28_Eventlog_TextObj;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_TextObj"' (IFC400.ER0_0_1_Gdc_39048_28_Eventlog_TextObj).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39048_28_Eventlog_TextObj {
			 get => _Gdc_39048_28_Eventlog_TextObj ?? (_Gdc_39048_28_Eventlog_TextObj = CreateGdc_39048_28_Eventlog_TextObj<int>());
			set => _Gdc_39048_28_Eventlog_TextObj.Value = value.Value;
        }

        /// <summary>
        /// Slot 46, returned by LogStatusCategory(First).
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39049_28_Eventlog_Status_category<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 46], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39049_28_Eventlog_Status_category;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Status_category"' (IFC400.ER0_0_1_Gdc_39049_28_Eventlog_Status_category).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39049_28_Eventlog_Status_category {
			 get => _Gdc_39049_28_Eventlog_Status_category ?? (_Gdc_39049_28_Eventlog_Status_category = CreateGdc_39049_28_Eventlog_Status_category<int>());
			set => _Gdc_39049_28_Eventlog_Status_category.Value = value.Value;
        }

        /// <summary>
        /// Slot 47, served through LogFlag(First), closes the First group.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_39051_28_Eventlog_Status_state<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 47], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_39051_28_Eventlog_Status_state;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Eventlog_Status state"' (IFC400.ER0_0_1_Gdc_39051_28_Eventlog_Status_state).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_39051_28_Eventlog_Status_state {
			 get => _Gdc_39051_28_Eventlog_Status_state ?? (_Gdc_39051_28_Eventlog_Status_state = CreateGdc_39051_28_Eventlog_Status_state<int>());
			set => _Gdc_39051_28_Eventlog_Status_state.Value = value.Value;
        }

        /// <summary>
        /// Slot 48, the only integer outside the four groups; the contract exposes it as ClearLog.
        /// As the highest position, it sets the minimum array size: Arguments needs at least Offset
        /// + 49 entries, which matches StructureLength.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateGdc_15160_28_Reset_Status_Log<T>() => new HMI.Core.TypedArgument<T>(this.Arguments[this.Offset + 48], this.TextResourceManager);
        
        public HMI.Core.TypedArgument<int> _Gdc_15160_28_Reset_Status_Log;
        /// <summary>
        /// Gets or sets the argument 'Placeholder for "Reset Status Log"' (IFC400.ER0_0_1_Gdc_15160_28_Reset_Status_Log).
        /// </summary>
        public HMI.Core.TypedArgument<int> Gdc_15160_28_Reset_Status_Log {
			 // Only the ClearLog contract property and ClassArguments read this getter, so the
			 // slot 48 wrapper exists after either has been used.
			 get => _Gdc_15160_28_Reset_Status_Log ?? (_Gdc_15160_28_Reset_Status_Log = CreateGdc_15160_28_Reset_Status_Log<int>());
			// ClearLog hands out the same wrapper this setter writes into, so a value assigned
			// here is visible through ClearLog without a new read of the slot.
			set => _Gdc_15160_28_Reset_Status_Log.Value = value.Value;
        }

        /// <summary>
        /// Gets the length of a structure declared in XML.
        /// </summary>
        public int StructureLength => 49;

		/// <summary>
		/// Gets the arguments of this instance.
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments {
			// Runs as an iterator: nothing executes until a caller enumerates, and enumeration
			// yields 49 wrappers, Offset + 0 through Offset + 48, matching StructureLength. Each
			// item comes through its property getter, so one full pass creates and caches every
			// wrapper not yet read. Later passes return the same cached objects.
			get
			{
				// Position n in this sequence must stay the wrapper over Arguments[Offset + n]. If
				// a Create method's index and its place here drift apart, consumers that pair this
				// sequence with the slots would mismatch them.
				yield return this.LastEventLogEntry;
				yield return this.Gdc_15141_28_Eventlog_Index;
				yield return this.Gdc_15142_28_Eventlog_Year;
				yield return this.Gdc_15143_28_Eventlog_Month;
				yield return this.Gdc_15144_28_Eventlog_Day;
				yield return this.Gdc_15145_28_Eventlog_Hour;
				yield return this.Gdc_15146_28_Eventlog_Minute;
				yield return this.Gdc_15147_28_Eventlog_Second;
				yield return this.Gdc_15148_28_Eventlog_Hundredth_of_a_Second;
				yield return this.Gdc_15149_28_Eventlog_TextObj;
				yield return this.Gdc_15150_28_Eventlog_Status_category;
				yield return this.Gdc_15151_28_Eventlog_Status_state;
				// Position 12, start of the Previous group, twelve items after the Last entry at
				// position 0.
				yield return this.PreviousEventLogEntry;
				yield return this.Gdc_39000_28_Eventlog_Index;
				yield return this.Gdc_39001_28_Eventlog_Year;
				yield return this.Gdc_39002_28_Eventlog_Month;
				yield return this.Gdc_39003_28_Eventlog_Day;
				yield return this.Gdc_39004_28_Eventlog_Hour;
				yield return this.Gdc_39005_28_Eventlog_Minute;
				yield return this.Gdc_39006_28_Eventlog_Second;
				yield return this.Gdc_39007_28_Eventlog_Hundredth_of_a_Second;
				yield return this.Gdc_39008_28_Eventlog_TextObj;
				yield return this.Gdc_39009_28_Eventlog_Status_category;
				yield return this.Gdc_39011_28_Eventlog_Status_state;
				// Position 24, start of the Next group.
				yield return this.NextEventLogEntry;
				yield return this.Gdc_39020_28_Eventlog_Index;
				yield return this.Gdc_39021_28_Eventlog_Year;
				yield return this.Gdc_39022_28_Eventlog_Month;
				yield return this.Gdc_39023_28_Eventlog_Day;
				yield return this.Gdc_39024_28_Eventlog_Hour;
				yield return this.Gdc_39025_28_Eventlog_Minute;
				yield return this.Gdc_39026_28_Eventlog_Second;
				yield return this.Gdc_39027_28_Eventlog_Hundredth_of_a_Second;
				yield return this.Gdc_39028_28_Eventlog_TextObj;
				yield return this.Gdc_39029_28_Eventlog_Status_category;
				yield return this.Gdc_39031_28_Eventlog_Status_state;
				// Position 36, start of the First group.
				yield return this.FirstEventLogEntry;
				yield return this.Gdc_39040_28_Eventlog_Index;
				yield return this.Gdc_39041_28_Eventlog_Year;
				yield return this.Gdc_39042_28_Eventlog_Month;
				yield return this.Gdc_39043_28_Eventlog_Day;
				yield return this.Gdc_39044_28_Eventlog_Hour;
				yield return this.Gdc_39045_28_Eventlog_Minute;
				yield return this.Gdc_39046_28_Eventlog_Second;
				yield return this.Gdc_39047_28_Eventlog_Hundredth_of_a_Second;
				yield return this.Gdc_39048_28_Eventlog_TextObj;
				yield return this.Gdc_39049_28_Eventlog_Status_category;
				yield return this.Gdc_39051_28_Eventlog_Status_state;
				// Position 48, the final item. A caller that stops early leaves this wrapper
				// uncreated unless it was already read.
				yield return this.Gdc_15160_28_Reset_Status_Log;
			}
		}

		/// <summary>
		/// Gets the texts of this instance.
		/// </summary>
		public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
		{
			// This instance declares no text resources. The getter returns an empty sequence,
			// never null, so callers can enumerate it without a check.
			get
			{
				// Ends the iterator at once, so enumeration produces zero items.
				yield break;
			}
		}
    }
}
