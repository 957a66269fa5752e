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
	/// Combo-typed argument over the options above. It is also exposed through
	/// IComboTypedArgument&lt;T, IStandardComboMember&lt;T&gt;&gt;, so callers can use it without
	/// knowing the concrete item type. The constructor forwards everything to the base, and the two
	/// explicit members only adapt the types.
	/// </summary>
	public class ControlInputBSimulationValid_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, ControlInputBSimulationValid_FormatInfo_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		 
		 public ControlInputBSimulationValid_FormatInfo_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, ControlInputBSimulationValid_FormatInfo_Item<T>> toComboMember, TypedArgumentConversion<ControlInputBSimulationValid_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<ControlInputBSimulationValid_FormatInfo_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues )
		 {
		 }
		 
         IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
         {
             get => base.ValueAsCombo;
             // Casts back to the concrete item type. A member of any other IStandardComboMember<T>
             // class throws InvalidCastException, while null passes through.
             set => base.ValueAsCombo = (ControlInputBSimulationValid_FormatInfo_Item<T>)value;
         }
         
         IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
         {
             get
             {
                 // this.AllValues binds to the inherited member, not to this explicit
                 // implementation, so there is no recursion; each item is yielded as the interface
                 // type.
                 foreach (var item in this.AllValues)
                 {
                     yield return item;
                 }
             }
         }
		
	}
}
