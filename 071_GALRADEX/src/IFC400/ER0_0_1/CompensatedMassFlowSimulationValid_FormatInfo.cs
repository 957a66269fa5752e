/*
 * Holds the two choices of one enumeration and hands them out as items that read their fields
 * through the base class's ValuesGetter. Each choice is built on the first read of its property
 * and then cached. All yields choice 0 and then choice 1, and it returns the same two instances on
 * every enumeration.
 */
using System.Collections.Generic;
using HMI.Core.ContractGeneration;
using TextResources;
using Components.Contract;
using System.Collections;
using HMI.Core;


namespace IFC400.ER0_0_1
{
  public class CompensatedMassFlowSimulationValid_FormatInfo<T> : EnumBase, ILocalizable
  {
    public CompensatedMassFlowSimulationValid_FormatInfo_Item<T> _SimulationValidValue0_Text;
    public CompensatedMassFlowSimulationValid_FormatInfo_Item<T> _SimulationValidValue1_Text;

    public CompensatedMassFlowSimulationValid_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
    {
    }

    public CompensatedMassFlowSimulationValid_FormatInfo_Item<T> SimulationValidValue0_Text
    {
      get
      {
        // The null test makes creation lazy. The id string passed here is the key the item later
        // gives to ValuesGetter when it fetches each of its fields.
        if (_SimulationValidValue0_Text == null)
          _SimulationValidValue0_Text = new CompensatedMassFlowSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue0_Text", TextResourceManager);

        return _SimulationValidValue0_Text;
      }
    }

    public CompensatedMassFlowSimulationValid_FormatInfo_Item<T> SimulationValidValue1_Text
    {
      get
      {
        if (_SimulationValidValue1_Text == null)
          _SimulationValidValue1_Text = new CompensatedMassFlowSimulationValid_FormatInfo_Item<T>(ValuesGetter, "SimulationValidValue1_Text", TextResourceManager);

        return _SimulationValidValue1_Text;
      }
    }

    public IEnumerable<CompensatedMassFlowSimulationValid_FormatInfo_Item<T>> All
    {
      get
      {
        yield return SimulationValidValue0_Text;
        yield return SimulationValidValue1_Text;
      }
    }
  }
}
