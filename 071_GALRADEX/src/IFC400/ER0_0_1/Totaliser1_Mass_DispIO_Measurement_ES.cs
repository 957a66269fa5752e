/*
 * Binds five consecutive entries of a shared argument array to typed accessors: a combo over the
 * EinheitMasse unit list, then a double, two ints and a second double. Offset marks where this
 * block begins, and each accessor reads slot Offset plus its position, which matches a
 * StructureLength of 5. Each accessor builds its wrapper on first read and keeps it in a public
 * field. The setters copy only the Value into the existing wrapper. ClassArguments lists the five
 * wrappers in slot order.
 */
namespace IFC400.ER0_0_1 {
    using System;
    using System.Linq;
    using System.Collections.Generic;
    using TextResources;
    using HMI.Core;
    using HMI.Core.ContractGeneration;
    using Components.Contract;


    public class Totaliser1_Mass_DispIO_Measurement_ES : HMI.Core.ContractGeneration.ContractBase {
        /// <summary>
        /// Public backing fields that stay null until the matching property is first read.
        /// </summary>
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42199_32_EinheitMasse_Clone_0;
        public HMI.Core.TypedArgument<double> _Gdc_42789_83_Set_Totaliser_C_Tot1_Mass_Value;
        public HMI.Core.TypedArgument<int> _Gdc_10290_28_Cnt_C_Start;
        public HMI.Core.TypedArgument<int> _Gdc_10291_28_Cnt_C_Stop;
        public HMI.Core.TypedArgument<double> _Gdc_10243_28_Cnt_C_Float_Mass_Write;

        /// <summary>
        /// Index of this block's first slot in Arguments. For example, with Offset 10 the unit
        /// combo reads slot 10 and the last double reads slot 14, so the array needs at least
        /// Offset + 5 entries.
        /// </summary>
        public int Offset {
            get;
            private set;
        }
        public Totaliser1_Mass_DispIO_Measurement_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) {
            Offset = offset;
        }

        /// <summary>
        /// Each call builds a new unit list, so items from two calls are different instances; the
        /// property below calls this once and caches the result. The first lambda maps a raw
        /// argument value v to the first entry whose Value matches, or to null when none does. The
        /// second maps an entry back to T from its int Value.
        /// </summary>
        Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42199_32_EinheitMasse_Clone_0<T>() {
            var enumContainer = new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo<T>("gdc_42199_32_EinheitMasse_Clone_0", this.Environment, this.TextResourceManager);
            return new Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<T>(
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
        public Gdc_42199_32_EinheitMasse_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42199_32_EinheitMasse_Clone_0 {
            get {
                return _Gdc_42199_32_EinheitMasse_Clone_0 ?? (_Gdc_42199_32_EinheitMasse_Clone_0 = CreateGdc_42199_32_EinheitMasse_Clone_0<int>());
            }
            // The setter copies only the value into the wrapper that already exists; it does not
            // create one. The property must therefore have been read, or the field set,
            // beforehand. Otherwise the field is null and the assignment throws
            // NullReferenceException.
            set {
                ((HMI.Core.TypedArgument<int>)_Gdc_42199_32_EinheitMasse_Clone_0).Value = ((HMI.Core.TypedArgument<int>)value).Value;
            }
        }
        HMI.Core.TypedArgument<T> CreateGdc_42789_83_Set_Totaliser_C_Tot1_Mass_Value<T>() {
            return new HMI.Core.TypedArgument<T>(
                this.Arguments[Offset + 1],
                this.TextResourceManager
            );
        }
        public HMI.Core.TypedArgument<double> Gdc_42789_83_Set_Totaliser_C_Tot1_Mass_Value {
            get {
                return _Gdc_42789_83_Set_Totaliser_C_Tot1_Mass_Value ?? (_Gdc_42789_83_Set_Totaliser_C_Tot1_Mass_Value = CreateGdc_42789_83_Set_Totaliser_C_Tot1_Mass_Value<double>());
            }
            set {
                _Gdc_42789_83_Set_Totaliser_C_Tot1_Mass_Value.Value = value.Value;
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
        HMI.Core.TypedArgument<T> CreateGdc_10243_28_Cnt_C_Float_Mass_Write<T>() {
            return new HMI.Core.TypedArgument<T>(
                this.Arguments[Offset + 4],
                this.TextResourceManager
            );
        }
        public HMI.Core.TypedArgument<double> Gdc_10243_28_Cnt_C_Float_Mass_Write {
            get {
                return _Gdc_10243_28_Cnt_C_Float_Mass_Write ?? (_Gdc_10243_28_Cnt_C_Float_Mass_Write = CreateGdc_10243_28_Cnt_C_Float_Mass_Write<double>());
            }
            set {
                _Gdc_10243_28_Cnt_C_Float_Mass_Write.Value = value.Value;
            }
        }

        /// <summary>
        /// Matches the five slots read above, Offset through Offset + 4. Adding or removing an
        /// argument means changing this count and the slot indexes together.
        /// </summary>
        public int StructureLength {
            get {
                return 5;
            }
        }
        /// <summary>
        /// Reading this builds any wrapper not yet created, in slot order.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments {
            get {
                yield return this.Gdc_42199_32_EinheitMasse_Clone_0;
                yield return this.Gdc_42789_83_Set_Totaliser_C_Tot1_Mass_Value;
                yield return this.Gdc_10290_28_Cnt_C_Start;
                yield return this.Gdc_10291_28_Cnt_C_Stop;
                yield return this.Gdc_10243_28_Cnt_C_Float_Mass_Write;
            }
        }
        /// <summary>
        /// This block supplies no text resources of its own.
        /// </summary>
        public IEnumerable<ITextResource> TextResources {
            get {
                yield break;
            }
        }
    }
}
