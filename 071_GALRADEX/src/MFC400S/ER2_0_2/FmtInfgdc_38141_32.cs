/*
 * Holds the three option items of this set and hands them out on demand. Each item property builds
 * its FmtInfgdc_38141_32_Item<T> on first read from the ValuesGetter and TextResourceManager
 * inherited from EnumBase and a fixed id string. It keeps the item in the matching public field,
 * so repeated reads return one shared object. All walks the three properties in declared order,
 * building any item not yet created.
 */
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    public class FmtInfgdc_38141_32<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Start as null and are filled by the properties below. Since they are public, assigning
        /// null from outside forces the next read to build a new item.
        /// </summary>
        public FmtInfgdc_38141_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50010_68_0;
        public FmtInfgdc_38141_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50000_68_1;
        public FmtInfgdc_38141_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50007_68_2;

#pragma warning disable CA1822 // Mark members as static
        public FmtInfgdc_38141_32(
            string name,
            IEnvironment environment,
            ITextResourceManager textResourceManager
        )
        : base(name, environment, textResourceManager)
        {

        }
#pragma warning restore CA1822 // Mark members as static

        /// <summary>
        /// The item is built only when the field is null. Its id is the property name with a
        /// lowercase first letter and keys every value lookup the item makes.
        /// </summary>
        public FmtInfgdc_38141_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50010_68_0 => _Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50010_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50010_68_0 = new FmtInfgdc_38141_32_Item<T>(base.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50010_68_0", base.TextResourceManager));
        public FmtInfgdc_38141_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50000_68_1 => _Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50000_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50000_68_1 = new FmtInfgdc_38141_32_Item<T>(base.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50000_68_1", base.TextResourceManager));
        public FmtInfgdc_38141_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50007_68_2 => _Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50007_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50007_68_2 = new FmtInfgdc_38141_32_Item<T>(base.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50007_68_2", base.TextResourceManager));

        public System.Collections.Generic.IEnumerable<FmtInfgdc_38141_32_Item<T>> All
        {
            get
            {
                // This order is the order consumers see. Items come from the cache, so repeated
                // enumerations return the same instances.
                yield return Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50010_68_0;
                yield return Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50000_68_1;
                yield return Tp_Text_ENUM_ITEM_gdc_38141_69_gdc_50007_68_2;
            }
        }
    }
}
