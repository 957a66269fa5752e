using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using HMI.Core.IoCContainer;
using HMI.Runtime.Mobile.Services;
using TextResources;
using DeviceSnapshotService.Contract;

namespace IFC400.ER0_0_1
{
    /// <summary>
    ///     Contract for IFC400 <see cref="IDeviceSnapshotContract" />
    /// </summary>
    public class DeviceSnapshotService : ContractBase, IDeviceSnapshotContract
    {
        /// <summary>
        ///     The constructor requires an <see cref="IHmiContractContext" />.
        /// </summary>
        public DeviceSnapshotService(IHmiContractContext context) : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            PathToKey = context.IoCContainer.Resolve<IPlatformService>().BaseFolderPath;
        }

        public string PathToKey { get; private set; }
        /// <summary>
        ///     The constructor requires IArgument's.
        /// </summary>
        public DeviceSnapshotService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            // Twelve provider ids follow from this index, Arguments[Offset] to Arguments[Offset +
            // 11]. With Offset 3, for example, the array needs at least 15 entries.
            Offset = offset;
        }

        /// <summary>
        ///     Id of the IFC400 implementation of the IDeviceSnapshotContract
        /// </summary>
        public static string ContractId = "DeviceSnapshotService.EntryPoint";
        /// <summary>
        /// Set once in the constructor. Every Create method adds its fixed slot number to it.
        /// </summary>
        public int Offset { get; }
        /// <summary>
        ///     IncludeSetupData
        /// </summary>
        public bool IncludeSetupData => true;
        /// <summary>
        /// Each provider argument's Value is passed on as the id string, in ClassArguments order.
        /// It is not filtered, so an argument with an empty or null value still produces an entry.
        /// </summary>
        public IEnumerable<string> Services => ClassArguments.Select(arg => arg.Value);
        /// <summary>
        /// Null until ChangeLogProviderId is first read. The setter writes through this field, so
        /// setting before any read dereferences null.
        /// </summary>
        public TypedArgument<string> _ChangeLogProviderId;
        /// <summary>
        /// Slot 0. Slot numbers here must match the yield order below; a mismatch gives the wrong
        /// service id under a provider name.
        /// </summary>
        TypedArgument<T> CreateChangeLogProviderId<T>() => new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for changelog data
        /// </summary>
        public TypedArgument<string> ChangeLogProviderId { get => _ChangeLogProviderId ?? (_ChangeLogProviderId = CreateChangeLogProviderId<string>()); set => _ChangeLogProviderId.Value = value.Value; }

        /// <summary>
        /// Slot 1.
        /// </summary>
        public TypedArgument<string> _EventLogProviderId;
        TypedArgument<T> CreateEventLogProviderId<T>() => new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for eventlog data
        /// </summary>
        public TypedArgument<string> EventLogProviderId { get => _EventLogProviderId ?? (_EventLogProviderId = CreateEventLogProviderId<string>()); set => _EventLogProviderId.Value = value.Value; }

        /// <summary>
        /// Slot 2.
        /// </summary>
        public TypedArgument<string> _DeviceIdentificationProviderId;
        TypedArgument<T> CreateDeviceIdentificationProviderId<T>() => new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for device identification data
        /// </summary>
        public TypedArgument<string> DeviceIdentificationProviderId { get => _DeviceIdentificationProviderId ?? (_DeviceIdentificationProviderId = CreateDeviceIdentificationProviderId<string>()); set => _DeviceIdentificationProviderId.Value = value.Value; }

        /// <summary>
        /// Slot 3.
        /// </summary>
        public TypedArgument<string> _NE107ProviderId;
        TypedArgument<T> CreateNE107ProviderId<T>() => new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for NE107 data
        /// </summary>
        public TypedArgument<string> NE107ProviderId { get => _NE107ProviderId ?? (_NE107ProviderId = CreateNE107ProviderId<string>()); set => _NE107ProviderId.Value = value.Value; }


        /// <summary>
        /// Slot 4. The five calibration providers take slots 4 to 8.
        /// </summary>
        public TypedArgument<string> _ZeroCalibrationProviderId;
        TypedArgument<T> CreateZeroCalibrationProviderId<T>() => new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for data of zero calibration
        /// </summary>
        public TypedArgument<string> ZeroCalibrationProviderId { get => _ZeroCalibrationProviderId ?? (_ZeroCalibrationProviderId = CreateZeroCalibrationProviderId<string>()); set => _ZeroCalibrationProviderId.Value = value.Value; }

        /// <summary>
        /// Slot 5.
        /// </summary>
        public TypedArgument<string> _CableResistanceCalibrationProviderId;
        TypedArgument<T> CreateCableResistanceCalibrationProviderId<T>() => new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for data of cable resistance calibration
        /// </summary>
        public TypedArgument<string> CableResistanceCalibrationProviderId { get => _CableResistanceCalibrationProviderId ?? (_CableResistanceCalibrationProviderId = CreateCableResistanceCalibrationProviderId<string>()); set => _CableResistanceCalibrationProviderId.Value = value.Value; }

        /// <summary>
        /// Slot 6.
        /// </summary>
        public TypedArgument<string> _ElectrodeFactorCalibrationProviderId;
        TypedArgument<T> CreateElectrodeFactorCalibrationProviderId<T>() => new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for data of electrode factor calibration
        /// </summary>
        public TypedArgument<string> ElectrodeFactorCalibrationProviderId { get => _ElectrodeFactorCalibrationProviderId ?? (_ElectrodeFactorCalibrationProviderId = CreateElectrodeFactorCalibrationProviderId<string>()); set => _ElectrodeFactorCalibrationProviderId.Value = value.Value; }

        /// <summary>
        /// Slot 7.
        /// </summary>
        public TypedArgument<string> _CoilTemperatureCalibrationProviderId;
        TypedArgument<T> CreateCoilTemperatureCalibrationProviderId<T>() => new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for data of coil temperature calibration
        /// </summary>
        public TypedArgument<string> CoilTemperatureCalibrationProviderId { get => _CoilTemperatureCalibrationProviderId ?? (_CoilTemperatureCalibrationProviderId = CreateCoilTemperatureCalibrationProviderId<string>()); set => _CoilTemperatureCalibrationProviderId.Value = value.Value; }

        /// <summary>
        /// Slot 8.
        /// </summary>
        public TypedArgument<string> _CoilRatioCalibrationProviderId;
        TypedArgument<T> CreateCoilRatioCalibrationProviderId<T>() => new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for data of coil ratio calibration
        /// </summary>
        public TypedArgument<string> CoilRatioCalibrationProviderId { get => _CoilRatioCalibrationProviderId ?? (_CoilRatioCalibrationProviderId = CreateCoilRatioCalibrationProviderId<string>()); set => _CoilRatioCalibrationProviderId.Value = value.Value; }

        /// <summary>
        /// Slot 9.
        /// </summary>
        public TypedArgument<string> _ModelInfoProviderId;
        TypedArgument<T> CreateModelInfoProviderId<T>() => new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for model info data
        /// </summary>
        public TypedArgument<string> ModelInfoProviderId { get => _ModelInfoProviderId ?? (_ModelInfoProviderId = CreateModelInfoProviderId<string>()); set => _ModelInfoProviderId.Value = value.Value; }

        /// <summary>
        /// Slot 10.
        /// </summary>
        public TypedArgument<string> _MeasurementValuesProviderId;
        TypedArgument<T> CreateMeasurementValuesProviderId<T>() => new TypedArgument<T>(Arguments[Offset + 10], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for measurement values services
        /// </summary>
        public TypedArgument<string> MeasurementValuesProviderId { get => _MeasurementValuesProviderId ?? (_MeasurementValuesProviderId = CreateMeasurementValuesProviderId<string>()); set => _MeasurementValuesProviderId.Value = value.Value; }

        /// <summary>
        /// Slot 11, the last. StructureLength 12 counts slots 0 to 11.
        /// </summary>
        public TypedArgument<string> _CurrentOutputProviderId;
        TypedArgument<T> CreateCurrentOutputProviderId<T>() => new TypedArgument<T>(Arguments[Offset + 11], TextResourceManager);
        /// <summary>
        ///     ID of snapshot source for current output services
        /// </summary>
        public TypedArgument<string> CurrentOutputProviderId { get => _CurrentOutputProviderId ?? (_CurrentOutputProviderId = CreateCurrentOutputProviderId<string>()); set => _CurrentOutputProviderId.Value = value.Value; }


        /// <summary>
        ///     Number of serializable arguments in the IDeviceSnapshotContract
        /// </summary>
        public int StructureLength => 12;

        /// <summary>
        ///     Array of all serializable arguments in the <see cref="IDeviceSnapshotContract" />
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            // Twelve yields, matching StructureLength and slots 0 to 11 in order. Adding a
            // provider needs a new slot, a new yield here and a larger StructureLength.
            get
            {
                yield return ChangeLogProviderId;
                yield return EventLogProviderId;
                yield return DeviceIdentificationProviderId;
                yield return NE107ProviderId;
                yield return ZeroCalibrationProviderId;
                yield return CableResistanceCalibrationProviderId;
                yield return ElectrodeFactorCalibrationProviderId;
                yield return CoilTemperatureCalibrationProviderId;
                yield return CoilRatioCalibrationProviderId;
                yield return ModelInfoProviderId;
                yield return MeasurementValuesProviderId;
                yield return CurrentOutputProviderId;
            }
        }
        /// <summary>
        ///     Array of all restext arguments <see cref="IDeviceSnapshotContract" />
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // This contract has no text resources, so the sequence is empty.
                yield break;
            }
        }
    }
}
