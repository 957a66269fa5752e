/*
 * Describes the two choices of the flow velocity simulation valid flag, each created on first use
 * and bound to the container's ValuesGetter and text resource manager. FlowVelocitySimulation_ES
 * builds one such container for its combo argument and passes All to it, both to match a raw value
 * to a member and as the list of offered values.
 */
using ComponentsGC = Components;
using System.Collections.Generic;
using TextResources;

namespace IFC400.ER0_0_1
{
    public class FlowVelocitySimulationValid_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, ILocalizable
    {
        #region Private fields

        public FlowVelocitySimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
        public FlowVelocitySimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;

        #endregion
        #region Constructors
        public FlowVelocitySimulationValid_FormatInfo(string name, HMI.Core.IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }
        #endregion
        #region Public properties

        public FlowVelocitySimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
        {
            get
            {
                // The ?? assignment creates the item only on the first read. Later reads return
                // the same instance, so All yields the same two objects on every enumeration.
                return _SimulationValidValue0_Text ?? (_SimulationValidValue0_Text = new FlowVelocitySimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager));
            }
        }
        public FlowVelocitySimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
        {
            get
            {
                return _SimulationValidValue1_Text ?? (_SimulationValidValue1_Text = new FlowVelocitySimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager));
            }
        }

        public IEnumerable<FlowVelocitySimulationValid_FormatInfo_Item<T>> All
        {
            get
            {
                {
                    yield return SimulationValidValue0_Text;
                    yield return SimulationValidValue1_Text;
                }
            }
        }

        #endregion
    }
}
