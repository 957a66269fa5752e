/*
 * Exposes a fixed block of 48 consecutive device arguments, starting at Offset, as typed wrappers
 * laid out as four records of twelve arguments each. Each record is one string followed by eleven
 * integers: index, year, month, day, hour, minute, second, hundredths of a second, a text object
 * number and two checksum values. Each property builds its wrapper on first read through
 * CreateArgument and caches it in a public backing field, so later reads return the same object.
 * The IChangeLogContract methods take a designator and route it through GetLogArgument to pick the
 * field of the requested kind from one record. Records sit in the order Last (0-11), Previous
 * (12-23), Next (24-35) and First (36-47), which is also the order ClassArguments yields them.
 */
namespace IFC400.ER0_0_1
{
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using HMI.Core.Services;
	using System;
	using System.Collections.Generic;
	using TextResources;
	
	using Base = HMI.Core;
	using BaseServices = HMI.Core.Services;
    
    /// <summary>
    /// Represents the Provider for handling Change Log UI and functionality
    /// </summary>
	public class ChangeLogService : ContractBase, global::ChangeLogService.Contract.SYSALIX.IChangeLogContract, IHmiContract
	{
        /// <summary>
        /// Backing field for the Last record's string at position 0, filled on the first read of
        /// LastChangeLogEntry. Every field down to the First record's last integer follows the same
        /// pattern and is declared in the same order as its device position.
        /// </summary>
        public Base.TypedArgument<string> _LastChangeLogEntry;
        /// <summary>
        /// The Last record's integer fields back positions 1 to 11. The number in each name rises
        /// by one with the position, from 39100 at position 1 to 39110 at position 11.
        /// </summary>
        public Base.TypedArgument<int> _Gdc_39100_28_Eventlog_Index;
        public Base.TypedArgument<int> _Gdc_39101_28_Eventlog_Year;
        public Base.TypedArgument<int> _Gdc_39102_28_Eventlog_Month;
        public Base.TypedArgument<int> _Gdc_39103_28_Eventlog_Day;
        public Base.TypedArgument<int> _Gdc_39104_28_Eventlog_Hour;
        public Base.TypedArgument<int> _Gdc_39105_28_Eventlog_Minute;
        public Base.TypedArgument<int> _Gdc_39106_28_Eventlog_Second;
        public Base.TypedArgument<int> _Gdc_39107_28_Eventlog_Hundredth_of_a_Second;
        public Base.TypedArgument<int> _Gdc_39108_28_Eventlog_TextObj;
        public Base.TypedArgument<int> _Gdc_39109_28_Eventlog_Dataset_Checksum;
        public Base.TypedArgument<int> _Gdc_39110_28_Eventlog_Entry_CRC16;
        /// <summary>
        /// The Previous record starts at position 12. Its integer fields, 39120 to 39130, back
        /// positions 13 to 23.
        /// </summary>
        public Base.TypedArgument<string> _PreviousChangeLogEntry;
        public Base.TypedArgument<int> _Gdc_39120_28_Eventlog_Index;
        public Base.TypedArgument<int> _Gdc_39121_28_Eventlog_Year;
        public Base.TypedArgument<int> _Gdc_39122_28_Eventlog_Month;
        public Base.TypedArgument<int> _Gdc_39123_28_Eventlog_Day;
        public Base.TypedArgument<int> _Gdc_39124_28_Eventlog_Hour;
        public Base.TypedArgument<int> _Gdc_39125_28_Eventlog_Minute;
        public Base.TypedArgument<int> _Gdc_39126_28_Eventlog_Second;
        public Base.TypedArgument<int> _Gdc_39127_28_Eventlog_Hundredth_of_a_Second;
        public Base.TypedArgument<int> _Gdc_39128_28_Eventlog_TextObj;
        public Base.TypedArgument<int> _Gdc_39129_28_Eventlog_Dataset_Checksum;
        public Base.TypedArgument<int> _Gdc_39130_28_Eventlog_Entry_CRC16;
        /// <summary>
        /// The Next record starts at position 24. Its integer fields, 39140 to 39150, back
        /// positions 25 to 35.
        /// </summary>
        public Base.TypedArgument<string> _NextChangeLogEntry;
        public Base.TypedArgument<int> _Gdc_39140_28_Eventlog_Index;
        public Base.TypedArgument<int> _Gdc_39141_28_Eventlog_Year;
        public Base.TypedArgument<int> _Gdc_39142_28_Eventlog_Month;
        public Base.TypedArgument<int> _Gdc_39143_28_Eventlog_Day;
        public Base.TypedArgument<int> _Gdc_39144_28_Eventlog_Hour;
        public Base.TypedArgument<int> _Gdc_39145_28_Eventlog_Minute;
        public Base.TypedArgument<int> _Gdc_39146_28_Eventlog_Second;
        public Base.TypedArgument<int> _Gdc_39147_28_Eventlog_Hundredth_of_a_Second;
        public Base.TypedArgument<int> _Gdc_39148_28_Eventlog_TextObj;
        public Base.TypedArgument<int> _Gdc_39149_28_Eventlog_Dataset_Checksum;
        public Base.TypedArgument<int> _Gdc_39150_28_Eventlog_Entry_CRC16;
        /// <summary>
        /// The First record starts at position 36. Its integer fields, 39160 to 39170, back
        /// positions 37 to 47, the last slot counted by StructureLength.
        /// </summary>
        public Base.TypedArgument<string> _FirstChangeLogEntry;
        public Base.TypedArgument<int> _Gdc_39160_28_Eventlog_Index;
        public Base.TypedArgument<int> _Gdc_39161_28_Eventlog_Year;
        public Base.TypedArgument<int> _Gdc_39162_28_Eventlog_Month;
        public Base.TypedArgument<int> _Gdc_39163_28_Eventlog_Day;
        public Base.TypedArgument<int> _Gdc_39164_28_Eventlog_Hour;
        public Base.TypedArgument<int> _Gdc_39165_28_Eventlog_Minute;
        public Base.TypedArgument<int> _Gdc_39166_28_Eventlog_Second;
        public Base.TypedArgument<int> _Gdc_39167_28_Eventlog_Hundredth_of_a_Second;
        public Base.TypedArgument<int> _Gdc_39168_28_Eventlog_TextObj;
        public Base.TypedArgument<int> _Gdc_39169_28_Eventlog_Dataset_Checksum;
        public Base.TypedArgument<int> _Gdc_39170_28_Eventlog_Entry_CRC16;

