/*
 * Lazily builds the six entries of this selector and lists them in a fixed order. Each property
 * creates its UnitSelector_Density_FormatInfo_Item on first read from the inherited ValuesGetter,
 * a string key and the inherited TextResourceManager. Later reads return the same instance.
 */
using HMI.Core.ContractGeneration;
using System.Collections;
using System.Collections.Generic;
using System.Resources;
using System.Runtime.CompilerServices;
using Components.Contract;
using HMI.Core;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Creates no items when constructed. The items depend on the ValuesGetter and
    /// TextResourceManager exposed by EnumBase, which receives name, environment and text resource
    /// manager.
    /// </summary>
    public class UnitSelector_Density_FormatInfo<T> : EnumBase, ILocalizable
    {
		/// <summary>
		/// Public backing fields, null until their property is first read. A value assigned from
		/// outside is what the property then returns, and assigning null makes the next read create
		/// a fresh item.
		/// </summary>
		public UnitSelector_Density_FormatInfo_Item<T> _UnitSelector_Density_KG_M3_TextProvider;
		public UnitSelector_Density_FormatInfo_Item<T> _UnitSelector_Density_FormatInfo_TextProvider_826836068;
		public UnitSelector_Density_FormatInfo_Item<T> _UnitSelector_Density_FormatInfo_TextProvider_52979840;
		public UnitSelector_Density_FormatInfo_Item<T> _UnitSelector_Density_FormatInfo_TextProvider_611084127;
		public UnitSelector_Density_FormatInfo_Item<T> _UnitSelector_Density_FormatInfo_TextProvider_553092331;
		public UnitSelector_Density_FormatInfo_Item<T> _UnitSelector_Density_FormatInfo_TextProvider;
        /// <summary>
        /// Builds no items; every entry is created on its first read.
        /// </summary>
        public UnitSelector_Density_FormatInfo(string name, global::HMI.Core.IEnvironment environment, global::TextResources.ITextResourceManager textResourceManager) : 
                base(name, environment, textResourceManager)
        {
        }
		/// <summary>
		/// Returns the stored item or creates and stores it on the first read. The key is a
		/// separate literal that matches the property name, so renaming the property would leave
		/// the lookup key unchanged.
		/// </summary>
		public UnitSelector_Density_FormatInfo_Item<T> UnitSelector_Density_KG_M3_TextProvider
        {
            get
            {
                return this._UnitSelector_Density_KG_M3_TextProvider ?? (this._UnitSelector_Density_KG_M3_TextProvider = new UnitSelector_Density_FormatInfo_Item<T>(this.ValuesGetter, "UnitSelector_Density_KG_M3_TextProvider", this.TextResourceManager)); ;
            }
        }
		/// <summary>
		/// Same lazy pattern; the five remaining properties differ only in key and backing field.
		/// </summary>
		public UnitSelector_Density_FormatInfo_Item<T> UnitSelector_Density_FormatInfo_TextProvider_826836068
        {
            get
            {
                return this._UnitSelector_Density_FormatInfo_TextProvider_826836068 ?? (this._UnitSelector_Density_FormatInfo_TextProvider_826836068 = new UnitSelector_Density_FormatInfo_Item<T>(this.ValuesGetter, "UnitSelector_Density_FormatInfo_TextProvider_826836068", this.TextResourceManager)); ;
            }
        }
		public UnitSelector_Density_FormatInfo_Item<T> UnitSelector_Density_FormatInfo_TextProvider_52979840
        {
            get
            {
                return this._UnitSelector_Density_FormatInfo_TextProvider_52979840 ?? (this._UnitSelector_Density_FormatInfo_TextProvider_52979840 = new UnitSelector_Density_FormatInfo_Item<T>(this.ValuesGetter, "UnitSelector_Density_FormatInfo_TextProvider_52979840", this.TextResourceManager)); ;
            }
        }
		public UnitSelector_Density_FormatInfo_Item<T> UnitSelector_Density_FormatInfo_TextProvider_611084127
        {
            get
            {
                return this._UnitSelector_Density_FormatInfo_TextProvider_611084127 ?? (this._UnitSelector_Density_FormatInfo_TextProvider_611084127 = new UnitSelector_Density_FormatInfo_Item<T>(this.ValuesGetter, "UnitSelector_Density_FormatInfo_TextProvider_611084127", this.TextResourceManager)); ;
            }
        }
		public UnitSelector_Density_FormatInfo_Item<T> UnitSelector_Density_FormatInfo_TextProvider_553092331
        {
            get
            {
                return this._UnitSelector_Density_FormatInfo_TextProvider_553092331 ?? (this._UnitSelector_Density_FormatInfo_TextProvider_553092331 = new UnitSelector_Density_FormatInfo_Item<T>(this.ValuesGetter, "UnitSelector_Density_FormatInfo_TextProvider_553092331", this.TextResourceManager)); ;
            }
        }
		/// <summary>
		/// This entry has no numeric suffix; it is declared last and All also yields it last.
		/// </summary>
		public UnitSelector_Density_FormatInfo_Item<T> UnitSelector_Density_FormatInfo_TextProvider
        {
            get
            {
                return this._UnitSelector_Density_FormatInfo_TextProvider ?? (this._UnitSelector_Density_FormatInfo_TextProvider = new UnitSelector_Density_FormatInfo_Item<T>(this.ValuesGetter, "UnitSelector_Density_FormatInfo_TextProvider", this.TextResourceManager)); ;
            }
        }
        /// <summary>
        /// Yields the six items in declaration order, KG_M3 first and the unsuffixed entry last.
        /// Enumerating creates any item not yet built, and every pass returns the same stored
        /// instances.
        /// </summary>
        public IEnumerable<UnitSelector_Density_FormatInfo_Item<T>> All
        {
            get
            {
                yield return this.UnitSelector_Density_KG_M3_TextProvider;
                yield return this.UnitSelector_Density_FormatInfo_TextProvider_826836068;
                yield return this.UnitSelector_Density_FormatInfo_TextProvider_52979840;
                yield return this.UnitSelector_Density_FormatInfo_TextProvider_611084127;
                yield return this.UnitSelector_Density_FormatInfo_TextProvider_553092331;
                yield return this.UnitSelector_Density_FormatInfo_TextProvider;
                yield break;
            }
        }
    }
}
