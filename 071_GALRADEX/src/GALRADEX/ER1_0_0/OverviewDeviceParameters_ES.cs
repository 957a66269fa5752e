/*
 * Exposes six consecutive slots of a shared argument array: one string, three enumeration-backed
 * int arguments and two doubles. As in the other structures, each argument is built on first read
 * of its property from slot Offset + k and cached in a public field, and setters copy a value into
 * the cached object. The enumeration-backed factories also build a container of items and two
 * conversions. These let the raw int in a slot be shown as one of those items and turned back into
 * an int.
 */
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Linq;
using TextResources;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// The slot layout runs from Offset to Offset + 5 in the order the properties are declared,
    /// matching StructureLength and ClassArguments.
    /// </summary>
    public class OverviewDeviceParameters_ES : ContractBase
    {
        public int Offset { get; }

        public OverviewDeviceParameters_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private HMI.Core.TypedArgument<T> CreateMnuEp_Tag_3227_Clone_0<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }
        public HMI.Core.TypedArgument<string> _MnuEp_Tag_3227_Clone_0;
        public HMI.Core.TypedArgument<string> MnuEp_Tag_3227_Clone_0
        {
            get
            {
                return _MnuEp_Tag_3227_Clone_0 != null ? _MnuEp_Tag_3227_Clone_0 : (_MnuEp_Tag_3227_Clone_0 = CreateMnuEp_Tag_3227_Clone_0<string>());
            }
            set
            {
                _MnuEp_Tag_3227_Clone_0.Value = value.Value;
            }
        }
        /// <summary>
        /// Builds a fresh item container for this argument from the key "par_35003", the
        /// environment and the text resource manager; the conversions below capture that container,
        /// so each created argument keeps its own item list.
        /// </summary>
        private Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<T> CreateMnuEp_Medium_Type_2793_Clone_0<T>()
        {
            var enumContainer = new Par_35003_QuicksetupMediumType_FormatInfo<T>("par_35003", Environment, TextResourceManager);
            // The first conversion maps a raw value to the first item whose Value compares equal
            // under EnumFieldConverter; a raw value with no matching item yields the item type's
            // default, such as null for a class. The second conversion maps an item back to a raw
            // value through ConvertFrom. The full item list is passed last.
            return new Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager,
                new HMI.Core.TypedArgumentConversion<T, Par_35003_QuicksetupMediumType_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)))
            , new HMI.Core.TypedArgumentConversion<Par_35003_QuicksetupMediumType_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        /// <summary>
        /// Typed with int, so T in the factory is int and raw slot values are matched against items
        /// through EnumFieldConverter of int.
        /// </summary>
        public Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<int> _MnuEp_Medium_Type_2793_Clone_0;
        public Par_35003_QuicksetupMediumType_FormatInfo_ItemTypedArgument<int> MnuEp_Medium_Type_2793_Clone_0
        {
            get
            {
                return _MnuEp_Medium_Type_2793_Clone_0 != null ? _MnuEp_Medium_Type_2793_Clone_0 : (_MnuEp_Medium_Type_2793_Clone_0 = CreateMnuEp_Medium_Type_2793_Clone_0<int>());
            }
            set
            {
                // Copies only the raw Value; throws if the getter has not yet created the cached
                // argument or if the value passed is null.
                _MnuEp_Medium_Type_2793_Clone_0.Value = value.Value;
            }
        }
        /// <summary>
        /// Same construction as the medium type factory, keyed "par_35004" and reading slot Offset
        /// + 2.
        /// </summary>
        private Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<T> CreateMnuEp_Application_Type_2794_Clone_0<T>()
        {
            var enumContainer = new Par_35004_QuicksetupApplicationType_FormatInfo<T>("par_35004", Environment, TextResourceManager);
            return new Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager,
                new HMI.Core.TypedArgumentConversion<T, Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)))
            , new HMI.Core.TypedArgumentConversion<Par_35004_QuicksetupApplicationType_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<int> _MnuEp_Application_Type_2794_Clone_0;
        public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<int> MnuEp_Application_Type_2794_Clone_0
        {
            get
            {
                return _MnuEp_Application_Type_2794_Clone_0 != null ? _MnuEp_Application_Type_2794_Clone_0 : (_MnuEp_Application_Type_2794_Clone_0 = CreateMnuEp_Application_Type_2794_Clone_0<int>());
            }
            set
            {
                _MnuEp_Application_Type_2794_Clone_0.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePercent0_Range_Clone_0<T>()
        {
            // Plain double slot, Offset + 3; no conversion or item list is attached.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Percent0_Range_Clone_0;
        public HMI.Core.TypedArgument<double> Percent0_Range_Clone_0
        {
            get
            {
                return _Percent0_Range_Clone_0 != null ? _Percent0_Range_Clone_0 : (_Percent0_Range_Clone_0 = CreatePercent0_Range_Clone_0<double>());
            }
            set
            {
                _Percent0_Range_Clone_0.Value = value.Value;
            }
        }
        private HMI.Core.TypedArgument<T> CreatePercent100_Range_Clone_0<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }
        public HMI.Core.TypedArgument<double> _Percent100_Range_Clone_0;
        public HMI.Core.TypedArgument<double> Percent100_Range_Clone_0
        {
            get
            {
                return _Percent100_Range_Clone_0 != null ? _Percent100_Range_Clone_0 : (_Percent100_Range_Clone_0 = CreatePercent100_Range_Clone_0<double>());
            }
            set
            {
                _Percent100_Range_Clone_0.Value = value.Value;
            }
        }
        /// <summary>
        /// Third enumeration-backed argument, keyed "par_50605" and reading the last slot, Offset +
        /// 5.
        /// </summary>
        private Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T> CreateConversionTableType_Clone_0<T>()
        {
            var enumContainer = new Par_50605_ConversionTableType_FormatInfo<T>("par_50605", Environment, TextResourceManager);
            return new Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager,
                new HMI.Core.TypedArgumentConversion<T, Par_50605_ConversionTableType_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)))
            , new HMI.Core.TypedArgumentConversion<Par_50605_ConversionTableType_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> _ConversionTableType_Clone_0;
        public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> ConversionTableType_Clone_0
        {
            get
            {
                return _ConversionTableType_Clone_0 != null ? _ConversionTableType_Clone_0 : (_ConversionTableType_Clone_0 = CreateConversionTableType_Clone_0<int>());
            }
            set
            {
                _ConversionTableType_Clone_0.Value = value.Value;
            }
        }
        
        /// <summary>
        /// Six slots, Offset through Offset + 5.
        /// </summary>
        public int StructureLength { get { return 6; } }

        /// <summary>
        /// Yields the six arguments lazily in slot order; enumerating it fully creates every cached
        /// argument, including each enumeration container.
        /// </summary>
        public IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return MnuEp_Tag_3227_Clone_0;
                yield return MnuEp_Medium_Type_2793_Clone_0;
                yield return MnuEp_Application_Type_2794_Clone_0;
                yield return Percent0_Range_Clone_0;
                yield return Percent100_Range_Clone_0;
                yield return ConversionTableType_Clone_0;
            }
        }
        /// <summary>
        /// Returns a new empty array: this structure declares no text resources.
        /// </summary>
        public IEnumerable<ITextResource> TextResources { get { return new ITextResource[] {  }; } }
    }
}
