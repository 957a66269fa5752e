/*
 * Binds ten consecutive device argument slots, starting at Offset, to typed parameter wrappers and
 * exposes them as the level event-log contract. Each wrapper is created on its first read and
 * cached in a public field, so the entry contracts, ClearLog and ClassArguments all share the same
 * instances. The context constructor wires the last and previous log-entry contracts, which share
 * one current-timestamp wrapper. It also stores a lazily enumerated list of event types, one per
 * NE107 status, whose indices come from Ne107IndexMap. Information-event texts are looked up by
 * code and language in an EventLogConfig.
 */
using HMI.Core;
using HMI.Runtime;
using HMIContracts.Internationalization;
using Level.EventLog.Service.Contract;
using System.Collections.Generic;
using HMI.Core.Services;
using System.Linq;
using HMI.Core.IoCContainer;
using NE107.Lib.Utils;
using NE107.Lib;
using global::EventLog.Service.Contract.Common;
using HMI.Controls.Mobile.Controls.NE107;
using TextResources;
using global::HMI.Runtime.Mobile;
using global::EventLog.Service.Contract;
using HMI.Core.ContractGeneration;
using System;
using HMI.Base;

namespace GALRADEX.ER1_0_0
{
    /// EventLog Service to expose device event log data.
#nullable enable
    public class EventLogService: HMI.Core.ContractGeneration.ContractBase, Level.EventLog.Service.Contract.ILevelEventLogServiceContract
    {
        public HMI.Core.Services.CriticalArguments CriticalArguments { get; } = new HMI.Core.Services.CriticalArguments();
        /// <summary>
        /// Cache fields for the wrappers; each stays null until its property getter runs for the
        /// first time.
        /// </summary>
        public TypedArgument<int> _Par_15100_EventIndex_Last;
        public TypedArgument<long> _Par_15101_EventCode_Last;
        public TypedArgument<string> _Par_15103_EventTimestamp_Last;
        public TypedArgument<string> _Par_15106_EventContext_Last;
        public TypedArgument<int> _Par_15132_EventIndex_Prev;
        public TypedArgument<long> _Par_15133_EventCode_Prev;
        public TypedArgument<string> _Par_15135_EventTimestamp_Prev;
        public TypedArgument<string> _Par_15138_EventContext_Prev;
        public TypedArgument<long> _Par_42000_CurrentTimeStamp;
        public TypedArgument<int> _Par_60066_QuickOp_OP_EVENT_LOG_RESET;

        /// <summary>
        /// Event-type indices 0 to 4, assigned to the five NE107 statuses through Ne107IndexMap.
        /// </summary>
        private const int failureIndex = 0;
        private const int maintenanceReqIndex = 1;
        private const int functCheckIndex = 2;
        private const int outOfSpecIndex = 3;
        private const int informationIndex = 4;

        /// <summary>
        /// Maps each NE107 status to its event-type index; BuildEventLogTypes reads it by category
        /// mask, so a status absent from the map throws KeyNotFoundException when the event types
        /// are enumerated.
        /// </summary>
        private readonly Dictionary<NE107DeviceStatus, int> Ne107IndexMap;
        private readonly EventLogConfig config;
        private readonly HMIContractsTexts translations;
        public int Offset { get; }
        /// <summary>
        /// Holds the iterator returned by BuildEventLogTypes, not a materialised list, so each
        /// enumeration reruns that method's body.
        /// </summary>
        private readonly IEnumerable<IEventTypeContract> supportedEventTypes;

