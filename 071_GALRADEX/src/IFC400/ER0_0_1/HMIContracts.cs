/*
 * Maps fixed five-slot windows of a shared argument array onto typed, lazily created argument
 * wrappers, and defines the option lists that some slots use as combo choices. A contract stores
 * only its Offset at construction; the first read of a property calls a generic Create method,
 * which wraps Arguments[Offset + k] either as a plain TypedArgument or as a combo argument built
 * from an option container. Combo conversion runs both ways: a raw value is matched to the first
 * option whose Value the converter calls equal, and a chosen option is turned back into a raw
 * value from its Value. Each option reads its Name, Help, Value, Image and ExtraInformation
 * through a ValuesGetter on first access and then caches them. ClassArguments yields the wrappers
 * in slot order, and StructureLength states the window size of 5.
 */
using System.Linq;

namespace IFC400.ER0_0_1
{
    /// <summary>
    /// Wraps five consecutive slots starting at Offset: slot 0 as a mass-unit combo, slots 1 and 4
    /// as doubles, and slots 2 and 3 as ints. Each wrapper is built on its first read and then kept
    /// in its public backing field.
    /// </summary>
    public class Totaliser2_Mass_DispIO_and_IO_Measurement_ES : global::HMI.Core.ContractGeneration.ContractBase
    {
        /// <summary>
        /// Backing field for the slot 0 combo. It stays null until the property getter first runs
        /// and then holds the one instance every later read returns. Because it is public, a direct
        /// assignment to it skips the lazy creation.
        /// </summary>
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42199_32_EinheitMasse_Clone_0;

        /// <summary>
        /// Backing field for the slot 1 double, filled on the first read of its property.
        /// </summary>
        public global::HMI.Core.TypedArgument<double> _Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value;

        /// <summary>
        /// Backing field for the slot 2 int.
        /// </summary>
        public global::HMI.Core.TypedArgument<int> _Gdc_10547_28_Cnt_D_Stop;

        /// <summary>
        /// Backing field for the slot 3 int.
        /// </summary>
        public global::HMI.Core.TypedArgument<int> _Gdc_10546_28_Cnt_D_Start;

        /// <summary>
        /// Backing field for the slot 4 double.
        /// </summary>
        public global::HMI.Core.TypedArgument<double> _Gdc_10499_28_Cnt_D_Float_Mass_Write;