        /// <summary>
        /// Defines the name of the contract
        /// </summary>
        public static string ContractId = "ChangeLogService.EntryPoint";
        
        /// <summary>
        /// Default Constructor
        /// </summary>
        /// <param name="context">The contract context providing arguments, environment and text resources</param>
		public ChangeLogService(IHmiContractContext context): this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// Creates the contract on the given arguments starting at the given offset
        /// </summary>
        /// <param name="arguments">The device arguments</param>
        /// <param name="environment">The environment</param>
        /// <param name="textResourceManager">The text resource manager</param>
        /// <param name="offset">Position of the first argument of this contract</param>
        public ChangeLogService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            // Offset cannot change after construction, so every wrapper this instance creates is
            // bound relative to the same base index. A second instance built with offset 48 would
            // index positions 48 to 95 of the same argument list.
            Offset = offset;
        }

        /// <summary>
        /// Position of the first argument of this contract
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Number of arguments used by this contract
        /// </summary>
        public int StructureLength
        {
            // 48 is four records times twelve arguments (one string plus eleven integers),
            // matching positions 0 to 47 used by the property getters. Any change to the record
            // layout must change this count as well.
            get { return 48; }
        }

        /// <summary>
        /// The <see cref="TypedArgument{T}"/> that holds the content of Changelog Fresh look for First Change Log Entry
        /// </summary>
        public TypedArgument<string> ReadFirstChangeLogEntry
        {
            // Goes through the FirstChangeLogEntry getter, so reading it creates the wrapper for
            // position 36 if it is not cached yet. The result is a new wrapper object rather than
            // null whenever the argument list reaches that index.
            get { return FirstChangeLogEntry; }
        }

        /// <summary>
        /// The <see cref="TypedArgument{T}"/> that holds the content of Changelog Fresh look for Next Change Log Entry
        /// </summary>
        public TypedArgument<string> ReadNextChangeLogEntry
        {
            // Goes through the NextChangeLogEntry getter, which creates and caches the wrapper for
            // position 24 on first use.
            get { return NextChangeLogEntry; }
        }

        /// <summary>
        /// The <see cref="TypedArgument{T}"/> that holds the content of Changelog Fresh look for Previous Change Log Entry
        /// </summary>
        public TypedArgument<string> ReadPreviousChangeLogEntry
        {
            // Goes through the PreviousChangeLogEntry getter, which creates and caches the wrapper
            // for position 12 on first use.
            get { return PreviousChangeLogEntry; }
        }

        /// <summary>
        /// The <see cref="TypedArgument{T}"/> that holds the content of Changelog Fresh look for Last Change Log Entry
        /// </summary>
        public TypedArgument<string> ReadLastChangeLogEntry
        {
            // Goes through the LastChangeLogEntry getter, which creates and caches the wrapper for
            // position 0 on first use.
            get { return LastChangeLogEntry; }
        }

