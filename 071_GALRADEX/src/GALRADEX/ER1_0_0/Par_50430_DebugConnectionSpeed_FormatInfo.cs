using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

// ReSharper disable RedundantDelegateCreation
// ReSharper disable RedundantNameQualifier
// ReSharper disable RedundantOverflowCheckingContext

namespace GALRADEX.ER1_0_0
{
	/// <summary>
	/// Describes how enum values for the 'DebugConnectionSpeed' parameter should be displayed.
	/// </summary>
	public class Par_50430_DebugConnectionSpeed_FormatInfo<T> : HMI.Core.ContractGeneration.EnumBase, TextResources.ILocalizable
	{
		/// <summary>
		/// The field for EItem_DBG_BDRATE_115200BPS_Text, which may be null.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo_Item<T> _EItem_DBG_BDRATE_115200BPS_Text;

		/// <summary>
		/// The field for EItem_DBG_BDRATE_200KBPS_Text, which may be null.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo_Item<T> _EItem_DBG_BDRATE_200KBPS_Text;

		/// <summary>
		/// The field for EItem_DBG_BDRATE_500KBPS_Text, which may be null.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo_Item<T> _EItem_DBG_BDRATE_500KBPS_Text;

		/// <summary>
		/// The field for EItem_DBG_BDRATE_1MBPS_Text, which may be null.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo_Item<T> _EItem_DBG_BDRATE_1MBPS_Text;

		/// <summary>
		/// The name comes from the owning group, such as "par_50430", and is passed on unchanged to
		/// the base type.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo(string name, HMI.Core.IEnvironment environment, TextResources.ITextResourceManager textResourceManager)
			: base(name, environment, textResourceManager)
		{
		}

		/// <summary>
		/// Gets the EItem_DBG_BDRATE_115200BPS.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo_Item<T> EItem_DBG_BDRATE_115200BPS_Text
		{
			// Each entry is created on first read and cached. The key string passed in is the text
			// resource key for its label.
			get { return _EItem_DBG_BDRATE_115200BPS_Text ?? (_EItem_DBG_BDRATE_115200BPS_Text = new Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>(ValuesGetter, "eItem_DBG_BDRATE_115200BPS_Text", TextResourceManager)); }
		}

		/// <summary>
		/// Gets the EItem_DBG_BDRATE_200KBPS.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo_Item<T> EItem_DBG_BDRATE_200KBPS_Text
		{
			get { return _EItem_DBG_BDRATE_200KBPS_Text ?? (_EItem_DBG_BDRATE_200KBPS_Text = new Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>(ValuesGetter, "eItem_DBG_BDRATE_200KBPS_Text", TextResourceManager)); }
		}

		/// <summary>
		/// Gets the EItem_DBG_BDRATE_500KBPS.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo_Item<T> EItem_DBG_BDRATE_500KBPS_Text
		{
			get { return _EItem_DBG_BDRATE_500KBPS_Text ?? (_EItem_DBG_BDRATE_500KBPS_Text = new Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>(ValuesGetter, "eItem_DBG_BDRATE_500KBPS_Text", TextResourceManager)); }
		}

		/// <summary>
		/// Gets the EItem_DBG_BDRATE_1MBPS.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo_Item<T> EItem_DBG_BDRATE_1MBPS_Text
		{
			get { return _EItem_DBG_BDRATE_1MBPS_Text ?? (_EItem_DBG_BDRATE_1MBPS_Text = new Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>(ValuesGetter, "eItem_DBG_BDRATE_1MBPS_Text", TextResourceManager)); }
		}

		/// <summary>
		/// Returns all enum values in order.
		/// </summary>
		public IEnumerable<Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>> All
		{
			// Entries are yielded in a fixed order, from 115200 bps up to 1 Mbps. The lookup in
			// the owning group returns the first match, so order only matters if two entries share
			// a Value.
			get
			{
				yield return EItem_DBG_BDRATE_115200BPS_Text;
				yield return EItem_DBG_BDRATE_200KBPS_Text;
				yield return EItem_DBG_BDRATE_500KBPS_Text;
				yield return EItem_DBG_BDRATE_1MBPS_Text;
			}
		}
	}

	/// <summary>
	/// Provides access to the values of the 'DebugConnectionSpeed' parameter as a TypedArgument{T}
	/// </summary>
	public class Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument<T> : ComboTypedArgument<T, Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>>, HMI.Core.IComboTypedArgument<T, IStandardComboMember<T>>
	{
		/// <summary>
		/// allValues is stored as a lazy sequence. The entries are created when it is first
		/// enumerated.
		/// </summary>
		public Par_50430_DebugConnectionSpeed_FormatInfo_ItemTypedArgument(HMI.Core.IArgument argument, TextResources.ITextResourceManager textResourceManager, HMI.Core.TypedArgumentConversion<T, Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>> toComboMember, HMI.Core.TypedArgumentConversion<Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>, T> fromComboMember, IEnumerable<Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>> allValues)
			: base(argument, textResourceManager, toComboMember, fromComboMember, allValues)
		{
		}

		IStandardComboMember<T> HMI.Core.IComboTypedArgument<T, IStandardComboMember<T>>.ValueAsCombo
		{
			get { return ValueAsCombo; }
			// The cast throws InvalidCastException if the value is an IStandardComboMember from
			// any other list.
			set { ValueAsCombo = (Par_50430_DebugConnectionSpeed_FormatInfo_Item<T>)value; }
		}

		IEnumerable<IStandardComboMember<T>> HMI.Core.IComboTypedArgument<T, IStandardComboMember<T>>.AllValues
		{
			// Passes through each entry one by one, converting to the interface type without
			// copying the list.
			get { foreach (var iter in AllValues) yield return iter; }
		}
	}
}
