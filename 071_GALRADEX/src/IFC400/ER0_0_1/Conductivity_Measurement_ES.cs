/*
 * Exposes five consecutive slots of a shared argument array, starting at a caller-given offset, as
 * typed wrappers: three double values and two enumerated values backed by lists of named items.
 * Each wrapper is built on its first property read and cached in a public field, so repeated reads
 * return the same object. Setters copy only the value into that cached object. Enumerated slots
 * translate between a raw value and an item by matching the item's integer Value against a
 * container of items made fresh for each wrapper. ClassArguments walks all five slots in array
 * order and so builds every wrapper.
 */
using System.Linq;

namespace IFC400.ER0_0_1 {
    public class Conductivity_Measurement_ES : HMI.Core.ContractGeneration.ContractBase {
        public int Offset {
            get;
        }
        /// <summary>
        /// Only the offset is stored and no argument is read here. If the array is shorter than
        /// Offset + 5, the failure comes when the first out-of-range slot Arguments[Offset + k] is
        /// built.
        /// </summary>
        public Conductivity_Measurement_ES(HMI.Core.IArgument[] arguments, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager) {
            this.Offset = offset;
            
        }

        /// <summary>
        /// Wraps slot Offset + 0; the property below chooses double as the element type.
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateConductivity_Measurement<T>() {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> _Conductivity_Measurement;
        /// <summary>
        /// The getter builds the wrapper once through the ?? assignment and returns the cached one
        /// afterwards. The setter does not swap the wrapper but copies value.Value into it, so
        /// anyone holding the wrapper reads the new value.
        /// </summary>
        public HMI.Core.TypedArgument<double> Conductivity_Measurement {
            get {
                return _Conductivity_Measurement ?? (_Conductivity_Measurement = CreateConductivity_Measurement<double>());
            }
            set {
                _Conductivity_Measurement.Value = value.Value;
            }
        }



        /// <summary>
        /// Builds the wrapper for slot Offset + 1 with its own item container. The first conversion
        /// maps a raw value to the first item in All whose integer Value equals it, or null when
        /// none does. The second maps an item back through its integer Value. Because the container
        /// caches its items, the choice list and the lookup results refer to the same item objects.
        /// </summary>
        private Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42218_32_EinheitLeitfhigkeit_Clone_0<T>() {
            var enumContainer = new Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo<T>("gdc_42218_32_EinheitLeitfhigkeit_Clone_0", Environment, TextResourceManager);
            return new Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 1],
                TextResourceManager,
                new HMI.Core.TypedArgumentConversion<T, Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))),
                new HMI.Core.TypedArgumentConversion<Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T>, T>((a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42218_32_EinheitLeitfhigkeit_Clone_0;
        public Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42218_32_EinheitLeitfhigkeit_Clone_0 {
            get {
                return _Gdc_42218_32_EinheitLeitfhigkeit_Clone_0 ?? (_Gdc_42218_32_EinheitLeitfhigkeit_Clone_0 = CreateGdc_42218_32_EinheitLeitfhigkeit_Clone_0<int>());
            }
            set {
                _Gdc_42218_32_EinheitLeitfhigkeit_Clone_0.Value = value.Value;
            }
        }

        /// <summary>
        /// Slots Offset + 2 and Offset + 3 are plain double wrappers built like the first slot;
        /// with Offset 10 they read Arguments[12] and Arguments[13].
        /// </summary>
        private HMI.Core.TypedArgument<T> CreateGdc_33306_32_SE_COND_LIMIT_MIN<T>() {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> _Gdc_33306_32_SE_COND_LIMIT_MIN;
        public HMI.Core.TypedArgument<double> Gdc_33306_32_SE_COND_LIMIT_MIN {
            get {
                return _Gdc_33306_32_SE_COND_LIMIT_MIN ?? (_Gdc_33306_32_SE_COND_LIMIT_MIN = CreateGdc_33306_32_SE_COND_LIMIT_MIN<double>());
            }
            set {
                _Gdc_33306_32_SE_COND_LIMIT_MIN.Value = value.Value;
            }
        }

        private HMI.Core.TypedArgument<T> CreateGdc_33307_32_SE_COND_LIMIT_MAX<T>() {
            return new HMI.Core.TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public HMI.Core.TypedArgument<double> _Gdc_33307_32_SE_COND_LIMIT_MAX;
        public HMI.Core.TypedArgument<double> Gdc_33307_32_SE_COND_LIMIT_MAX {
            get {
                return _Gdc_33307_32_SE_COND_LIMIT_MAX ?? (_Gdc_33307_32_SE_COND_LIMIT_MAX = CreateGdc_33307_32_SE_COND_LIMIT_MAX<double>());
            }
            set {
                _Gdc_33307_32_SE_COND_LIMIT_MAX.Value = value.Value;
            }
        }



        /// <summary>
        /// Slot Offset + 4 uses the same item-matching scheme as slot Offset + 1, with its own
        /// container constructed with the name passed here.
        /// </summary>
        private Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreateConductivity_Measurement_Forward_Cyclic_Telegram_Mask<T>() {
            var enumContainer = new Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>("Conductivity_Measurement_Forward_Cyclic_Telegram_Mask", Environment, TextResourceManager);
            return new Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset + 4],
                TextResourceManager,
                new HMI.Core.TypedArgumentConversion<T, Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.Equality<int>(v, e.Value))),
                new HMI.Core.TypedArgumentConversion<Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T>((a, e) => global::HMI.Core.ContractGeneration.EnumFieldConverter<T>.ConvertFrom<int>(e.Value)), enumContainer.All);
        }

        public Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _Conductivity_Measurement_Forward_Cyclic_Telegram_Mask;
        public Conductivity_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> Conductivity_Measurement_Forward_Cyclic_Telegram_Mask {
            get {
                return _Conductivity_Measurement_Forward_Cyclic_Telegram_Mask ?? (_Conductivity_Measurement_Forward_Cyclic_Telegram_Mask = CreateConductivity_Measurement_Forward_Cyclic_Telegram_Mask<int>());
            }
            set {
                _Conductivity_Measurement_Forward_Cyclic_Telegram_Mask.Value = value.Value;
            }
        }

        /// <summary>
        /// Equals the number of slots read, Offset through Offset + 4, so the first slot after this
        /// structure is Offset + StructureLength.
        /// </summary>
        public int StructureLength {
            get {
                return 5;
            }
        }



        /// <summary>
        /// Yields in slot order; enumerating it calls each getter and so builds any wrapper not
        /// built yet.
        /// </summary>
        public System.Collections.Generic.IEnumerable<HMI.Core.IArgument> ClassArguments {
            get {
                yield return Conductivity_Measurement;
                yield return Gdc_42218_32_EinheitLeitfhigkeit_Clone_0;
                yield return Gdc_33306_32_SE_COND_LIMIT_MIN;
                yield return Gdc_33307_32_SE_COND_LIMIT_MAX;
                yield return Conductivity_Measurement_Forward_Cyclic_Telegram_Mask;
            }
        }
        
        /// <summary>
        /// Yields nothing, so this class contributes no text resources.
        /// </summary>
        public System.Collections.Generic.IEnumerable<TextResources.ITextResource> TextResources {
            get {
                yield break;
            }
        }
        
    }
}
namespace IFC400.ER0_0_1 {
    /// <summary>
    /// Item container for slot Offset + 1; each item gets ValuesGetter and its own id so it can
    /// look up its fields.
    /// </summary>
    public class Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo<T> : global::HMI.Core.ContractGeneration.EnumBase, global::TextResources.ILocalizable {

