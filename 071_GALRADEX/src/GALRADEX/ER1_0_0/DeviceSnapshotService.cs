/*
 * Binds six string arguments, each naming a provider, to consecutive slots of the shared argument
 * array starting at Offset. Each typed argument is created on first access and cached in a public
 * backing field. The context constructor builds them all at once by listing their values into
 * Services, then resolves the platform service to record its base folder path. ClassArguments,
 * StructureLength and the Create methods must stay in the same slot order. Adding a provider means
 * a new slot, a new yield and a larger length.
 */
using HMI.Base;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.IoCContainer;
using HMI.Core.Services;
using System.Collections.Generic;
using System.Linq;
using TextResources;
using DeviceSnapshotCriticalArguments =  HMI.Core.Services.CriticalArguments;
using DeviceSnapshotService.Contract;
using HMI.Runtime.Mobile.Services;

namespace GALRADEX.ER1_0_0
{
#pragma warning disable 1591
    public class DeviceSnapshotService
        : ContractBase, IDeviceSnapshotContract
    {
        /// <summary>
        /// Chaining to the four-argument constructor sets Offset to 0 before the body runs. The
        /// Create methods depend on that when Services is built.
        /// </summary>
        public DeviceSnapshotService(IHmiContractContext context)
        : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            // ToList enumerates ClassArguments immediately, so all six typed arguments are created
            // here from Arguments[0] to Arguments[5]. The array therefore needs at least six
            // entries. The list keeps the yield order, so the first entry is the device
            // identification provider.
            Services = ClassArguments.Select(arg => arg.Value).ToList();
            var platformService = context.IoCContainer.Resolve<IPlatformService>();
            // IPlatformService is resolved from the context's IoC container, and only its
            // BaseFolderPath is kept.
            PathToKey = platformService.BaseFolderPath;
        }

        public IEnumerable<string> Services { get; }
        public string PathToKey { get; private set; }

        public int Offset { get; private set; }
        /// <summary>
        /// Objects built through this constructor leave Services and PathToKey at null, because
        /// only the context constructor assigns them.
        /// </summary>
        public DeviceSnapshotService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
        : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        #region Components

        #endregion //Components

        /// <summary>
        /// Each Create method wraps a fixed position relative to Offset. With Offset 0 they read
        /// slots 0 to 5 in declaration order, and with Offset 10 the NE107 provider comes from
        /// Arguments[13].
        /// </summary>
        private TypedArgument<TValue> CreateDeviceIdentificationServiceProviderId<TValue>()
        {
            return new TypedArgument<TValue>(Arguments[Offset], TextResourceManager);
        }
        private TypedArgument<TValue> CreateModelInfoServiceProviderId<TValue>()
        {
            return new TypedArgument<TValue>(Arguments[Offset +1], TextResourceManager);
        }
        private TypedArgument<TValue> CreateMeasurementValuesProviderId<TValue>()
        {
            return new TypedArgument<TValue>(Arguments[Offset +2], TextResourceManager);
        }
        private TypedArgument<TValue> CreateNE107ProviderId<TValue>()
        {
            return new TypedArgument<TValue>(Arguments[Offset +3], TextResourceManager);
        }
        private TypedArgument<TValue> CreateCurrentOutputBasicProviderId<TValue>()
        {
            return new TypedArgument<TValue>(Arguments[Offset +4], TextResourceManager);
        }
        private TypedArgument<TValue> CreateEventLogProviderId<TValue>()
        {
            return new TypedArgument<TValue>(Arguments[Offset +5], TextResourceManager);
        }
        public TypedArgument<string> DeviceIdentificationServiceProviderId
        {
            get
            {
              // The null-coalescing assignment builds the argument on the first read and returns
              // the same instance on every later read.
              return _DeviceIdentificationServiceProviderId ?? (_DeviceIdentificationServiceProviderId = CreateDeviceIdentificationServiceProviderId<string>());
            }
            set
            {
                // The setter copies only the incoming Value into the cached argument, so code
                // already holding that instance sees the new value.
                _DeviceIdentificationServiceProviderId.Value = value.Value;
            }
        }
        public TypedArgument<string> ModelInfoServiceProviderId
        {
            get
            {
              return _ModelInfoServiceProviderId ?? (_ModelInfoServiceProviderId = CreateModelInfoServiceProviderId<string>());
            }
            set
            {
                _ModelInfoServiceProviderId.Value = value.Value;
            }
        }
        public TypedArgument<string> MeasurementValuesProviderId
        {
            get
            {
              return _MeasurementValuesProviderId ?? (_MeasurementValuesProviderId = CreateMeasurementValuesProviderId<string>());
            }
            set
            {
                _MeasurementValuesProviderId.Value = value.Value;
            }
        }
        public TypedArgument<string> NE107ProviderId
        {
            get
            {
              return _NE107ProviderId ?? (_NE107ProviderId = CreateNE107ProviderId<string>());
            }
            set
            {
                _NE107ProviderId.Value = value.Value;
            }
        }
        public TypedArgument<string> CurrentOutputBasicProviderId
        {
            get
            {
              return _CurrentOutputBasicProviderId ?? (_CurrentOutputBasicProviderId = CreateCurrentOutputBasicProviderId<string>());
            }
            set
            {
                _CurrentOutputBasicProviderId.Value = value.Value;
            }
        }
        public TypedArgument<string> EventLogProviderId
        {
            get
            {
              return _EventLogProviderId ?? (_EventLogProviderId = CreateEventLogProviderId<string>());
            }
            set
            {
                _EventLogProviderId.Value = value.Value;
            }
        }

        /// <summary>
        /// Each contract instance gets its own CriticalArguments object, created when the instance
        /// is constructed.
        /// </summary>
        public CriticalArguments CriticalArguments { get; } = new DeviceSnapshotCriticalArguments();
        /// <summary>
        /// Six matches the six slots, Offset through Offset+5, read by the Create methods.
        /// </summary>
        public int StructureLength { get { return 6; } }
        #region IFBHmiContract

        public static string ContractId = "DeviceSnapshotService.EntryPoint";

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // The yield order mirrors slot order and sets the order of the Services list.
                yield return DeviceIdentificationServiceProviderId;
                yield return ModelInfoServiceProviderId;
                yield return MeasurementValuesProviderId;
                yield return NE107ProviderId;
                yield return CurrentOutputBasicProviderId;
                yield return EventLogProviderId;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                foreach (var txt in Enumerable.Empty<ITextResource>())
                    yield return txt;
            }
        }
        #endregion //IClassBase
        /// <summary>
        /// These fields stay null until the matching property getter first runs.
        /// </summary>
        public TypedArgument<string> _DeviceIdentificationServiceProviderId;
        public TypedArgument<string> _ModelInfoServiceProviderId;
        public TypedArgument<string> _MeasurementValuesProviderId;
        public TypedArgument<string> _NE107ProviderId;
        public TypedArgument<string> _CurrentOutputBasicProviderId;
        public TypedArgument<string> _EventLogProviderId;

#pragma warning restore 1591
    }
}
