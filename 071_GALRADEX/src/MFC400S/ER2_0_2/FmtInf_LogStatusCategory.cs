/*
 * Builds one item object per entry of a fixed set, creating each only when it is first read, and
 * ties each to an id string and to the ValuesGetter and TextResourceManager inherited from
 * EnumBase. The constructor only passes name, environment and text resource manager to the base,
 * so no item exists until a property or All is read. Each property caches its item in a public
 * backing field, so later reads and every pass over All return the same instances.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Collections;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    public class FmtInf_LogStatusCategory<T> : EnumBase, ILocalizable
    {
        /// <summary>
        /// Backing fields start null and the matching property fills them. Because they are public,
        /// anything stored here before the first read is returned as is, and no new item is built.
        /// </summary>
        public FmtInf_LogStatusCategory_Item<T> _Tp_fmtInf_LogStatusCategory_0x80;
        public FmtInf_LogStatusCategory_Item<T> _Tp_fmtInf_LogStatusCategory_0x20;
        public FmtInf_LogStatusCategory_Item<T> _Tp_fmtInf_LogStatusCategory_0x10;
        public FmtInf_LogStatusCategory_Item<T> _Tp_fmtInf_LogStatusCategory_0x04;
        public FmtInf_LogStatusCategory_Item<T> _Tp_fmtInf_LogStatusCategory_0x01;
        


        public FmtInf_LogStatusCategory(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }
 
        public FmtInf_LogStatusCategory_Item<T> Tp_fmtInf_LogStatusCategory_0x80
        {
            // The ?? returns the cached item, or builds one and stores it in the same expression.
            // The id string equals the property name with a lower-case first letter, and it is the
            // key the item later uses to look up its fields.
            get { return _Tp_fmtInf_LogStatusCategory_0x80 ?? (_Tp_fmtInf_LogStatusCategory_0x80 = new FmtInf_LogStatusCategory_Item<T>(ValuesGetter, "tp_fmtInf_LogStatusCategory_0x80", TextResourceManager)); }
        }
 
        public FmtInf_LogStatusCategory_Item<T> Tp_fmtInf_LogStatusCategory_0x20
        {
            get { return _Tp_fmtInf_LogStatusCategory_0x20 ?? (_Tp_fmtInf_LogStatusCategory_0x20 = new FmtInf_LogStatusCategory_Item<T>(ValuesGetter, "tp_fmtInf_LogStatusCategory_0x20", TextResourceManager)); }
        }
 
        public FmtInf_LogStatusCategory_Item<T> Tp_fmtInf_LogStatusCategory_0x10
        {
            get { return _Tp_fmtInf_LogStatusCategory_0x10 ?? (_Tp_fmtInf_LogStatusCategory_0x10 = new FmtInf_LogStatusCategory_Item<T>(ValuesGetter, "tp_fmtInf_LogStatusCategory_0x10", TextResourceManager)); }
        }
 
        public FmtInf_LogStatusCategory_Item<T> Tp_fmtInf_LogStatusCategory_0x04
        {
            get { return _Tp_fmtInf_LogStatusCategory_0x04 ?? (_Tp_fmtInf_LogStatusCategory_0x04 = new FmtInf_LogStatusCategory_Item<T>(ValuesGetter, "tp_fmtInf_LogStatusCategory_0x04", TextResourceManager)); }
        }
 
        public FmtInf_LogStatusCategory_Item<T> Tp_fmtInf_LogStatusCategory_0x01
        {
            get { return _Tp_fmtInf_LogStatusCategory_0x01 ?? (_Tp_fmtInf_LogStatusCategory_0x01 = new FmtInf_LogStatusCategory_Item<T>(ValuesGetter, "tp_fmtInf_LogStatusCategory_0x01", TextResourceManager)); }
        }
 

        public IEnumerable<FmtInf_LogStatusCategory_Item<T>> All
        {
            get
            {
                                    // The five items are yielded in this fixed order, and reading
                                    // All creates any item not built yet.
                                    yield return Tp_fmtInf_LogStatusCategory_0x80;
                                    yield return Tp_fmtInf_LogStatusCategory_0x20;
                                    yield return Tp_fmtInf_LogStatusCategory_0x10;
                                    yield return Tp_fmtInf_LogStatusCategory_0x04;
                                    yield return Tp_fmtInf_LogStatusCategory_0x01;
                            }
        }
    }
}
