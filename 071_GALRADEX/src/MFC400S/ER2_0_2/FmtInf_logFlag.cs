/*
 * Builds and caches two items bound by id string to the base class's ValuesGetter and
 * TextResourceManager, and All yields them in the order _1 then _0, returning the same instances
 * on every pass.
 */
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;
using System.Collections;
using Components.Contract;

namespace MFC400S.ER2_0_2
{
    public class FmtInf_logFlag<T> : EnumBase, ILocalizable
    {
        public FmtInf_logFlag_Item<T> _Tp_fmtInf_logFlag_1;
        public FmtInf_logFlag_Item<T> _Tp_fmtInf_logFlag_0;
        


        public FmtInf_logFlag(string name, IEnvironment environment, ITextResourceManager textResourceManager)
            : base(name, environment, textResourceManager)
        {
        }
 
        public FmtInf_logFlag_Item<T> Tp_fmtInf_logFlag_1
        {
            // The item is created on first read and kept in the public field, and later reads
            // return that same instance.
            get { return _Tp_fmtInf_logFlag_1 ?? (_Tp_fmtInf_logFlag_1 = new FmtInf_logFlag_Item<T>(ValuesGetter, "tp_fmtInf_logFlag_1", TextResourceManager)); }
        }
 
        public FmtInf_logFlag_Item<T> Tp_fmtInf_logFlag_0
        {
            get { return _Tp_fmtInf_logFlag_0 ?? (_Tp_fmtInf_logFlag_0 = new FmtInf_logFlag_Item<T>(ValuesGetter, "tp_fmtInf_logFlag_0", TextResourceManager)); }
        }
 

        public IEnumerable<FmtInf_logFlag_Item<T>> All
        {
            get
            {
                                    yield return Tp_fmtInf_logFlag_1;
                                    yield return Tp_fmtInf_logFlag_0;
                            }
        }
    }
}