        /// <summary>
        /// Designator to get Event Log Index for particular Document type
        /// </summary>
        Base.TypedArgument<int> global::ChangeLogService.Contract.SYSALIX.IChangeLogContract.LogIndex(global::ChangeLogService.Contract.SYSALIX.DesignatorType a)
        {
            // Explicit interface implementation, so it can only be called through an
            // IChangeLogContract reference. The four fields are passed in First, Next, Previous,
            // Last order to match the parameters of GetLogArgument. For example, designator
            // Previous returns the 39120 field at position 13. All four getters are evaluated
            // before the switch, so all four wrappers get created even though only one is
            // returned.
            return GetLogArgument(a, Gdc_39160_28_Eventlog_Index, Gdc_39140_28_Eventlog_Index, Gdc_39120_28_Eventlog_Index, Gdc_39100_28_Eventlog_Index);
        }

        /// <summary>
        /// Designator to get Event Log Year for particular Document type
        /// </summary>
        Base.TypedArgument<int> global::ChangeLogService.Contract.SYSALIX.IChangeLogContract.LogYear(global::ChangeLogService.Contract.SYSALIX.DesignatorType a)
        {
            // Same routing as LogIndex. Designator First returns the 39161 field at position 38.
            return GetLogArgument(a, Gdc_39161_28_Eventlog_Year, Gdc_39141_28_Eventlog_Year, Gdc_39121_28_Eventlog_Year, Gdc_39101_28_Eventlog_Year);
        }

        /// <summary>
        /// Designator to get Event Log Month for particular Document type
        /// </summary>
        Base.TypedArgument<int> global::ChangeLogService.Contract.SYSALIX.IChangeLogContract.LogMonth(global::ChangeLogService.Contract.SYSALIX.DesignatorType a)
        {
            // Same routing as LogIndex. Designator Next returns the 39142 field at position 27.
            return GetLogArgument(a, Gdc_39162_28_Eventlog_Month, Gdc_39142_28_Eventlog_Month, Gdc_39122_28_Eventlog_Month, Gdc_39102_28_Eventlog_Month);
        }

        /// <summary>
        /// Designator to get Event Log Day for particular Document type
        /// </summary>
        Base.TypedArgument<int> global::ChangeLogService.Contract.SYSALIX.IChangeLogContract.LogDay(global::ChangeLogService.Contract.SYSALIX.DesignatorType a)
        {
            // Same routing as LogIndex. Designator Last returns the 39103 field at position 4.
            return GetLogArgument(a, Gdc_39163_28_Eventlog_Day, Gdc_39143_28_Eventlog_Day, Gdc_39123_28_Eventlog_Day, Gdc_39103_28_Eventlog_Day);
        }

        /// <summary>
        /// Designator to get Event Log Hour for particular Document type
        /// </summary>
        Base.TypedArgument<int> global::ChangeLogService.Contract.SYSALIX.IChangeLogContract.LogHour(global::ChangeLogService.Contract.SYSALIX.DesignatorType a)
        {
            // Same routing as LogIndex. Designator Previous returns the 39124 field at position
            // 17.
            return GetLogArgument(a, Gdc_39164_28_Eventlog_Hour, Gdc_39144_28_Eventlog_Hour, Gdc_39124_28_Eventlog_Hour, Gdc_39104_28_Eventlog_Hour);
        }

        /// <summary>
        /// Designator to get Event Log Minute for particular Document type
        /// </summary>
        Base.TypedArgument<int> global::ChangeLogService.Contract.SYSALIX.IChangeLogContract.LogMinute(global::ChangeLogService.Contract.SYSALIX.DesignatorType a)
        {
            // Same routing as LogIndex. Designator First returns the 39165 field at position 42.
            return GetLogArgument(a, Gdc_39165_28_Eventlog_Minute, Gdc_39145_28_Eventlog_Minute, Gdc_39125_28_Eventlog_Minute, Gdc_39105_28_Eventlog_Minute);
        }

        /// <summary>
        /// Designator to get Event Log Second for particular Document type
        /// </summary>
        Base.TypedArgument<int> global::ChangeLogService.Contract.SYSALIX.IChangeLogContract.LogSecond(global::ChangeLogService.Contract.SYSALIX.DesignatorType a)
        {
            // Same routing as LogIndex. Designator Next returns the 39146 field at position 31.
            return GetLogArgument(a, Gdc_39166_28_Eventlog_Second, Gdc_39146_28_Eventlog_Second, Gdc_39126_28_Eventlog_Second, Gdc_39106_28_Eventlog_Second);
        }

