/*
 * Exposes the two velocity unit entries of one enumeration as item objects that are created
 * lazily. Each item gets the base class's ValuesGetter and TextResourceManager plus a fixed id
 * string that it uses later for its field lookups. All returns both entries in a fixed order by
 * reading the properties, so it also triggers their creation.
 */
using HMI.Core;
using HMI.Core.ContractGeneration;
using System.Collections.Generic;
using TextResources;

namespace MFC400S.ER2_0_2
{
    /// <summary>
    /// Enumeration implementation for <see cref="UnitSelector_Velocity_FormatInfo{T}"/>
    /// </summary>
    public class UnitSelector_Velocity_FormatInfo<T> : EnumBase, ILocalizable
    {
        public UnitSelector_Velocity_FormatInfo(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager) { }

        /// <summary>
        /// Public backing fields. A value assigned here from outside is what the matching property
        /// returns.
        /// </summary>
        public UnitSelector_Velocity_FormatInfo_Item<T> _UnitSelector_Velocity_m_s_TextProvider;
        public UnitSelector_Velocity_FormatInfo_Item<T> _UnitSelector_Velocity_ft_s_TextProvider;

        /// <summary>
        /// The item is built once on first access and the same instance is returned afterwards.
        /// </summary>
        public UnitSelector_Velocity_FormatInfo_Item<T> UnitSelector_Velocity_m_s_TextProvider => _UnitSelector_Velocity_m_s_TextProvider ?? (_UnitSelector_Velocity_m_s_TextProvider = new UnitSelector_Velocity_FormatInfo_Item<T>(ValuesGetter, "UnitSelector_Velocity_m_s_TextProvider", TextResourceManager));
        public UnitSelector_Velocity_FormatInfo_Item<T> UnitSelector_Velocity_ft_s_TextProvider => _UnitSelector_Velocity_ft_s_TextProvider ?? (_UnitSelector_Velocity_ft_s_TextProvider = new UnitSelector_Velocity_FormatInfo_Item<T>(ValuesGetter, "UnitSelector_Velocity_ft_s_TextProvider", TextResourceManager));

        /// <summary>
        /// Yields the m/s entry first and then the ft/s entry. Any item not yet created is built on
        /// the way.
        /// </summary>
        public IEnumerable<UnitSelector_Velocity_FormatInfo_Item<T>> All { get { yield return UnitSelector_Velocity_m_s_TextProvider; yield return UnitSelector_Velocity_ft_s_TextProvider; } }
    }
}
