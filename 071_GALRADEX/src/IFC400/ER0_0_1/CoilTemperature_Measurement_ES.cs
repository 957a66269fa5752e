/*
 * Exposes five consecutive entries of a shared argument array, starting at Offset, as typed
 * properties: three double values and two int values backed by combo item lists. Each property
 * builds its wrapper on first read and caches it in a public field, so later reads and
 * ClassArguments return the same objects. The two combo wrappers translate between the raw int and
 * one item of an enum container built from the environment and text resources. StructureLength
 * reports the slot count, and ClassArguments yields the wrappers in slot order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace IFC400.ER0_0_1
{
    public class CoilTemperature_Measurement_ES : ContractBase
    {
        /// <summary>
        /// Backing fields are public and start null; null means the wrapper has not been created
        /// yet, and assigning one directly replaces what the getter returns from then on.
        /// </summary>
        public TypedArgument<double> _CoilTemperature_Measurement = null;
        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<int> _Gdc_42214_32_EinheitTemperatur_Clone_0 = null;
        public TypedArgument<double> _Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0 = null;
        public TypedArgument<double> _Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0 = null;
        public CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> _CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask = null;
        /// <summary>
        /// Index in Arguments of the first of this structure's five slots; for example, Offset 10
        /// makes the properties read slots 10 to 14, so Arguments needs at least Offset + 5 entries
        /// by the time every property has been read.
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Only records the offset; no argument is touched until a property is first read, so a
        /// too-short Arguments shows up only at that read.
        /// </summary>
        public CoilTemperature_Measurement_ES(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            Offset = offset;
        }

        private TypedArgument<T> CreateCoilTemperature_Measurement<T>()
        {
            // Wraps slot Offset itself; the other creators use Offset + 1 to Offset + 4, which is
            // why StructureLength is five.
            return new TypedArgument<T>(Arguments[Offset], TextResourceManager);
        }

        public TypedArgument<double> CoilTemperature_Measurement
        {
            // The ?? assignment creates the wrapper once and reuses it, so every caller shares one
            // object bound to this slot.
            get { return _CoilTemperature_Measurement ?? (_CoilTemperature_Measurement = CreateCoilTemperature_Measurement<double>()); }
            // Copies only the incoming wrapper's Value into the cached wrapper, so the cached
            // object and its slot binding stay in place.
            set { _CoilTemperature_Measurement.Value = value.Value; }
        }

        private Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<T> CreateGdc_42214_32_EinheitTemperatur_Clone_0<T>()
        {
            // A fresh enum container per creation; because the getter caches the result, this runs
            // once per instance.
            var enumContainer  = new Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo<T>("gdc_42214_32_EinheitTemperatur_Clone_0", Environment, TextResourceManager);
            // toComboMember picks the first item in All whose Value equals the raw value under
            // EnumFieldConverter<T>.Equality, or null when none match; for example, a raw 2
            // selects whichever item reads Value 2. fromComboMember turns the chosen item's int
            // Value back into T.
            return new Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 1], TextResourceManager, new TypedArgumentConversion<T, Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }

        public Gdc_42214_32_EinheitTemperatur_Clone_0_FormatInfo_ItemTypedArgument<int> Gdc_42214_32_EinheitTemperatur_Clone_0
        {
            get { return _Gdc_42214_32_EinheitTemperatur_Clone_0 ?? (_Gdc_42214_32_EinheitTemperatur_Clone_0 = CreateGdc_42214_32_EinheitTemperatur_Clone_0<int>()); }
            // Both sides are viewed as TypedArgument<int>, so the raw int is copied rather than a
            // combo item.
            set { ((TypedArgument<int>)_Gdc_42214_32_EinheitTemperatur_Clone_0).Value = ((TypedArgument<int>)value).Value; }
        }

        private TypedArgument<T> CreateGdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 2], TextResourceManager);
        }

        public TypedArgument<double> Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0
        {
            get { return _Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0 ?? (_Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0 = CreateGdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0<double>()); }
            set { _Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0.Value = value.Value; }
        }

        private TypedArgument<T> CreateGdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0<T>()
        {
            return new TypedArgument<T>(Arguments[Offset + 3], TextResourceManager);
        }

        public TypedArgument<double> Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0
        {
            get { return _Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0 ?? (_Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0 = CreateGdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0<double>()); }
            set { _Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0.Value = value.Value; }
        }

        private CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T> CreateCoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask<T>()
        {
            var enumContainer  = new CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo<T>("CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask", Environment, TextResourceManager);
            // Same conversion pair as the unit selector, but against the mask container and slot
            // Offset + 4.
            return new CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 4], TextResourceManager, new TypedArgumentConversion<T, CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))), new TypedArgumentConversion<CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)), enumContainer.All);
        }

        public CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask_FormatInfo_ItemTypedArgument<int> CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask
        {
            get { return _CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask ?? (_CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask = CreateCoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask<int>()); }
            set { ((TypedArgument<int>)_CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask).Value = ((TypedArgument<int>)value).Value; }
        }

        public int StructureLength
        {
            // Fixed at five, the number of consecutive slots read from Offset; keep it in step
            // with the creators and ClassArguments.
            get { return 5; }
        }

        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                // Reading through the properties rather than the fields forces every wrapper to
                // exist, so enumerating creates any that are still missing.
                yield return CoilTemperature_Measurement;
                yield return Gdc_42214_32_EinheitTemperatur_Clone_0;
                yield return Gdc_33122_32_SE_SENSOR_MIN_TEMPERATURE_Clone_0;
                yield return Gdc_33126_32_SE_SENSOR_MAX_TEMPERATURE_Clone_0;
                yield return CoilTemperature_Measurement_Forward_Cyclic_Telegram_Mask;
                yield break;
            }
        }

        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                // Yields nothing; this structure adds no text resources of its own.
                yield break;
            }
        }
    }
}
