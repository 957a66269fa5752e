/*
 * Presents a run of eleven consecutive entries of the shared argument array, starting at Offset,
 * as typed parameter wrappers. The parameters cover conversion table settings, level and
 * conversion limits, units and output scaling. Each public property builds its wrapper on its
 * first read through the matching Create method, stores it in a public field, and returns that
 * cached object on later reads. Enumerated entries get wrappers that translate between the raw int
 * and an item of a value list, while numeric entries get plain double wrappers. ClassArguments
 * reads all eleven properties in slot order, so enumerating it creates every wrapper that does not
 * exist yet.
 */
using System;
using System.Collections.Generic;


using System.Linq;

namespace GALRADEX.ER1_0_0
{
    public class ConversionTableService_CRITICALPARAMETERS_OnDemand_ES : global::HMI.Core.ContractGeneration.ContractBase
    {
        /// <summary>
        /// Cache fields for the lazily built wrappers; each stays null until its property is first
        /// read, and because the fields are public, assigning one directly bypasses its Create
        /// method.
        /// </summary>
        public Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<int> _Par_50651_ConversionTableEnable;
        public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> _Par_50605_ConversionTableType;
        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> _Par_52000_CO_Output1Function_PV;
        public global::HMI.Core.TypedArgument<double> _Par_31000_LevelMin;
        public global::HMI.Core.TypedArgument<double> _Par_31002_LevelMax;
        public global::HMI.Core.TypedArgument<double> _Par_31008_ConversionMin;
        public global::HMI.Core.TypedArgument<double> _Par_31010_ConversionMax;
        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit;
        public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit;
        public global::HMI.Core.TypedArgument<double> _Par_52006_CO_Output1ScaleMin;
        public global::HMI.Core.TypedArgument<double> _Par_52008_CO_Output1ScaleMax;

