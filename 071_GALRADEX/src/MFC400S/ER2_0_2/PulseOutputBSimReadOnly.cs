/*
 * Lists the two members of one enumeration as item objects that are built only when first asked
 * for. Each item gets the base class's ValuesGetter, its own id string and the text resource
 * manager, and is then stored in its backing field so later reads return that stored instance.
 */
using System.Collections;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class PulseOutputBSimReadOnly<T> : EnumBase, ILocalizable 
    {
        public PulseOutputBSimReadOnly(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        public PulseOutputBSimReadOnly_Item<T> _PulseOutputBSimtp_SimVarReadOnly_0;
        public PulseOutputBSimReadOnly_Item<T> PulseOutputBSimtp_SimVarReadOnly_0
        {
            // The `??` creates the item only while the backing field is null; the id passed here
            // is the same text as the property name.
            get { return _PulseOutputBSimtp_SimVarReadOnly_0 ?? (_PulseOutputBSimtp_SimVarReadOnly_0 = new PulseOutputBSimReadOnly_Item<T>(ValuesGetter, "PulseOutputBSimtp_SimVarReadOnly_0", TextResourceManager)); }
        }
        public PulseOutputBSimReadOnly_Item<T> _PulseOutputBSimtp_SimVarReadOnly_1;
        public PulseOutputBSimReadOnly_Item<T> PulseOutputBSimtp_SimVarReadOnly_1
        {
            get { return _PulseOutputBSimtp_SimVarReadOnly_1 ?? (_PulseOutputBSimtp_SimVarReadOnly_1 = new PulseOutputBSimReadOnly_Item<T>(ValuesGetter, "PulseOutputBSimtp_SimVarReadOnly_1", TextResourceManager)); }
        }

        public IEnumerable<PulseOutputBSimReadOnly_Item<T>> All
        {
            get
            {
                // All is an iterator, so its getters run on each enumeration. The first
                // enumeration builds any missing item, and every enumeration yields them in the
                // fixed order 0, then 1.
                yield return PulseOutputBSimtp_SimVarReadOnly_0;
                yield return PulseOutputBSimtp_SimVarReadOnly_1;
            }
        }
    }
}
