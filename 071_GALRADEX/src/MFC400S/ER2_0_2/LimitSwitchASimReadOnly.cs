/*
 * Offers two read-only choices as items that are built on first access. Each item is built from
 * the base class's ValuesGetter and an id string, then kept in its field, and All lists the items
 * in declaration order.
 */
using TextResources;
using HMI.Core;
using HMI.Core.ContractGeneration;
using Components.Contract;
using System.Collections.Generic;

namespace MFC400S.ER2_0_2
{
    public class LimitSwitchASimReadOnly<T>: EnumBase, ILocalizable
    {
        public LimitSwitchASimReadOnly_Item<T> _LimitSwitchASimtp_SimVarReadOnly_0;
        public LimitSwitchASimReadOnly_Item<T> _LimitSwitchASimtp_SimVarReadOnly_1;

        public LimitSwitchASimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        public LimitSwitchASimReadOnly_Item<T> LimitSwitchASimtp_SimVarReadOnly_0
        {
            get => _LimitSwitchASimtp_SimVarReadOnly_0 ?? (_LimitSwitchASimtp_SimVarReadOnly_0 = new LimitSwitchASimReadOnly_Item<T>(ValuesGetter, "LimitSwitchASimtp_SimVarReadOnly_0", TextResourceManager));
        }

        public LimitSwitchASimReadOnly_Item<T> LimitSwitchASimtp_SimVarReadOnly_1
        {
            get => _LimitSwitchASimtp_SimVarReadOnly_1 ?? (_LimitSwitchASimtp_SimVarReadOnly_1 = new LimitSwitchASimReadOnly_Item<T>(ValuesGetter, "LimitSwitchASimtp_SimVarReadOnly_1", TextResourceManager));
        }

        /// <summary>
        /// All reads through the properties rather than the fields, so enumerating it builds any
        /// item that does not exist yet. It always yields item 0 before item 1. A value lookup such
        /// as the FirstOrDefault in LimitSwitchASim_struct therefore returns the earlier item when
        /// both match.
        /// </summary>
        public IEnumerable<LimitSwitchASimReadOnly_Item<T>> All
        {
            get
            {
                yield return LimitSwitchASimtp_SimVarReadOnly_0 ;
                yield return LimitSwitchASimtp_SimVarReadOnly_1 ;
            }
        }
    }
}
