/*
 * Holds the four option items of this set and hands them out on demand. Each item property builds
 * its FmtInfgdc_38091_32_Item<T> the first time it is read. It passes the ValuesGetter and
 * TextResourceManager inherited from EnumBase, together with an id string, and keeps the result in
 * the matching public field so later reads return the same object. All yields the four items in
 * declared order and goes through the properties, so enumerating also creates any item not yet
 * built. The constructor only forwards its arguments to EnumBase.
 */
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    public class FmtInfgdc_38091_32<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing fields for the lazily built items, null until first read. They are public, so
        /// outside code can assign them, and setting one back to null makes the next property read
        /// build a fresh item.
        /// </summary>
        public FmtInfgdc_38091_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62031_68_0;
        public FmtInfgdc_38091_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62032_68_1;
        public FmtInfgdc_38091_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62033_68_2;
        public FmtInfgdc_38091_32_Item<T> _Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62038_68_3;

#pragma warning disable CA1822 // Mark members as static
        public FmtInfgdc_38091_32(
            string name,
            IEnvironment environment,
            ITextResourceManager textResourceManager
        )
        : base(name, environment, textResourceManager)
        {

        }
#pragma warning restore CA1822 // Mark members as static

        /// <summary>
        /// The ?? builds only when the field is null. The id equals the property name with a
        /// lowercase first letter, and the item pairs it with a field name for every lookup through
        /// the getter.
        /// </summary>
        public FmtInfgdc_38091_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62031_68_0 => _Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62031_68_0 ?? (_Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62031_68_0 = new FmtInfgdc_38091_32_Item<T>(base.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62031_68_0", base.TextResourceManager));
        public FmtInfgdc_38091_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62032_68_1 => _Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62032_68_1 ?? (_Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62032_68_1 = new FmtInfgdc_38091_32_Item<T>(base.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62032_68_1", base.TextResourceManager));
        public FmtInfgdc_38091_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62033_68_2 => _Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62033_68_2 ?? (_Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62033_68_2 = new FmtInfgdc_38091_32_Item<T>(base.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62033_68_2", base.TextResourceManager));
        public FmtInfgdc_38091_32_Item<T> Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62038_68_3 => _Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62038_68_3 ?? (_Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62038_68_3 = new FmtInfgdc_38091_32_Item<T>(base.ValuesGetter, "tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62038_68_3", base.TextResourceManager));

        public System.Collections.Generic.IEnumerable<FmtInfgdc_38091_32_Item<T>> All
        {
            get
            {
                // Consumers see the items in this order. Each pass reuses the cached items, so two
                // enumerations yield the same four instances unless a field was reset in between.
                yield return Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62031_68_0;
                yield return Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62032_68_1;
                yield return Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62033_68_2;
                yield return Tp_Text_ENUM_ITEM_gdc_38091_69_gdc_62038_68_3;
            }
        }
    }
}
