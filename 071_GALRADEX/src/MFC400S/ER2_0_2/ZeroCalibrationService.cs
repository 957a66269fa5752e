/*
 * Maps ten consecutive entries of an argument array onto typed calibration values and then onto
 * IGenericCalibrationServiceContract. Offset marks where the block starts. Each entry is wrapped
 * on first read of its property and cached in a public field, and ClassArguments returns all ten
 * in offset order, matching StructureLength. The second region answers the contract in three ways:
 * it returns those cached wrappers under contract names, gives constants for the capability flags,
 * and throws NotSupportedException for the expert-mode and parameter members whose flags return
 * false. The service name comes from the ZeroCalibrationTexts fetched at construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using HMI.Core;
using TextResources;
using Components.Contract;
using HMI.Core.ContractGeneration;
using GenericCalibration.Service.Contract.GDC;
using HMIContracts.MFC400S.ER2_0_2.Contracts.GDC.ZeroCalibration;
using HMIContracts.MFC400S.ER2_0_2.Contracts.GDC.ZeroCalibration.Internationalization;
using System.Runtime.CompilerServices;

namespace MFC400S.ER2_0_2
{
    public class ZeroCalibrationService : ContractBase, IGenericCalibrationServiceContract
    {
        #region HMIContracts.CalibrationService
        /// <summary>
        /// Offset is the index of the first of the ten arguments this contract uses. For example,
        /// with Offset 20, ZeroFlowOffset wraps Arguments[20] and LogEntryAdd wraps Arguments[29].
        /// Arguments must reach Offset + 9, or the first read of the later properties throws
        /// IndexOutOfRangeException.
        /// </summary>
        public int Offset { get; }

        public ZeroCalibrationService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
            // The text set is fetched once here, and ServiceName later reads from it.
            resources = textResourceManager.ZeroCalibrationTexts();
        }

        TypedArgument<T> CreateZeroFlowOffset<T>()
        {
            // Each Create method wraps one fixed slot relative to Offset. Its property calls it
            // only while the backing field is still null.
            return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
        }

        public static string ContractId = "GenericCalibration.Service.EntryPointZeroCalibration";

        public TypedArgument<double> _ZeroFlowOffset;
        public TypedArgument<double> ZeroFlowOffset
        {
            get { return _ZeroFlowOffset ?? (_ZeroFlowOffset = CreateZeroFlowOffset<double>()); }
            // The setter copies the given argument's Value into the wrapper the getter created
            // rather than replacing that wrapper, so references handed out earlier see the new
            // value.
            set { _ZeroFlowOffset.Value = value.Value; }
        }
        TypedArgument<T> CreateZeroFlowOffsetTemp<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
        }

        public TypedArgument<double> _ZeroFlowOffsetTemp;
        public TypedArgument<double> ZeroFlowOffsetTemp
        {
            get { return _ZeroFlowOffsetTemp ?? (_ZeroFlowOffsetTemp = CreateZeroFlowOffsetTemp<double>()); }
            set { _ZeroFlowOffsetTemp.Value = value.Value; }
        }
        InitAutoCalibration_FormatInfo_ItemTypedArgument<T> CreateInitAutoCalibration<T>()
        {
            var enumContainer = new InitAutoCalibration_FormatInfo<T>("InitAutoCalibration", Environment, TextResourceManager);
            // A new container is built on each call. The first lambda maps a raw value v to the
            // first item whose Value EnumFieldConverter<T>.Equality matches, or to null if none
            // does. The second lambda turns an item back into T, and the container's All supplies
            // the list of choices.
            return new InitAutoCalibration_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public InitAutoCalibration_FormatInfo_ItemTypedArgument<int> _InitAutoCalibration;
        public InitAutoCalibration_FormatInfo_ItemTypedArgument<int> InitAutoCalibration
        {
            get { return _InitAutoCalibration ?? (_InitAutoCalibration = CreateInitAutoCalibration<int>()); }
            // As with the other setters, only Value is copied, so the converters and choice list
            // stay those of the cached wrapper.
            set { _InitAutoCalibration.Value = value.Value; }
        }
        TypedArgument<T> CreateAutoZeroFlowOffset<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public TypedArgument<double> _AutoZeroFlowOffset;
        public TypedArgument<double> AutoZeroFlowOffset
        {
            get { return _AutoZeroFlowOffset ?? (_AutoZeroFlowOffset = CreateAutoZeroFlowOffset<double>()); }
            set { _AutoZeroFlowOffset.Value = value.Value; }
        }
        TypedArgument<T> CreateAutoZeroFlowOffsetTemp<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }

        public TypedArgument<double> _AutoZeroFlowOffsetTemp;
        public TypedArgument<double> AutoZeroFlowOffsetTemp
        {
            get { return _AutoZeroFlowOffsetTemp ?? (_AutoZeroFlowOffsetTemp = CreateAutoZeroFlowOffsetTemp<double>()); }
            set { _AutoZeroFlowOffsetTemp.Value = value.Value; }
        }
        TypedArgument<T> CreateFactoryZeroFlowOffset<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }

        public TypedArgument<double> _FactoryZeroFlowOffset;
        public TypedArgument<double> FactoryZeroFlowOffset
        {
            get { return _FactoryZeroFlowOffset ?? (_FactoryZeroFlowOffset = CreateFactoryZeroFlowOffset<double>()); }
            set { _FactoryZeroFlowOffset.Value = value.Value; }
        }
        TypedArgument<T> CreateFactoryZeroFlowTemp<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 6], TextResourceManager);
        }

        public TypedArgument<double> _FactoryZeroFlowTemp;
        public TypedArgument<double> FactoryZeroFlowTemp
        {
            get { return _FactoryZeroFlowTemp ?? (_FactoryZeroFlowTemp = CreateFactoryZeroFlowTemp<double>()); }
            set { _FactoryZeroFlowTemp.Value = value.Value; }
        }
        TypedArgument<T> CreateFactoryCalibrationLog<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 7], TextResourceManager);
        }

        public TypedArgument<string> _FactoryCalibrationLog;
        public TypedArgument<string> FactoryCalibrationLog
        {
            get { return _FactoryCalibrationLog ?? (_FactoryCalibrationLog = CreateFactoryCalibrationLog<string>()); }
            set { _FactoryCalibrationLog.Value = value.Value; }
        }
        TypedArgument<T> CreateAutoCalibrationLog<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        }

        public TypedArgument<string> _AutoCalibrationLog;
        public TypedArgument<string> AutoCalibrationLog
        {
            get { return _AutoCalibrationLog ?? (_AutoCalibrationLog = CreateAutoCalibrationLog<string>()); }
            set { _AutoCalibrationLog.Value = value.Value; }
        }
        TypedArgument<T> CreateLogEntryAdd<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        }

        public TypedArgument<string> _LogEntryAdd;
        public TypedArgument<string> LogEntryAdd
        {
            get { return _LogEntryAdd ?? (_LogEntryAdd = CreateLogEntryAdd<string>()); }
            set { _LogEntryAdd.Value = value.Value; }
        }
        /// <summary>
        /// This must match the slots Offset + 0 through Offset + 9 and the ten items of
        /// ClassArguments, so adding an argument means changing all three.
        /// </summary>
        public int StructureLength
        {
            get { return 10; }
        }
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Items are yielded in offset order 0 to 9, and enumerating builds every wrapper
                // not yet created.
                yield return ZeroFlowOffset;
                yield return ZeroFlowOffsetTemp;
                yield return InitAutoCalibration;
                yield return AutoZeroFlowOffset;
                yield return AutoZeroFlowOffsetTemp;
                yield return FactoryZeroFlowOffset;
                yield return FactoryZeroFlowTemp;
                yield return FactoryCalibrationLog;
                yield return AutoCalibrationLog;
                yield return LogEntryAdd;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {

                // This contract contributes no text resources, so the sequence is empty.
                yield break;
            }
        }
        #endregion

        readonly ZeroCalibrationTexts resources;

        /// <summary>
        /// Chains with offset 0, so this contract uses context.Arguments[0] through [9].
        /// </summary>
        public ZeroCalibrationService(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
            resources = context.TextResourceManager.ZeroCalibrationTexts();
        }

        #region Reference to generic arguments

        /// <summary>
        /// The name is read from the resources stored at construction, not from an argument.
        /// </summary>
        public ITextResource ServiceName
        {
            get
            {
                return resources.ServiceName;
            }
        }

        /// <summary>
        /// Returns the cached combo argument under the generic interface, and the first read
        /// creates the wrapper.
        /// </summary>
        public IComboTypedArgument<Int32, IStandardComboMember<Int32>> InitAutomaticCalibration
        {
            get
            {
                return InitAutoCalibration;
            }
        }

        /// <summary>
        /// Always 0, and no argument is read.
        /// </summary>
        public Int32 CalibrationSucceeded
        {
            get
            {
                return 0;
            }
        }

        /// <summary>
        /// The automatic value maps to AutoZeroFlowOffset, and no member in this region exposes
        /// AutoZeroFlowOffsetTemp.
        /// </summary>
        public TypedArgument<Double> AutomaticCalibration
        {
            get
            {
                return AutoZeroFlowOffset;
            }
        }

        /// <summary>
        /// The factory value maps to FactoryZeroFlowOffset, and FactoryZeroFlowTemp has no
        /// counterpart in this region.
        /// </summary>
        public TypedArgument<Double> FactoryCalibration
        {
            get
            {
                return FactoryZeroFlowOffset;
            }
        }

        /// <summary>
        /// Returns true, and CurrentCalibrationTemperature below maps to ZeroFlowOffsetTemp.
        /// </summary>
        public Boolean IsCalibrationTemperatureSupported
        {
            get
            {
                return true;
            }
        }

        public TypedArgument<Double> CurrentCalibrationTemperature
        {
            get
            {
                return ZeroFlowOffsetTemp;
            }
        }

        public Boolean IsTargetValueRequired
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Returns null, consistent with IsTargetValueRequired returning false.
        /// </summary>
        public TypedArgument<Double> Target
        {
            get
            {
                return null;
            }
        }

        public Boolean IsLogSupported
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// The log maps to AutoCalibrationLog, and FactoryCalibrationLog is reachable only through
        /// its own property and ClassArguments.
        /// </summary>
        public TypedArgument<String> CalibrationLog
        {
            get
            {
                return AutoCalibrationLog;
            }
        }

        public TypedArgument<String> LogEntry
        {
            get
            {
                return LogEntryAdd;
            }
        }

        public Boolean IsAvailabilityDeterminedByExpertMode
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Throws on read, while IsAvailabilityDeterminedByExpertMode returns false for this
        /// contract.
        /// </summary>
        public Int32 ExpertModeValueAllowingCalibration
        {
            get { throw new NotSupportedException(); }
        }


        public IComboTypedArgument<Int32, IStandardComboMember<Int32>> ExpertMode
        {
            get { throw new NotSupportedException(); }
        }


        public Boolean IsAvailabilityDeterminedByParameter
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Throws on read, matching IsAvailabilityDeterminedByParameter returning false.
        /// </summary>
        public Int32 ParameterValueAllowingCalibration
        {
            get { throw new NotSupportedException(); }
        }



        public IComboTypedArgument<Int32, IStandardComboMember<Int32>> ParameterDeterminingCalibrationAvailability
        {
            get { throw new NotSupportedException(); }
        }


        /// <summary>
        /// The current value is ZeroFlowOffset, which wraps Arguments[Offset + 0].
        /// </summary>
        public TypedArgument<Double> CurrentCalibration
        {
            get
            {
                return ZeroFlowOffset;
            }
        }

        public IEnumerable<IArgument> DependenciesResolvingRequiredArguments
        {
            get
            {
                // No arguments are listed as dependencies.
                return Enumerable.Empty<IArgument>();
            }
        }

        #endregion
    }

}
