/*
 * Defines a two-member enum-like container for the simulation-valid state and a typed combo
 * argument over its members. The two items are built on first access from the inherited
 * ValuesGetter, each keyed by its own id, and are then reused. All always returns them in value-0,
 * value-1 order. The argument type forwards construction to ComboTypedArgument and exposes the
 * base value and value list through the IStandardComboMember<T> interface.
 */
using System.Collections.Generic;
using HMI.Core;
using TextResources;
using HMI.Core.ContractGeneration;
using G = Components;

namespace IFC400.ER0_0_1
{
    public class StatusOutBSimulationValid_FormatInfo<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Public lazily filled caches; they are null until the property reads them or outside code
        /// assigns them.
        /// </summary>
        public StatusOutBSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        public StatusOutBSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
        public StatusOutBSimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {

        }

        public StatusOutBSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
        {
            get
            {
                // The id string is the key the item later passes to EnumFieldConverter to read its
                // Name, Help, Value and other fields.
                return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new StatusOutBSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager));
            }
        }

        public StatusOutBSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
        {
            get
            {
                return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new StatusOutBSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Yields the two cached items in declaration order each time it is enumerated.
        /// </summary>
        public IEnumerable<StatusOutBSimulationValid_FormatInfo_Item<T>> All
        {
            get
            {
                yield return SimulationValidValue0_Text;
                yield return SimulationValidValue1_Text;
            }
        }
    }

    public class StatusOutBSimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, StatusOutBSimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        public StatusOutBSimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, StatusOutBSimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<StatusOutBSimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<StatusOutBSimulationValid_FormatInfo_Item<T>> allValues)
            : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) { }

        /// <summary>
        /// Reading upcasts the base value. Writing casts to
        /// StatusOutBSimulationValid_FormatInfo_Item&lt;T&gt;, so members of other implementing
        /// types throw InvalidCastException.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo
        {
            get
            {
                return base.ValueAsCombo;
            }
            set
            {
                base.ValueAsCombo = (StatusOutBSimulationValid_FormatInfo_Item<T>)value;
            }
        }

        /// <summary>
        /// Streams the base AllValues lazily, one element at a time, typed as the interface.
        /// </summary>
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues
        {
            get
            {
                foreach (var e in AllValues)
                {
                    yield return e;
                }
            }
        }
    }
}
