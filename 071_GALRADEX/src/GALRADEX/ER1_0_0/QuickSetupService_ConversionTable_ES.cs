/*
 * Presents a block of fourteen consecutive entries from a shared argument array as typed wrappers
 * for a conversion-table setup page. Each entry sits at Offset plus a fixed index from 0 to 13.
 * Its property builds a wrapper on first read and caches it in a public field, so later reads
 * return the same object. Enumerated entries are wrapped together with an item list, built from a
 * key string, the environment and the text resource manager, and two converters between raw values
 * and items. ClassArguments and TextResources return the wrappers in slot order, and iterating
 * them creates any wrapper not yet built.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;

namespace GALRADEX.ER1_0_0
{
    #pragma warning disable CA2211
    /// <summary>
    /// The backing fields are public and can be assigned from outside. A non-null value stored
    /// there is returned by the matching getter in place of a newly built wrapper.
    /// </summary>
    public class QuickSetupService_ConversionTable_ES: HMI.Core.ContractGeneration.ContractBase
    {
        /// <summary>
        /// Index of slot 0 in Arguments; every slot is read relative to it. With Offset 20, for
        /// example, this class reads Arguments[20] through Arguments[33].
        /// </summary>
        public int Offset { get; }
        /// <summary>
        /// The constructor only stores the offset and does not index the array. If the array is
        /// shorter than Offset + 14, the index error appears only when a property for a missing
        /// slot is first read.
        /// </summary>
        public QuickSetupService_ConversionTable_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset): base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Null until ConversionTablePage_Visible is first read; after that it holds the wrapper
        /// for slot 0.
        /// </summary>
        public HMI.Core.TypedArgument<int> _ConversionTablePage_Visible;

        public HMI.Core.TypedArgument<int> ConversionTablePage_Visible
        {
            // The ??= operator builds the wrapper only while the field is null and stores it.
            // Every later read returns that same instance, so state kept in the wrapper persists
            // across reads.
            get { return _ConversionTablePage_Visible ??= CreateConversionTablePage_Visible<int>(); }
            // The setter copies only the Value of the passed argument into the cached wrapper and
            // does not replace the wrapper, so earlier holders of it see the new value. Nothing is
            // created here, so the getter must have run at least once or the field is still null.
            set { _ConversionTablePage_Visible.Value = value.Value; }
        }

        /// <summary>
        /// Builds a plain wrapper from slot 0 and the text resource manager, with no item list or
        /// converters, so the raw value is used as it is.
        /// </summary>
        HMI.Core.TypedArgument<T> CreateConversionTablePage_Visible<T>()
        {
            return new HMI.Core.TypedArgument<T>(this.Arguments[Offset + 0], this.TextResourceManager);
        }
        /// <summary>
        /// Cached text resource for slot 1. Unlike the other slots it is not a TypedArgument, and
        /// it is listed in TextResources rather than in ClassArguments.
        /// </summary>
        public HMI.Core.ResourceManager.ArgumentTextResource _QuickSetup_ConversionTablePage_Title;

        public TextResources.ITextResource QuickSetup_ConversionTablePage_Title
        {
            // On first read, slot 1 is wrapped as a text resource and registered with the manager,
            // with false as the second argument. Whatever RegisterTextResource returns is cached,
            // so registration happens once for each instance unless the field is cleared.
            get { return _QuickSetup_ConversionTablePage_Title ??= TextResourceManager.RegisterTextResource<HMI.Core.ResourceManager.ArgumentTextResource>(new HMI.Core.ResourceManager.ArgumentTextResource(this.Arguments[Offset + 1]), false); }
        }

        /// <summary>
        /// Cached wrapper for slot 2, whose raw values are matched against items of a list built
        /// under the key "par_35004".
        /// </summary>
        public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<int> _Par_35004_QuicksetupApplicationType;

        public Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<int> Par_35004_QuicksetupApplicationType
        {
            get { return _Par_35004_QuicksetupApplicationType ??= CreatePar_35004_QuicksetupApplicationType<int>(); }
            set { _Par_35004_QuicksetupApplicationType.Value = value.Value; }
        }

        /// <summary>
        /// Builds the item list and the wrapper for slot 2. Because the getter caches the result,
        /// this runs once for each instance of this class.
        /// </summary>
        Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<T> CreatePar_35004_QuicksetupApplicationType<T>()
        {
            // A new item list is built on each call; the two lambdas below capture it, so the
            // wrapper and the converters share the same items.
            var enumContainer = new Par_35004_QuicksetupApplicationType_FormatInfo<T>("par_35004", this.Environment, this.TextResourceManager);

            // The wrapper receives, in this order: slot 2, the text resource manager, a
            // value-to-item lookup, an item-to-value converter and the full item list.
            return new Par_35004_QuicksetupApplicationType_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 2],
                                this.TextResourceManager,
                                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), 
                                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), 
                                enumContainer.All);
        }

        /// <summary>
        /// Cached item wrapper for slot 3, built the same way as slot 2 but from a list keyed
        /// "unitPar_50601".
        /// </summary>
        public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit;

        public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit
        {
            get { return _UnitPar_50601_LengthUnit ??= CreateUnitPar_50601_LengthUnit<int>(); }
            set { _UnitPar_50601_LengthUnit.Value = value.Value; }
        }

        UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit<T>()
        {
            // Key strings differ in form between members: par_ codes, unitPar_ codes and full
            // member names. Each is passed exactly as written.
            var enumContainer = new UnitPar_50601_LengthUnit_FormatInfo<T>("unitPar_50601", this.Environment, this.TextResourceManager);

            return new UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 3],
                                this.TextResourceManager,
                                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), 
                                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), 
                                enumContainer.All);
        }

        /// <summary>
        /// Cached item wrapper for slot 4. Its list key is the member name itself rather than a
        /// numbered code.
        /// </summary>
        public ConversionTable_SourceTexts_FormatInfo_ItemTypedArgument<int> _ConversionTable_SourceTexts;

        public ConversionTable_SourceTexts_FormatInfo_ItemTypedArgument<int> ConversionTable_SourceTexts
        {
            get { return _ConversionTable_SourceTexts ??= CreateConversionTable_SourceTexts<int>(); }
            set { _ConversionTable_SourceTexts.Value = value.Value; }
        }

        ConversionTable_SourceTexts_FormatInfo_ItemTypedArgument<T> CreateConversionTable_SourceTexts<T>()
        {
            // Reads Arguments[Offset + 4]; with Offset 20 that is Arguments[24].
            var enumContainer = new ConversionTable_SourceTexts_FormatInfo<T>("ConversionTable_SourceTexts", this.Environment, this.TextResourceManager);

            return new ConversionTable_SourceTexts_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 4],
                                this.TextResourceManager,
                                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), 
                                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), 
                                enumContainer.All);
        }

        /// <summary>
        /// Cached item wrapper for slot 5, with a list keyed "par_50605".
        /// </summary>
        public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> _Par_50605_ConversionTableType;

        public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> Par_50605_ConversionTableType
        {
            get { return _Par_50605_ConversionTableType ??= CreatePar_50605_ConversionTableType<int>(); }
            set { _Par_50605_ConversionTableType.Value = value.Value; }
        }

        Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T> CreatePar_50605_ConversionTableType<T>()
        {
            // As with every enumerated slot, a fresh list is built on each call, and the getter's
            // caching limits this to the first read.
            var enumContainer = new Par_50605_ConversionTableType_FormatInfo<T>("par_50605", this.Environment, this.TextResourceManager);

            return new Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 5],
                                this.TextResourceManager,
                                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), 
                                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), 
                                enumContainer.All);
        }

        /// <summary>
        /// Cached item wrapper for slot 6, with a list keyed "par_50649".
        /// </summary>
        public Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<int> _Par_50649_DefaultVolumeUnit;

        public Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<int> Par_50649_DefaultVolumeUnit
        {
            get { return _Par_50649_DefaultVolumeUnit ??= CreatePar_50649_DefaultVolumeUnit<int>(); }
            set { _Par_50649_DefaultVolumeUnit.Value = value.Value; }
        }

        Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50649_DefaultVolumeUnit<T>()
        {
            var enumContainer = new Par_50649_DefaultVolumeUnit_FormatInfo<T>("par_50649", this.Environment, this.TextResourceManager);

            // Slot 6 is read here; the item list was built just before from the same environment
            // and text resource manager.
            return new Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 6],
                                this.TextResourceManager,
                                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), 
                                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), 
                                enumContainer.All);
        }

        /// <summary>
        /// Cached item wrapper for slot 7, with a list keyed "par_50650".
        /// </summary>
        public Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<int> _Par_50650_DefaultFlowUnit;

        public Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<int> Par_50650_DefaultFlowUnit
        {
            get { return _Par_50650_DefaultFlowUnit ??= CreatePar_50650_DefaultFlowUnit<int>(); }
            set { _Par_50650_DefaultFlowUnit.Value = value.Value; }
        }

        Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50650_DefaultFlowUnit<T>()
        {
            var enumContainer = new Par_50650_DefaultFlowUnit_FormatInfo<T>("par_50650", this.Environment, this.TextResourceManager);

            return new Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 7],
                                this.TextResourceManager,
                                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), 
                                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), 
                                enumContainer.All);
        }

        /// <summary>
        /// Cached item wrapper for slot 8, with a list keyed "unitPar_50602".
        /// </summary>
        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit;

        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50602_ConversionTableUnit
        {
            get { return _UnitPar_50602_ConversionTableUnit ??= CreateUnitPar_50602_ConversionTableUnit<int>(); }
            set { _UnitPar_50602_ConversionTableUnit.Value = value.Value; }
        }

        UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
        {
            var enumContainer = new UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602", this.Environment, this.TextResourceManager);

            // Reads Arguments[Offset + 8]. The lookup and converter lambdas match those of the
            // other enumerated slots, differing only in the list they capture.
            return new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 8],
                                this.TextResourceManager,
                                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), 
                                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), 
                                enumContainer.All);
        }

        /// <summary>
        /// Cached item wrapper for slot 9. Like slot 4, its list key is the full member name.
        /// </summary>
        public QuickSetup_Table_DestinationTexts_FormatInfo_ItemTypedArgument<int> _QuickSetup_Table_DestinationTexts;

        public QuickSetup_Table_DestinationTexts_FormatInfo_ItemTypedArgument<int> QuickSetup_Table_DestinationTexts
        {
            get { return _QuickSetup_Table_DestinationTexts ??= CreateQuickSetup_Table_DestinationTexts<int>(); }
            set { _QuickSetup_Table_DestinationTexts.Value = value.Value; }
        }

        QuickSetup_Table_DestinationTexts_FormatInfo_ItemTypedArgument<T> CreateQuickSetup_Table_DestinationTexts<T>()
        {
            var enumContainer = new QuickSetup_Table_DestinationTexts_FormatInfo<T>("QuickSetup_Table_DestinationTexts", this.Environment, this.TextResourceManager);

            return new QuickSetup_Table_DestinationTexts_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 9],
                                this.TextResourceManager,
                                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), 
                                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), 
                                enumContainer.All);
        }

        /// <summary>
        /// Slot 10 holds a plain int wrapper with no item list, so any integer passes through
        /// without being matched to an item.
        /// </summary>
        public HMI.Core.TypedArgument<int> _Par_50606_ConversionTableSize;

        public HMI.Core.TypedArgument<int> Par_50606_ConversionTableSize
        {
            get { return _Par_50606_ConversionTableSize ??= CreatePar_50606_ConversionTableSize<int>(); }
            set { _Par_50606_ConversionTableSize.Value = value.Value; }
        }

        HMI.Core.TypedArgument<T> CreatePar_50606_ConversionTableSize<T>()
        {
            // Reads Arguments[Offset + 10]; with Offset 20 that is Arguments[30].
            return new HMI.Core.TypedArgument<T>(this.Arguments[Offset + 10], this.TextResourceManager);
        }
        /// <summary>
        /// Cached item wrapper for slot 11, with a list keyed "par_50702".
        /// </summary>
        public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _Par_50702_LocDisp_ConversionTableUnit;

        public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> Par_50702_LocDisp_ConversionTableUnit
        {
            get { return _Par_50702_LocDisp_ConversionTableUnit ??= CreatePar_50702_LocDisp_ConversionTableUnit<int>(); }
            set { _Par_50702_LocDisp_ConversionTableUnit.Value = value.Value; }
        }

        Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50702_LocDisp_ConversionTableUnit<T>()
        {
            var enumContainer = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo<T>("par_50702", this.Environment, this.TextResourceManager);

            return new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 11],
                                this.TextResourceManager,
                                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), 
                                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), 
                                enumContainer.All);
        }

        /// <summary>
        /// Cached item wrapper for slot 12, with a list keyed "par_50701".
        /// </summary>
        public Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<int> _Par_50701_LocDisp_LengthUnit;

        public Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<int> Par_50701_LocDisp_LengthUnit
        {
            get { return _Par_50701_LocDisp_LengthUnit ??= CreatePar_50701_LocDisp_LengthUnit<int>(); }
            set { _Par_50701_LocDisp_LengthUnit.Value = value.Value; }
        }

        Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50701_LocDisp_LengthUnit<T>()
        {
            var enumContainer = new Par_50701_LocDisp_LengthUnit_FormatInfo<T>("par_50701", this.Environment, this.TextResourceManager);

            return new Par_50701_LocDisp_LengthUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 12],
                                this.TextResourceManager,
                                (a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value)), 
                                (a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value), 
                                enumContainer.All);
        }

        /// <summary>
        /// Slot 13 is the last slot and the only wrapper in this class typed as double.
        /// </summary>
        public HMI.Core.TypedArgument<double> _Par_35009_QuicksetupMiniFlowHeight;

        public HMI.Core.TypedArgument<double> Par_35009_QuicksetupMiniFlowHeight
        {
            get { return _Par_35009_QuicksetupMiniFlowHeight ??= CreatePar_35009_QuicksetupMiniFlowHeight<double>(); }
            set { _Par_35009_QuicksetupMiniFlowHeight.Value = value.Value; }
        }

        HMI.Core.TypedArgument<T> CreatePar_35009_QuicksetupMiniFlowHeight<T>()
        {
            // With Offset 20 this reads Arguments[33], the highest index this class touches.
            return new HMI.Core.TypedArgument<T>(this.Arguments[Offset + 13], this.TextResourceManager);
        }
        /// <summary>
        /// Matches the count of slots read, indices 0 through 13. It is a constant and is not
        /// derived from the properties, so adding or removing a slot requires updating it by hand.
        /// </summary>
        public int StructureLength { get { return 14; } }

        /// <summary>
        /// Yields thirteen wrappers in slot order and skips slot 1, which TextResources returns
        /// instead. Each yield goes through the property getter, so full enumeration builds every
        /// wrapper not yet created.
        /// </summary>
        public IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
               yield return ConversionTablePage_Visible;
               yield return Par_35004_QuicksetupApplicationType;
               yield return UnitPar_50601_LengthUnit;
               yield return ConversionTable_SourceTexts;
               yield return Par_50605_ConversionTableType;
               yield return Par_50649_DefaultVolumeUnit;
               yield return Par_50650_DefaultFlowUnit;
               yield return UnitPar_50602_ConversionTableUnit;
               yield return QuickSetup_Table_DestinationTexts;
               yield return Par_50606_ConversionTableSize;
               yield return Par_50702_LocDisp_ConversionTableUnit;
               yield return Par_50701_LocDisp_LengthUnit;
               yield return Par_35009_QuicksetupMiniFlowHeight;
            }
        }

        /// <summary>
        /// Holds the single text-resource slot. Enumerating it registers the title with the manager
        /// if that has not already happened.
        /// </summary>
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield return QuickSetup_ConversionTablePage_Title;
            }
        }
    }
}
#pragma warning restore CA2211
