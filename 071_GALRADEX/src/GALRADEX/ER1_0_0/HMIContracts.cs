/*
 * Binds a flat array of HMI arguments, starting at a caller-given offset, to eleven named slots of
 * a units page. These are enum-backed combo arguments, plain typed arguments and one text
 * resource. Each slot is built lazily on first read by a matching Create method that wraps
 * Arguments[Offset + k] and caches the result in a public field. Combo slots also build an enum
 * container whose All list supplies the selectable items, plus two delegates that map a raw value
 * to an item and an item back to a raw value. A setter copies into the cached slot, so that slot's
 * getter must have run first or the field is still null.
 */
using System.Linq;

namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Contract for one units page; every slot resolves its argument relative to Offset, so several
    /// page instances can share one argument array at different offsets.
    /// </summary>
    public class ConversionTableService_UnitsPage_ES : HMI.Core.ContractGeneration.ContractBase
    {
        /// <summary>
        /// Backing fields stay null until the matching property getter creates them; the property
        /// setters dereference them without creating them.
        /// </summary>
        public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit;

        public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> _Par_50605_ConversionTableType;

        public HMI.Core.ResourceManager.ArgumentTextResource _ConversionTableService_UnitsPage_Title;

        public HMI.Core.TypedArgument<int> _ConversionTableService_UnitsPage_Visibility;

        public ConversionTypePathSelector_FormatInfo_ItemTypedArgument<int> _ConversionTypePathSelector;

        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit;

        public Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<int> _Conversion_VolumeUnit;

        public Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<int> _ConversionTable_VolumeFlowUnit;

        public HMI.Core.TypedArgument<double> _Par_31000_LevelMin_Clone_0;

        public HMI.Core.TypedArgument<double> _Par_31002_LevelMax_Clone_0;

        public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _Par_50702_LocDisp_ConversionTableUnit;

        /// <summary>
        /// Index of this page's first argument in Arguments; slot k reads Arguments[Offset + k], so
        /// with Offset 20 the slots use Arguments[20] through Arguments[30].
        /// </summary>
        public int Offset
        {
            get;
        }

        /// <summary>
        /// Only stores the offset; no argument is touched here, so an array too short for Offset +
        /// 10 fails only when the out-of-range slot is first read.
        /// </summary>
        public ConversionTableService_UnitsPage_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Generic over the raw value type, but the property below always instantiates it with int.
        /// </summary>
        private UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit<T>()
        {
            var enumContainer = new UnitPar_50601_LengthUnit_FormatInfo<T>("unitPar_50601", Environment, TextResourceManager);
            // The enum container is captured by both delegates and also passed as the item list,
            // so value lookup and the offered items share one container. The value-to-item
            // delegate scans All and returns the first item whose Value matches v, or the default
            // when none does. The item-to-value delegate turns the item's Value back into T
            // through EnumFieldConverter.
            return new UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, UnitPar_50601_LengthUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<UnitPar_50601_LengthUnit_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        /// <summary>
        /// Slot 0 of the page (Arguments[Offset]).
        /// </summary>
        public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit
        {
            get
            {
                // Creates the argument on first access and returns that same instance on every
                // later access.
                return _UnitPar_50601_LengthUnit ?? (_UnitPar_50601_LengthUnit = CreateUnitPar_50601_LengthUnit<int>());
            }

            // Copies only the incoming argument's int Value into the cached argument instead of
            // replacing it, so references already handed out by the getter see the change. Both
            // sides are viewed as TypedArgument<int> for the copy.
            set
            {
                ((HMI.Core.TypedArgument<int>)_UnitPar_50601_LengthUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        private Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T> CreatePar_50605_ConversionTableType<T>()
        {
            var enumContainer = new Par_50605_ConversionTableType_FormatInfo<T>("par_50605", Environment, TextResourceManager);
            // Same pattern as the length unit slot, bound to Arguments[Offset + 1] with its own
            // enum container.
            return new Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Par_50605_ConversionTableType_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Par_50605_ConversionTableType_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> Par_50605_ConversionTableType
        {
            get
            {
                return _Par_50605_ConversionTableType ?? (_Par_50605_ConversionTableType = CreatePar_50605_ConversionTableType<int>());
            }

            set
            {
                ((HMI.Core.TypedArgument<int>)_Par_50605_ConversionTableType).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Slot 2 is text, not a value; it is exposed only through TextResources and left out of
        /// ClassArguments.
        /// </summary>
        public TextResources.ITextResource ConversionTableService_UnitsPage_Title
        {
            get
            {
                // The argument is wrapped and registered with the text resource manager once;
                // later reads return the cached registered resource.
                return _ConversionTableService_UnitsPage_Title ?? (_ConversionTableService_UnitsPage_Title = TextResourceManager.RegisterTextResource(new HMI.Core.ResourceManager.ArgumentTextResource(Arguments[Offset + 2]), false));
            }
        }

        /// <summary>
        /// Plain typed argument for slot 3, with no enum container and no conversions.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateConversionTableService_UnitsPage_Visibility<T>()
        {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public HMI.Core.TypedArgument<int> ConversionTableService_UnitsPage_Visibility
        {
            get
            {
                return _ConversionTableService_UnitsPage_Visibility ?? (_ConversionTableService_UnitsPage_Visibility = CreateConversionTableService_UnitsPage_Visibility<int>());
            }

            set
            {
                // No cast is needed here because the slot is already a TypedArgument<int>; the
                // cached field must exist, so read the getter first.
                _ConversionTableService_UnitsPage_Visibility.Value = value.Value;
            }
        }

        private ConversionTypePathSelector_FormatInfo_ItemTypedArgument<T> CreateConversionTypePathSelector<T>()
        {
            var enumContainer = new ConversionTypePathSelector_FormatInfo<T>("ConversionTypePathSelector", Environment, TextResourceManager);
            // Slot 4; its items come from ConversionTypePathSelector_FormatInfo, whose four items
            // are listed further down.
            return new ConversionTypePathSelector_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, ConversionTypePathSelector_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<ConversionTypePathSelector_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public ConversionTypePathSelector_FormatInfo_ItemTypedArgument<int> ConversionTypePathSelector
        {
            get
            {
                return _ConversionTypePathSelector ?? (_ConversionTypePathSelector = CreateConversionTypePathSelector<int>());
            }

            set
            {
                ((HMI.Core.TypedArgument<int>)_ConversionTypePathSelector).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        private UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
        {
            var enumContainer = new UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602", Environment, TextResourceManager);
            // Slot 5, built the same way as the other enum slots.
            return new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 5], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50602_ConversionTableUnit
        {
            get
            {
                return _UnitPar_50602_ConversionTableUnit ?? (_UnitPar_50602_ConversionTableUnit = CreateUnitPar_50602_ConversionTableUnit<int>());
            }

            set
            {
                ((HMI.Core.TypedArgument<int>)_UnitPar_50602_ConversionTableUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        private Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<T> CreateConversion_VolumeUnit<T>()
        {
            var enumContainer = new Par_50649_DefaultVolumeUnit_FormatInfo<T>("par_50649", Environment, TextResourceManager);
            // Slot 6 reads a volume unit; the container name string differs from the property
            // name, but the lookup is the same FirstOrDefault match.
            return new Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 6], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Par_50649_DefaultVolumeUnit_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public Par_50649_DefaultVolumeUnit_FormatInfo_ItemTypedArgument<int> Conversion_VolumeUnit
        {
            get
            {
                return _Conversion_VolumeUnit ?? (_Conversion_VolumeUnit = CreateConversion_VolumeUnit<int>());
            }

            set
            {
                ((HMI.Core.TypedArgument<int>)_Conversion_VolumeUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        private Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<T> CreateConversionTable_VolumeFlowUnit<T>()
        {
            var enumContainer = new Par_50650_DefaultFlowUnit_FormatInfo<T>("par_50650", Environment, TextResourceManager);
            // Slot 7, the volume flow unit counterpart of slot 6.
            return new Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 7], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Par_50650_DefaultFlowUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Par_50650_DefaultFlowUnit_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public Par_50650_DefaultFlowUnit_FormatInfo_ItemTypedArgument<int> ConversionTable_VolumeFlowUnit
        {
            get
            {
                return _ConversionTable_VolumeFlowUnit ?? (_ConversionTable_VolumeFlowUnit = CreateConversionTable_VolumeFlowUnit<int>());
            }

            set
            {
                ((HMI.Core.TypedArgument<int>)_ConversionTable_VolumeFlowUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        private HMI.Core.TypedArgument<T> CreatePar_31000_LevelMin_Clone_0<T>()
        {
            // Slot 8 holds a double; the generic Create is instantiated with double by the
            // property below.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 8], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> Par_31000_LevelMin_Clone_0
        {
            get
            {
                return _Par_31000_LevelMin_Clone_0 ?? (_Par_31000_LevelMin_Clone_0 = CreatePar_31000_LevelMin_Clone_0<double>());
            }

            set
            {
                // Copies the double Value into the existing slot; like the other setters it
                // expects the getter to have created the field.
                _Par_31000_LevelMin_Clone_0.Value = value.Value;
            }
        }

        private HMI.Core.TypedArgument<T> CreatePar_31002_LevelMax_Clone_0<T>()
        {
            // Slot 9, the double-valued companion of slot 8.
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 9], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> Par_31002_LevelMax_Clone_0
        {
            get
            {
                return _Par_31002_LevelMax_Clone_0 ?? (_Par_31002_LevelMax_Clone_0 = CreatePar_31002_LevelMax_Clone_0<double>());
            }

            set
            {
                _Par_31002_LevelMax_Clone_0.Value = value.Value;
            }
        }

        private Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreatePar_50702_LocDisp_ConversionTableUnit<T>()
        {
            var enumContainer = new Par_50702_LocDisp_ConversionTableUnit_FormatInfo<T>("par_50702", Environment, TextResourceManager);
            // Slot 10 is the last index used, matching StructureLength of 11 (offsets 0 through
            // 10).
            return new Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 10], TextResourceManager, new HMI.Core.TypedArgumentConversion<T, Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<Par_50702_LocDisp_ConversionTableUnit_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public Par_50702_LocDisp_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> Par_50702_LocDisp_ConversionTableUnit
        {
            get
            {
                return _Par_50702_LocDisp_ConversionTableUnit ?? (_Par_50702_LocDisp_ConversionTableUnit = CreatePar_50702_LocDisp_ConversionTableUnit<int>());
            }

            set
            {
                ((HMI.Core.TypedArgument<int>)_Par_50702_LocDisp_ConversionTableUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Number of consecutive array entries this page consumes; the next structure in the same
        /// array would start at Offset + 11.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 11;
            }
        }

        /// <summary>
        /// Yields the ten value slots in offset order, skipping the title at Offset + 2.
        /// Enumerating this sequence runs each getter and therefore creates every slot that was not
        /// yet built.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return UnitPar_50601_LengthUnit;
                yield return Par_50605_ConversionTableType;
                yield return ConversionTableService_UnitsPage_Visibility;
                yield return ConversionTypePathSelector;
                yield return UnitPar_50602_ConversionTableUnit;
                yield return Conversion_VolumeUnit;
                yield return ConversionTable_VolumeFlowUnit;
                yield return Par_31000_LevelMin_Clone_0;
                yield return Par_31002_LevelMax_Clone_0;
                yield return Par_50702_LocDisp_ConversionTableUnit;
            }
        }

        /// <summary>
        /// Holds the single text slot that ClassArguments leaves out; reading it registers the
        /// title if that has not happened yet.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield return ConversionTableService_UnitsPage_Title;
            }
        }
    }
}
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Enum container for the conversion type selector; each of its four items is keyed by a
    /// resource string and created on first use.
    /// </summary>
    public class ConversionTypePathSelector_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
    {
        /// <summary>
        /// Cached item instances; because each item is created once, the lookups in the page's
        /// conversions always compare against and return the same objects.
        /// </summary>
        public ConversionTypePathSelector_FormatInfo_Item<T> _EItem_ConversionOption_UserDefined_Text;

        public ConversionTypePathSelector_FormatInfo_Item<T> _EItem_ConversionOption_Predefined_Text;

        public ConversionTypePathSelector_FormatInfo_Item<T> _EItem_ConversionOption_PredefinedOpenChannel_Text;

        public ConversionTypePathSelector_FormatInfo_Item<T> _EItem_ConversionOption_CustomFormula_Text;

        /// <summary>
        /// Name, environment and text resource manager go straight to EnumBase; nothing is built
        /// until an item property is read.
        /// </summary>
        public ConversionTypePathSelector_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        public ConversionTypePathSelector_FormatInfo_Item<T> EItem_ConversionOption_UserDefined_Text
        {
            get
            {
                // Each item receives the shared ValuesGetter from EnumBase plus its own key
                // string, and is stored so later reads return the same item.
                return _EItem_ConversionOption_UserDefined_Text ?? (_EItem_ConversionOption_UserDefined_Text = new ConversionTypePathSelector_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionOption_UserDefined_Text", base.TextResourceManager));
            }
        }

        public ConversionTypePathSelector_FormatInfo_Item<T> EItem_ConversionOption_Predefined_Text
        {
            get
            {
                return _EItem_ConversionOption_Predefined_Text ?? (_EItem_ConversionOption_Predefined_Text = new ConversionTypePathSelector_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionOption_Predefined_Text", base.TextResourceManager));
            }
        }

        public ConversionTypePathSelector_FormatInfo_Item<T> EItem_ConversionOption_PredefinedOpenChannel_Text
        {
            get
            {
                return _EItem_ConversionOption_PredefinedOpenChannel_Text ?? (_EItem_ConversionOption_PredefinedOpenChannel_Text = new ConversionTypePathSelector_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionOption_PredefinedOpenChannel_Text", base.TextResourceManager));
            }
        }

        public ConversionTypePathSelector_FormatInfo_Item<T> EItem_ConversionOption_CustomFormula_Text
        {
            get
            {
                return _EItem_ConversionOption_CustomFormula_Text ?? (_EItem_ConversionOption_CustomFormula_Text = new ConversionTypePathSelector_FormatInfo_Item<T>(ValuesGetter, "eItem_ConversionOption_CustomFormula_Text", base.TextResourceManager));
            }
        }

        /// <summary>
        /// Yields the four items in a fixed order. When several items share a Value, the page's
        /// FirstOrDefault lookup picks the earliest one in this order. Each enumeration re-reads
        /// the cached properties instead of building new items.
        /// </summary>
        public System.Collections.Generic.IEnumerable<ConversionTypePathSelector_FormatInfo_Item<T>> All
        {
            get
            {
                yield return EItem_ConversionOption_UserDefined_Text;
                yield return EItem_ConversionOption_Predefined_Text;
                yield return EItem_ConversionOption_PredefinedOpenChannel_Text;
                yield return EItem_ConversionOption_CustomFormula_Text;
            }
        }
    }
}
namespace GALRADEX.ER1_0_0
{
    /// <summary>
    /// Combo argument for the selector, also exposed through the interface form that uses
    /// IStandardComboMember&lt;T&gt; items. The explicit members below adapt the typed item API to
    /// that interface.
    /// </summary>
    public class ConversionTypePathSelector_FormatInfo_ItemTypedArgument<T> : HMI.Core.ComboTypedArgument<T, ConversionTypePathSelector_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument
    {
        public ConversionTypePathSelector_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, ConversionTypePathSelector_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<ConversionTypePathSelector_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<ConversionTypePathSelector_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
        {
        }

        HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                // Returns the typed selection as the interface type; this widening relies on the
                // item type implementing IStandardComboMember<T>.
                return base.ValueAsCombo;
            }

            set
            {
                // Narrows the interface value back to the selector item; any other
                // IStandardComboMember<T> implementation throws InvalidCastException here, while
                // null passes through as null.
                base.ValueAsCombo = (ConversionTypePathSelector_FormatInfo_Item<T>)value;
            }
        }

        /// <summary>
        /// Re-exposes the typed item list under the interface element type; the sequence is lazy
        /// and walks base.AllValues again on every enumeration.
        /// </summary>
        System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var item in base.AllValues)
                    yield return item;
            }
        }
    }
}
