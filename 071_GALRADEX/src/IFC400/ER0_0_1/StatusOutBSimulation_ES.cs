namespace IFC400.ER0_0_1
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using HMI.Core.ContractGeneration;
    using HMI.Core;
    /// <summary>
    /// Die Klasse StatusOutBSimulation_ES stellt den gesamte Zugriffskontrakt des an iFC gesendeten Datenblocks „StatusOutBSimulation_ES“ bereit.
    /// <param name="Arguments">Die Liste der Schnittstellen-Argumente des iFC-Frames incl. StatusOutB.</param>
    /// <param name="Environment">Beinhaltet die Enumerationscontainer der Lokalisierung und die Konvertierung der Enumerationcontainer gegen Argumente für Prozessdaten.</param>
    /// <param name="TextResourceManager">Ermöglicht die Lokalisierung von Texten.</param>
    /// <param name="Offset">Der Offset ermöglicht das Anwenden einer Struktur auf einer Teilmenge der eigentlichen Argument-Liste.
    /// Innerhalb der Klasse werden die Argumente relativ zum Offset angesprochen.
    /// Wird für Offset Null gesetzt muss die Argument als bei 0 beginnend aufgelistet sein.</param>
    /// </summary>
    public class StatusOutBSimulation_ES : ContractBase
    {
        /// <summary>
        /// Gdc_06944_28_SOLS_B_Simulation_control:
        /// </summary>
        public Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_ItemTypedArgument<int> _Gdc_06944_28_SOLS_B_Simulation_control;
        /// <summary>
        /// Gdc_06945_28_SOLS_B_Simulation_Value_Clone:
        /// </summary>
        public Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<int> _Gdc_06945_28_SOLS_B_Simulation_Value_Clone;
        /// <summary>
        /// Gdc_42186_32_Einheit_no_unit:
        /// </summary>
        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> _Gdc_42186_32_Einheit_no_unit;
        /// <summary>
        /// StatusOutBSimulationValid:
        /// </summary>
        public StatusOutBSimulationValid_FormatInfo_ItemTypedArgument<int> _StatusOutBSimulationValid;
        /// <summary>
        /// SimulationReadOnlyFalse:
        /// </summary>
        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> _SimulationReadOnlyFalse;
        /// <summary>
        /// Der Offset ermöglicht das Anwenden einer Struktur auf einer Teilmenge der eigentlichen Argument-Liste.
        /// Innerhalb der Klasse werden die Argumente relativ zum Offset angesprochen.
        /// Wird für Offset Null gesetzt muss die Argument als bei 0 beginnend aufgelistet sein.
        /// </summary>
        public int Offset { get; }

        /// <summary>
        /// Die Klasse StatusOutBSimulation_ES stellt den gesamte Zugriffskontrakt des an iFC gesendeten Datenblocks „StatusOutBSimulation_ES“ bereit.
        /// <param name="Arguments">Die Liste der Schnittstellen-Argumente des iFC-Frames incl. StatusOutB.</param>
        /// <param name="Environment">Beinhaltet die Enumerationscontainer der Lokalisierung und die Konvertierung der Enumerationcontainer gegen Argumente für Prozessdaten.</param>
        /// <param name="TextResourceManager">Ermöglicht die Lokalisierung von Texten.</param>
        /// <param name="Offset">Der Offset ermöglicht das Anwenden einer Struktur auf einer Teilmenge der eigentlichen Argument-Liste.
        /// Innerhalb der Klasse werden die Argumente relativ zum Offset angesprochen.
        /// Wird für Offset Null gesetzt muss die Argument als bei 0 beginnend aufgelistet sein.</param>
        /// </summary>
        public StatusOutBSimulation_ES(IArgument[] arguments, IEnvironment environment, TextResources.ITextResourceManager textResourceManager, int offset) : base(arguments, environment, textResourceManager)
        {
            // Stored as given and never checked. Every field reads Arguments[Offset + n] with n
            // from 0 to 4, so Arguments must hold at least Offset + 5 entries. Otherwise the first
            // access to the last field throws IndexOutOfRangeException.
            Offset = offset;
        }

        /// <summary>
        /// Builds the control-mode field at relative index 0. The choice list is created once per
        /// call, and both conversion lambdas capture that same list. The argument value and the
        /// selected combo member therefore always resolve against the same items.
        /// </summary>
        private Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_ItemTypedArgument<T> CreateGdc_06944_28_SOLS_B_Simulation_control<T>()
        {
            var enumContainer = new Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo<T>("gdc_06944_28_SOLS_B_Simulation_control", Environment, TextResourceManager);
            // Going from the raw value to a member returns the first item whose Value matches. A
            // device value with no matching item gives null, not an exception. Going back takes
            // the member's int Value and converts it to T.
            return new Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset],
                TextResourceManager,
                new TypedArgumentConversion<T, Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All
                );
        }

        /// <summary>
        /// Built on first read and cached afterwards. Later reads return the same object, so
        /// anything bound to it keeps working after a write.
        /// </summary>
        public Gdc_06944_28_SOLS_B_Simulation_control_FormatInfo_ItemTypedArgument<int> Gdc_06944_28_SOLS_B_Simulation_control
        {
            get
            {
                // This lazy creation is not guarded against concurrent first reads. Two threads
                // could each build their own instance, and the one assigned last wins.
                return _Gdc_06944_28_SOLS_B_Simulation_control ?? (_Gdc_06944_28_SOLS_B_Simulation_control = CreateGdc_06944_28_SOLS_B_Simulation_control<int>());
            }
            set
            {
                // The setter never replaces the cached object. It copies only the incoming Value
                // into the existing argument. A null value throws NullReferenceException, and
                // whatever else the passed object carries is ignored.
                Gdc_06944_28_SOLS_B_Simulation_control.Value = value.Value;
            }
        }
        /// <summary>
        /// Simulated value at relative index 1. For example, with Offset = 10 this reads
        /// Arguments[11].
        /// </summary>
        private Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<T> CreateGdc_06945_28_SOLS_B_Simulation_Value_Clone<T>()
        {
            var enumContainer = new Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo<T>("gdc_06945_28_SOLS_B_Simulation_Value_Clone", Environment, TextResourceManager);
            return new Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset+1],
                TextResourceManager,
                new TypedArgumentConversion<T, Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All
                );
        }

        public Gdc_06945_28_SOLS_B_Simulation_Value_Clone_FormatInfo_ItemTypedArgument<int> Gdc_06945_28_SOLS_B_Simulation_Value_Clone
        {
            get
            {
                return _Gdc_06945_28_SOLS_B_Simulation_Value_Clone ?? (_Gdc_06945_28_SOLS_B_Simulation_Value_Clone = CreateGdc_06945_28_SOLS_B_Simulation_Value_Clone<int>());
            }
            set
            {
                // Copies only the Value, so the cached instance at index Offset+1 stays the bound
                // one.
                Gdc_06945_28_SOLS_B_Simulation_Value_Clone.Value = value.Value;
            }
        }
        /// <summary>
        /// Unit field at relative index 2. The container key must match the resource name exactly,
        /// including its lower-case first letter.
        /// </summary>
        private Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T> CreateGdc_42186_32_Einheit_no_unit<T>()
        {
            var enumContainer = new Gdc_42186_32_Einheit_no_unit_FormatInfo<T>("gdc_42186_32_Einheit_no_unit", Environment, TextResourceManager);
            return new Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset+2],
                TextResourceManager,
                new TypedArgumentConversion<T, Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<Gdc_42186_32_Einheit_no_unit_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All
                );
        }

        public Gdc_42186_32_Einheit_no_unit_FormatInfo_ItemTypedArgument<int> Gdc_42186_32_Einheit_no_unit
        {
            get
            {
                return _Gdc_42186_32_Einheit_no_unit ?? (_Gdc_42186_32_Einheit_no_unit = CreateGdc_42186_32_Einheit_no_unit<int>());
            }
            set
            {
                Gdc_42186_32_Einheit_no_unit.Value = value.Value;
            }
        }
        /// <summary>
        /// Validity field at relative index 3. For example, with Offset = 10 this reads
        /// Arguments[13].
        /// </summary>
        private StatusOutBSimulationValid_FormatInfo_ItemTypedArgument<T> CreateStatusOutBSimulationValid<T>()
        {
            var enumContainer = new StatusOutBSimulationValid_FormatInfo<T>("StatusOutBSimulationValid", Environment, TextResourceManager);
            return new StatusOutBSimulationValid_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset+3],
                TextResourceManager,
                new TypedArgumentConversion<T, StatusOutBSimulationValid_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<StatusOutBSimulationValid_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All
                );
        }

        public StatusOutBSimulationValid_FormatInfo_ItemTypedArgument<int> StatusOutBSimulationValid
        {
            get
            {
                return _StatusOutBSimulationValid ?? (_StatusOutBSimulationValid = CreateStatusOutBSimulationValid<int>());
            }
            set
            {
                StatusOutBSimulationValid.Value = value.Value;
            }
        }
        /// <summary>
        /// Read-only flag at relative index 4, the last slot of the 5-wide structure. For example,
        /// with Offset = 10 this reads Arguments[14].
        /// </summary>
        private SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T> CreateSimulationReadOnlyFalse<T>()
        {
            var enumContainer = new SimulationReadOnlyFalse_FormatInfo<T>("SimulationReadOnlyFalse", Environment, TextResourceManager);
            return new SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<T>(
                Arguments[Offset+4],
                TextResourceManager,
                new TypedArgumentConversion<T, SimulationReadOnlyFalse_FormatInfo_Item<T>>((a, v) => enumContainer.All.FirstOrDefault(e => EnumFieldConverter<T>.Equality(v, e.Value))),
                new TypedArgumentConversion<SimulationReadOnlyFalse_FormatInfo_Item<T>, T>((a, e) => EnumFieldConverter<T>.ConvertFrom(e.Value)),
                enumContainer.All
                );
        }

        public SimulationReadOnlyFalse_FormatInfo_ItemTypedArgument<int> SimulationReadOnlyFalse
        {
            get
            {
                return _SimulationReadOnlyFalse ?? (_SimulationReadOnlyFalse = CreateSimulationReadOnlyFalse<int>());
            }
            set
            {
                SimulationReadOnlyFalse.Value = value.Value;
            }
        }
        /// <summary>
        /// Die Struktur belegt 5 Argumente. Um die Struktur mehrfach zu nutzen werden die Element-Objekte nur einmal erzeugt.
        /// Um auf die weiteren Strukturen zuzugreifen muss der Argument-Offset entsprechend angepasst werden.</summary>
        public int StructureLength => 5;
        /// <summary>
        /// Liefert die komplette Liste der in diesem Vertrag verwendeten Typed-Arguments. Diese kann an Engine übergeben werden.
        /// </summary>
        public IEnumerable<IArgument> ClassArguments
        {
            // Reading this creates all five fields as a side effect. They are yielded in index
            // order 0 to 4, which matches the argument layout.
            get
            {
                yield return Gdc_06944_28_SOLS_B_Simulation_control;
                yield return Gdc_06945_28_SOLS_B_Simulation_Value_Clone;
                yield return Gdc_42186_32_Einheit_no_unit;
                yield return StatusOutBSimulationValid;
                yield return SimulationReadOnlyFalse;
            }
        }
        /// <summary>
        /// Liefert alle Text-Resourcen dieses Vertrags.
        /// </summary>
        public IEnumerable<TextResources.ITextResource> TextResources
        {
            get
            {
                // This contract adds no text resources of its own, so enumerating it always gives
                // an empty sequence.
                yield break;
            }
        }
    }
}
