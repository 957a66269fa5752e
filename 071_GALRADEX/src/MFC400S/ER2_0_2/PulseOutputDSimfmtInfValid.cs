/*
 * Enum container for the simulation validity setting, holding three members built lazily from the
 * container's ValuesGetter and fixed ids. Each member is cached after its first access, so the
 * struct's value lookups and the combo argument's item list see the same instances.
 */
namespace MFC400S.ER2_0_2
{
	using System.Collections.Generic;
	using HMI.Core;
	using HMI.Core.ContractGeneration;
	using TextResources;
	
	public class PulseOutputDSimfmtInfValid<T> : EnumBase, ILocalizable
	{
		public PulseOutputDSimfmtInfValid_Item<T> _PulseOutputDSimtp_Valid_0;
		
		public PulseOutputDSimfmtInfValid_Item<T> _PulseOutputDSimtp_Valid_1;
		
		public PulseOutputDSimfmtInfValid_Item<T> _PulseOutputDSimtp_Valid_2;
		
		public PulseOutputDSimfmtInfValid (string name, IEnvironment environment, ITextResourceManager textResourceManager) : 
				base (name, environment, textResourceManager)
		{
		}
		
		/// <summary>
		/// The item is given only the getter and its id; its fields are not fetched until its
		/// properties are first read.
		/// </summary>
		public PulseOutputDSimfmtInfValid_Item<T> PulseOutputDSimtp_Valid_0 {
			get {
				return this._PulseOutputDSimtp_Valid_0 ?? (this._PulseOutputDSimtp_Valid_0 = new PulseOutputDSimfmtInfValid_Item<T> (this.ValuesGetter, "PulseOutputDSimtp_Valid_0", TextResourceManager));
			}
		}
		
		public PulseOutputDSimfmtInfValid_Item<T> PulseOutputDSimtp_Valid_1 {
			get {
				return this._PulseOutputDSimtp_Valid_1 ?? (this._PulseOutputDSimtp_Valid_1 = new PulseOutputDSimfmtInfValid_Item<T> (this.ValuesGetter, "PulseOutputDSimtp_Valid_1", TextResourceManager));
			}
		}
		
		public PulseOutputDSimfmtInfValid_Item<T> PulseOutputDSimtp_Valid_2 {
			get {
				return this._PulseOutputDSimtp_Valid_2 ?? (this._PulseOutputDSimtp_Valid_2 = new PulseOutputDSimfmtInfValid_Item<T> (this.ValuesGetter, "PulseOutputDSimtp_Valid_2", TextResourceManager));
			}
		}
		
		public IEnumerable<PulseOutputDSimfmtInfValid_Item<T>> All 
		{
			get
			{
				// Fixed order 0, 1, 2. The struct's FirstOrDefault lookup returns the earliest
				// member whose value matches.
				yield return PulseOutputDSimtp_Valid_0;
				yield return PulseOutputDSimtp_Valid_1;
				yield return PulseOutputDSimtp_Valid_2;
			}
		}
	}
}
