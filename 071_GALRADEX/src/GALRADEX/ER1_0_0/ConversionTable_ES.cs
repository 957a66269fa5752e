/*
 * Maps a run of a shared IArgument array, starting at Offset, onto named members of a
 * conversion-table contract. Three nested structs are given the positions Offset, Offset+32 and
 * Offset+64, and seven single parameters take Offset+96 through Offset+102. Each member is created
 * the first time it is read and kept in a public field. The enum-backed members also build a
 * FormatInfo container and conversion lambdas that translate between raw values and items.
 * ClassArguments lists the struct arguments first, then the seven parameters in their slot order.
 */
using System;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Collections.Generic;

namespace GALRADEX.ER1_0_0
{
    public class ConversionTable_ES : ContractBase
    {

        public Struct_51000_ES _Struct_51000;
        public Struct_51064_ES _Struct_51064;
        public Struct_51128_ES _Struct_51128;
        public TypedArgument<int> _Par_50606_ConversionTableSize;
        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> _UnitPar_50602_ConversionTableUnit;
        public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> _Par_50605_ConversionTableType;
        public TypedArgument<double> _Par_50607_Conversion_MinimumFlowHeight_mm;
        public ConversionTableService_TableImportedStatus_FormatInfo_ItemTypedArgument<int> _ConversionTableService_TableImportedStatus;
        public TypedArgument<double> _Par_50630_Setup_Distance_0percent;
        public TypedArgument<double> _Par_50632_Setup_MeasuringRange;


        /// <summary>
        /// Base index into Arguments; with Offset 200, Par_50606 reads Arguments[296] and Par_50632
        /// reads Arguments[302].
        /// </summary>
        public int Offset { get; }

        public ConversionTable_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }


        public Struct_51000_ES Struct_51000
        {
            // Each nested struct gets its own start index relative to Offset and builds its
            // arguments from the same shared array.
            get => _Struct_51000 ??= new Struct_51000_ES(Arguments, Environment, TextResourceManager, Offset + 0);
        }

        public Struct_51064_ES Struct_51064
        {
            get => _Struct_51064 ??= new Struct_51064_ES(Arguments, Environment, TextResourceManager, Offset + 32);
        }

        public Struct_51128_ES Struct_51128
        {
            get => _Struct_51128 ??= new Struct_51128_ES(Arguments, Environment, TextResourceManager, Offset + 64);
        }

        TypedArgument<T> CreatePar_50606_ConversionTableSize<T>()
        {
            // Slot Offset+96 follows the three structs; the index must lie within Arguments or
            // indexing throws.
            return new TypedArgument<T>(Arguments[Offset + 96], TextResourceManager);
        }

        public TypedArgument<int> Par_50606_ConversionTableSize
        {
            get => _Par_50606_ConversionTableSize ??=  CreatePar_50606_ConversionTableSize<int>();
            // The setter copies only the value into the existing argument and does not replace it,
            // so the getter must have run at least once to create the backing field.
            set => _Par_50606_ConversionTableSize.Value = value.Value;
        }

        UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50602_ConversionTableUnit<T>()
        {
            // A new container is built on every Create call, but the property caches the result,
            // so normally one container exists per contract instance.
            var enumContainer = new UnitPar_50602_ConversionTableUnit_FormatInfo<T>("unitPar_50602", Environment, TextResourceManager);
            // toComboMember returns the first item in All whose Value matches the raw value under
            // EnumFieldConverter.Equality, or null if none matches; fromComboMember turns the
            // item's int Value back into T. The same All sequence is also passed as the list of
            // allowed values.
            return new UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 97], TextResourceManager, new TypedArgumentConversion<T, UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<UnitPar_50602_ConversionTableUnit_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }

        public UnitPar_50602_ConversionTableUnit_FormatInfo_ItemTypedArgument<int> UnitPar_50602_ConversionTableUnit
        {
            get => _UnitPar_50602_ConversionTableUnit ??=  CreateUnitPar_50602_ConversionTableUnit<int>();
            set => _UnitPar_50602_ConversionTableUnit.Value = value.Value;
        }

        Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T> CreatePar_50605_ConversionTableType<T>()
        {
            var enumContainer = new Par_50605_ConversionTableType_FormatInfo<T>("par_50605", Environment, TextResourceManager);
            // Same pattern as the unit parameter, here at slot Offset+98 with container name
            // "par_50605".
            return new Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 98], TextResourceManager, new TypedArgumentConversion<T, Par_50605_ConversionTableType_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<Par_50605_ConversionTableType_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }

        public Par_50605_ConversionTableType_FormatInfo_ItemTypedArgument<int> Par_50605_ConversionTableType
        {
            get => _Par_50605_ConversionTableType ??=  CreatePar_50605_ConversionTableType<int>();
            set => _Par_50605_ConversionTableType.Value = value.Value;
        }

        TypedArgument<T> CreatePar_50607_Conversion_MinimumFlowHeight_mm<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 99], TextResourceManager);
        }

        public TypedArgument<double> Par_50607_Conversion_MinimumFlowHeight_mm
        {
            get => _Par_50607_Conversion_MinimumFlowHeight_mm ??=  CreatePar_50607_Conversion_MinimumFlowHeight_mm<double>();
            set => _Par_50607_Conversion_MinimumFlowHeight_mm.Value = value.Value;
        }

        ConversionTableService_TableImportedStatus_FormatInfo_ItemTypedArgument<T> CreateConversionTableService_TableImportedStatus<T>()
        {
            var enumContainer = new ConversionTableService_TableImportedStatus_FormatInfo<T>("ConversionTableService_TableImportedStatus", Environment, TextResourceManager);
            // Slot Offset+100 carries the imported status; a raw value that matches neither
            // NotImported nor Imported maps to a null item.
            return new ConversionTableService_TableImportedStatus_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 100], TextResourceManager, new TypedArgumentConversion<T, ConversionTableService_TableImportedStatus_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<ConversionTableService_TableImportedStatus_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }

        public ConversionTableService_TableImportedStatus_FormatInfo_ItemTypedArgument<int> ConversionTableService_TableImportedStatus
        {
            get => _ConversionTableService_TableImportedStatus ??=  CreateConversionTableService_TableImportedStatus<int>();
            set => _ConversionTableService_TableImportedStatus.Value = value.Value;
        }

        TypedArgument<T> CreatePar_50630_Setup_Distance_0percent<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 101], TextResourceManager);
        }

        public TypedArgument<double> Par_50630_Setup_Distance_0percent
        {
            get => _Par_50630_Setup_Distance_0percent ??=  CreatePar_50630_Setup_Distance_0percent<double>();
            set => _Par_50630_Setup_Distance_0percent.Value = value.Value;
        }

        TypedArgument<T> CreatePar_50632_Setup_MeasuringRange<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 102], TextResourceManager);
        }

        public TypedArgument<double> Par_50632_Setup_MeasuringRange
        {
            get => _Par_50632_Setup_MeasuringRange ??=  CreatePar_50632_Setup_MeasuringRange<double>();
            set => _Par_50632_Setup_MeasuringRange.Value = value.Value;
        }

        /// <summary>
        /// Fixed at 103 to cover slots Offset+0 through Offset+102; it is not computed, so moving
        /// any slot means updating this value by hand.
        /// </summary>
        public int StructureLength { get; } = 103;


        /// <summary>
        /// Arguments used in Class.
        /// <para/>
        /// This property will return a collection containing the defined arguments in the following order:
        /// <para/>
        /// <code><see cref="Struct_51000"/></code>
        /// <code><see cref="Struct_51064"/></code>
        /// <code><see cref="Struct_51128"/></code>
        /// <code><see cref="Par_50606_ConversionTableSize"/></code>
        /// <code><see cref="UnitPar_50602_ConversionTableUnit"/></code>
        /// <code><see cref="Par_50605_ConversionTableType"/></code>
        /// <code><see cref="Par_50607_Conversion_MinimumFlowHeight_mm"/></code>
        /// <code><see cref="ConversionTableService_TableImportedStatus"/></code>
        /// <code><see cref="Par_50630_Setup_Distance_0percent"/></code>
        /// <code><see cref="Par_50632_Setup_MeasuringRange"/></code>
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Reading the struct and parameter properties here creates any member not yet
                // built, so enumerating this fills every backing field.
                foreach (var e in Struct_51000.ClassArguments) yield return e;
                foreach (var e in Struct_51064.ClassArguments) yield return e;
                foreach (var e in Struct_51128.ClassArguments) yield return e;
                // Scalar and enum parameters follow the struct arguments in slot order, from
                // Offset+96 to Offset+102.
                yield return Par_50606_ConversionTableSize;
                yield return UnitPar_50602_ConversionTableUnit; 
                yield return Par_50605_ConversionTableType; 
                yield return Par_50607_Conversion_MinimumFlowHeight_mm;
                yield return ConversionTableService_TableImportedStatus; 
                yield return Par_50630_Setup_Distance_0percent;
                yield return Par_50632_Setup_MeasuringRange;
            }
        }

        /// <summary>
        /// TextResources defined within Class
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // There are no text resources of its own, so this always yields an empty sequence.
                yield break;
            }
        }
    }
}
