/*
 * Binds the five argument slots that start at Offset to typed accessors. The first is a combo over
 * the EinheitVolumen unit list at Offset; then come a double, two ints and a double at Offset + 1
 * to Offset + 4. Its layout and lazy pattern match the mass block; only the unit list type and the
 * two double arguments differ. The int arguments carry the same names as in the mass block, but
 * they read this block's own slots.
 */
namespace IFC400.ER0_0_1 {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using Components.Contract;


    public class Totaliser1_Volume_DispIO_Measurement_ES : HMI.Core.ContractGeneration.ContractBase {
        /// <summary>
        /// These stay null until the matching property is read; from then on, that same wrapper is
        /// returned on every later read.
        /// </summary>
        public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42198_32_EinheitVolumen_Clone_0;
        public HMI.Core.TypedArgument<double> _Gdc_42788_83_Set_Totaliser_C_Tot1_Volume_Value;
        public HMI.Core.TypedArgument<int> _Gdc_10290_28_Cnt_C_Start;
        public HMI.Core.TypedArgument<int> _Gdc_10291_28_Cnt_C_Stop;
        public HMI.Core.TypedArgument<double> _Gdc_10243_28_Cnt_C_Float_Volume_Write;

        /// <summary>
        /// Set once by the constructor. With Offset 0 this block uses slots 0 to 4; with Offset 5
        /// it uses slots 5 to 9.
        /// </summary>
        public int Offset {
            get;
            private set;
        }
        public Totaliser1_Volume_DispIO_Measurement_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) {
            Offset = offset;
        }

        /// <summary>
        /// The unit list is created per call and captured by both lambdas, so lookups and AllValues
        /// share the same cached items. A lookup by raw value takes the first entry, in All order,
        /// whose Value equals v according to EnumFieldConverter.Equality. If no entry matches, such
        /// as for a raw number the list does not contain, the lookup gives null.
        /// </summary>
        Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42198_32_EinheitVolumen_Clone_0<T>() {
            var enumContainer = new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo<T>("gdc_42198_32_EinheitVolumen_Clone_0", this.Environment, this.TextResourceManager);
            return new Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<T>(
                this.Arguments[Offset],
                this.TextResourceManager,
                (a, v) => {
                    return enumContainer.All.FirstOrDefault(e => {
                        return EnumFieldConverter<T>.Equality<int>(v, e.Value);
                    });
                },
                (a, e) => {
                    return EnumFieldConverter<T>.ConvertFrom<int>(e.Value);
                },
                enumContainer.All
            );
        }
        public Gdc_42198_32_EinheitVolumen_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42198_32_EinheitVolumen_Clone_0 {
            get {
                return _Gdc_42198_32_EinheitVolumen_Clone_0 ?? (_Gdc_42198_32_EinheitVolumen_Clone_0 = CreateGdc_42198_32_EinheitVolumen_Clone_0<int>());
            }
            // Precondition: the field must already hold a wrapper. The incoming combo's value is
            // copied in rather than the combo itself, so the cached instance and its conversion
            // lambdas stay in place.
            set {
                ((HMI.Core.TypedArgument<int>)_Gdc_42198_32_EinheitVolumen_Clone_0).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }
        HMI.Core.TypedArgument<T> CreateGdc_42788_83_Set_Totaliser_C_Tot1_Volume_Value<T>() {
            return new HMI.Core.TypedArgument<T>(
                this.Arguments[Offset + 1],
                this.TextResourceManager
            );
        }
        public HMI.Core.TypedArgument<double> Gdc_42788_83_Set_Totaliser_C_Tot1_Volume_Value {
            get {
                return _Gdc_42788_83_Set_Totaliser_C_Tot1_Volume_Value ?? (_Gdc_42788_83_Set_Totaliser_C_Tot1_Volume_Value = CreateGdc_42788_83_Set_Totaliser_C_Tot1_Volume_Value<double>());
            }
            set {
                // Like the other setters, this replaces only the Value of the cached argument and
                // keeps its slot binding.
                _Gdc_42788_83_Set_Totaliser_C_Tot1_Volume_Value.Value = value.Value;
            }
        }
        HMI.Core.TypedArgument<T> CreateGdc_10290_28_Cnt_C_Start<T>() {
            return new HMI.Core.TypedArgument<T>(
                this.Arguments[Offset + 2],
                this.TextResourceManager
            );
        }
        public HMI.Core.TypedArgument<int> Gdc_10290_28_Cnt_C_Start {
            get {
                return _Gdc_10290_28_Cnt_C_Start ?? (_Gdc_10290_28_Cnt_C_Start = CreateGdc_10290_28_Cnt_C_Start<int>());
            }
            set {
                _Gdc_10290_28_Cnt_C_Start.Value = value.Value;
            }
        }
        HMI.Core.TypedArgument<T> CreateGdc_10291_28_Cnt_C_Stop<T>() {
            return new HMI.Core.TypedArgument<T>(
                this.Arguments[Offset + 3],
                this.TextResourceManager
            );
        }
        public HMI.Core.TypedArgument<int> Gdc_10291_28_Cnt_C_Stop {
            get {
                return _Gdc_10291_28_Cnt_C_Stop ?? (_Gdc_10291_28_Cnt_C_Stop = CreateGdc_10291_28_Cnt_C_Stop<int>());
            }
            set {
                _Gdc_10291_28_Cnt_C_Stop.Value = value.Value;
            }
        }
        HMI.Core.TypedArgument<T> CreateGdc_10243_28_Cnt_C_Float_Volume_Write<T>() {
            return new HMI.Core.TypedArgument<T>(
                this.Arguments[Offset + 4],
                this.TextResourceManager
            );
        }
        public HMI.Core.TypedArgument<double> Gdc_10243_28_Cnt_C_Float_Volume_Write {
            get {
                return _Gdc_10243_28_Cnt_C_Float_Volume_Write ?? (_Gdc_10243_28_Cnt_C_Float_Volume_Write = CreateGdc_10243_28_Cnt_C_Float_Volume_Write<double>());
            }
            set {
                _Gdc_10243_28_Cnt_C_Float_Volume_Write.Value = value.Value;
            }
        }

        /// <summary>
        /// The number of slots this block consumes. This count and the Offset + n indexes above
        /// must change together.
        /// </summary>
        public int StructureLength {
            get {
                return 5;
            }
        }
        /// <summary>
        /// Yields the wrappers in slot order, starting at Offset, and builds any wrapper that was
        /// not yet created.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments {
            get {
                yield return this.Gdc_42198_32_EinheitVolumen_Clone_0;
                yield return this.Gdc_42788_83_Set_Totaliser_C_Tot1_Volume_Value;
                yield return this.Gdc_10290_28_Cnt_C_Start;
                yield return this.Gdc_10291_28_Cnt_C_Stop;
                yield return this.Gdc_10243_28_Cnt_C_Float_Volume_Write;
            }
        }
        /// <summary>
        /// Empty: this block adds no text resources.
        /// </summary>
        public IEnumerable<ITextResource> TextResources {
            get {
                yield break;
            }
        }
    }
}