        /// <summary>
        /// Each item is created on first read and cached, so every read and every pass over All
        /// returns the same object.
        /// </summary>
        public Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T> _Tp_MillisiemensPerCentimeter;
        public Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T> Tp_MillisiemensPerCentimeter {
            get {
                return _Tp_MillisiemensPerCentimeter ?? (_Tp_MillisiemensPerCentimeter = new Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_MillisiemensPerCentimeter", TextResourceManager));
            }
        }
        public Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T> _Tp_MicrosiemensPerCentimeter;
        public Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T> Tp_MicrosiemensPerCentimeter {
            get {
                return _Tp_MicrosiemensPerCentimeter ?? (_Tp_MicrosiemensPerCentimeter = new Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T>(ValuesGetter, "tp_MicrosiemensPerCentimeter", TextResourceManager));
            }
        }
        /// <summary>
        /// The order here sets lookup priority: the wrapper's FirstOrDefault stops at the first
        /// item whose Value matches, so if both items had equal values, the first listed would
        /// always win.
        /// </summary>
        public System.Collections.Generic.IEnumerable<Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo_Item<T>> All {
            get {
                yield return Tp_MillisiemensPerCentimeter;
                yield return Tp_MicrosiemensPerCentimeter;
            }
        }

        public Gdc_42218_32_EinheitLeitfhigkeit_Clone_0_FormatInfo(string @name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }
    }
}
