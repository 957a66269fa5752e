/*
 * Binds six consecutive slots of a shared argument array, starting at Offset, to typed wrappers
 * for a distance reading. The six are the reading itself, a status code, a length unit, maximum
 * and minimum limits and a string identifier. Each wrapper is built on the first read of its
 * property and kept in its public field, so later reads return the same object. The status and
 * unit slots become combo arguments whose selectable items come from a format-info container, with
 * lambdas that translate between raw values and items. ClassArguments lists the six wrappers in
 * slot order and creates any not yet built.
 */
namespace GALRADEX.ER1_0_0
{

    using System;
    using System.Linq;
    using System.Collections.Generic;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using TextResources;

    public class Distance_ES : ContractBase
    {
        /// <summary>
        /// Each backing field stays null until the matching property getter runs; assigning a field
        /// directly replaces the wrapper its property returns.
        /// </summary>
        public TypedArgument<double> _MnuEp_Distance_1838;
        public Par_42043_DistanceStatus_FormatInfo_ItemTypedArgument<int> _Par_42043_DistanceStatus;
        public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<int> _UnitPar_50601_LengthUnit_Clone_0;
        public TypedArgument<double> _Par_31006_DistanceMax;
        public TypedArgument<double> _Par_31004_DistanceMin;
        public TypedArgument<string> _Measurement_UniqueId_Distance;

        /// <summary>
        /// Index of this structure's first slot in Arguments; slots Offset through Offset + 5
        /// belong to it, matching StructureLength. With Offset 12, for example, the unit wrapper
        /// reads Arguments[14].
        /// </summary>
        public int Offset { get; }

        public Distance_ES( IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
                            : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        TypedArgument<T> CreateMnuEp_Distance_1838<T>()
        {        
            return new TypedArgument<T>(Arguments[Offset + 0], TextResourceManager);
        }

        public TypedArgument<double> MnuEp_Distance_1838
        {
            // The null-coalescing assignment builds the wrapper only once. The setter below writes
            // only the incoming Value into the wrapper held in the field, which keeps that
            // wrapper's identity, and it relies on the wrapper already existing.
            get { return _MnuEp_Distance_1838 ?? (TypedArgument<double> ) (object) (_MnuEp_Distance_1838 = CreateMnuEp_Distance_1838<double>()); }
            set { ((TypedArgument<double>) _MnuEp_Distance_1838).Value = value.Value;}
        }

        Par_42043_DistanceStatus_FormatInfo_ItemTypedArgument<T> CreatePar_42043_DistanceStatus<T>()
        {        
            Par_42043_DistanceStatus_FormatInfo<T> enumContainer = new Par_42043_DistanceStatus_FormatInfo<T>("par_42043", Environment, TextResourceManager);
            // The first lambda maps a raw value to the first item in enumContainer.All whose Value
            // compares equal, or to null when none matches. The second lambda maps an item back to
            // a raw value of type T. Both lambdas and the item list share the one captured
            // container, so they see the same item objects.
            return new Par_42043_DistanceStatus_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public Par_42043_DistanceStatus_FormatInfo_ItemTypedArgument<int> Par_42043_DistanceStatus
        {
            get { return _Par_42043_DistanceStatus ?? (Par_42043_DistanceStatus_FormatInfo_ItemTypedArgument<int> ) (object) (_Par_42043_DistanceStatus = CreatePar_42043_DistanceStatus<int>()); }
            set { ((TypedArgument<int>) _Par_42043_DistanceStatus).Value = ((TypedArgument<int>) value).Value;}
        }

        UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<T> CreateUnitPar_50601_LengthUnit_Clone_0<T>()
        {        
            // Same scheme as the status slot, with a container named for the unit parameter,
            // reading slot Offset + 2.
            UnitPar_50601_LengthUnit_Clone_0_FormatInfo<T> enumContainer = new UnitPar_50601_LengthUnit_Clone_0_FormatInfo<T>("unitPar_50601_Clone_0", Environment, TextResourceManager);
            return new UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value)), (a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value), enumContainer.All);
        }

        public UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<int> UnitPar_50601_LengthUnit_Clone_0
        {
            get { return _UnitPar_50601_LengthUnit_Clone_0 ?? (UnitPar_50601_LengthUnit_Clone_0_FormatInfo_ItemTypedArgument<int> ) (object) (_UnitPar_50601_LengthUnit_Clone_0 = CreateUnitPar_50601_LengthUnit_Clone_0<int>()); }
            set { ((TypedArgument<int>) _UnitPar_50601_LengthUnit_Clone_0).Value = ((TypedArgument<int>) value).Value;}
        }

        TypedArgument<T> CreatePar_31006_DistanceMax<T>()
        {        
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public TypedArgument<double> Par_31006_DistanceMax
        {
            get { return _Par_31006_DistanceMax ?? (TypedArgument<double> ) (object) (_Par_31006_DistanceMax = CreatePar_31006_DistanceMax<double>()); }
            set { ((TypedArgument<double>) _Par_31006_DistanceMax).Value = value.Value;}
        }

        TypedArgument<T> CreatePar_31004_DistanceMin<T>()
        {        
            return new TypedArgument<T>(Arguments[Offset + 4], TextResourceManager);
        }

        public TypedArgument<double> Par_31004_DistanceMin
        {
            get { return _Par_31004_DistanceMin ?? (TypedArgument<double> ) (object) (_Par_31004_DistanceMin = CreatePar_31004_DistanceMin<double>()); }
            set { ((TypedArgument<double>) _Par_31004_DistanceMin).Value = value.Value;}
        }

        TypedArgument<T> CreateMeasurement_UniqueId_Distance<T>()
        {        
            return new TypedArgument<T>(Arguments[Offset + 5], TextResourceManager);
        }

        public TypedArgument<string> Measurement_UniqueId_Distance
        {
            get { return _Measurement_UniqueId_Distance ?? (TypedArgument<string> ) (object) (_Measurement_UniqueId_Distance = CreateMeasurement_UniqueId_Distance<string>()); }
            set { ((TypedArgument<string>) _Measurement_UniqueId_Distance).Value = value.Value;}
        }

        /// <summary>
        /// Equals the six slots read at Offset + 0 through Offset + 5.
        /// </summary>
        public int StructureLength => 6;

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Reading each property here creates its wrapper if needed, so enumerating the
                // whole sequence builds all six.
                yield return MnuEp_Distance_1838;
                yield return Par_42043_DistanceStatus;
                yield return UnitPar_50601_LengthUnit_Clone_0;
                yield return Par_31006_DistanceMax;
                yield return Par_31004_DistanceMin;
                yield return Measurement_UniqueId_Distance;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // No text resources belong to this structure, so the sequence is empty.
                yield break;
            }
        }
    }
}
