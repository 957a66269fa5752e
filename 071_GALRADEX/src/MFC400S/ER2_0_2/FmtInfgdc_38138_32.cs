/*
 * Holds the two option items of this set and hands them out on demand. Each item property creates
 * its FmtInfgdc_38138_32_Item<T> on first read from the ValuesGetter and TextResourceManager
 * inherited from EnumBase plus an id. It stores the item in the public field and returns that same
 * object afterwards. All yields both items through the properties in declared order.
 */
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    public class FmtInfgdc_38138_32<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Null until first read. Setting one to null from outside makes the next read build a new
        /// item.
        /// </summary>
        public FmtInfgdc_38138_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62134_68_0;
        public FmtInfgdc_38138_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62133_68_1;

#pragma warning disable CA1822 // Mark members as static
        public FmtInfgdc_38138_32(
            string name,
            IEnvironment environment,
            ITextResourceManager textResourceManager
        )
        : base(name, environment, textResourceManager)
        {

        }
#pragma warning restore CA1822 // Mark members as static

        /// <summary>
        /// The id string equals the property name with a lowercase first letter, and the item uses
        /// it for all its lookups.
        /// </summary>
        public FmtInfgdc_38138_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62134_68_0 => _Tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62134_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62134_68_0 = new FmtInfgdc_38138_32_Item<T>(base.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62134_68_0", base.TextResourceManager));
        public FmtInfgdc_38138_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62133_68_1 => _Tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62133_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62133_68_1 = new FmtInfgdc_38138_32_Item<T>(base.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62133_68_1", base.TextResourceManager));

        public System.Collections.Generic.IEnumerable<FmtInfgdc_38138_32_Item<T>> All
        {
            get
            {
                yield return Tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62134_68_0;
                yield return Tp_Text_ENUM_ITEM_gdc_38138_69_gdc_62133_68_1;
            }
        }
    }
}
