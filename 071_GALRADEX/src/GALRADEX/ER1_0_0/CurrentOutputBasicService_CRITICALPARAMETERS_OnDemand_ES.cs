/*
 * Exposes eight consecutive entries of a shared argument array as typed unit selectors, each
 * backed by a named set of allowed unit items. The constructor hands the array, environment and
 * text resource manager to the base class and records where this structure starts in the array.
 * Each property builds its wrapper on first read, binding slot Offset plus a fixed position to a
 * freshly built item set. The wrapper converts between the raw stored value and a matching item in
 * both directions. StructureLength and ClassArguments describe the same eight slots in slot order,
 * so a caller can enumerate them or step past them.
 */
using System.Linq;

namespace GALRADEX.ER1_0_0
{
    
    
    /// <summary>
    ///Represents structure CurrentOutputBasicService_CRITICALPARAMETERS_OnDemand_ES defined in service CurrentOutputBasicService
    ///</summary>
    public class CurrentOutputBasicService_CRITICALPARAMETERS_OnDemand_ES : HMI.Core.ContractGeneration.ContractBase
    {
        
        /// <summary>
        /// Backing field for the first slot, null until the matching property getter first runs;
        /// the setter writes through it directly.
        /// </summary>
        public UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_ItemTypedArgument<int> _UnitPar_CURRENT_UNIT_MILLIAMPS;
        
        public UnitPar_DV_UNIT_PERCENT_FormatInfo_ItemTypedArgument<int> _UnitPar_DV_UNIT_PERCENT;
        
        public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit;
        
        public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50603_TotaliserUnit;
        
        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit;
        
        public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50604_TemperatureUnit;
        
        /// <summary>
        /// Has its own wrapper type and item set, separate from the LengthUnit field above, and
        /// maps to slot Offset + 6.
        /// </summary>
        public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit_Clone_0;
        
        /// <summary>
        /// Shares the ConversionTableUnit wrapper type with the field above but wraps a different
        /// slot, Offset + 7, with its own item set.
        /// </summary>
        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit_1;
        
        /// <summary>
        /// Index of this structure's first slot in Arguments; property k reads Arguments[Offset +
        /// k] for k from 0 to 7.
        /// </summary>
        public int Offset { get; }
        
        /// <summary>
        /// Keeps no argument wrappers itself; each wrapper is created lazily, so the constructor
        /// does no indexing into the array.
        /// </summary>
        public CurrentOutputBasicService_CRITICALPARAMETERS_OnDemand_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : 
                base(arguments, environment, textResourceManager)
        {
            this.Offset = offset;
        }
        
