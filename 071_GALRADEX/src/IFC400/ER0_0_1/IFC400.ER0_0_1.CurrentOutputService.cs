/*
 * Maps a flat block of 163 untyped arguments, starting at a caller-chosen offset, onto typed combo
 * arguments and three nested terminal groups. Each typed argument is built on its first access
 * from one fixed slot, Offset plus a constant, and cached in a public field. The constructor
 * touches every property through the MeasurementUnits and HardwareOutputs lists, so all of them
 * exist once construction ends. ClassArguments walks the same slots in ascending index order.
 * StructureLength gives the size of the block, so a parent can place the next block right after
 * it.
 */
#pragma warning disable

namespace IFC400.ER0_0_1
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using TextResources;
    using Components.Contract;
    using global::CurrentOutputService.Contract.GDC;
    using HMI.Core;
    using HMI.Core.ContractGeneration;


    /// <summary>
    /// StructureLength and ClassArguments describe the same block: its highest slot, Offset + 162,
    /// plus one gives 163.
    /// </summary>
    public class CurrentOutputService : ContractBase, global::CurrentOutputService.Contract.GDC.ICurrentOutputContract, IHmiContract
    {
        /// <summary>
        /// Cache for the property of the same name, null until that property's getter first runs;
        /// after the constructor has run, none of these fields is null.
        /// </summary>
        public Gdc_42098_32_Hardware_C_FormatInfo_ItemTypedArgument<int> _Gdc_42098_32_Hardware_C;
        /// <summary>
        /// The terminal caches are filled by the TerminalA_ES, TerminalB_ES and TerminalC_ES
        /// getters, which construct each group at its own offset.
        /// </summary>
        public TerminalA_ES _TerminalA_ES;
        public TerminalB_ES _TerminalB_ES;
        public TerminalC_ES _TerminalC_ES;
        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<int> _Gdc_42210_32_EinheitMassendurchfluss;
        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<int> _Gdc_32367_32_unit_class_volume_flow;
        public Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_ItemTypedArgument<int> _Gdc_42202_32_EinheitGeschwindigkeit;
        public Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<int> _Gdc_42214_32_EinheitTemperatur;
        public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<int> _Gdc_42218_32_EinheitLeitfhigkeit;
        public Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument<int> _Gdc_04400_32_unit_percent;
        public Gdc_42185_32_unit_pressure_FormatInfo_ItemTypedArgument<int> _Gdc_42185_32_unit_pressure;
        public Gdc_42096_32_Hardware_A_FormatInfo_ItemTypedArgument<int> _Gdc_42096_32_Hardware_A;
        public Gdc_42097_32_Hardware_B_FormatInfo_ItemTypedArgument<int> _Gdc_42097_32_Hardware_B;

        /// <summary>
        /// This is the usual entry point. It always places the block at index 0 of the context's
        /// argument array.
        /// </summary>
        public CurrentOutputService(IHmiContractContext context)
            : this(context.Arguments, context.Environment, context.TextResourceManager, 0)
        {
        }

        /// <summary>
        /// The list order is velocity, mass flow, temperature, conductivity, volume flow, percent,
        /// pressure, which is not the slot order (154 to 160), so callers should not derive slot
        /// positions from it.
        /// </summary>
        public IEnumerable<TypedArgument<int>> MeasurementUnits { get; }

        /// <summary>
        /// Each tuple pairs a hardware selector with the terminal group it belongs to: A with
        /// TerminalA_ES, B with TerminalB_ES, C with TerminalC_ES.
        /// </summary>
        public IEnumerable<(IComboTypedArgument<int, IStandardComboMember<int>>, global::CurrentOutputService.Contract.GDC.ICurrentOutputArgs)> HardwareOutputs { get; }

        /// <summary>
        /// Base index of this block in the shared argument array; every slot below is computed
        /// relative to it.
        /// </summary>
        public int Offset { get; }

        public CurrentOutputService(IArgument[] arguments, IEnvironment environment, ITextResourceManager textResourceManager, int offset)
            : base(arguments, environment, textResourceManager)
        {
            // Offset must be set before the lists below are built, because building them runs the
            // Create methods, and those index Arguments with Offset.
            Offset = offset;

            // Reading these properties here forces the unit arguments to be created now, so an
            // argument array shorter than Offset + 163 entries fails during construction rather
            // than on some later access.
            MeasurementUnits = new List<TypedArgument<int>> { Gdc_42202_32_EinheitGeschwindigkeit, Gdc_42210_32_EinheitMassendurchfluss, Gdc_42214_32_EinheitTemperatur, Gdc_42218_32_EinheitLeitfhigkeit, Gdc_32367_32_unit_class_volume_flow, Gdc_04400_32_unit_percent, Gdc_42185_32_unit_pressure };

            // This likewise creates the three hardware selectors and all three terminal groups
            // eagerly.
            HardwareOutputs = new (IComboTypedArgument<int, IStandardComboMember<int>> Output, global::CurrentOutputService.Contract.GDC.ICurrentOutputArgs Data)[]
            {
                (Gdc_42096_32_Hardware_A, TerminalA_ES),

                (Gdc_42097_32_Hardware_B, TerminalB_ES),

                (Gdc_42098_32_Hardware_C, TerminalC_ES)
            };
        }

        /// <summary>
        /// Builds the typed view of slot Offset. A raw value is turned into an item by the first
        /// entry in enumContainer.All whose Value matches; a value not in All yields the item
        /// type's default. An item is turned back through EnumFieldConverter&lt;T&gt;.ConvertFrom.
        /// All is also passed in as the list of choices, so the two conversions and the offered
        /// choices come from the same container.
        /// </summary>
        private Gdc_42098_32_Hardware_C_FormatInfo_ItemTypedArgument<T> CreateGdc_42098_32_Hardware_C<T>()
        {
            // The string is the key handed to the format-info container together with the
            // environment and text resources.
            var enumContainer = new Gdc_42098_32_Hardware_C_FormatInfo<T>("gdc_42098_32_Hardware_C", Environment, TextResourceManager);

            // Slot Offset is the first slot of the block and comes before all three terminal
            // groups.
            return new Gdc_42098_32_Hardware_C_FormatInfo_ItemTypedArgument<T>(Arguments[Offset], TextResourceManager,
                new TypedArgumentConversion<T, Gdc_42098_32_Hardware_C_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_42098_32_Hardware_C_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All);
        }

        /// <summary>
        /// The getter creates and caches the argument on first use. The setter does not replace the
        /// instance: it copies the incoming Value into the existing argument, so the
        /// MeasurementUnits and HardwareOutputs lists, the field and the Arguments slot it wraps
        /// keep pointing at the same object. Reading Gdc_42098_32_Hardware_C inside the setter
        /// creates the argument first if needed. The unit and hardware properties below follow the
        /// same pattern.
        /// </summary>
        public Gdc_42098_32_Hardware_C_FormatInfo_ItemTypedArgument<int> Gdc_42098_32_Hardware_C { get => _Gdc_42098_32_Hardware_C ?? (_Gdc_42098_32_Hardware_C = CreateGdc_42098_32_Hardware_C<int>()); set => ((TypedArgument<int>)Gdc_42098_32_Hardware_C).Value = ((TypedArgument<int>)value).Value; }

        /// <summary>
        /// Group A starts at Offset + 1, right after the Hardware_C slot; with Offset 0 that is
        /// index 1.
        /// </summary>
        public TerminalA_ES TerminalA_ES => _TerminalA_ES ?? (_TerminalA_ES = new TerminalA_ES(Arguments, Environment, TextResourceManager, Offset + 1));

        /// <summary>
        /// Group B starts 50 slots after group A; with Offset 0 that is index 51.
        /// </summary>
        public TerminalB_ES TerminalB_ES => _TerminalB_ES ?? (_TerminalB_ES = new TerminalB_ES(Arguments, Environment, TextResourceManager, Offset + 51));

        /// <summary>
        /// Group C starts 50 slots after group B; with Offset 0 that is index 101. The next fixed
        /// slot of this class is Offset + 154.
        /// </summary>
        public TerminalC_ES TerminalC_ES => _TerminalC_ES ?? (_TerminalC_ES = new TerminalC_ES(Arguments, Environment, TextResourceManager, Offset + 101));

        private Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<T> CreateGdc_42210_32_EinheitMassendurchfluss<T>()
        {
            var enumContainer = new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo<T>("gdc_42210_32_EinheitMassendurchfluss", Environment, TextResourceManager);

            // The unit arguments occupy Offset + 154 through Offset + 160, one per unit; for a
            // block placed at 200, mass flow reads Arguments[354].
            return new Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 154], TextResourceManager,
                new TypedArgumentConversion<T, Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All);
        }

        public Gdc_42210_32_EinheitMassendurchfluss_FormatInfo_ItemTypedArgument<int> Gdc_42210_32_EinheitMassendurchfluss { get => _Gdc_42210_32_EinheitMassendurchfluss ?? (_Gdc_42210_32_EinheitMassendurchfluss = CreateGdc_42210_32_EinheitMassendurchfluss<int>()); set => ((TypedArgument<int>)Gdc_42210_32_EinheitMassendurchfluss).Value = ((TypedArgument<int>)value).Value; }

        private Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<T> CreateGdc_32367_32_unit_class_volume_flow<T>()
        {
            var enumContainer = new Gdc_32367_32_unit_class_volume_flow_FormatInfo<T>("gdc_32367_32_unit_class_volume_flow", Environment, TextResourceManager);

            // Volume flow takes slot Offset + 155, right after mass flow.
            return new Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 155], TextResourceManager,
                new TypedArgumentConversion<T, Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_32367_32_unit_class_volume_flow_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All);
        }

        public Gdc_32367_32_unit_class_volume_flow_FormatInfo_ItemTypedArgument<int> Gdc_32367_32_unit_class_volume_flow { get => _Gdc_32367_32_unit_class_volume_flow ?? (_Gdc_32367_32_unit_class_volume_flow = CreateGdc_32367_32_unit_class_volume_flow<int>()); set => ((TypedArgument<int>)Gdc_32367_32_unit_class_volume_flow).Value = ((TypedArgument<int>)value).Value; }

        private Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_ItemTypedArgument<T> CreateGdc_42202_32_EinheitGeschwindigkeit<T>()
        {
            var enumContainer = new Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo<T>("gdc_42202_32_EinheitGeschwindigkeit", Environment, TextResourceManager);

            // Velocity takes slot Offset + 156.
            return new Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 156], TextResourceManager,
                new TypedArgumentConversion<T, Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All);
        }

        public Gdc_42202_32_EinheitGeschwindigkeit_FormatInfo_ItemTypedArgument<int> Gdc_42202_32_EinheitGeschwindigkeit { get => _Gdc_42202_32_EinheitGeschwindigkeit ?? (_Gdc_42202_32_EinheitGeschwindigkeit = CreateGdc_42202_32_EinheitGeschwindigkeit<int>()); set => ((TypedArgument<int>)Gdc_42202_32_EinheitGeschwindigkeit).Value = ((TypedArgument<int>)value).Value; }

        private Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<T> CreateGdc_42214_32_EinheitTemperatur<T>()
        {
            var enumContainer = new Gdc_42214_32_EinheitTemperatur_FormatInfo<T>("gdc_42214_32_EinheitTemperatur", Environment, TextResourceManager);

            // Temperature takes slot Offset + 157.
            return new Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 157], TextResourceManager,
                new TypedArgumentConversion<T, Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_42214_32_EinheitTemperatur_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All);
        }

        public Gdc_42214_32_EinheitTemperatur_FormatInfo_ItemTypedArgument<int> Gdc_42214_32_EinheitTemperatur { get => _Gdc_42214_32_EinheitTemperatur ?? (_Gdc_42214_32_EinheitTemperatur = CreateGdc_42214_32_EinheitTemperatur<int>()); set => ((TypedArgument<int>)Gdc_42214_32_EinheitTemperatur).Value = ((TypedArgument<int>)value).Value; }

        private Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<T> CreateGdc_42218_32_EinheitLeitfhigkeit<T>()
        {
            var enumContainer = new Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo<T>("gdc_42218_32_EinheitLeitfhigkeit", Environment, TextResourceManager);

            // Conductivity takes slot Offset + 158.
            return new Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 158], TextResourceManager,
                new TypedArgumentConversion<T, Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All);
        }

        public Gdc_42218_32_EinheitLeitfhigkeit_FormatInfo_ItemTypedArgument<int> Gdc_42218_32_EinheitLeitfhigkeit { get => _Gdc_42218_32_EinheitLeitfhigkeit ?? (_Gdc_42218_32_EinheitLeitfhigkeit = CreateGdc_42218_32_EinheitLeitfhigkeit<int>()); set => ((TypedArgument<int>)Gdc_42218_32_EinheitLeitfhigkeit).Value = ((TypedArgument<int>)value).Value; }

        private Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument<T> CreateGdc_04400_32_unit_percent<T>()
        {
            var enumContainer = new Gdc_04400_32_unit_percent_FormatInfo<T>("gdc_04400_32_unit_percent", Environment, TextResourceManager);

            // Percent takes slot Offset + 159.
            return new Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 159], TextResourceManager,
                new TypedArgumentConversion<T, Gdc_04400_32_unit_percent_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_04400_32_unit_percent_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All);
        }

        public Gdc_04400_32_unit_percent_FormatInfo_ItemTypedArgument<int> Gdc_04400_32_unit_percent { get => _Gdc_04400_32_unit_percent ?? (_Gdc_04400_32_unit_percent = CreateGdc_04400_32_unit_percent<int>()); set => ((TypedArgument<int>)Gdc_04400_32_unit_percent).Value = ((TypedArgument<int>)value).Value; }

        private Gdc_42185_32_unit_pressure_FormatInfo_ItemTypedArgument<T> CreateGdc_42185_32_unit_pressure<T>()
        {
            var enumContainer = new Gdc_42185_32_unit_pressure_FormatInfo<T>("gdc_42185_32_unit_pressure", Environment, TextResourceManager);

            // Pressure takes slot Offset + 160, the last of the unit slots.
            return new Gdc_42185_32_unit_pressure_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 160], TextResourceManager,
                new TypedArgumentConversion<T, Gdc_42185_32_unit_pressure_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_42185_32_unit_pressure_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All);
        }

        public Gdc_42185_32_unit_pressure_FormatInfo_ItemTypedArgument<int> Gdc_42185_32_unit_pressure { get => _Gdc_42185_32_unit_pressure ?? (_Gdc_42185_32_unit_pressure = CreateGdc_42185_32_unit_pressure<int>()); set => ((TypedArgument<int>)Gdc_42185_32_unit_pressure).Value = ((TypedArgument<int>)value).Value; }

        private Gdc_42096_32_Hardware_A_FormatInfo_ItemTypedArgument<T> CreateGdc_42096_32_Hardware_A<T>()
        {
            var enumContainer = new Gdc_42096_32_Hardware_A_FormatInfo<T>("gdc_42096_32_Hardware_A", Environment, TextResourceManager);

            // Hardware_A takes slot Offset + 161. It sits after the unit slots, while Hardware_C
            // sits at Offset.
            return new Gdc_42096_32_Hardware_A_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 161], TextResourceManager,
                new TypedArgumentConversion<T, Gdc_42096_32_Hardware_A_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_42096_32_Hardware_A_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All);
        }

        public Gdc_42096_32_Hardware_A_FormatInfo_ItemTypedArgument<int> Gdc_42096_32_Hardware_A { get => _Gdc_42096_32_Hardware_A ?? (_Gdc_42096_32_Hardware_A = CreateGdc_42096_32_Hardware_A<int>()); set => ((TypedArgument<int>)Gdc_42096_32_Hardware_A).Value = ((TypedArgument<int>)value).Value; }

        private Gdc_42097_32_Hardware_B_FormatInfo_ItemTypedArgument<T> CreateGdc_42097_32_Hardware_B<T>()
        {
            var enumContainer = new Gdc_42097_32_Hardware_B_FormatInfo<T>("gdc_42097_32_Hardware_B", Environment, TextResourceManager);

            // Hardware_B takes slot Offset + 162, the highest slot in the block; with Offset 0 the
            // array needs at least 163 entries.
            return new Gdc_42097_32_Hardware_B_FormatInfo_ItemTypedArgument<T>(Arguments[Offset + 162], TextResourceManager,
                new TypedArgumentConversion<T, Gdc_42097_32_Hardware_B_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_42097_32_Hardware_B_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All);
        }

        public Gdc_42097_32_Hardware_B_FormatInfo_ItemTypedArgument<int> Gdc_42097_32_Hardware_B { get => _Gdc_42097_32_Hardware_B ?? (_Gdc_42097_32_Hardware_B = CreateGdc_42097_32_Hardware_B<int>()); set => ((TypedArgument<int>)Gdc_42097_32_Hardware_B).Value = ((TypedArgument<int>)value).Value; }

        /// <summary>
        /// A fixed value. If a slot is added after Offset + 162, this number must grow with it, or
        /// a block placed next would overlap this one.
        /// </summary>
        public int StructureLength => 163;

        /// <summary>
        /// Yields the arguments in slot order: Hardware_C at Offset, then each terminal group's own
        /// arguments, then slots 154 to 162. Each property getter runs on enumeration, so the
        /// sequence returns the same cached instances every time.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            get
            {
                yield return Gdc_42098_32_Hardware_C;

                // The terminal groups are expanded through their own ClassArguments, so this
                // sequence is flat rather than nested.
                foreach (var e in TerminalA_ES.ClassArguments)
                {
                    yield return e;
                }

                foreach (var e in TerminalB_ES.ClassArguments)
                {
                    yield return e;
                }

                foreach (var e in TerminalC_ES.ClassArguments)
                {
                    yield return e;
                }

                // From here on the order follows the slot numbers (154, 155, 156, …), not the
                // order of the MeasurementUnits list.
                yield return Gdc_42210_32_EinheitMassendurchfluss;

                yield return Gdc_32367_32_unit_class_volume_flow;

                yield return Gdc_42202_32_EinheitGeschwindigkeit;

                yield return Gdc_42214_32_EinheitTemperatur;

                yield return Gdc_42218_32_EinheitLeitfhigkeit;

                yield return Gdc_04400_32_unit_percent;

                yield return Gdc_42185_32_unit_pressure;

                // Hardware_A and Hardware_B come last because their slots, 161 and 162, are the
                // highest.
                yield return Gdc_42096_32_Hardware_A;

                yield return Gdc_42097_32_Hardware_B;
            }
        }

        /// <summary>
        /// Contributes no text resources: the enumerator ends at once, giving an empty sequence.
        /// </summary>
        public IEnumerable<ITextResource> TextResources
        {
            get
            {
                yield break;
            }
        }

        /// <summary>
        /// Identifier string for this contract; it is a mutable static field, so the value is
        /// shared by all instances.
        /// </summary>
        public static string ContractId = @"CurrentOutputService.EntryPoint";
    }
}
