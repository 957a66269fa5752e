/********************************************************************
 
                 !!!! WARNING DO NOT MODIFY !!!!!
 
 *********************************************************************/
 
using System.Collections.Generic;

using Components.Contract;

using HMI.Core;
using HMI.Core.ContractGeneration;

using TextResources;

namespace IFC400.ER0_0_1
{
	/// <summary>
	/// Combo-typed argument over the Gdc_07969 options. It is also reachable through
	/// IComboTypedArgument&lt;T, IStandardComboMember&lt;T&gt;&gt;, so callers need not know the
	/// concrete item type. The constructor forwards to the base, and the two explicit members only
	/// adapt types.
	/// </summary>
	public class Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		 
		 public Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues )
		 {
		 }
		 
         IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
         {
             get => base.ValueAsCombo;
             // Casting back to the concrete item throws InvalidCastException for a member of
             // another class; null passes through.
             set => base.ValueAsCombo = (Gdc_07969_28_Control_B_Simulation_Value_FormatInfo_Item<T>)value;
         }
         
         IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
         {
             get
             {
                 // this.AllValues binds to the inherited member, not to this explicit
                 // implementation, so it does not recurse; items are yielded as
                 // IStandardComboMember<T>.
                 foreach (var item in this.AllValues)
                 {
                     yield return item;
                 }
             }
         }
		
	}
}