        /// <summary>
        /// Designator to get Event Log HSecond for particular Document type
        /// </summary>
        Base.TypedArgument<int> global::ChangeLogService.Contract.SYSALIX.IChangeLogContract.LogHSecond(global::ChangeLogService.Contract.SYSALIX.DesignatorType a)
        {
            // Same routing as LogIndex. Designator Last returns the 39107 field at position 8, the
            // hundredths-of-a-second slot.
            return GetLogArgument(a, Gdc_39167_28_Eventlog_Hundredth_of_a_Second, Gdc_39147_28_Eventlog_Hundredth_of_a_Second, Gdc_39127_28_Eventlog_Hundredth_of_a_Second, Gdc_39107_28_Eventlog_Hundredth_of_a_Second);
        }

        /// <summary>
        /// Designator to get Event Log Text Object for particular Document type
        /// </summary>
        Base.TypedArgument<int> global::ChangeLogService.Contract.SYSALIX.IChangeLogContract.LogTextObject(global::ChangeLogService.Contract.SYSALIX.DesignatorType a)
        {
            // Returns the integer wrapper for the text object slot; designator First gives
            // position 45. The value is passed back as stored, and nothing here looks up text.
            return GetLogArgument(a, Gdc_39168_28_Eventlog_TextObj, Gdc_39148_28_Eventlog_TextObj, Gdc_39128_28_Eventlog_TextObj, Gdc_39108_28_Eventlog_TextObj);
        }

        /// <summary>
        /// Designator to get Event Log Dataset Checksum for particular Document type
        /// </summary>
        Base.TypedArgument<int> global::ChangeLogService.Contract.SYSALIX.IChangeLogContract.CRC16StoredDataset(global::ChangeLogService.Contract.SYSALIX.DesignatorType a)
        {
            // Same routing as LogIndex. Designator Previous returns the dataset checksum field at
            // position 22.
            return GetLogArgument(a, Gdc_39169_28_Eventlog_Dataset_Checksum, Gdc_39149_28_Eventlog_Dataset_Checksum, Gdc_39129_28_Eventlog_Dataset_Checksum, Gdc_39109_28_Eventlog_Dataset_Checksum);
        }

        /// <summary>
        /// Designator to get Event Log Entry CRC for particular Document type
        /// </summary>
        Base.TypedArgument<int> global::ChangeLogService.Contract.SYSALIX.IChangeLogContract.CRC16ChangeLogEntry(global::ChangeLogService.Contract.SYSALIX.DesignatorType a)
        {
            // Same routing as LogIndex. Designator Next returns position 35 and designator Last
            // returns position 11, the final integer of each record.
            return GetLogArgument(a, Gdc_39170_28_Eventlog_Entry_CRC16, Gdc_39150_28_Eventlog_Entry_CRC16, Gdc_39130_28_Eventlog_Entry_CRC16, Gdc_39110_28_Eventlog_Entry_CRC16);
        }

        /// <summary>
        /// Method Return the argument objects for current location based on the Designator Type
        /// </summary>
        private Base.TypedArgument<T> GetLogArgument<T>(global::ChangeLogService.Contract.SYSALIX.DesignatorType currentDesignatorType, Base.TypedArgument<T> first, Base.TypedArgument<T> next, Base.TypedArgument<T> previous, Base.TypedArgument<T> last)
        {
            // The choice depends only on the designator value, so it does no device access itself.
            // The candidates have already been created by the getters the caller evaluated.
            switch (currentDesignatorType)
            {
                case global::ChangeLogService.Contract.SYSALIX.DesignatorType.First:
                    return first;
                case global::ChangeLogService.Contract.SYSALIX.DesignatorType.Next:
                    return next;
                case global::ChangeLogService.Contract.SYSALIX.DesignatorType.Previous:
                    return previous;
                case global::ChangeLogService.Contract.SYSALIX.DesignatorType.Last:
                    return last;
                default:
                    // Any designator value outside the four named cases, such as an integer cast
                    // to the enum type, gives null rather than throwing. Callers of the interface
                    // methods therefore need to handle a null result.
                    return null;
            }
        }

        /// <summary>
        /// Creates the typed argument at the given position relative to <see cref="Offset"/>
        /// </summary>
        private Base.TypedArgument<T> CreateArgument<T>(int position)
        {
            // The index is Offset plus position; for example, with Offset 10, position 37 reads
            // index 47. This method builds a fresh wrapper on every call, and caching happens only
            // in the property getters. The argument list must reach index Offset + 47 for all
            // getters to succeed.
            return new Base.TypedArgument<T>(Arguments[Offset + position], TextResourceManager);
        }

        /// <summary>
        /// The getter uses ?? to create and store the wrapper only while the backing field is null,
        /// so each position is wrapped at most once per instance through this path. The setter
        /// writes through the backing field directly, so the getter (or a direct field assignment)
        /// must have run before the setter is used.
        /// </summary>
        public Base.TypedArgument<string> LastChangeLogEntry
        {
            get { return _LastChangeLogEntry ?? (_LastChangeLogEntry = CreateArgument<string>(0)); }
            // Copies only Value from the given wrapper into the cached one instead of replacing
            // the reference. The object returned by the getter and by ReadLastChangeLogEntry stays
            // the same one.
            set { _LastChangeLogEntry.Value = value.Value; }
        }