        /// <summary>
        /// Index of the first of the eleven slots in Arguments that this contract reads; the
        /// properties use Offset through Offset + 10, so with Offset 20 they read indices 20 to 30,
        /// the array needs at least 31 entries, and a shorter array makes the last property throw
        /// on its first read.
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Stores only the offset and builds no wrapper here, so an argument array that is too
        /// short shows up only when a property is first read.
        /// </summary>
        public ConversionTableService_CRITICALPARAMETERS_OnDemand_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Builds the wrapper over Arguments[Offset] with two conversions. Raw to item picks the
        /// first entry of the value list whose Value equals the raw value under EnumFieldConverter
        /// equality. Item to raw converts the entry's int Value back to T. When no entry matches,
        /// FirstOrDefault yields the default of the item type. The value list itself is also handed
        /// to the wrapper.
        /// </summary>
        private Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<T> CreatePar_50651_ConversionTableEnable<T>()
        {
            // The value list is created from this key string together with the environment and
            // text resources; the other enumerated parameters follow the same pattern with their
            // own keys.
            var enumContainer = new Par_50651_ConversionTableEnable_FormatInfo<T>("par_50651", this.Environment, this.TextResourceManager);
            return new Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<T>(
                this.Arguments[Offset],
                this.TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, Par_50651_ConversionTableEnable_FormatInfo_Item<T>>((argument, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))),
                new global::HMI.Core.TypedArgumentConversion<Par_50651_ConversionTableEnable_FormatInfo_Item<T>, T>((argument, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                enumContainer.All);
        }
        public Par_50651_ConversionTableEnable_FormatInfo_ItemTypedArgument<int> Par_50651_ConversionTableEnable
        {
            // The ?? assignment builds the wrapper on the first read and returns the cached one on
            // every later read.
            get => _Par_50651_ConversionTableEnable ?? (_Par_50651_ConversionTableEnable = CreatePar_50651_ConversionTableEnable<int>());
            // Copies only the raw int Value from the given wrapper into the cached one through its
            // TypedArgument<int> view, so the cached object keeps its argument slot and
            // conversions; the cached wrapper must already exist, so the property has to be read
            // before it is assigned.
            set => ((global::HMI.Core.TypedArgument<int>)_Par_50651_ConversionTableEnable).Value = ((global::HMI.Core.TypedArgument<int>)value).Value;
        }

        /// <summary>
        /// Same enumerated scheme as the enable parameter, over Arguments[Offset + 1].
        /// </summary>
        private Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T> CreatePar_50605_ConversionTableType<T>()
        {
            var enumContainer = new Par_50605_ConversionTableType_FormatInfo<T>("par_50605", this.Environment, this.TextResourceManager);
            return new Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T>(
                this.Arguments[Offset + 1],
                this.TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, Par_50605_ConversionTableType_FormatInfo_Item<T>>((argument, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))),
                new global::HMI.Core.TypedArgumentConversion<Par_50605_ConversionTableType_FormatInfo_Item<T>, T>((argument, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                enumContainer.All);
        }
        public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> Par_50605_ConversionTableType
        {
            get => _Par_50605_ConversionTableType ?? (_Par_50605_ConversionTableType = CreatePar_50605_ConversionTableType<int>());
            set => ((global::HMI.Core.TypedArgument<int>)_Par_50605_ConversionTableType).Value = ((global::HMI.Core.TypedArgument<int>)value).Value;
        }

        /// <summary>
        /// Same enumerated scheme over Arguments[Offset + 2], with its own value list key.
        /// </summary>
        private Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T> CreatePar_52000_CO_Output1Function_PV<T>()
        {
            var enumContainer = new Par_52000_CO_Output1Function_PV_FormatInfo<T>("par_52000", this.Environment, this.TextResourceManager);
            return new Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<T>(
                this.Arguments[Offset + 2],
                this.TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>>((argument, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))),
                new global::HMI.Core.TypedArgumentConversion<Par_52000_CO_Output1Function_PV_FormatInfo_Item<T>, T>((argument, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                enumContainer.All);
        }
        public Par_52000_CO_Output1Function_PV_FormatInfo_ItemTypedArgument<int> Par_52000_CO_Output1Function_PV
        {
            get => _Par_52000_CO_Output1Function_PV ?? (_Par_52000_CO_Output1Function_PV = CreatePar_52000_CO_Output1Function_PV<int>());
            set => ((global::HMI.Core.TypedArgument<int>)_Par_52000_CO_Output1Function_PV).Value = ((global::HMI.Core.TypedArgument<int>)value).Value;
        }

        /// <summary>
        /// Numeric parameters need no value list: this is a plain TypedArgument over
        /// Arguments[Offset + 3], which its property creates with T as double.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreatePar_31000_LevelMin<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(this.Arguments[Offset + 3], this.TextResourceManager);
        }
        public global::HMI.Core.TypedArgument<double> Par_31000_LevelMin
        {
            get => _Par_31000_LevelMin ?? (_Par_31000_LevelMin = CreatePar_31000_LevelMin<double>());
            // Like the enumerated setters, this copies Value into the cached wrapper instead of
            // replacing it, so a read must have created the wrapper first.
            set => _Par_31000_LevelMin.Value = value.Value;
        }

        private global::HMI.Core.TypedArgument<T> CreatePar_31002_LevelMax<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(this.Arguments[Offset + 4], this.TextResourceManager);
        }
        public global::HMI.Core.TypedArgument<double> Par_31002_LevelMax
        {
            get => _Par_31002_LevelMax ?? (_Par_31002_LevelMax = CreatePar_31002_LevelMax<double>());
            set => _Par_31002_LevelMax.Value = value.Value;
        }

        private global::HMI.Core.TypedArgument<T> CreatePar_31008_ConversionMin<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(this.Arguments[Offset + 5], this.TextResourceManager);
        }
        public global::HMI.Core.TypedArgument<double> Par_31008_ConversionMin
        {
            get => _Par_31008_ConversionMin ?? (_Par_31008_ConversionMin = CreatePar_31008_ConversionMin<double>());
            set => _Par_31008_ConversionMin.Value = value.Value;
        }

        /// <summary>
        /// Offsets 3 to 6 hold, in order, level min, level max, conversion min and conversion max;
        /// changing an offset here would read another parameter's slot.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreatePar_31010_ConversionMax<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(this.Arguments[Offset + 6], this.TextResourceManager);
        }
        public global::HMI.Core.TypedArgument<double> Par_31010_ConversionMax
        {
            get => _Par_31010_ConversionMax ?? (_Par_31010_ConversionMax = CreatePar_31010_ConversionMax<double>());
            set => _Par_31010_ConversionMax.Value = value.Value;
        }

