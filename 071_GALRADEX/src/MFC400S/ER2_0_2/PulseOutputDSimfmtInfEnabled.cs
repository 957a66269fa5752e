/*
 * Enum container for the simulation-enable setting, holding two members. Each member is built on
 * first access from the container's ValuesGetter and a fixed id, then cached, so repeated reads
 * return the same item.
 */
namespace MFC400S.ER2_0_2
{
	using System.Collections.Generic;
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using TextResources;
	
	public class PulseOutputDSimfmtInfEnabled<T> : EnumBase, ILocalizable
	{
		public PulseOutputDSimfmtInfEnabled_Item<T> _PulseOutputDSimtp_Enabled_0;
		
		public PulseOutputDSimfmtInfEnabled_Item<T> _PulseOutputDSimtp_Enabled_1;
		
		public PulseOutputDSimfmtInfEnabled (string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
				base (name, environment, textResourceManager)
		{
		}
		
		/// <summary>
		/// The item receives only the getter and id; its fields are fetched later, when its
		/// properties are first read.
		/// </summary>
		public PulseOutputDSimfmtInfEnabled_Item<T> PulseOutputDSimtp_Enabled_0 {
			get {
				return this._PulseOutputDSimtp_Enabled_0 ?? (this._PulseOutputDSimtp_Enabled_0 = new PulseOutputDSimfmtInfEnabled_Item<T> (this.ValuesGetter, "PulseOutputDSimtp_Enabled_0", TextResourceManager));
			}
		}
		
		public PulseOutputDSimfmtInfEnabled_Item<T> PulseOutputDSimtp_Enabled_1 {
			get {
				return this._PulseOutputDSimtp_Enabled_1 ?? (this._PulseOutputDSimtp_Enabled_1 = new PulseOutputDSimfmtInfEnabled_Item<T> (this.ValuesGetter, "PulseOutputDSimtp_Enabled_1", TextResourceManager));
			}
		}
		
		public IEnumerable<PulseOutputDSimfmtInfEnabled_Item<T>> All 
		{
			get
			{
				// Fixed order, 0 then 1. Lookups with FirstOrDefault in the struct return the
				// first match in this order when values coincide.
				yield return PulseOutputDSimtp_Enabled_0;
				yield return PulseOutputDSimtp_Enabled_1;
			}
		}
	}
}