        /// <summary>
        /// Position 1 is the first integer of the Last record. The getters through position 11
        /// repeat this lazy-create and copy-value pattern with the position rising by one each
        /// time.
        /// </summary>
        public Base.TypedArgument<int> Gdc_39100_28_Eventlog_Index
        {
            get { return _Gdc_39100_28_Eventlog_Index ?? (_Gdc_39100_28_Eventlog_Index = CreateArgument<int>(1)); }
            set { _Gdc_39100_28_Eventlog_Index.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39101_28_Eventlog_Year
        {
            get { return _Gdc_39101_28_Eventlog_Year ?? (_Gdc_39101_28_Eventlog_Year = CreateArgument<int>(2)); }
            set { _Gdc_39101_28_Eventlog_Year.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39102_28_Eventlog_Month
        {
            get { return _Gdc_39102_28_Eventlog_Month ?? (_Gdc_39102_28_Eventlog_Month = CreateArgument<int>(3)); }
            set { _Gdc_39102_28_Eventlog_Month.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39103_28_Eventlog_Day
        {
            get { return _Gdc_39103_28_Eventlog_Day ?? (_Gdc_39103_28_Eventlog_Day = CreateArgument<int>(4)); }
            set { _Gdc_39103_28_Eventlog_Day.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39104_28_Eventlog_Hour
        {
            get { return _Gdc_39104_28_Eventlog_Hour ?? (_Gdc_39104_28_Eventlog_Hour = CreateArgument<int>(5)); }
            set { _Gdc_39104_28_Eventlog_Hour.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39105_28_Eventlog_Minute
        {
            get { return _Gdc_39105_28_Eventlog_Minute ?? (_Gdc_39105_28_Eventlog_Minute = CreateArgument<int>(6)); }
            set { _Gdc_39105_28_Eventlog_Minute.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39106_28_Eventlog_Second
        {
            get { return _Gdc_39106_28_Eventlog_Second ?? (_Gdc_39106_28_Eventlog_Second = CreateArgument<int>(7)); }
            set { _Gdc_39106_28_Eventlog_Second.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39107_28_Eventlog_Hundredth_of_a_Second
        {
            get { return _Gdc_39107_28_Eventlog_Hundredth_of_a_Second ?? (_Gdc_39107_28_Eventlog_Hundredth_of_a_Second = CreateArgument<int>(8)); }
            set { _Gdc_39107_28_Eventlog_Hundredth_of_a_Second.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39108_28_Eventlog_TextObj
        {
            get { return _Gdc_39108_28_Eventlog_TextObj ?? (_Gdc_39108_28_Eventlog_TextObj = CreateArgument<int>(9)); }
            set { _Gdc_39108_28_Eventlog_TextObj.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39109_28_Eventlog_Dataset_Checksum
        {
            get { return _Gdc_39109_28_Eventlog_Dataset_Checksum ?? (_Gdc_39109_28_Eventlog_Dataset_Checksum = CreateArgument<int>(10)); }
            set { _Gdc_39109_28_Eventlog_Dataset_Checksum.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39110_28_Eventlog_Entry_CRC16
        {
            get { return _Gdc_39110_28_Eventlog_Entry_CRC16 ?? (_Gdc_39110_28_Eventlog_Entry_CRC16 = CreateArgument<int>(11)); }
            set { _Gdc_39110_28_Eventlog_Entry_CRC16.Value = value.Value; }
        }

        /// <summary>
        /// Position 12 starts the Previous record. As in the Last record, its string comes before
        /// its eleven integers.
        /// </summary>
        public Base.TypedArgument<string> PreviousChangeLogEntry
        {
            get { return _PreviousChangeLogEntry ?? (_PreviousChangeLogEntry = CreateArgument<string>(12)); }
            set { _PreviousChangeLogEntry.Value = value.Value; }
        }

        /// <summary>
        /// Position 13; the Previous record's integers continue up to position 23.
        /// </summary>
        public Base.TypedArgument<int> Gdc_39120_28_Eventlog_Index
        {
            get { return _Gdc_39120_28_Eventlog_Index ?? (_Gdc_39120_28_Eventlog_Index = CreateArgument<int>(13)); }
            set { _Gdc_39120_28_Eventlog_Index.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39121_28_Eventlog_Year
        {
            get { return _Gdc_39121_28_Eventlog_Year ?? (_Gdc_39121_28_Eventlog_Year = CreateArgument<int>(14)); }
            set { _Gdc_39121_28_Eventlog_Year.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39122_28_Eventlog_Month
        {
            get { return _Gdc_39122_28_Eventlog_Month ?? (_Gdc_39122_28_Eventlog_Month = CreateArgument<int>(15)); }
            set { _Gdc_39122_28_Eventlog_Month.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39123_28_Eventlog_Day
        {
            get { return _Gdc_39123_28_Eventlog_Day ?? (_Gdc_39123_28_Eventlog_Day = CreateArgument<int>(16)); }
            set { _Gdc_39123_28_Eventlog_Day.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39124_28_Eventlog_Hour
        {
            get { return _Gdc_39124_28_Eventlog_Hour ?? (_Gdc_39124_28_Eventlog_Hour = CreateArgument<int>(17)); }
            set { _Gdc_39124_28_Eventlog_Hour.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39125_28_Eventlog_Minute
        {
            get { return _Gdc_39125_28_Eventlog_Minute ?? (_Gdc_39125_28_Eventlog_Minute = CreateArgument<int>(18)); }
            set { _Gdc_39125_28_Eventlog_Minute.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39126_28_Eventlog_Second
        {
            get { return _Gdc_39126_28_Eventlog_Second ?? (_Gdc_39126_28_Eventlog_Second = CreateArgument<int>(19)); }
            set { _Gdc_39126_28_Eventlog_Second.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39127_28_Eventlog_Hundredth_of_a_Second
        {
            get { return _Gdc_39127_28_Eventlog_Hundredth_of_a_Second ?? (_Gdc_39127_28_Eventlog_Hundredth_of_a_Second = CreateArgument<int>(20)); }
            set { _Gdc_39127_28_Eventlog_Hundredth_of_a_Second.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39128_28_Eventlog_TextObj
        {
            get { return _Gdc_39128_28_Eventlog_TextObj ?? (_Gdc_39128_28_Eventlog_TextObj = CreateArgument<int>(21)); }
            set { _Gdc_39128_28_Eventlog_TextObj.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39129_28_Eventlog_Dataset_Checksum
        {
            get { return _Gdc_39129_28_Eventlog_Dataset_Checksum ?? (_Gdc_39129_28_Eventlog_Dataset_Checksum = CreateArgument<int>(22)); }
            set { _Gdc_39129_28_Eventlog_Dataset_Checksum.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39130_28_Eventlog_Entry_CRC16
        {
            get { return _Gdc_39130_28_Eventlog_Entry_CRC16 ?? (_Gdc_39130_28_Eventlog_Entry_CRC16 = CreateArgument<int>(23)); }
            set { _Gdc_39130_28_Eventlog_Entry_CRC16.Value = value.Value; }
        }

        /// <summary>
        /// Position 24 starts the Next record, which is also the object returned by
        /// ReadNextChangeLogEntry.
        /// </summary>
        public Base.TypedArgument<string> NextChangeLogEntry
        {
            get { return _NextChangeLogEntry ?? (_NextChangeLogEntry = CreateArgument<string>(24)); }
            set { _NextChangeLogEntry.Value = value.Value; }
        }

        /// <summary>
        /// Position 25; the Next record's integers continue up to position 35.
        /// </summary>
        public Base.TypedArgument<int> Gdc_39140_28_Eventlog_Index
        {
            get { return _Gdc_39140_28_Eventlog_Index ?? (_Gdc_39140_28_Eventlog_Index = CreateArgument<int>(25)); }
            set { _Gdc_39140_28_Eventlog_Index.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39141_28_Eventlog_Year
        {
            get { return _Gdc_39141_28_Eventlog_Year ?? (_Gdc_39141_28_Eventlog_Year = CreateArgument<int>(26)); }
            set { _Gdc_39141_28_Eventlog_Year.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39142_28_Eventlog_Month
        {
            get { return _Gdc_39142_28_Eventlog_Month ?? (_Gdc_39142_28_Eventlog_Month = CreateArgument<int>(27)); }
            set { _Gdc_39142_28_Eventlog_Month.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39143_28_Eventlog_Day
        {
            get { return _Gdc_39143_28_Eventlog_Day ?? (_Gdc_39143_28_Eventlog_Day = CreateArgument<int>(28)); }
            set { _Gdc_39143_28_Eventlog_Day.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39144_28_Eventlog_Hour
        {
            get { return _Gdc_39144_28_Eventlog_Hour ?? (_Gdc_39144_28_Eventlog_Hour = CreateArgument<int>(29)); }
            set { _Gdc_39144_28_Eventlog_Hour.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39145_28_Eventlog_Minute
        {
            get { return _Gdc_39145_28_Eventlog_Minute ?? (_Gdc_39145_28_Eventlog_Minute = CreateArgument<int>(30)); }
            set { _Gdc_39145_28_Eventlog_Minute.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39146_28_Eventlog_Second
        {
            get { return _Gdc_39146_28_Eventlog_Second ?? (_Gdc_39146_28_Eventlog_Second = CreateArgument<int>(31)); }
            set { _Gdc_39146_28_Eventlog_Second.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39147_28_Eventlog_Hundredth_of_a_Second
        {
            get { return _Gdc_39147_28_Eventlog_Hundredth_of_a_Second ?? (_Gdc_39147_28_Eventlog_Hundredth_of_a_Second = CreateArgument<int>(32)); }
            set { _Gdc_39147_28_Eventlog_Hundredth_of_a_Second.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39148_28_Eventlog_TextObj
        {
            get { return _Gdc_39148_28_Eventlog_TextObj ?? (_Gdc_39148_28_Eventlog_TextObj = CreateArgument<int>(33)); }
            set { _Gdc_39148_28_Eventlog_TextObj.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39149_28_Eventlog_Dataset_Checksum
        {
            get { return _Gdc_39149_28_Eventlog_Dataset_Checksum ?? (_Gdc_39149_28_Eventlog_Dataset_Checksum = CreateArgument<int>(34)); }
            set { _Gdc_39149_28_Eventlog_Dataset_Checksum.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39150_28_Eventlog_Entry_CRC16
        {
            get { return _Gdc_39150_28_Eventlog_Entry_CRC16 ?? (_Gdc_39150_28_Eventlog_Entry_CRC16 = CreateArgument<int>(35)); }
            set { _Gdc_39150_28_Eventlog_Entry_CRC16.Value = value.Value; }
        }

        /// <summary>
        /// Position 36 starts the First record, which is also the object returned by
        /// ReadFirstChangeLogEntry.
        /// </summary>
        public Base.TypedArgument<string> FirstChangeLogEntry
        {
            get { return _FirstChangeLogEntry ?? (_FirstChangeLogEntry = CreateArgument<string>(36)); }
            set { _FirstChangeLogEntry.Value = value.Value; }
        }

        /// <summary>
        /// Position 37; the First record's integers continue up to position 47.
        /// </summary>
        public Base.TypedArgument<int> Gdc_39160_28_Eventlog_Index
        {
            get { return _Gdc_39160_28_Eventlog_Index ?? (_Gdc_39160_28_Eventlog_Index = CreateArgument<int>(37)); }
            set { _Gdc_39160_28_Eventlog_Index.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39161_28_Eventlog_Year
        {
            get { return _Gdc_39161_28_Eventlog_Year ?? (_Gdc_39161_28_Eventlog_Year = CreateArgument<int>(38)); }
            set { _Gdc_39161_28_Eventlog_Year.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39162_28_Eventlog_Month
        {
            get { return _Gdc_39162_28_Eventlog_Month ?? (_Gdc_39162_28_Eventlog_Month = CreateArgument<int>(39)); }
            set { _Gdc_39162_28_Eventlog_Month.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39163_28_Eventlog_Day
        {
            get { return _Gdc_39163_28_Eventlog_Day ?? (_Gdc_39163_28_Eventlog_Day = CreateArgument<int>(40)); }
            set { _Gdc_39163_28_Eventlog_Day.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39164_28_Eventlog_Hour
        {
            get { return _Gdc_39164_28_Eventlog_Hour ?? (_Gdc_39164_28_Eventlog_Hour = CreateArgument<int>(41)); }
            set { _Gdc_39164_28_Eventlog_Hour.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39165_28_Eventlog_Minute
        {
            get { return _Gdc_39165_28_Eventlog_Minute ?? (_Gdc_39165_28_Eventlog_Minute = CreateArgument<int>(42)); }
            set { _Gdc_39165_28_Eventlog_Minute.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39166_28_Eventlog_Second
        {
            get { return _Gdc_39166_28_Eventlog_Second ?? (_Gdc_39166_28_Eventlog_Second = CreateArgument<int>(43)); }
            set { _Gdc_39166_28_Eventlog_Second.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39167_28_Eventlog_Hundredth_of_a_Second
        {
            get { return _Gdc_39167_28_Eventlog_Hundredth_of_a_Second ?? (_Gdc_39167_28_Eventlog_Hundredth_of_a_Second = CreateArgument<int>(44)); }
            set { _Gdc_39167_28_Eventlog_Hundredth_of_a_Second.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39168_28_Eventlog_TextObj
        {
            get { return _Gdc_39168_28_Eventlog_TextObj ?? (_Gdc_39168_28_Eventlog_TextObj = CreateArgument<int>(45)); }
            set { _Gdc_39168_28_Eventlog_TextObj.Value = value.Value; }
        }

        public Base.TypedArgument<int> Gdc_39169_28_Eventlog_Dataset_Checksum
        {
            get { return _Gdc_39169_28_Eventlog_Dataset_Checksum ?? (_Gdc_39169_28_Eventlog_Dataset_Checksum = CreateArgument<int>(46)); }
            set { _Gdc_39169_28_Eventlog_Dataset_Checksum.Value = value.Value; }
        }

        /// <summary>
        /// Position 47 is the highest one used, equal to StructureLength minus one. It reads
        /// argument index Offset + 47.
        /// </summary>
        public Base.TypedArgument<int> Gdc_39170_28_Eventlog_Entry_CRC16
        {
            get { return _Gdc_39170_28_Eventlog_Entry_CRC16 ?? (_Gdc_39170_28_Eventlog_Entry_CRC16 = CreateArgument<int>(47)); }
            set { _Gdc_39170_28_Eventlog_Entry_CRC16.Value = value.Value; }
        }

        /// <summary>
        /// All arguments of this contract in device order
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            // The iterator body runs lazily. Each yield calls a property getter, so wrappers are
            // created one by one as the consumer advances, and stopping early leaves later ones
            // uncreated. The yields must stay in position order 0 to 47 so the sequence matches
            // the device layout.
            get
            {
                // Position 0, the Last record's string, comes first because the Last record
                // occupies the lowest positions.
                yield return LastChangeLogEntry;
                yield return Gdc_39100_28_Eventlog_Index;
                yield return Gdc_39101_28_Eventlog_Year;
                yield return Gdc_39102_28_Eventlog_Month;
                yield return Gdc_39103_28_Eventlog_Day;
                yield return Gdc_39104_28_Eventlog_Hour;
                yield return Gdc_39105_28_Eventlog_Minute;
                yield return Gdc_39106_28_Eventlog_Second;
                yield return Gdc_39107_28_Eventlog_Hundredth_of_a_Second;
                yield return Gdc_39108_28_Eventlog_TextObj;
                yield return Gdc_39109_28_Eventlog_Dataset_Checksum;
                yield return Gdc_39110_28_Eventlog_Entry_CRC16;
                // Position 12, where the Previous record begins.
                yield return PreviousChangeLogEntry;
                yield return Gdc_39120_28_Eventlog_Index;
                yield return Gdc_39121_28_Eventlog_Year;
                yield return Gdc_39122_28_Eventlog_Month;
                yield return Gdc_39123_28_Eventlog_Day;
                yield return Gdc_39124_28_Eventlog_Hour;
                yield return Gdc_39125_28_Eventlog_Minute;
                yield return Gdc_39126_28_Eventlog_Second;
                yield return Gdc_39127_28_Eventlog_Hundredth_of_a_Second;
                yield return Gdc_39128_28_Eventlog_TextObj;
                yield return Gdc_39129_28_Eventlog_Dataset_Checksum;
                yield return Gdc_39130_28_Eventlog_Entry_CRC16;
                // Position 24, where the Next record begins.
                yield return NextChangeLogEntry;
                yield return Gdc_39140_28_Eventlog_Index;
                yield return Gdc_39141_28_Eventlog_Year;
                yield return Gdc_39142_28_Eventlog_Month;
                yield return Gdc_39143_28_Eventlog_Day;
                yield return Gdc_39144_28_Eventlog_Hour;
                yield return Gdc_39145_28_Eventlog_Minute;
                yield return Gdc_39146_28_Eventlog_Second;
                yield return Gdc_39147_28_Eventlog_Hundredth_of_a_Second;
                yield return Gdc_39148_28_Eventlog_TextObj;
                yield return Gdc_39149_28_Eventlog_Dataset_Checksum;
                yield return Gdc_39150_28_Eventlog_Entry_CRC16;
                // Position 36, where the First record begins.
                yield return FirstChangeLogEntry;
                yield return Gdc_39160_28_Eventlog_Index;
                yield return Gdc_39161_28_Eventlog_Year;
                yield return Gdc_39162_28_Eventlog_Month;
                yield return Gdc_39163_28_Eventlog_Day;
                yield return Gdc_39164_28_Eventlog_Hour;
                yield return Gdc_39165_28_Eventlog_Minute;
                yield return Gdc_39166_28_Eventlog_Second;
                yield return Gdc_39167_28_Eventlog_Hundredth_of_a_Second;
                yield return Gdc_39168_28_Eventlog_TextObj;
                yield return Gdc_39169_28_Eventlog_Dataset_Checksum;
                // The 48th item yielded, matching StructureLength.
                yield return Gdc_39170_28_Eventlog_Entry_CRC16;
            }
        }

        /// <summary>
        /// Text resources of this contract; there are none
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            // yield break gives an empty sequence rather than null, so callers can enumerate it
            // without a null check.
            get { yield break; }
        }
	}
}
