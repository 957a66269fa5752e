/*
 * Holds the two fixed choices of one enumeration. Each choice is created on first access from the
 * base class's ValuesGetter and TextResourceManager under its own id string, and All lists them in
 * a set order. StatusOutputASim_struct builds a new container on every CreateVarSimValue call and
 * passes All to a typed argument, which uses it to map raw values to items.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
	public class FmtInfgdc_06689_28<T> : EnumBase, ILocalizable
	{
		public FmtInfgdc_06689_28_Item<T> _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0;
		public FmtInfgdc_06689_28_Item<T> _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1;

		public FmtInfgdc_06689_28(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

		/// <summary>
		/// The backing field is filled only on the first read, so callers get one object per id for
		/// as long as this container lives.
		/// </summary>
		public FmtInfgdc_06689_28_Item<T> Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 { get { return _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0 = new FmtInfgdc_06689_28_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0", TextResourceManager)); } }
		public FmtInfgdc_06689_28_Item<T> Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 { get { return _Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1 = new FmtInfgdc_06689_28_Item<T>(ValuesGetter, "tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1", TextResourceManager)); } }


		public IEnumerable<FmtInfgdc_06689_28_Item<T>> All
		{
			get
			{
				// Nothing here runs until the sequence is enumerated, and each pass reads the two
				// properties in index order, 0 then 1.
				yield return Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61758_68_0;
				yield return Tp_Text_ENUM_ITEM_gdc_42754_69_gdc_61757_68_1;

				yield break;
			}
		}
	}
}
