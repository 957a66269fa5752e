/*
 * Defines the two members of one enumeration. Each is built on first access from the ValuesGetter
 * provided by EnumBase plus a fixed id string, and then cached in a public field. All returns them
 * in a fixed order, value 0 then value 1, which is the order a combo argument uses to search and
 * list them.
 */
namespace IFC400.ER0_0_1
{
    using HMI.Core;
    using System;
    using HMI.Core.ContractGeneration;
    using System.Collections.Generic;
    using TextResources;

    public class ControlInputASimulationValid_FormatInfo<T> : EnumBase, ILocalizable
    {
        public ControlInputASimulationValid_FormatInfo(String name, IEnvironment environment,
        ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        /// <summary>
        /// Stays null until its property is first read; after that the property keeps returning
        /// this same instance.
        /// </summary>
        public ControlInputASimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        public ControlInputASimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;

        public ControlInputASimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text {
            get { return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new ControlInputASimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager)); }
        }
        public ControlInputASimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text { 
            get { return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new ControlInputASimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager)); }
        }
        
        public System.Collections.Generic.IEnumerable<ControlInputASimulationValid_FormatInfo_Item<T>> All
        {
            get
            {
                // Reads through the properties so that each member is created before it is
                // yielded.
                yield return SimulationValidValue0_Text;yield return SimulationValidValue1_Text;
            }
        }
    }
}