        /// <summary>
        /// Builds the item set under the key "unitPar_CURRENT_UNIT_MILLIAMPS" and wraps
        /// Arguments[Offset]. The first conversion maps a raw value to the first item whose value
        /// compares equal to it. The second maps an item back to a raw value through ConvertFrom.
        /// The full item list is passed as well, as the set of choices.
        /// </summary>
        private UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_ItemTypedArgument<T> CreateUnitPar_CURRENT_UNIT_MILLIAMPS<T>()
        {
            UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo<T> enumContainer = new UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo<T>("unitPar_CURRENT_UNIT_MILLIAMPS", this.Environment, this.TextResourceManager);
            // FirstOrDefault yields the default of the item type when no item matches, so a raw
            // value outside the set converts to that default rather than throwing. The
            // enumContainer local is captured by both lambdas, so each wrapper keeps its own item
            // set alive.
            return new UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault<UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T>>(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        
        /// <summary>
        /// Returns the same wrapper instance on every read after the first, so state held in the
        /// wrapper persists for this object's lifetime.
        /// </summary>
        public UnitPar_CURRENT_UNIT_MILLIAMPS_FormatInfo_ItemTypedArgument<int> UnitPar_CURRENT_UNIT_MILLIAMPS
        {
            get
            {
                // The null-coalescing assignment creates the wrapper only once; later reads return
                // the cached field.
                return this._UnitPar_CURRENT_UNIT_MILLIAMPS ?? (this._UnitPar_CURRENT_UNIT_MILLIAMPS = CreateUnitPar_CURRENT_UNIT_MILLIAMPS<int>());
            }
            // Copies only the value into the existing wrapper and does not replace the wrapper
            // itself. It reads the field directly, so the getter must have run at least once
            // first. The incoming value must be castable to TypedArgument<int>.
            set
            {
                ((HMI.Core.TypedArgument<int>)this._UnitPar_CURRENT_UNIT_MILLIAMPS).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }
        
        /// <summary>
        /// Same construction as the milliamps slot, but keyed "unitPar_DV_UNIT_PERCENT" and bound
        /// to slot Offset + 1.
        /// </summary>
        private UnitPar_DV_UNIT_PERCENT_FormatInfo_ItemTypedArgument<T> CreateUnitPar_DV_UNIT_PERCENT<T>()
        {
            UnitPar_DV_UNIT_PERCENT_FormatInfo<T> enumContainer = new UnitPar_DV_UNIT_PERCENT_FormatInfo<T>("unitPar_DV_UNIT_PERCENT", this.Environment, this.TextResourceManager);
            return new UnitPar_DV_UNIT_PERCENT_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 1], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault<UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>>(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<UnitPar_DV_UNIT_PERCENT_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        
        /// <summary>
        /// Lazily created and cached like the other properties; assignment copies only the value
        /// across.
        /// </summary>
        public UnitPar_DV_UNIT_PERCENT_FormatInfo_ItemTypedArgument<int> UnitPar_DV_UNIT_PERCENT
        {
            get
            {
                return this._UnitPar_DV_UNIT_PERCENT ?? (this._UnitPar_DV_UNIT_PERCENT = CreateUnitPar_DV_UNIT_PERCENT<int>());
            }
            set
            {
                ((HMI.Core.TypedArgument<int>)this._UnitPar_DV_UNIT_PERCENT).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }
        
        /// <summary>
        /// Keyed "unitPar_50601" and bound to slot Offset + 2; the item set passed here is the one
        /// the conversions search.
        /// </summary>
        private UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit<T>()
        {
            UnitPar_50601_LengthUnit_FormatInfo<T> enumContainer = new UnitPar_50601_LengthUnit_FormatInfo<T>("unitPar_50601", this.Environment, this.TextResourceManager);
            return new UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 2], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, UnitPar_50601_LengthUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault<UnitPar_50601_LengthUnit_FormatInfo_Item<T>>(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<UnitPar_50601_LengthUnit_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        
        /// <summary>
        /// Slot Offset + 2; the getter must run before the setter, because the setter dereferences
        /// the backing field.
        /// </summary>
        public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit
        {
            get
            {
                return this._UnitPar_50601_LengthUnit ?? (this._UnitPar_50601_LengthUnit = CreateUnitPar_50601_LengthUnit<int>());
            }
            set
            {
                ((HMI.Core.TypedArgument<int>)this._UnitPar_50601_LengthUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }
        
        /// <summary>
        /// Keyed "unitPar_50603" and bound to slot Offset + 3.
        /// </summary>
        private UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50603_TotaliserUnit<T>()
        {
            UnitPar_50603_TotaliserUnit_FormatInfo<T> enumContainer = new UnitPar_50603_TotaliserUnit_FormatInfo<T>("unitPar_50603", this.Environment, this.TextResourceManager);
            return new UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 3], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault<UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>>(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<UnitPar_50603_TotaliserUnit_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        
        /// <summary>
        /// Slot Offset + 3, following the same read-to-create and value-copy pattern.
        /// </summary>
        public UnitPar_50603_TotaliserUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50603_TotaliserUnit
        {
            get
            {
                return this._UnitPar_50603_TotaliserUnit ?? (this._UnitPar_50603_TotaliserUnit = CreateUnitPar_50603_TotaliserUnit<int>());
            }
            set
            {
                ((HMI.Core.TypedArgument<int>)this._UnitPar_50603_TotaliserUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }
        
        /// <summary>
        /// Keyed "unitPar_50602" and bound to slot Offset + 4.
        /// </summary>
        private UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
        {
            UnitPar_50602_ConversionTableUnit_FormatInfo<T> enumContainer = new UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602", this.Environment, this.TextResourceManager);
            return new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 4], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>>(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        
        /// <summary>
        /// Slot Offset + 4; it shares its wrapper type with UnitPar_50602_ConversionTableUnit_1 but
        /// caches a separate instance.
        /// </summary>
        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50602_ConversionTableUnit
        {
            get
            {
                return this._UnitPar_50602_ConversionTableUnit ?? (this._UnitPar_50602_ConversionTableUnit = CreateUnitPar_50602_ConversionTableUnit<int>());
            }
            set
            {
                ((HMI.Core.TypedArgument<int>)this._UnitPar_50602_ConversionTableUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }
        
        /// <summary>
        /// Keyed "unitPar_50604" and bound to slot Offset + 5.
        /// </summary>
        private UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50604_TemperatureUnit<T>()
        {
            UnitPar_50604_TemperatureUnit_FormatInfo<T> enumContainer = new UnitPar_50604_TemperatureUnit_FormatInfo<T>("unitPar_50604", this.Environment, this.TextResourceManager);
            return new UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 5], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault<UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>>(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<UnitPar_50604_TemperatureUnit_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        
        /// <summary>
        /// Slot Offset + 5, cached in its own backing field.
        /// </summary>
        public UnitPar_50604_TemperatureUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50604_TemperatureUnit
        {
            get
            {
                return this._UnitPar_50604_TemperatureUnit ?? (this._UnitPar_50604_TemperatureUnit = CreateUnitPar_50604_TemperatureUnit<int>());
            }
            set
            {
                ((HMI.Core.TypedArgument<int>)this._UnitPar_50604_TemperatureUnit).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }
        
        /// <summary>
        /// Keyed "unitPar_50601_Clone_0" and bound to slot Offset + 6, using its own container type
        /// rather than the LengthUnit one.
        /// </summary>
        private UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit_Clone_0<T>()
        {
            UnitPar_50601_LengthUnit_Clone_0_FormatInfo<T> enumContainer = new UnitPar_50601_LengthUnit_Clone_0_FormatInfo<T>("unitPar_50601_Clone_0", this.Environment, this.TextResourceManager);
            return new UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 6], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault<UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>>(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<UnitPar_50601_LengthUnit_Clone_0_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        
        /// <summary>
        /// Slot Offset + 6; its setter casts to TypedArgument&lt;int&gt; in the same way as the
        /// others.
        /// </summary>
        public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit_Clone_0
        {
            get
            {
                return this._UnitPar_50601_LengthUnit_Clone_0 ?? (this._UnitPar_50601_LengthUnit_Clone_0 = CreateUnitPar_50601_LengthUnit_Clone_0<int>());
            }
            set
            {
                ((HMI.Core.TypedArgument<int>)this._UnitPar_50601_LengthUnit_Clone_0).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }
        
        /// <summary>
        /// Reuses the ConversionTableUnit container type but with the key "unitPar_50602_Clone_0"
        /// and slot Offset + 7. The key differs from the one used for slot Offset + 4, so the two
        /// item sets are looked up separately.
        /// </summary>
        private UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit_1<T>()
        {
            UnitPar_50602_ConversionTableUnit_FormatInfo<T> enumContainer = new UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602_Clone_0", this.Environment, this.TextResourceManager);
            return new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(this.Arguments[Offset + 7], this.TextResourceManager, new HMI.Core.TypedArgumentConversion<T, UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>>(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))), new HMI.Core.TypedArgumentConversion<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>, T>((a, e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }
        
        /// <summary>
        /// Slot Offset + 7; the property name ends in _1 while its key ends in Clone_0, and the
        /// code uses both as written.
        /// </summary>
        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50602_ConversionTableUnit_1
        {
            get
            {
                return this._UnitPar_50602_ConversionTableUnit_1 ?? (this._UnitPar_50602_ConversionTableUnit_1 = CreateUnitPar_50602_ConversionTableUnit_1<int>());
            }
            set
            {
                ((HMI.Core.TypedArgument<int>)this._UnitPar_50602_ConversionTableUnit_1).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }
        
        /// <summary>
        /// Matches the eight slots Offset through Offset + 7. For example, with Offset 3 this
        /// structure uses slots 3 to 10, and the next one can start at 3 + 8 = 11. Arguments must
        /// hold at least Offset + 8 entries, or reading the last property fails with an index
        /// error.
        /// </summary>
        public int StructureLength
        {
            get
            {
                return 8;
            }
        }
        
        /// <summary>
        /// Yields through the properties in slot order, so enumerating creates and caches each
        /// wrapper as it is reached. Stopping early leaves the remaining wrappers uncreated.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return UnitPar_CURRENT_UNIT_MILLIAMPS;
                yield return UnitPar_DV_UNIT_PERCENT;
                yield return UnitPar_50601_LengthUnit;
                yield return UnitPar_50603_TotaliserUnit;
                yield return UnitPar_50602_ConversionTableUnit;
                yield return UnitPar_50604_TemperatureUnit;
                yield return UnitPar_50601_LengthUnit_Clone_0;
                yield return UnitPar_50602_ConversionTableUnit_1;
            }
        }
        
        /// <summary>
        /// Always yields an empty sequence; this structure contributes no text resources of its
        /// own.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
