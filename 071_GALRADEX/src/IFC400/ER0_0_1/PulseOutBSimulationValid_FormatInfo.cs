/*
 * Declares the container for a two-entry enumeration, whose entries are created lazily and cached.
 * It also declares the typed argument that exposes those entries through IStandardComboMember<T>.
 * The contract class below uses this file for its fourth argument.
 */
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using HMI.Core;
using TextResources;
using static HMI.Core.ContractGeneration.EnumFieldConverter;

namespace IFC400.ER0_0_1
{
    public class PulseOutBSimulationValid_FormatInfo<T> : EnumBase, ILocalizable
    {
        public PulseOutBSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        /// <summary>
        /// The item is built on first read with this id as its lookup key and then kept in the
        /// public field.
        /// </summary>
        public PulseOutBSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text { get { return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new PulseOutBSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager)); } }
        public PulseOutBSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
        public PulseOutBSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text { get { return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new PulseOutBSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager)); } }
        /// <summary>
        /// Always yields the two entries in order 0, 1, so a first-match search prefers entry 0
        /// when both carry the same value.
        /// </summary>
        public IEnumerable<PulseOutBSimulationValid_FormatInfo_Item<T>> All { get { yield return SimulationValidValue0_Text; yield return SimulationValidValue1_Text; } }
        public PulseOutBSimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) {}
    }
    public class PulseOutBSimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, PulseOutBSimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>
    {
        /// <summary>
        /// All conversion logic arrives from the caller and is handed to the base class unchanged.
        /// </summary>
        public PulseOutBSimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, PulseOutBSimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<PulseOutBSimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<PulseOutBSimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues) {}
        /// <summary>
        /// Only this file's item type or null can be assigned through the interface; anything else
        /// fails the cast.
        /// </summary>
        HMI.Core.ContractGeneration.IStandardComboMember<T> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.ValueAsCombo { get => ValueAsCombo; set => ValueAsCombo = (PulseOutBSimulationValid_FormatInfo_Item<T>)value; } 
        IEnumerable<HMI.Core.ContractGeneration.IStandardComboMember<T>> IComboTypedArgument<T, HMI.Core.ContractGeneration.IStandardComboMember<T>>.AllValues { get { foreach (var item in AllValues){ yield return item; } } } 
    }
}
