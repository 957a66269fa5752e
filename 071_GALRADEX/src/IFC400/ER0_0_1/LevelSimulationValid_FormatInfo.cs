/*
 * Declares the two members of the "LevelSimulationValid" enumeration, keyed
 * "SimulationValidValue0_Text" and "SimulationValidValue1_Text". Both are cached items that read
 * their data through the inherited ValuesGetter. LevelSimulation_ES uses the All sequence of this
 * container for slot 3 of its block, both to list the choices and to turn raw values into members.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using TextResources;

namespace IFC400.ER0_0_1
{
    [SuppressMessage("Microsoft.StyleCop.CSharp.ReadabilityRules", "SA1402:FileMayOnlyContainASingleClass", Justification = "Generated code.")]
    public class LevelSimulationValid_FormatInfo<T> : EnumBase, ILocalizable
    {
        public LevelSimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        public LevelSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        public LevelSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
        {
            get
            {
                // Created when first touched, so no field lookup happens before that. Its id is
                // the key passed with every field conversion of this item.
                return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new LevelSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager));
            }
        }

        public LevelSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;
        public LevelSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
        {
            get
            {
                return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new LevelSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Goes through the getters, so enumerating creates any missing items. A raw value that
        /// matches neither member maps to null in the lookup built from this sequence.
        /// </summary>
        public IEnumerable<LevelSimulationValid_FormatInfo_Item<T>> All
        {
            get
            {
                yield return SimulationValidValue0_Text;
                yield return SimulationValidValue1_Text;
            }
        }
    }
}
