/*
 * Binds one argument slot to the entries of this enumeration. It passes the two conversion
 * delegates and the entry list straight to ComboTypedArgument, then exposes them through the
 * interface that is keyed on IStandardComboMember.
 */
using System.Collections.Generic;
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;


namespace IFC400.ER0_0_1
{
  public class CompensatedMassFlowSimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, CompensatedMassFlowSimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>, IArgument
  {
    public CompensatedMassFlowSimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, CompensatedMassFlowSimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<CompensatedMassFlowSimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<CompensatedMassFlowSimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
    {
    }

    /// <summary>
    /// The setter casts to the concrete item type, so assigning a member of any other class throws
    /// InvalidCastException; a null passes through the cast unchanged.
    /// </summary>
    IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (CompensatedMassFlowSimulationValid_FormatInfo_Item<T>)value; }

    IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
    {
      get
      {
        // Walks the base list again on every read and yields each entry as the interface type.
        foreach (CompensatedMassFlowSimulationValid_FormatInfo_Item<T> entry in AllValues)
          yield return entry;
      }
    }
  }
}
