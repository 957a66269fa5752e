/*
 * Lets the combo argument over StatusOutputASimfmtInfEnabled_Item<T> be used as
 * IComboTypedArgument<T, IStandardComboMember<T>>, which is how StatusOutputASim_struct returns
 * VarSimEnable as SimulationEnabled.
 */
using HMI.Core.ContractGeneration;
using HMI.Core;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
	public class StatusOutputASimfmtInfEnabled_ItemTypedArgument<T> : ComboTypedArgument<T, StatusOutputASimfmtInfEnabled_Item<T>>, IComboTypedArgument<T, IStandardComboMember<T>>
	{
		public StatusOutputASimfmtInfEnabled_ItemTypedArgument(IArgument argument, ITextResourceManager textResourceManager, TypedArgumentConversion<T, StatusOutputASimfmtInfEnabled_Item<T>> toComboMember, TypedArgumentConversion<StatusOutputASimfmtInfEnabled_Item<T>, T> fromComboMember, IEnumerable<StatusOutputASimfmtInfEnabled_Item<T>> allValues) : base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{ }

		/// <summary>
		/// Reads return the base item unchanged. Writes accept only this item class, and a null
		/// passes through the cast.
		/// </summary>
		IStandardComboMember<T> IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo { get => base.ValueAsCombo; set => base.ValueAsCombo = (StatusOutputASimfmtInfEnabled_Item<T>)value; }
		IEnumerable<IStandardComboMember<T>> IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			get
			{
				// Refers to the inherited AllValues and yields its items again on each pass.
				foreach (var e in AllValues)
				{
					yield return e;
				}
			}
		}
	}
}