        /// <summary>
        /// Index of this structure's first slot in Arguments, fixed at construction. For example,
        /// with Offset 10 the five properties read Arguments[10] through Arguments[14].
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Stores the offset and builds no wrappers. An Arguments sequence that does not reach
        /// Offset + 4 therefore fails only when the matching property is first read.
        /// </summary>
        public Totaliser2_Mass_DispIO_and_IO_Measurement_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset)
            :
            base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Builds the slot 0 combo argument, with a new option container on each call. Both
        /// conversion lambdas capture that container. Reading maps a raw T to the first option
        /// whose Value the converter judges equal to it, so a raw value that matches no option
        /// gives null from FirstOrDefault. Writing turns a chosen option back into T from its
        /// Value.
        /// </summary>
        private Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42199_32_EinheitMasse_Clone_0<T>()
        {
            var enumContainer = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo<T>("gdc_42199_32_EinheitMasse_Clone_0", this.Environment, this.TextResourceManager);
            // The read conversion enumerates All again on every lookup. The container caches each
            // option after it is first created, so repeated lookups return the same option
            // instances. The same All sequence is also passed as the list of selectable values.
            return new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 0],
                TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                allValues: enumContainer.All,
                fromComboMember: new global::HMI.Core.TypedArgumentConversion<Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>, T>((a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)));
        }

        /// <summary>
        /// Typed as int, so the generic factory runs with T = int and the options convert to and
        /// from int.
        /// </summary>
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42199_32_EinheitMasse_Clone_0
        {
            get
            {
                // The first read creates and caches the wrapper. Later reads return that same
                // instance, so any state the wrapper holds persists between reads.
                return _Gdc_42199_32_EinheitMasse_Clone_0 ?? (_Gdc_42199_32_EinheitMasse_Clone_0 = CreateGdc_42199_32_EinheitMasse_Clone_0<int>());
            }
            // Assignment does not replace the cached wrapper. Both sides are cast to
            // TypedArgument<int> and only Value is copied into the existing wrapper, so the getter
            // must have created it first. The cast of value throws InvalidCastException if the
            // assigned object is not a TypedArgument<int>.
            set
            {
                ((global::HMI.Core.TypedArgument<int>)_Gdc_42199_32_EinheitMasse_Clone_0).Value = ((global::HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Wraps slot 1 as a plain typed argument, with no conversion and no option list.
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
                // The factory runs with double here, so T and the property type agree.
                return _Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value ?? (_Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value = CreateGdc_42783_83_Set_Totaliser_Cnt2_Mass_Value<double>());
            }
            // Copies only Value into the wrapper the getter already created; the assigned wrapper
            // object itself is not kept.
            set
            {
                _Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value.Value = value.Value;
            }
        }

        /// <summary>
        /// Wraps slot 2 as a plain typed argument.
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
                // Lazily created with T = int, the same as the property type.
                return _Gdc_10547_28_Cnt_D_Stop ?? (_Gdc_10547_28_Cnt_D_Stop = CreateGdc_10547_28_Cnt_D_Stop<int>());
            }
            // As with the other setters, this writes into the existing wrapper rather than
            // swapping it, so a read has to come first.
            set
            {
                _Gdc_10547_28_Cnt_D_Stop.Value = value.Value;
            }
        }

        /// <summary>
        /// Wraps slot 3, next to the stop value in slot 2.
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
                // Creates the wrapper on first read and caches it.
                return _Gdc_10546_28_Cnt_D_Start ?? (_Gdc_10546_28_Cnt_D_Start = CreateGdc_10546_28_Cnt_D_Start<int>());
            }
            set
            {
                _Gdc_10546_28_Cnt_D_Start.Value = value.Value;
            }
        }

        /// <summary>
        /// Wraps slot 4, the last index this class touches.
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
                // Created with T = double on first read.
                return _Gdc_10499_28_Cnt_D_Float_Mass_Write ?? (_Gdc_10499_28_Cnt_D_Float_Mass_Write = CreateGdc_10499_28_Cnt_D_Float_Mass_Write<double>());
            }
            set
            {
                _Gdc_10499_28_Cnt_D_Float_Mass_Write.Value = value.Value;
            }
        }

        /// <summary>
        /// Fixed number of slots this class occupies. It matches the five yields in ClassArguments
        /// and the highest index used, Offset + 4.
        /// </summary>
        public int StructureLength { get { return 5; } }

        /// <summary>
        /// Yields the arguments in slot order, 0 through 4. Each yield goes through a property
        /// getter, so a full enumeration creates every wrapper, while stopping early leaves the
        /// later ones uncreated.
        /// </summary>
        public System.Collections.Generic.IEnumerable<global::HMI.Core.IArgument> ClassArguments
        {
            get
            {
                yield return Gdc_42199_32_EinheitMasse_Clone_0;
                yield return Gdc_42783_83_Set_Totaliser_Cnt2_Mass_Value;
                yield return Gdc_10547_28_Cnt_D_Stop;
                yield return Gdc_10546_28_Cnt_D_Start;
                yield return Gdc_10499_28_Cnt_D_Float_Mass_Write;
            }
        }

        /// <summary>
        /// Yields nothing, so this contract contributes no text resources.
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
    /// Same five-slot layout as the mass class above, but slot 0 uses the volume-unit combo and
    /// slots 1 and 4 carry volume values. Slots 2 and 3 share field names with the mass class, yet
    /// they index this instance's own window.
    /// </summary>
    public class Totaliser2_Volume_DispIO_and_IO_Measurement_ES : global::HMI.Core.ContractGeneration.ContractBase
    {
        /// <summary>
        /// Null until the slot 0 getter first runs.
        /// </summary>
        public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42198_32_EinheitVolumen_Clone_0;

        public global::HMI.Core.TypedArgument<double> _Gdc_42782_83_Set_Totaliser_Cnt2_Volume_Value;

        public global::HMI.Core.TypedArgument<int> _Gdc_10547_28_Cnt_D_Stop;

        public global::HMI.Core.TypedArgument<int> _Gdc_10546_28_Cnt_D_Start;

        public global::HMI.Core.TypedArgument<double> _Gdc_10499_28_Cnt_D_Float_Volume_Write;

        /// <summary>
        /// First slot index; the properties read Offset + 0 through Offset + 4.
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Stores the offset only; argument access is deferred to the property getters.
        /// </summary>
        public Totaliser2_Volume_DispIO_and_IO_Measurement_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset)
            :
            base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Like the mass unit factory, but its container is created under the volume unit's name. A
        /// raw value with no equal option maps to null.
        /// </summary>
        private Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42198_32_EinheitVolumen_Clone_0<T>()
        {
            var enumContainer = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo<T>("gdc_42198_32_EinheitVolumen_Clone_0", this.Environment, this.TextResourceManager);
            return new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 0],
                TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                allValues: enumContainer.All,
                fromComboMember: new global::HMI.Core.TypedArgumentConversion<Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_Item<T>, T>((a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)));
        }

        public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42198_32_EinheitVolumen_Clone_0
        {
            get
            {
                // Cached after the first read, with T = int.
                return _Gdc_42198_32_EinheitVolumen_Clone_0 ?? (_Gdc_42198_32_EinheitVolumen_Clone_0 = CreateGdc_42198_32_EinheitVolumen_Clone_0<int>());
            }
            // Copies Value through TypedArgument<int> casts into the cached wrapper, which must
            // already exist.
            set
            {
                ((global::HMI.Core.TypedArgument<int>)_Gdc_42198_32_EinheitVolumen_Clone_0).Value = ((global::HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Slot 1, a plain double argument.
        /// </summary>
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
            // Writes into the existing slot 1 wrapper.
            set
            {
                _Gdc_42782_83_Set_Totaliser_Cnt2_Volume_Value.Value = value.Value;
            }
        }

        /// <summary>
        /// Slot 2, a plain int argument.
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
        /// Slot 3, a plain int argument.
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
        /// Slot 4, a plain double argument and the last slot of the window.
        /// </summary>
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
        /// Matches the five slots indexed above and the five yields below.
        /// </summary>
        public int StructureLength { get { return 5; } }

        /// <summary>
        /// Same slot order as the indices; enumerating it forces each lazy wrapper to be created.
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

        /// <summary>
        /// Empty sequence; this contract supplies no text resources.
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
    /// Another five-slot contract that reuses the mass-unit combo type from the first class, with
    /// its own names for slots 1 through 4. Two instances at different offsets each build their own
    /// container and wrappers.
    /// </summary>
    public class Totaliser1_Mass_IO2_Measurement_ES : global::HMI.Core.ContractGeneration.ContractBase
    {
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42199_32_EinheitMasse_Clone_0;

        public global::HMI.Core.TypedArgument<double> _Gdc_42795_83_Set_Totaliser_B_Tot_1_Mass_Value;

        public global::HMI.Core.TypedArgument<int> _Gdc_06451_28_Cnt_B_Stop;

        public global::HMI.Core.TypedArgument<int> _Gdc_06450_28_Cnt_B_Start;

        public global::HMI.Core.TypedArgument<double> _Gdc_06403_28_Cnt_B_Float_Mass_Write;

        public int Offset { get; }

        /// <summary>
        /// Keeps the offset; no slot is read until a property is accessed.
        /// </summary>
        public Totaliser1_Mass_IO2_Measurement_ES(global::HMI.Core.IArgument[] arguments, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager, int offset)
            :
            base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        /// <summary>
        /// Same conversion pair as the first class's unit factory: raw to option by equality on
        /// Value, and option to raw through ConvertFrom.
        /// </summary>
        private Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42199_32_EinheitMasse_Clone_0<T>()
        {
            var enumContainer = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo<T>("gdc_42199_32_EinheitMasse_Clone_0", this.Environment, this.TextResourceManager);
            return new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 0],
                TextResourceManager,
                new global::HMI.Core.TypedArgumentConversion<T, Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality(v, e.Value))),
                allValues: enumContainer.All,
                fromComboMember: new global::HMI.Core.TypedArgumentConversion<Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_Item<T>, T>((a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom(e.Value)));
        }

        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42199_32_EinheitMasse_Clone_0
        {
            get
            {
                // Lazily created with T = int and cached.
                return _Gdc_42199_32_EinheitMasse_Clone_0 ?? (_Gdc_42199_32_EinheitMasse_Clone_0 = CreateGdc_42199_32_EinheitMasse_Clone_0<int>());
            }
            // Copies only Value into the already created slot 0 wrapper.
            set
            {
                ((global::HMI.Core.TypedArgument<int>)_Gdc_42199_32_EinheitMasse_Clone_0).Value = ((global::HMI.Core.TypedArgument<int>)value).Value;
            }
        }

        /// <summary>
        /// Slot 1, a plain double argument.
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
        /// Slot 2, a plain int argument.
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

        /// <summary>
        /// Slot 3, a plain int argument.
        /// </summary>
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

        /// <summary>
        /// Slot 4, a plain double argument.
        /// </summary>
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
        /// Window size, equal to the count yielded by ClassArguments.
        /// </summary>
        public int StructureLength { get { return 5; } }

        /// <summary>
        /// Yields in slot order, 0 to 4.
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

namespace IFC400.ER0_0_1 {
	/// <summary>
	/// Combo item whose name, help, value, image and extra information are read on first access.
	/// </summary>
	public class Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T> {
		/// <summary>
		/// ValuesGetter handed in by the container. Every field lookup passes it to the converter
		/// together with id and a field name.
		/// </summary>
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		/// <summary>
		/// Identifies this option. Each lookup combines it with a field name such as Name or Value.
		/// </summary>
		private System.String id;
		private TextResources.ITextResourceManager textResourceManager;
		private System.String _Name;
		/// <summary>
		/// Each _isParsed flag records that its field was already looked up, so a looked-up null or
		/// zero is not fetched again.
		/// </summary>
		private System.Boolean _Name_isParsed;
		private System.String _Help;
		private System.Boolean _Help_isParsed;
		private System.Int32 _Value;
		private System.Boolean _Value_isParsed;
		private System.String _Image;
		private System.Boolean _Image_isParsed;
		private System.String _ExtraInformation;
		private System.Boolean _ExtraInformation_isParsed;
		/// <summary>
		/// Only stores its inputs; no field is looked up until its property is first read.
		/// </summary>
		public Gdc_05408_28_CO_B_Simulation_Control_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, System.String id, TextResources.ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		public System.String Name {
			get {
				// The flag is set before the conversion runs, so a conversion that throws is not
				// retried, and later reads return the field's default.
				if (!_Name_isParsed) {
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		public System.String Help {
			get {
				if (!_Help_isParsed) {
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		/// <summary>
		/// Read as Int32 whatever T is; the explicit interface member below converts it to T.
		/// </summary>
		public System.Int32 Value {
			get {
				if (!_Value_isParsed) {
					_Value_isParsed = true;
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<System.Int32>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		public System.String Image {
			get {
				if (!_Image_isParsed) {
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		public System.String ExtraInformation {
			get {
				if (!_ExtraInformation_isParsed) {
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		/// <summary>
		/// Implements the interface's Value by converting the cached int to T. With T = int, as the
		/// contracts use it, this is an int-to-int conversion.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
		/// <summary>
		/// The interface's Name is converted from the cached string on every call; only the string
		/// is cached, not the converted resource.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
		/// <summary>
		/// The string is passed through the converter on each access, like Name and Help.
		/// </summary>
		System.String HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}
}
namespace IFC400.ER0_0_1 {
	/// <summary><![CDATA[
	/// Contract class 'CurrentOutBSimulationValid_FormatInfo':
	/// 
	/// Combo items:
	/// - SimulationValidValue0_Text
	/// - SimulationValidValue1_Text]]>
	/// </summary>
	public class CurrentOutBSimulationValid_FormatInfo<T>: HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable {
		/// <summary>
		/// Passes name, environment and text manager straight to the base. The ValuesGetter and
		/// TextResourceManager that the options receive come from there.
		/// </summary>
		public CurrentOutBSimulationValid_FormatInfo(System.String name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {
		}
		#region -------------------------------------------- Enum Fields Typed --------------------------------------------
		/// <summary>
		/// Combo item 'SimulationValidValue0_Text'
		/// </summary>
		public IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text {
			// Creates this option on first read with a fixed id, and returns the same instance
			// afterwards.
			get { return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager)); }
		}
		/// <summary>
		/// Public backing field; null until the property above is first read.
		/// </summary>
		public IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
		/// <summary>
		/// Combo item 'SimulationValidValue1_Text'
		/// </summary>
		public IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text {
			// Second option, created lazily with its own id.
			get { return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager)); }
		}
		public IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
		/// <summary>
		/// enumerate all fields
		/// </summary>
		public System.Collections.Generic.IEnumerable<IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T>> All {
			// Yields the two options in declared order. A FirstOrDefault lookup over this sequence
			// picks the first one when both report equal Values.
			get {
				yield return SimulationValidValue0_Text;
				yield return SimulationValidValue1_Text;
			}
		}
		#endregion -------------------------------------------- Enum Fields Typed --------------------------------------------
	}
}
namespace IFC400.ER0_0_1 {
	/// <summary>
	/// Combo argument over CurrentOutBSimulationValid options. It also exposes itself through the
	/// IStandardComboMember-based interface, so callers can work with the options without naming
	/// the concrete item type.
	/// </summary>
	public class CurrentOutBSimulationValid_FormatInfo_ItemTypedArgument<T>: HMI.Core.ComboTypedArgument<T, IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument {
		/// <summary>
		/// Passes every argument unchanged to ComboTypedArgument.
		/// </summary>
		public CurrentOutBSimulationValid_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
		}
		#region HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>
		/// <summary>
		/// The get returns the base's typed option as the interface type. The set casts back to the
		/// concrete item, so assigning an IStandardComboMember&lt;T&gt; of another class throws
		/// InvalidCastException, while null passes through the cast.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T>)value; }
		/// <summary>
		/// Re-yields each base option, typed as the interface, lazily and again on every
		/// enumeration.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (IFC400.ER0_0_1.CurrentOutBSimulationValid_FormatInfo_Item<T> item in base.AllValues) { yield return item; } } }
		#endregion
	}
}
namespace IFC400.ER0_0_1 {
	/// <summary>
	/// Combo item whose name, help, value, image and extra information are read on first access.
	/// </summary>
	public class CurrentOutBSimulationValid_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T> {
		/// <summary>
		/// Same lazy per-field lookup pattern as the simulation control item above, keyed by this
		/// option's id.
		/// </summary>
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private System.String id;
		private TextResources.ITextResourceManager textResourceManager;
		private System.String _Name;
		private System.Boolean _Name_isParsed;
		private System.String _Help;
		private System.Boolean _Help_isParsed;
		private System.Int32 _Value;
		private System.Boolean _Value_isParsed;
		private System.String _Image;
		private System.Boolean _Image_isParsed;
		private System.String _ExtraInformation;
		private System.Boolean _ExtraInformation_isParsed;
		/// <summary>
		/// Stores its inputs; the lookups happen on first property access.
		/// </summary>
		public CurrentOutBSimulationValid_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, System.String id, TextResources.ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		public System.String Name {
			get {
				// The flag is set first, so the converter runs at most once for Name, even if it
				// throws.
				if (!_Name_isParsed) {
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		public System.String Help {
			get {
				if (!_Help_isParsed) {
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		/// <summary>
		/// Cached Int32, fetched once through the converter under the field name Value.
		/// </summary>
		public System.Int32 Value {
			get {
				if (!_Value_isParsed) {
					_Value_isParsed = true;
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<System.Int32>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		public System.String Image {
			get {
				if (!_Image_isParsed) {
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		public System.String ExtraInformation {
			get {
				if (!_ExtraInformation_isParsed) {
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		/// <summary>
		/// Converts the cached int to T each time it is accessed.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
		/// <summary>
		/// Builds the interface's Name and Help from the cached strings on every access.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
		System.String HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}
}
namespace IFC400.ER0_0_1 {
	/// <summary>
	/// Five-slot contract: slot 0 is a simulation control combo, slot 1 a double value, slot 2 a
	/// unit combo, slot 3 a validity combo and slot 4 a read-only-flag combo. Each wrapper is
	/// created lazily on first read, and setters copy Value into the existing wrapper.
	/// </summary>
	public class FrequencyOutBSimulation_ES: HMI.Core.ContractGeneration.ContractBase {
		/// <summary>
		/// Only records the offset; no slot is touched here.
		/// </summary>
		public FrequencyOutBSimulation_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) {
			Offset = offset;
		}
		#region -------------------------------------------- Class Fields Typed --------------------------------------------
		/// <summary>
		/// Class field 'gdc_05921_28_FO_B_Simulation_Control'
		/// </summary>
		public IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_ItemTypedArgument<int> Gdc_05921_28_FO_B_Simulation_Control {
			get {
				// Cached after the first read, with T = int.
				return _Gdc_05921_28_FO_B_Simulation_Control ?? (_Gdc_05921_28_FO_B_Simulation_Control = CreateGdc_05921_28_FO_B_Simulation_Control<int>());
			}
			// Copies Value through TypedArgument<int> casts, so the getter has to have run first.
			set {
				((HMI.Core.TypedArgument<int>)_Gdc_05921_28_FO_B_Simulation_Control).Value = ((HMI.Core.TypedArgument<int>)value).Value;
			}
		}
		/// <summary>
		/// Slot 0 is read as Arguments[Offset], the same index as Offset + 0 elsewhere. Equality
		/// gets an explicit int type argument, matching the int Value each option reports. A raw
		/// value equal to no option's Value maps to null.
		/// </summary>
		private IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_ItemTypedArgument<T> CreateGdc_05921_28_FO_B_Simulation_Control<T>() {
			IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo<T> enumContainer = new IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo<T>("gdc_05921_28_FO_B_Simulation_Control", Environment, TextResourceManager);
			return new IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager, (HMI.Core.IArgument a, T v) => {
				return enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value));
			}, (HMI.Core.IArgument a, IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		/// <summary>
		/// Public backing field for slot 0; null until first read.
		/// </summary>
		public IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_ItemTypedArgument<int> _Gdc_05921_28_FO_B_Simulation_Control;
		/// <summary>
		/// Class field 'gdc_05922_28_FO_B_Simulation_Value'
		/// </summary>
		public HMI.Core.TypedArgument<System.Double> Gdc_05922_28_FO_B_Simulation_Value {
			get {
				// First read creates the slot 1 double wrapper.
				return _Gdc_05922_28_FO_B_Simulation_Value ?? (_Gdc_05922_28_FO_B_Simulation_Value = CreateGdc_05922_28_FO_B_Simulation_Value<double>());
			}
			set {
				// Keeps the existing wrapper and copies only its Value.
				_Gdc_05922_28_FO_B_Simulation_Value.Value = value.Value;
			}
		}
		/// <summary>
		/// Slot 1 is a plain typed argument, with no option list.
		/// </summary>
		private HMI.Core.TypedArgument<T> CreateGdc_05922_28_FO_B_Simulation_Value<T>() {
			return new HMI.Core.TypedArgument<T>(Arguments[Offset + 1], TextResourceManager);
		}
		public HMI.Core.TypedArgument<System.Double> _Gdc_05922_28_FO_B_Simulation_Value;
		/// <summary>
		/// Class field 'gdc_04406_32_unit_Hz'
		/// </summary>
		public IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<int> Gdc_04406_32_unit_Hz {
			// Slot 2 combo, cached after first read.
			get {
				return _Gdc_04406_32_unit_Hz ?? (_Gdc_04406_32_unit_Hz = CreateGdc_04406_32_unit_Hz<int>());
			}
			set {
				((HMI.Core.TypedArgument<int>)_Gdc_04406_32_unit_Hz).Value = ((HMI.Core.TypedArgument<int>)value).Value;
			}
		}
		/// <summary>
		/// Builds the slot 2 combo from its own option container, using the same pair of
		/// conversions as slot 0.
		/// </summary>
		private IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<T> CreateGdc_04406_32_unit_Hz<T>() {
			IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo<T> enumContainer = new IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo<T>("gdc_04406_32_unit_Hz", Environment, TextResourceManager);
			return new IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 2], TextResourceManager, (HMI.Core.IArgument a, T v) => {
				return enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value));
			}, (HMI.Core.IArgument a, IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public IFC400.ER0_0_1.Gdc_04406_32_unit_Hz_FormatInfo_ItemTypedArgument<int> _Gdc_04406_32_unit_Hz;
		/// <summary>
		/// Class field 'FrequencyOutBSimulationValid'
		/// </summary>
		public IFC400.ER0_0_1.FrequencyOutBSimulationValid_FormatInfo_ItemTypedArgument<int> FrequencyOutBSimulationValid {
			// Slot 3 combo, cached after first read.
			get {
				return _FrequencyOutBSimulationValid ?? (_FrequencyOutBSimulationValid = CreateFrequencyOutBSimulationValid<int>());
			}
			set {
				((HMI.Core.TypedArgument<int>)_FrequencyOutBSimulationValid).Value = ((HMI.Core.TypedArgument<int>)value).Value;
			}
		}
		/// <summary>
		/// Slot 3 combo, whose option container is named FrequencyOutBSimulationValid.
		/// </summary>
		private IFC400.ER0_0_1.FrequencyOutBSimulationValid_FormatInfo_ItemTypedArgument<T> CreateFrequencyOutBSimulationValid<T>() {
			IFC400.ER0_0_1.FrequencyOutBSimulationValid_FormatInfo<T> enumContainer = new IFC400.ER0_0_1.FrequencyOutBSimulationValid_FormatInfo<T>("FrequencyOutBSimulationValid", Environment, TextResourceManager);
			return new IFC400.ER0_0_1.FrequencyOutBSimulationValid_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 3], TextResourceManager, (HMI.Core.IArgument a, T v) => {
				return enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value));
			}, (HMI.Core.IArgument a, IFC400.ER0_0_1.FrequencyOutBSimulationValid_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public IFC400.ER0_0_1.FrequencyOutBSimulationValid_FormatInfo_ItemTypedArgument<int> _FrequencyOutBSimulationValid;
		/// <summary>
		/// Class field 'SimulationReadOnlyFalse'
		/// </summary>
		public IFC400.ER0_0_1.SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse {
			// Slot 4 combo, cached after first read.
			get {
				return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
			}
			set {
				((HMI.Core.TypedArgument<int>)_SimulationReadOnlyFalse).Value = ((HMI.Core.TypedArgument<int>)value).Value;
			}
		}
		/// <summary>
		/// Slot 4 combo, the last index in the window.
		/// </summary>
		private IFC400.ER0_0_1.SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>() {
			IFC400.ER0_0_1.SimulationReadOnlyFalse_FormatInfo<T> enumContainer = new IFC400.ER0_0_1.SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
			return new IFC400.ER0_0_1.SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, (HMI.Core.IArgument a, T v) => {
				return enumContainer.All.FirstOrDefault(e => HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value));
			}, (HMI.Core.IArgument a, IFC400.ER0_0_1.SimulationReadOnlyFalse_FormatInfo_Item<T> e) => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value), enumContainer.All);
		}
		public IFC400.ER0_0_1.SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
		#endregion -------------------------------------------- Class Fields Typed --------------------------------------------
		#region -------------------------------------------- Structure Management --------------------------------------------
		/// <summary>
		/// The length of the structure in an array. Same value as count of the items in <c>ClassArguments</c>.
		/// </summary>
		public int StructureLength {
			// Equal to the five yields below and to the slot span, Offset through Offset + 4.
			get {
				return 5;
			}
		}
		/// <summary>
		/// The <c>Offset</c> of the class in an array (the structure) of values. The index of the first value.
		/// </summary>
		public int Offset {
			// Set only in the constructor and never changed afterwards.
			get;
		}
		#endregion -------------------------------------------- Structure Management --------------------------------------------
		#region -------------------------------------------- IEnumerable ... ClassArguments --------------------------------------------
		/// <summary>
		/// The class fields as an enumerator. This enumeration is just for internal use. You may access the class fields directly.
		/// </summary>
		public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments {
			// Yields in slot order. Enumerating to the end creates all five wrappers through their
			// getters.
			get {
				yield return Gdc_05921_28_FO_B_Simulation_Control;
				yield return Gdc_05922_28_FO_B_Simulation_Value;
				yield return Gdc_04406_32_unit_Hz;
				yield return FrequencyOutBSimulationValid;
				yield return SimulationReadOnlyFalse;
			}
		}
		#endregion
		#region -------------------------------------------- IEnumerable ... TextResources --------------------------------------------
		/// <summary>
		/// The language specific resources as enumerator. You have to handle these items, if you like to work with the different resource languages. This enumeration is just for internal use. 
		/// </summary>
		public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources {
			// Yields no items.
			get {
				yield break;
			}
		}
		#endregion
	}
}
namespace IFC400.ER0_0_1 {
	/// <summary>
	/// Combo item whose name, help, value, image and extra information are read on first access.
	/// </summary>
	public class Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T>: HMI.Core.ContractGeneration.IStandardComboMember<T> {
		/// <summary>
		/// Option of the simulation control combo. Its fields are fetched one by one through the
		/// ValuesGetter, using id and the field name.
		/// </summary>
		private HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter;
		private System.String id;
		private TextResources.ITextResourceManager textResourceManager;
		private System.String _Name;
		private System.Boolean _Name_isParsed;
		private System.String _Help;
		private System.Boolean _Help_isParsed;
		private System.Int32 _Value;
		private System.Boolean _Value_isParsed;
		private System.String _Image;
		private System.Boolean _Image_isParsed;
		private System.String _ExtraInformation;
		private System.Boolean _ExtraInformation_isParsed;
		/// <summary>
		/// Keeps the getter, the id and the text manager; nothing is looked up yet.
		/// </summary>
		public Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item(HMI.Core.ContractGeneration.EnumFieldConverter.ValuesGetter dataGetter, System.String id, TextResources.ITextResourceManager textResourceManager) {
			this.dataGetter = dataGetter;
			this.id = id;
			this.textResourceManager = textResourceManager;
		}
		public System.String Name {
			get {
				// The flag is set before the lookup, so each field's converter runs at most once
				// per option.
				if (!_Name_isParsed) {
					_Name_isParsed = true;
					_Name = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Name");
				}
				return _Name;
			}
		}
		public System.String Help {
			get {
				if (!_Help_isParsed) {
					_Help_isParsed = true;
					_Help = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Help");
				}
				return _Help;
			}
		}
		/// <summary>
		/// The Int32 that combo matching compares against the raw slot value.
		/// </summary>
		public System.Int32 Value {
			get {
				if (!_Value_isParsed) {
					_Value_isParsed = true;
					_Value = HMI.Core.ContractGeneration.EnumFieldConverter<System.Int32>.Convert(dataGetter, id, "Value");
				}
				return _Value;
			}
		}
		public System.String Image {
			get {
				if (!_Image_isParsed) {
					_Image_isParsed = true;
					_Image = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "Image");
				}
				return _Image;
			}
		}
		public System.String ExtraInformation {
			get {
				if (!_ExtraInformation_isParsed) {
					_ExtraInformation_isParsed = true;
					_ExtraInformation = HMI.Core.ContractGeneration.EnumFieldConverter<System.String>.Convert(dataGetter, id, "ExtraInformation");
				}
				return _ExtraInformation;
			}
		}
		/// <summary>
		/// Converts the cached int to T; a combo write sends this value back to the argument.
		/// </summary>
		T HMI.Core.ContractGeneration.IStandardComboMember<T>.Value => HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(Value);
		/// <summary>
		/// Name and Help go through the converter on every access; only the underlying strings are
		/// cached.
		/// </summary>
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Name => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Name);
		TextResources.ITextResource HMI.Core.ContractGeneration.IStandardComboMember<T>.Help => HMI.Core.ContractGeneration.EnumFieldConverter<TextResources.ITextResource>.ConvertFrom<string>(Help);
		System.String HMI.Core.ContractGeneration.IStandardComboMember<T>.ExtraInformation => HMI.Core.ContractGeneration.EnumFieldConverter<string>.ConvertFrom<string>(ExtraInformation);
	}
}
namespace IFC400.ER0_0_1 {
	/// <summary><![CDATA[
	/// Contract class 'Gdc_05921_28_FO_B_Simulation_Control_FormatInfo':
	/// 
	/// Combo items:
	/// - gdc_05921_36_0_Text
	/// - gdc_05921_36_1_Text]]>
	/// </summary>
	public class Gdc_05921_28_FO_B_Simulation_Control_FormatInfo<T>: HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable {
		/// <summary>
		/// Options come from the base's ValuesGetter, keyed by this container's name.
		/// </summary>
		public Gdc_05921_28_FO_B_Simulation_Control_FormatInfo(System.String name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {
		}
		#region -------------------------------------------- Enum Fields Typed --------------------------------------------
		/// <summary>
		/// Combo item 'gdc_05921_36_0_Text'
		/// </summary>
		public IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T> Gdc_05921_36_0_Text {
			// Created once with a fixed id, so every enumeration of All returns the same instance.
			get { return _Gdc_05921_36_0_Text ?? (_Gdc_05921_36_0_Text = new IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05921_36_0_Text", TextResourceManager)); }
		}
		/// <summary>
		/// Public backing field; null until the option is first read.
		/// </summary>
		public IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T> _Gdc_05921_36_0_Text;
		/// <summary>
		/// Combo item 'gdc_05921_36_1_Text'
		/// </summary>
		public IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T> Gdc_05921_36_1_Text {
			// Second option, created lazily under its own id.
			get { return _Gdc_05921_36_1_Text ?? (_Gdc_05921_36_1_Text = new IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T>(ValuesGetter, "gdc_05921_36_1_Text", TextResourceManager)); }
		}
		public IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T> _Gdc_05921_36_1_Text;
		/// <summary>
		/// enumerate all fields
		/// </summary>
		public System.Collections.Generic.IEnumerable<IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T>> All {
			// Yields the two options in declared order; a matching lookup returns the first option
			// whose Value is equal.
			get {
				yield return Gdc_05921_36_0_Text;
				yield return Gdc_05921_36_1_Text;
			}
		}
		#endregion -------------------------------------------- Enum Fields Typed --------------------------------------------
	}
}
namespace IFC400.ER0_0_1 {
	/// <summary>
	/// Combo argument over simulation control options. It also implements the
	/// IStandardComboMember-based interface for callers that do not use the concrete option type.
	/// </summary>
	public class Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_ItemTypedArgument<T>: HMI.Core.ComboTypedArgument<T, IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>, HMI.Core.IArgument {
		/// <summary>
		/// Hands every argument unchanged to the ComboTypedArgument base.
		/// </summary>
		public Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T>, T> fromComboMember, System.Collections.Generic.IEnumerable<IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {
		}
		#region HMI.Core.IComboTypedArgument<T,HMI.Core.ContractGeneration.IStandardComboMember<T>>
		/// <summary>
		/// The set casts to the concrete option class, so another IStandardComboMember&lt;T&gt;
		/// implementation throws InvalidCastException, and null passes the cast.
		/// </summary>
		HMI.Core.ContractGeneration.IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T>)value; }
		/// <summary>
		/// Upcasts each base option while yielding, so a new pass runs on every enumeration.
		/// </summary>
		System.Collections.Generic.IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (IFC400.ER0_0_1.Gdc_05921_28_FO_B_Simulation_Control_FormatInfo_Item<T> item in base.AllValues) { yield return item; } } }
		#endregion
	}
}
