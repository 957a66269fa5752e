using System.Linq;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Mass settings for totaliser 2. There are five consecutive arguments: the unit choice, the
    /// preset value, stop, start and the written total.
    /// </summary>
    public class Totaliser2_Mass_DispIO_and_IO_Measurement_ES : global::HMI.Core.ContractGeneration.ContractBase
    {
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42199_32_EinheitMasse_Clone_0;

        public global::HMI.Core.TypedArgument<double> _Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value;

        public global::HMI.Core.TypedArgument<int> _Gdc_10547_28_Cnt_D_Stop;

        public global::HMI.Core.TypedArgument<int> _Gdc_10546_28_Cnt_D_Start;

        public global::HMI.Core.TypedArgument<double> _Gdc_10499_28_Cnt_D_Float_Mass_Write;

        public int Offset { get; }

        /// <summary>
        /// The contract claims Arguments[offset] through Arguments[offset + StructureLength - 1].
        /// The array must hold at least offset + 5 entries. No index is checked here, so a short
        /// array only fails when a property is first read.
        /// </summary>
        public Totaliser2_Mass_DispIO_and_IO_Measurement_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset)
            :
            base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42199_32_EinheitMasse_Clone_0<T>()
        {
            // A fresh choice list is built on each call, but the property getter calls this only
            // once per contract instance, so one list serves the argument for its lifetime.
            var enumContainer = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo<T>("gdc_42199_32_EinheitMasse_Clone_0", this.Environment, this.TextResourceManager);
            // The unit choice is built over slot Offset + 0. Raw to choice takes the first list
            // entry whose value equals the raw value, so a raw value missing from the list gives
            // null rather than an error. Choice to raw writes the entry's own value back.
            return new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 0],
                TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                container: enumContainer.All,
                converter: new global::HMI.Core.TypedArgumentConversion<Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>, T>((a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)));
        }

        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42199_32_EinheitMasse_Clone_0
        {
            get
            {
                // Built lazily on first read and cached. Later reads return the same instance, so
                // listeners attached to it stay valid.
                return _Gdc_42199_32_EinheitMasse_Clone_0 ?? (_Gdc_42199_32_EinheitMasse_Clone_0 = CreateGdc_42199_32_EinheitMasse_Clone_0<int>());
            }
            // Only the raw int value is copied from the given argument. The cached instance and
            // its unit list stay in place.
            set
            {
                ((global::HMI.Core.TypedArgument<int>)_Gdc_42199_32_EinheitMasse_Clone_0).Value = ((global::HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Binds the preset value to slot Offset + 1. T is double at the only call site.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreateGdc_42783_83_Set_Totaliser_Cnt2_Mass_Value<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 1],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<double> Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value
        {
            get
            {
                // Created once on first read and reused afterwards.
                return _Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value ?? (_Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value = CreateGdc_42783_83_Set_Totaliser_Cnt2_Mass_Value<double>());
            }
            // Copies the value into the existing argument instead of replacing it, so anything
            // already bound to it keeps working.
            set
            {
                _Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value.Value = value.Value;
            }
        }

        /// <summary>
        /// The stop counter lives in slot Offset + 2.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreateGdc_10547_28_Cnt_D_Stop<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 2],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<int> Gdc_10547_28_Cnt_D_Stop
        {
            get
            {
                return _Gdc_10547_28_Cnt_D_Stop ?? (_Gdc_10547_28_Cnt_D_Stop = CreateGdc_10547_28_Cnt_D_Stop<int>());
            }
            set
            {
                _Gdc_10547_28_Cnt_D_Stop.Value = value.Value;
            }
        }

        /// <summary>
        /// The start counter lives in slot Offset + 3. It comes after stop in the argument layout,
        /// even though the names suggest the reverse.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreateGdc_10546_28_Cnt_D_Start<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 3],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<int> Gdc_10546_28_Cnt_D_Start
        {
            get
            {
                return _Gdc_10546_28_Cnt_D_Start ?? (_Gdc_10546_28_Cnt_D_Start = CreateGdc_10546_28_Cnt_D_Start<int>());
            }
            set
            {
                _Gdc_10546_28_Cnt_D_Start.Value = value.Value;
            }
        }

        /// <summary>
        /// The written total lives in slot Offset + 4, the last slot in this contract.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreateGdc_10499_28_Cnt_D_Float_Mass_Write<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 4],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<double> Gdc_10499_28_Cnt_D_Float_Mass_Write
        {
            get
            {
                return _Gdc_10499_28_Cnt_D_Float_Mass_Write ?? (_Gdc_10499_28_Cnt_D_Float_Mass_Write = CreateGdc_10499_28_Cnt_D_Float_Mass_Write<double>());
            }
            set
            {
                _Gdc_10499_28_Cnt_D_Float_Mass_Write.Value = value.Value;
            }
        }

        /// <summary>
        /// This must equal the number of slots the contract reads, Offset + 0 through Offset + 4.
        /// Contracts laid out one after another in a shared argument array use it to find the next
        /// Offset, for example 0, 5, 10. Changing one without the other shifts every later contract
        /// onto the wrong arguments.
        /// </summary>
        public int StructureLength { get { return 5; } }

        /// <summary>
        /// Yields in slot order, 0 to 4, which matches the Arguments indexes used by the create
        /// methods. Reading this also creates any argument not yet built.
        /// </summary>
        public System.Collections.Generic.IEnumerable<global::HMI.Core.IArgument> ClassArguments
        {
            get
            {
                // The unit comes first because it occupies slot Offset + 0.
                yield return Gdc_42199_32_EinheitMasse_Clone_0;
                yield return Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value;
                yield return Gdc_10547_28_Cnt_D_Stop;
                yield return Gdc_10546_28_Cnt_D_Start;
                yield return Gdc_10499_28_Cnt_D_Float_Mass_Write;
            }
        }

        /// <summary>
        /// This contract adds no text resources of its own. Unit texts come from the choice list's
        /// text resource manager.
        /// </summary>
        public System.Collections.Generic.IEnumerable<global::TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
    /// <summary>
    /// Volume settings for totaliser 2. The layout matches the mass contract slot for slot, with a
    /// volume unit list and volume values in slots 0, 1 and 4.
    /// </summary>
    public class Totaliser2_Volume_DispIO_and_IO_Measurement_ES : global::HMI.Core.ContractGeneration.ContractBase
    {
        public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42198_32_EinheitVolumen_Clone_0;

        public global::HMI.Core.TypedArgument<double> _Gdc_42782_83_Set_Totaliser_Cnt2_Volume_Value;

        public global::HMI.Core.TypedArgument<int> _Gdc_10547_28_Cnt_D_Stop;

        public global::HMI.Core.TypedArgument<int> _Gdc_10546_28_Cnt_D_Start;

        public global::HMI.Core.TypedArgument<double> _Gdc_10499_28_Cnt_D_Float_Volume_Write;

        public int Offset { get; }

        public Totaliser2_Volume_DispIO_and_IO_Measurement_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset)
            :
            base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42198_32_EinheitVolumen_Clone_0<T>()
        {
            // The string names the unit list. It has to match the list the device side expects for
            // volume units.
            var enumContainer = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo<T>("gdc_42198_32_EinheitVolumen_Clone_0", this.Environment, this.TextResourceManager);
            // Raw values that are not in the volume unit list convert to null, the same as in the
            // mass contract.
            return new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 0],
                TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                container: enumContainer.All,
                converter: new global::HMI.Core.TypedArgumentConversion<Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>, T>((a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)));
        }

        public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42198_32_EinheitVolumen_Clone_0
        {
            get
            {
                return _Gdc_42198_32_EinheitVolumen_Clone_0 ?? (_Gdc_42198_32_EinheitVolumen_Clone_0 = CreateGdc_42198_32_EinheitVolumen_Clone_0<int>());
            }
            // Copies only the raw value into the cached argument.
            set
            {
                ((global::HMI.Core.TypedArgument<int>)_Gdc_42198_32_EinheitVolumen_Clone_0).Value = ((global::HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        private global::HMI.Core.TypedArgument<T> CreateGdc_42782_83_Set_Totaliser_Cnt2_Volume_Value<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 1],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<double> Gdc_42782_83_Set_Totaliser_Cnt2_Volume_Value
        {
            get
            {
                return _Gdc_42782_83_Set_Totaliser_Cnt2_Volume_Value ?? (_Gdc_42782_83_Set_Totaliser_Cnt2_Volume_Value = CreateGdc_42782_83_Set_Totaliser_Cnt2_Volume_Value<double>());
            }
            set
            {
                _Gdc_42782_83_Set_Totaliser_Cnt2_Volume_Value.Value = value.Value;
            }
        }

        private global::HMI.Core.TypedArgument<T> CreateGdc_10547_28_Cnt_D_Stop<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 2],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<int> Gdc_10547_28_Cnt_D_Stop
        {
            get
            {
                return _Gdc_10547_28_Cnt_D_Stop ?? (_Gdc_10547_28_Cnt_D_Stop = CreateGdc_10547_28_Cnt_D_Stop<int>());
            }
            set
            {
                _Gdc_10547_28_Cnt_D_Stop.Value = value.Value;
            }
        }

        private global::HMI.Core.TypedArgument<T> CreateGdc_10546_28_Cnt_D_Start<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 3],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<int> Gdc_10546_28_Cnt_D_Start
        {
            get
            {
                return _Gdc_10546_28_Cnt_D_Start ?? (_Gdc_10546_28_Cnt_D_Start = CreateGdc_10546_28_Cnt_D_Start<int>());
            }
            set
            {
                _Gdc_10546_28_Cnt_D_Start.Value = value.Value;
            }
        }

        private global::HMI.Core.TypedArgument<T> CreateGdc_10499_28_Cnt_D_Float_Volume_Write<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 4],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<double> Gdc_10499_28_Cnt_D_Float_Volume_Write
        {
            get
            {
                return _Gdc_10499_28_Cnt_D_Float_Volume_Write ?? (_Gdc_10499_28_Cnt_D_Float_Volume_Write = CreateGdc_10499_28_Cnt_D_Float_Volume_Write<double>());
            }
            set
            {
                _Gdc_10499_28_Cnt_D_Float_Volume_Write.Value = value.Value;
            }
        }

        /// <summary>
        /// Five slots, Offset + 0 to Offset + 4, matching the indexes used below.
        /// </summary>
        public int StructureLength { get { return 5; } }

        /// <summary>
        /// The order must stay the same as the slot indexes: unit, preset, stop, start, written
        /// total.
        /// </summary>
        public System.Collections.Generic.IEnumerable<global::HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return Gdc_42198_32_EinheitVolumen_Clone_0;
                yield return Gdc_42782_83_Set_Totaliser_Cnt2_Volume_Value;
                yield return Gdc_10547_28_Cnt_D_Stop;
                yield return Gdc_10546_28_Cnt_D_Start;
                yield return Gdc_10499_28_Cnt_D_Float_Volume_Write;
            }
        }

        public System.Collections.Generic.IEnumerable<global::TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
    /// <summary>
    /// Mass settings for totaliser 1. It reuses the mass unit list from the totaliser 2 contract,
    /// but binds its own counter and total values in the same five-slot layout.
    /// </summary>
    public class Totaliser1_Mass_IO2_Measurement_ES : global::HMI.Core.ContractGeneration.ContractBase
    {
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42199_32_EinheitMasse_Clone_0;

        public global::HMI.Core.TypedArgument<double> _Gdc_42795_83_Set_Totaliser_B_Tot_1_Mass_Value;

        public global::HMI.Core.TypedArgument<int> _Gdc_06451_28_Cnt_B_Stop;

        public global::HMI.Core.TypedArgument<int> _Gdc_06450_28_Cnt_B_Start;

        public global::HMI.Core.TypedArgument<double> _Gdc_06403_28_Cnt_B_Float_Mass_Write;

        public int Offset { get; }

        public Totaliser1_Mass_IO2_Measurement_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset)
            :
            base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Raw to choice conversion is the same as elsewhere: the first matching entry, or null
        /// when no entry matches.
        /// </summary>
        private Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42199_32_EinheitMasse_Clone_0<T>()
        {
            var enumContainer = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo<T>("gdc_42199_32_EinheitMasse_Clone_0", this.Environment, this.TextResourceManager);
            return new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 0],
                TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                container: enumContainer.All,
                converter: new global::HMI.Core.TypedArgumentConversion<Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>, T>((a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)));
        }

        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42199_32_EinheitMasse_Clone_0
        {
            get
            {
                return _Gdc_42199_32_EinheitMasse_Clone_0 ?? (_Gdc_42199_32_EinheitMasse_Clone_0 = CreateGdc_42199_32_EinheitMasse_Clone_0<int>());
            }
            set
            {
                ((global::HMI.Core.TypedArgument<int>)_Gdc_42199_32_EinheitMasse_Clone_0).Value = ((global::HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// The preset value for totaliser 1 is in slot Offset + 1.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreateGdc_42795_83_Set_Totaliser_B_Tot_1_Mass_Value<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 1],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<double> Gdc_42795_83_Set_Totaliser_B_Tot_1_Mass_Value
        {
            get
            {
                return _Gdc_42795_83_Set_Totaliser_B_Tot_1_Mass_Value ?? (_Gdc_42795_83_Set_Totaliser_B_Tot_1_Mass_Value = CreateGdc_42795_83_Set_Totaliser_B_Tot_1_Mass_Value<double>());
            }
            set
            {
                _Gdc_42795_83_Set_Totaliser_B_Tot_1_Mass_Value.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot Offset + 2 holds stop and slot Offset + 3 holds start, the same order as in the
        /// totaliser 2 contracts.
        /// </summary>
        private global::HMI.Core.TypedArgument<T> CreateGdc_06451_28_Cnt_B_Stop<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 2],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<int> Gdc_06451_28_Cnt_B_Stop
        {
            get
            {
                return _Gdc_06451_28_Cnt_B_Stop ?? (_Gdc_06451_28_Cnt_B_Stop = CreateGdc_06451_28_Cnt_B_Stop<int>());
            }
            set
            {
                _Gdc_06451_28_Cnt_B_Stop.Value = value.Value;
            }
        }

        private global::HMI.Core.TypedArgument<T> CreateGdc_06450_28_Cnt_B_Start<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 3],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<int> Gdc_06450_28_Cnt_B_Start
        {
            get
            {
                return _Gdc_06450_28_Cnt_B_Start ?? (_Gdc_06450_28_Cnt_B_Start = CreateGdc_06450_28_Cnt_B_Start<int>());
            }
            set
            {
                _Gdc_06450_28_Cnt_B_Start.Value = value.Value;
            }
        }

        private global::HMI.Core.TypedArgument<T> CreateGdc_06403_28_Cnt_B_Float_Mass_Write<T>()
        {
            return new global::HMI.Core.TypedArgument<T>(
                Arguments[Offset + 4],
                TextResourceManager);
        }

        public global::HMI.Core.TypedArgument<double> Gdc_06403_28_Cnt_B_Float_Mass_Write
        {
            get
            {
                return _Gdc_06403_28_Cnt_B_Float_Mass_Write ?? (_Gdc_06403_28_Cnt_B_Float_Mass_Write = CreateGdc_06403_28_Cnt_B_Float_Mass_Write<double>());
            }
            set
            {
                _Gdc_06403_28_Cnt_B_Float_Mass_Write.Value = value.Value;
            }
        }

        /// <summary>
        /// This must stay equal to the number of slots read, five, so contracts that follow in the
        /// same array line up.
        /// </summary>
        public int StructureLength { get { return 5; } }

        /// <summary>
        /// Yields in slot order. Each yield creates its argument if it has not been read yet.
        /// </summary>
        public System.Collections.Generic.IEnumerable<global::HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return Gdc_42199_32_EinheitMasse_Clone_0;
                yield return Gdc_42795_83_Set_Totaliser_B_Tot_1_Mass_Value;
                yield return Gdc_06451_28_Cnt_B_Stop;
                yield return Gdc_06450_28_Cnt_B_Start;
                yield return Gdc_06403_28_Cnt_B_Float_Mass_Write;
            }
        }

        public System.Collections.Generic.IEnumerable<global::TextResources.ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }
    }
}
