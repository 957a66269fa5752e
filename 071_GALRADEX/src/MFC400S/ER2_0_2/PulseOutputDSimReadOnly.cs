/*
 * Supplies the two fixed choices of this enumeration and lists both in order through All, for use
 * as a combo argument's full value list. Each item is created lazily from the base ValuesGetter
 * with an id that matches its property name.
 */
using Components.Contract;
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
	public class PulseOutputDSimReadOnly<T> : EnumBase, ILocalizable
	{
		public PulseOutputDSimReadOnly_Item<T> _PulseOutputDSimtp_SimVarReadOnly_0;
		public PulseOutputDSimReadOnly_Item<T> _PulseOutputDSimtp_SimVarReadOnly_1;

		public PulseOutputDSimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

		/// <summary>
		/// The item is created only on the first read and the same object is returned afterwards.
		/// The id string is the key the item later passes to the converter for every field lookup.
		/// </summary>
		public PulseOutputDSimReadOnly_Item<T> PulseOutputDSimtp_SimVarReadOnly_0 { get { return _PulseOutputDSimtp_SimVarReadOnly_0 ?? (_PulseOutputDSimtp_SimVarReadOnly_0 = new PulseOutputDSimReadOnly_Item<T>(ValuesGetter, "PulseOutputDSimtp_SimVarReadOnly_0", TextResourceManager)); } }
		public PulseOutputDSimReadOnly_Item<T> PulseOutputDSimtp_SimVarReadOnly_1 { get { return _PulseOutputDSimtp_SimVarReadOnly_1 ?? (_PulseOutputDSimtp_SimVarReadOnly_1 = new PulseOutputDSimReadOnly_Item<T>(ValuesGetter, "PulseOutputDSimtp_SimVarReadOnly_1", TextResourceManager)); } }


		public IEnumerable<PulseOutputDSimReadOnly_Item<T>> All
		{
			get
			{
				yield return PulseOutputDSimtp_SimVarReadOnly_0;
				yield return PulseOutputDSimtp_SimVarReadOnly_1;

				yield break;
			}
		}
	}
}
