/*
 * Declares the two members of the "SimulationReadOnlyFalse" enumeration, keyed
 * "SimulationReadonlyValue0_Text" and "SimulationReadonlyValue1_Text". Each is a cached item that
 * reads its data through the ValuesGetter inherited from EnumBase. LevelSimulation_ES builds one
 * container for slot 4 of its block and uses All to list the choices and to resolve raw values to
 * members.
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
    public class SimulationReadOnlyFalse_FormatInfo<T> : EnumBase, ILocalizable
    {
        public SimulationReadOnlyFalse_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }

        public SimulationReadOnlyFalse_FormatInfo_Item<T> _SimulationReadonlyValue0_Text;
        public SimulationReadOnlyFalse_FormatInfo_Item<T> SimulationReadonlyValue0_Text
        {
            get
            {
                // Built on first access and stored, so every later access and every enumeration of
                // All returns this same instance with its field caches.
                return _SimulationReadonlyValue0_Text ?? (_SimulationReadonlyValue0_Text = new SimulationReadOnlyFalse_FormatInfo_Item<T>(ValuesGetter, "SimulationReadonlyValue0_Text", TextResourceManager));
            }
        }

        public SimulationReadOnlyFalse_FormatInfo_Item<T> _SimulationReadonlyValue1_Text;
        public SimulationReadOnlyFalse_FormatInfo_Item<T> SimulationReadonlyValue1_Text
        {
            get
            {
                return _SimulationReadonlyValue1_Text ?? (_SimulationReadonlyValue1_Text = new SimulationReadOnlyFalse_FormatInfo_Item<T>(ValuesGetter, "SimulationReadonlyValue1_Text", TextResourceManager));
            }
        }

        /// <summary>
        /// Declaration order sets the search order: when a raw value is resolved, the first member
        /// whose Value matches is chosen, and no match gives null.
        /// </summary>
        public IEnumerable<SimulationReadOnlyFalse_FormatInfo_Item<T>> All
        {
            get
            {
                yield return SimulationReadonlyValue0_Text;
                yield return SimulationReadonlyValue1_Text;
            }
        }
    }
}
