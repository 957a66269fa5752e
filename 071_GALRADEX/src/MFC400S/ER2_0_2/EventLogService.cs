/*
 * Exposes an event log as a contract over a shared argument array. Sixteen consecutive slots,
 * starting at Offset, are each wrapped on first access in a typed argument and cached. The slots
 * cover four navigation commands, a clear command, an index, the timestamp parts, the message
 * object, a status category and a flag. The IEventLogContract members hand out those same cached
 * arguments. Message ids and their per-language texts are read from an NE107StatusConfig created
 * in the constructor. ClassArguments lists the sixteen arguments in slot order, and
 * StructureLength reports the same count.
 */
namespace MFC400S.ER2_0_2
{
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using TextResources;
    using System.Linq;
    using System;
    using global::EventLogService.Contract.GDC;
    
    /// <summary>
    /// Contract that binds one block of sixteen arguments and answers log message queries from the
    /// NE107 event configuration.
    /// </summary>
    public class EventLogService : ContractBase, IEventLogContract
    {
        /// <summary>
        /// The contract identifier.
        /// </summary>
        public static string ContractId = "EventLogService.EntryPoint";
        
        /// <summary>
        /// Created once in the constructor. It is the only source of message ids and texts for
        /// GetLogMessageById and GetLogMessageIds.
        /// </summary>
        private readonly NE107StatusConfig ne107Config;
        
        /// <summary>
        /// Constructor of the contract.
        /// </summary>
        /// <param name="context">Contains all argument instances, the environment instance and the TextResourceManager instance.</param>
        public EventLogService(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// Fixed at false: there is no setter and no state behind it, so it cannot differ per
        /// instance.
        /// </summary>
        public bool ApplyDelayForFailedTransaction => false;

        /// <summary>
        /// The explicit interface members return the same cached objects as the public properties.
        /// The designator type parameter is ignored, so every designator receives the same
        /// argument.
        /// </summary>
        TypedArgument<int> IEventLogContract.LogIndex(DesignatorType currentDesignatorType) => this.LogIndex;

        TypedArgument<int> IEventLogContract.LogYear(DesignatorType currentDesignatorType) => this.LogYear;

        TypedArgument<int> IEventLogContract.LogMonth(DesignatorType currentDesignatorType) => this.LogMonth;

        TypedArgument<int> IEventLogContract.LogDay(DesignatorType currentDesignatorType) => this.LogDay;

        TypedArgument<int> IEventLogContract.LogHour(DesignatorType currentDesignatorType) => this.LogHour;

        TypedArgument<int> IEventLogContract.LogMinute(DesignatorType currentDesignatorType) => this.LogMinute;

        TypedArgument<int> IEventLogContract.LogSecond(DesignatorType currentDesignatorType) => this.LogSecond;

        TypedArgument<int> IEventLogContract.LogHSecond(DesignatorType currentDesignatorType) => this.LogHSecond;

        /// <summary>
        /// The message id comes from the LogTextObject slot (Offset + 13) and is returned through
        /// its TypedArgument&lt;int&gt; form.
        /// </summary>
        TypedArgument<int> IEventLogContract.LogMessageId(DesignatorType currentDesignatorType) => this.LogTextObject;

        TypedArgument<int> IEventLogContract.LogStatusCategory(DesignatorType currentDesignatorType) => this.LogStatusCategory;

        TypedArgument<int> IEventLogContract.LogFlag(DesignatorType currentDesignatorType) => this.LogFlag;

        /// <summary>
        /// Flattens all event groups in group order and then event order. It keeps events whose
        /// DisplayMessageGDCObj equals the decimal string of the number and whose description for
        /// the language is not empty, then takes the first match. Because the comparison is on
        /// strings, 42 matches "42" but not "042".
        /// </summary>
        public string GetLogMessageById(int gdcObjectNumber, string language)
        {
            var ne107Event = this.ne107Config.EventGroups
                .SelectMany(g => g.Events.Where(ev => ev != null && ev.DisplayMessageGDCObj != null && ev.DisplayMessageGDCObj == gdcObjectNumber.ToString() && !string.IsNullOrEmpty(ev.Description[language])))
                .FirstOrDefault();

            // No match, including when matching events have no text for the language, yields an
            // empty string rather than null.
            if (ne107Event == null)
            {
                return "";
            }

            // Reads the description through the language indexer a second time; it is the same
            // lookup that passed the non-empty check.
            return ne107Event.Description[language];
        }

        /// <summary>
        /// Returns a lazy sequence that re-reads the configuration on each enumeration. Entries
        /// whose DisplayMessageGDCObj does not parse as Int32 are skipped, for example non-numeric
        /// text or values beyond int range. Duplicates are not removed.
        /// </summary>
        public IEnumerable<int> GetLogMessageIds()
        {
            return this.ne107Config.EventGroups
                .SelectMany(g => g.Events.Where(ev => ev != null && ev.DisplayMessageGDCObj != null && int.TryParse(ev.DisplayMessageGDCObj, out int val)))
                .Select(ev => int.Parse(ev.DisplayMessageGDCObj));
        }

        /// <summary>
        /// This contract declares no dependency arguments.
        /// </summary>
        public IEnumerable<IArgument> DependenciesArguments
        {
            get
            {
                return Enumerable.Empty<IArgument>();
            }
        }

        /// <summary>
        /// Clearing is always permitted. The clear request itself goes through the ClearLog
        /// argument in slot Offset + 4.
        /// </summary>
        public bool CanClearEvents()
        {
            return true;
        }

        /// <summary>
        /// Index in Arguments of the first of the sixteen slots. It is set only by the constructor.
        /// Arguments must hold at least Offset + 16 entries, or the first access to a high slot
        /// throws.
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Constructor of the class.
        /// </summary>
        /// <param name="arguments">Instances of the arguments.</param>
        /// <param name="environment">The environment instance.</param>
        /// <param name="textResourceManager">An instance of a resource manager.</param>
        /// <param name="offset">Offset of the structure in the argument set.</param>
        public EventLogService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            // The context constructor passes 0, so in that path the block starts at the beginning
            // of the argument array.
            this.Offset = offset;
            // The configuration is built here, before any message query can run.
            this.ne107Config = new NE107StatusConfig();
        }

