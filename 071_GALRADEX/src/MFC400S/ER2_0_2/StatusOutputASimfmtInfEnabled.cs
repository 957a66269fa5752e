/*
 * Holds the two fixed choices used by the VarSimEnable slot of StatusOutputASim_struct. Each item
 * is created lazily from the base ValuesGetter under an id equal to its property name, and All
 * lists both in order.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
	public class StatusOutputASimfmtInfEnabled<T> : EnumBase, ILocalizable
	{
		public StatusOutputASimfmtInfEnabled_Item<T> _StatusOutputASimtp_Enabled_0;
		public StatusOutputASimfmtInfEnabled_Item<T> _StatusOutputASimtp_Enabled_1;

		public StatusOutputASimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

		public StatusOutputASimfmtInfEnabled_Item<T> StatusOutputASimtp_Enabled_0 { get { return _StatusOutputASimtp_Enabled_0 ?? (_StatusOutputASimtp_Enabled_0 = new StatusOutputASimfmtInfEnabled_Item<T>(ValuesGetter, "StatusOutputASimtp_Enabled_0", TextResourceManager)); } }
		public StatusOutputASimfmtInfEnabled_Item<T> StatusOutputASimtp_Enabled_1 { get { return _StatusOutputASimtp_Enabled_1 ?? (_StatusOutputASimtp_Enabled_1 = new StatusOutputASimfmtInfEnabled_Item<T>(ValuesGetter, "StatusOutputASimtp_Enabled_1", TextResourceManager)); } }


		/// <summary>
		/// A lazy iterator over the two properties in index order; because they cache, repeated
		/// passes yield the same two objects.
		/// </summary>
		public IEnumerable<StatusOutputASimfmtInfEnabled_Item<T>> All
		{
			get
			{
				yield return StatusOutputASimtp_Enabled_0;
				yield return StatusOutputASimtp_Enabled_1;

				yield break;
			}
		}
	}
}