        /// <summary>
        /// The two unit parameters use the same enumerated scheme at Offsets 7 and 8, each with its
        /// own value list key.
        /// </summary>
        private UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
        {
            var enumContainer = new UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602", this.Environment, this.TextResourceManager);
            return new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(
                this.Arguments[Offset + 7],
                this.TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>>((argument, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))),
                new global::HMI.Core.TypedArgumentConversion<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>, T>((argument, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                enumContainer.All);
        }
        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50602_ConversionTableUnit
        {
            get => _UnitPar_50602_ConversionTableUnit ?? (_UnitPar_50602_ConversionTableUnit = CreateUnitPar_50602_ConversionTableUnit<int>());
            set => ((global::HMI.Core.TypedArgument<int>)_UnitPar_50602_ConversionTableUnit).Value = ((global::HMI.Core.TypedArgument<int>)value).Value;
        }

        private UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit<T>()
        {
            var enumContainer = new UnitPar_50601_LengthUnit_FormatInfo<T>("unitPar_50601", this.Environment, this.TextResourceManager);
            return new UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<T>(
                this.Arguments[Offset + 8],
                this.TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, UnitPar_50601_LengthUnit_FormatInfo_Item<T>>((argument, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))),
                new global::HMI.Core.TypedArgumentConversion<UnitPar_50601_LengthUnit_FormatInfo_Item<T>, T>((argument, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)),
                enumContainer.All);
        }
        public UnitPar_50601_LengthUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit
        {
            get => _UnitPar_50601_LengthUnit ?? (_UnitPar_50601_LengthUnit = CreateUnitPar_50601_LengthUnit<int>());
            set => ((global::HMI.Core.TypedArgument<int>)_UnitPar_50601_LengthUnit).Value = ((global::HMI.Core.TypedArgument<int>)value).Value;
        }

        /// <summary>
        /// Output scale min and max close the block at Offsets 9 and 10.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreatePar_52006_CO_Output1ScaleMin<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(this.Arguments[Offset + 9], this.TextResourceManager);
        }
        public global::HMI.Core.TypedArgument<double> Par_52006_CO_Output1ScaleMin
        {
            get => _Par_52006_CO_Output1ScaleMin ?? (_Par_52006_CO_Output1ScaleMin = CreatePar_52006_CO_Output1ScaleMin<double>());
            set => _Par_52006_CO_Output1ScaleMin.Value = value.Value;
        }

        private global::HMI.Core.TypedArgument<T> CreatePar_52008_CO_Output1ScaleMax<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(this.Arguments[Offset + 10], this.TextResourceManager);
        }
        public global::HMI.Core.TypedArgument<double> Par_52008_CO_Output1ScaleMax
        {
            get => _Par_52008_CO_Output1ScaleMax ?? (_Par_52008_CO_Output1ScaleMax = CreatePar_52008_CO_Output1ScaleMax<double>());
            set => _Par_52008_CO_Output1ScaleMax.Value = value.Value;
        }

        /// <summary>
        /// Fixed at 11 to match the slots read, Offset through Offset + 10, and the eleven values
        /// yielded by ClassArguments; adding a parameter means changing all three.
        /// </summary>
        public int StructureLength => 11;

        /// <summary>
        /// Yields the wrappers in slot order; each yield reads a property, so iterating forces lazy
        /// creation of all eleven, and a short Arguments array throws partway through the
        /// iteration.
        /// </summary>
        public IEnumerable<global::HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return Par_50651_ConversionTableEnable;
                yield return Par_50605_ConversionTableType;
                yield return Par_52000_CO_Output1Function_PV;
                yield return Par_31000_LevelMin;
                yield return Par_31002_LevelMax;
                yield return Par_31008_ConversionMin;
                yield return Par_31010_ConversionMax;
                yield return UnitPar_50602_ConversionTableUnit;
                yield return UnitPar_50601_LengthUnit;
                yield return Par_52006_CO_Output1ScaleMin;
                yield return Par_52008_CO_Output1ScaleMax;
            }
        }

        /// <summary>
        /// Contributes no text resources; the sequence is always empty.
        /// </summary>
        public IEnumerable<global::TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