        #region "Argument Property Members"
        /// <summary>
        /// Each Create method binds one fixed slot relative to Offset. Slot 0 is this first-entry
        /// command; the slots that follow increase by one in the order the properties appear.
        /// </summary>
        private TypedArgument<T> CreateReadFirstLogEntry<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
        }
        /// <summary>
        /// Show first log entry
        /// </summary>
        public TypedArgument<string> ReadFirstLogEntry
        {
            get
            {
                // The argument is created on the first get and cached. Later gets return the same
                // object, so handlers attached to it persist.
                return this._ReadFirstLogEntry ?? (this._ReadFirstLogEntry = CreateReadFirstLogEntry<string>());
            }
            set
            {
                // The setter copies only Value into the cached argument and keeps its slot
                // binding. The getter must have run first, otherwise the backing field is still
                // null and this line throws.
                this._ReadFirstLogEntry.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateReadNextLogEntry<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }
        /// <summary>
        /// Show next log entry
        /// </summary>
        public TypedArgument<string> ReadNextLogEntry
        {
            get
            {
                return this._ReadNextLogEntry ?? (this._ReadNextLogEntry = CreateReadNextLogEntry<string>());
            }
            set
            {
                this._ReadNextLogEntry.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateReadPreviousLogEntry<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }
        /// <summary>
        /// Show previous log entry
        /// </summary>
        public TypedArgument<string> ReadPreviousLogEntry
        {
            get
            {
                return this._ReadPreviousLogEntry ?? (this._ReadPreviousLogEntry = CreateReadPreviousLogEntry<string>());
            }
            set
            {
                this._ReadPreviousLogEntry.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateReadLastLogEntry<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }
        /// <summary>
        /// Show last log entry
        /// </summary>
        public TypedArgument<string> ReadLastLogEntry
        {
            get
            {
                return this._ReadLastLogEntry ?? (this._ReadLastLogEntry = CreateReadLastLogEntry<string>());
            }
            set
            {
                this._ReadLastLogEntry.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateClearLog<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }
        /// <summary>
        /// Slot Offset + 4, typed as int.
        /// </summary>
        public TypedArgument<int> ClearLog
        {
            get
            {
                return this._ClearLog ?? (this._ClearLog = CreateClearLog<int>());
            }
            set
            {
                this._ClearLog.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateLogIndex<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }
        /// <summary>
        /// LogIndex and the timestamp parts LogYear through LogHSecond occupy slots Offset + 5 to
        /// Offset + 12 in that order. All are plain int arguments with the same lazy get and
        /// value-copying set.
        /// </summary>
        public TypedArgument<int> LogIndex
        {
            get
            {
                return this._LogIndex ?? (this._LogIndex = CreateLogIndex<int>());
            }
            set
            {
                this._LogIndex.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateLogYear<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }
        public TypedArgument<int> LogYear
        {
            get
            {
                return this._LogYear ?? (this._LogYear = CreateLogYear<int>());
            }
            set
            {
                this._LogYear.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateLogMonth<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        }
        public TypedArgument<int> LogMonth
        {
            get
            {
                return this._LogMonth ?? (this._LogMonth = CreateLogMonth<int>());
            }
            set
            {
                this._LogMonth.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateLogDay<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        }
        public TypedArgument<int> LogDay
        {
            get
            {
                return this._LogDay ?? (this._LogDay = CreateLogDay<int>());
            }
            set
            {
                this._LogDay.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateLogHour<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        }
        public TypedArgument<int> LogHour
        {
            get
            {
                return this._LogHour ?? (this._LogHour = CreateLogHour<int>());
            }
            set
            {
                this._LogHour.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateLogMinute<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
        }
        public TypedArgument<int> LogMinute
        {
            get
            {
                return this._LogMinute ?? (this._LogMinute = CreateLogMinute<int>());
            }
            set
            {
                this._LogMinute.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateLogSecond<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
        }
        public TypedArgument<int> LogSecond
        {
            get
            {
                return this._LogSecond ?? (this._LogSecond = CreateLogSecond<int>());
            }
            set
            {
                this._LogSecond.Value = value.Value;
            }
        }

        private TypedArgument<T> CreateLogHSecond<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 12], TextResourceManager);
        }
        public TypedArgument<int> LogHSecond
        {
            get
            {
                return this._LogHSecond ?? (this._LogHSecond = CreateLogHSecond<int>());
            }
            set
            {
                this._LogHSecond.Value = value.Value;
            }
        }


        /// <summary>
        /// Builds the "LogTextObject" enumeration container and wraps slot Offset + 13 with two
        /// converters. The first maps a raw value to the first entry whose Value is equal under
        /// EnumFieldConverter, giving the default when none matches. The second maps an entry back
        /// to int. Caching means the container is built once per instance.
        /// </summary>
        private Fmt_LogTextObject_ItemTypedArgument<T> CreateLogTextObject<T>()
        {
            var enumContainer = new Fmt_LogTextObject<T>("LogTextObject", Environment, TextResourceManager);
            return new Fmt_LogTextObject_ItemTypedArgument<T>(Arguments[Offset + 13], TextResourceManager,  
                (a, v) =>  enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), 
                (a, e) =>  EnumFieldConverter<T>.ConvertFrom<int>(e.Value), 
                enumContainer.All
            );
        }
        public Fmt_LogTextObject_ItemTypedArgument<int> LogTextObject
        {
            get
            {
                return this._LogTextObject ?? (this._LogTextObject = CreateLogTextObject<int>());
            }
            // Both sides are cast to TypedArgument<int> so that only the raw int value is copied,
            // leaving the enumeration wrapper and its converters in place.
            set
            {
                ((TypedArgument<int>)this._LogTextObject).Value = ((TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Same pattern as LogTextObject, using the "LogStatusCategory" container on slot Offset +
        /// 14.
        /// </summary>
        private FmtInf_LogStatusCategory_ItemTypedArgument<T> CreateLogStatusCategory<T>()
        {
            var enumContainer = new FmtInf_LogStatusCategory<T>("LogStatusCategory", Environment, TextResourceManager);
            return new FmtInf_LogStatusCategory_ItemTypedArgument<T>(Arguments[Offset + 14], TextResourceManager,  
                (a, v) =>  enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), 
                (a, e) =>  EnumFieldConverter<T>.ConvertFrom<int>(e.Value), 
                enumContainer.All
            );
        }
        public FmtInf_LogStatusCategory_ItemTypedArgument<int> LogStatusCategory
        {
            get
            {
                return this._LogStatusCategory ?? (this._LogStatusCategory = CreateLogStatusCategory<int>());
            }
            set
            {
                ((TypedArgument<int>)this._LogStatusCategory).Value = ((TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Same pattern, using the container named "logFlag" on slot Offset + 15.
        /// </summary>
        private FmtInf_logFlag_ItemTypedArgument<T> CreateLogFlag<T>()
        {
            var enumContainer = new FmtInf_logFlag<T>("logFlag", Environment, TextResourceManager);
            return new FmtInf_logFlag_ItemTypedArgument<T>(Arguments[Offset + 15], TextResourceManager,  
                (a, v) =>  enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), 
                (a, e) =>  EnumFieldConverter<T>.ConvertFrom<int>(e.Value), 
                enumContainer.All
            );
        }
        public FmtInf_logFlag_ItemTypedArgument<int> LogFlag
        {
            get
            {
                return this._LogFlag ?? (this._LogFlag = CreateLogFlag<int>());
            }
            set
            {
                ((TypedArgument<int>)this._LogFlag).Value = ((TypedArgument<int>)value).Value;
            }
        }
        #endregion
        
        #region "Argument Class Members"
        /// <summary>
        /// Arguments
        /// </summary>
        public TypedArgument<string> _ReadFirstLogEntry;
        /// <summary>
        /// These public backing fields are the lazy caches. Assigning one directly replaces the
        /// cached argument and bypasses slot creation; leaving it null keeps the property setter
        /// unusable until the getter runs.
        /// </summary>
        public TypedArgument<string> _ReadNextLogEntry;
        public TypedArgument<string> _ReadPreviousLogEntry;
        public TypedArgument<string> _ReadLastLogEntry;
        public TypedArgument<int> _ClearLog;
        public TypedArgument<int> _LogIndex;
        public TypedArgument<int> _LogYear;
        public TypedArgument<int> _LogMonth;
        public TypedArgument<int> _LogDay;
        public TypedArgument<int> _LogHour;
        public TypedArgument<int> _LogMinute;
        public TypedArgument<int> _LogSecond;
        public TypedArgument<int> _LogHSecond;
        public Fmt_LogTextObject_ItemTypedArgument<int> _LogTextObject;
        public FmtInf_LogStatusCategory_ItemTypedArgument<int> _LogStatusCategory;
        public FmtInf_logFlag_ItemTypedArgument<int> _LogFlag;
        #endregion
        #region "Structure Class Members"
        /// <summary>
        /// Number of member arguments.
        /// </summary>
        public int StructureLength
        {
            get
            {
                // Must equal the number of slots bound above and the number of yields in
                // ClassArguments. Adding a slot means updating all three places.
                return 16;
            }
        }
        /// <summary>
        /// All class arguments.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Enumerating runs every getter, so it forces creation of all sixteen cached
                // arguments. They come out in slot order 0 to 15, matching the Offset + k
                // bindings.
                yield return this.ReadFirstLogEntry;
                yield return this.ReadNextLogEntry;
                yield return this.ReadPreviousLogEntry;
                yield return this.ReadLastLogEntry;
                yield return this.ClearLog;
                yield return this.LogIndex;
                yield return this.LogYear;
                yield return this.LogMonth;
                yield return this.LogDay;
                yield return this.LogHour;
                yield return this.LogMinute;
                yield return this.LogSecond;
                yield return this.LogHSecond;
                yield return this.LogTextObject;
                yield return this.LogStatusCategory;
                yield return this.LogFlag;
            }
        }
        #endregion
        #region "Texts"
        
        
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // The contract contributes no text resources of its own; enumeration ends
                // immediately with an empty sequence.
                yield break;
            }
        }
        #endregion
    }
}