        /// <summary>
        /// Sets only Offset; the index map, config, translations, entry contracts and event types
        /// are assigned only by the context constructor.
        /// </summary>
        public EventLogService(IArgument [] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset): 
            base(arguments, environment, textResourceManager)
        {
            // Base for every wrapper slot: with an offset of 20, the ten wrappers bind
            // Arguments[20] through Arguments[29].
            Offset = offset;
        }
        TypedArgument<T> CreatePar_15100_EventIndex_Last<T>()
        {
            // First of ten consecutive slots; the later Create methods use Offset+1 through
            // Offset+9 in the order ClassArguments yields them.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }

        public TypedArgument<int> Par_15100_EventIndex_Last
        {
            get 
            {
                // The ?? plus assignment creates the wrapper once and returns the cached instance
                // afterwards.
                return _Par_15100_EventIndex_Last ?? (_Par_15100_EventIndex_Last = this.CreatePar_15100_EventIndex_Last<int>());
            }
            set 
            {
                // Copies only the value into the cached wrapper, so the getter must have run
                // first; the field itself is never replaced.
                _Par_15100_EventIndex_Last.Value = value.Value;
            }
        }
        TypedArgument<T> CreatePar_15101_EventCode_Last<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+1], TextResourceManager);
        }

        public TypedArgument<long> Par_15101_EventCode_Last
        {
            get 
            {
                return _Par_15101_EventCode_Last ?? (_Par_15101_EventCode_Last = this.CreatePar_15101_EventCode_Last<long>());
            }
            set 
            {
                _Par_15101_EventCode_Last.Value = value.Value;
            }
        }
        TypedArgument<T> CreatePar_15103_EventTimestamp_Last<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+2], TextResourceManager);
        }

        public TypedArgument<string> Par_15103_EventTimestamp_Last
        {
            get 
            {
                return _Par_15103_EventTimestamp_Last ?? (_Par_15103_EventTimestamp_Last = this.CreatePar_15103_EventTimestamp_Last<string>());
            }
            set 
            {
                _Par_15103_EventTimestamp_Last.Value = value.Value;
            }
        }
        TypedArgument<T> CreatePar_15106_EventContext_Last<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+3], TextResourceManager);
        }

        public TypedArgument<string> Par_15106_EventContext_Last
        {
            get 
            {
                return _Par_15106_EventContext_Last ?? (_Par_15106_EventContext_Last = this.CreatePar_15106_EventContext_Last<string>());
            }
            set 
            {
                _Par_15106_EventContext_Last.Value = value.Value;
            }
        }
        TypedArgument<T> CreatePar_15132_EventIndex_Prev<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+4], TextResourceManager);
        }

        public TypedArgument<int> Par_15132_EventIndex_Prev
        {
            get 
            {
                return _Par_15132_EventIndex_Prev ?? (_Par_15132_EventIndex_Prev = this.CreatePar_15132_EventIndex_Prev<int>());
            }
            set 
            {
                _Par_15132_EventIndex_Prev.Value = value.Value;
            }
        }
        TypedArgument<T> CreatePar_15133_EventCode_Prev<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+5], TextResourceManager);
        }

        public TypedArgument<long> Par_15133_EventCode_Prev
        {
            get 
            {
                return _Par_15133_EventCode_Prev ?? (_Par_15133_EventCode_Prev = this.CreatePar_15133_EventCode_Prev<long>());
            }
            set 
            {
                _Par_15133_EventCode_Prev.Value = value.Value;
            }
        }
        TypedArgument<T> CreatePar_15135_EventTimestamp_Prev<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+6], TextResourceManager);
        }

        public TypedArgument<string> Par_15135_EventTimestamp_Prev
        {
            get 
            {
                return _Par_15135_EventTimestamp_Prev ?? (_Par_15135_EventTimestamp_Prev = this.CreatePar_15135_EventTimestamp_Prev<string>());
            }
            set 
            {
                _Par_15135_EventTimestamp_Prev.Value = value.Value;
            }
        }
        TypedArgument<T> CreatePar_15138_EventContext_Prev<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+7], TextResourceManager);
        }

        public TypedArgument<string> Par_15138_EventContext_Prev
        {
            get 
            {
                return _Par_15138_EventContext_Prev ?? (_Par_15138_EventContext_Prev = this.CreatePar_15138_EventContext_Prev<string>());
            }
            set 
            {
                _Par_15138_EventContext_Prev.Value = value.Value;
            }
        }
        TypedArgument<T> CreatePar_42000_CurrentTimeStamp<T>()
        {
            // Slot Offset+8 is read by both the last and previous entry contracts.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+8], TextResourceManager);
        }

        public TypedArgument<long> Par_42000_CurrentTimeStamp
        {
            get 
            {
                return _Par_42000_CurrentTimeStamp ?? (_Par_42000_CurrentTimeStamp = this.CreatePar_42000_CurrentTimeStamp<long>());
            }
            set 
            {
                _Par_42000_CurrentTimeStamp.Value = value.Value;
            }
        }
        TypedArgument<T> CreatePar_60066_QuickOp_OP_EVENT_LOG_RESET<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset+9], TextResourceManager);
        }

        public TypedArgument<int> Par_60066_QuickOp_OP_EVENT_LOG_RESET
        {
            get 
            {
                return _Par_60066_QuickOp_OP_EVENT_LOG_RESET ?? (_Par_60066_QuickOp_OP_EVENT_LOG_RESET = this.CreatePar_60066_QuickOp_OP_EVENT_LOG_RESET<int>());
            }
            set 
            {
                _Par_60066_QuickOp_OP_EVENT_LOG_RESET.Value = value.Value;
            }
        }
        /// <summary>
        /// Equals the ten slots Offset to Offset+9 that this class occupies.
        /// </summary>
        public int StructureLength => 10;

        /// <summary>
        /// Yields the wrappers in slot order, creating any that were not yet built.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get 
            {
                yield return Par_15100_EventIndex_Last;
                yield return Par_15101_EventCode_Last;
                yield return Par_15103_EventTimestamp_Last;
                yield return Par_15106_EventContext_Last;
                yield return Par_15132_EventIndex_Prev;
                yield return Par_15133_EventCode_Prev;
                yield return Par_15135_EventTimestamp_Prev;
                yield return Par_15138_EventContext_Prev;
                yield return Par_42000_CurrentTimeStamp;
                yield return Par_60066_QuickOp_OP_EVENT_LOG_RESET;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get 
            {
                // yield break gives an empty sequence, so this service adds no text resources.
                yield break;
            }
        }

        /// <summary>
        /// The base receives null instead of a text resource manager, and Offset is never set here,
        /// so it stays 0 and the wrappers read Arguments[0] to Arguments[9].
        /// </summary>
        public EventLogService(IHmiContractContext context) : base(context.Arguments, context.Environment, null)
        {
            // Translations are read from the context's manager directly, not through the base.
            translations = context.TextResourceManager.HMIContractsTexts();
            config = new EventLogConfig();

            this.Ne107IndexMap = new Dictionary<NE107DeviceStatus, int>
            {
                { NE107DeviceStatus.Failure, failureIndex },            //128
                { NE107DeviceStatus.MaintenanceRequired, maintenanceReqIndex }, //4
                { NE107DeviceStatus.FunctionCheck, functCheckIndex },   //16
                { NE107DeviceStatus.OutOfSpec, outOfSpecIndex},//32
                { NE107DeviceStatus.Information, informationIndex }     //1
            };

            // Log entries
            this.LastEventLogEntry = new LastEventLogEntryContract(
                Par_15100_EventIndex_Last,
                Par_15101_EventCode_Last,
                Par_15103_EventTimestamp_Last,
                Par_42000_CurrentTimeStamp,
                Par_15106_EventContext_Last
            );
            // Built from the _Prev wrappers but passed the same CurrentTimeStamp instance as
            // LastEventLogEntry.
            this.PreviousEventLogEntry = new PreviousEventLogEntryContract(
                Par_15132_EventIndex_Prev,
                Par_15133_EventCode_Prev,
                Par_15135_EventTimestamp_Prev,
                Par_42000_CurrentTimeStamp,
                Par_15138_EventContext_Prev
            );
            // Event types & number of events
            supportedEventTypes = BuildEventLogTypes(context);
        }
        /// <summary>
        /// Iterator method: nothing in its body runs until the result is enumerated, and each
        /// enumeration resolves the factory again and builds new EventTypeContract objects.
        /// </summary>
        private IEnumerable<IEventTypeContract> BuildEventLogTypes(IHmiContractContext context){
            var statusCategoryFactory = context.IoCContainer.Resolve<StatusCategoryViewModelFactory>();

            // Covers every value of NE107DeviceStatus; Select is lazy, so BuildCategory runs once
            // per item as the foreach advances.
            var allNE107Statuses = Enum.GetValues<NE107DeviceStatus>().Select(v =>
                    statusCategoryFactory.BuildCategory(v)
                );

            foreach (var sc in allNE107Statuses)
            {
                // The index comes from the status map keyed by the category mask, and the icon
                // gets ".svg" appended, for example an IconName of "abc" becomes "abc.svg".
                yield return new EventTypeContract(
                    Ne107IndexMap[sc.CategoryMask], 
                    sc.NameResource, 
                    sc.IconName + ".svg");
            }
            
        }
        /// <summary>
        /// Returns the stored lazy sequence, so callers see freshly built contracts on each
        /// enumeration.
        /// </summary>
        public IEnumerable<IEventTypeContract> GetSupportedEventTypes()
        {
            return supportedEventTypes;
        }

        public LastEventLogEntryContract LastEventLogEntry { get; }

        public PreviousEventLogEntryContract PreviousEventLogEntry { get; }

        /// <summary>
        /// Same cached wrapper as Par_60066_QuickOp_OP_EVENT_LOG_RESET; writing it writes slot
        /// Offset+9.
        /// </summary>
        public TypedArgument<int> ClearLog => Par_60066_QuickOp_OP_EVENT_LOG_RESET;

        /// <summary>
        /// Returns an empty string when the code has no information event or the event has no
        /// descriptions; otherwise it indexes the description collection by the language key.
        /// </summary>
        public string GetInformationLogDetailsByCode(int code, string language)
        {
            var ev = config.GetEvent<IInformationEvent>(code);
            if (ev == null) return string.Empty;
            if (ev.Description == null || ev.Description.Count <= 0) 
                return string.Empty;

            return ev.Description[language];
        }

        /// <summary>
        /// Same lookup as GetInformationLogDetailsByCode, but reads the Label collection instead of
        /// Description.
        /// </summary>
        public string GetInformationLogMessageByCode(int code, string language)
        {
            var ev = config.GetEvent<IInformationEvent>(code);
            if (ev == null) return string.Empty;
            if (ev.Label == null || ev.Label.Count <= 0) 
                return string.Empty;

            return ev.Label[language];
        }

        /// <summary>
        /// Returns true unconditionally, so callers are never refused a clear.
        /// </summary>
        public bool CanClearEvents()
        {
            // this check is not required anymore
            return true;
        }

        public static string ContractId = "Level.EventLog.Service.EntryPointLevel";
    }

}
