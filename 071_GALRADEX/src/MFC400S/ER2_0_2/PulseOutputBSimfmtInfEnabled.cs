/*
 * Lists the two members of one enumeration as item objects that are created on first access. Each
 * getter builds its item from the base's ValuesGetter, an id equal to the property name, and the
 * text resource manager. The getter then stores the item in a public field. All hands the items
 * out in declaration order.
 */
using System.Collections;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class PulseOutputBSimfmtInfEnabled<T> : EnumBase, ILocalizable 
    {
        public PulseOutputBSimfmtInfEnabled(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        public PulseOutputBSimfmtInfEnabled_Item<T> _PulseOutputBSimtp_Enabled_0;
        public PulseOutputBSimfmtInfEnabled_Item<T> PulseOutputBSimtp_Enabled_0
        {
            // Only builds the item while the backing field is null; later reads reuse the stored
            // item.
            get { return _PulseOutputBSimtp_Enabled_0 ?? (_PulseOutputBSimtp_Enabled_0 = new PulseOutputBSimfmtInfEnabled_Item<T>(ValuesGetter, "PulseOutputBSimtp_Enabled_0", TextResourceManager)); }
        }
        public PulseOutputBSimfmtInfEnabled_Item<T> _PulseOutputBSimtp_Enabled_1;
        public PulseOutputBSimfmtInfEnabled_Item<T> PulseOutputBSimtp_Enabled_1
        {
            get { return _PulseOutputBSimtp_Enabled_1 ?? (_PulseOutputBSimtp_Enabled_1 = new PulseOutputBSimfmtInfEnabled_Item<T>(ValuesGetter, "PulseOutputBSimtp_Enabled_1", TextResourceManager)); }
        }

        public IEnumerable<PulseOutputBSimfmtInfEnabled_Item<T>> All
        {
            get
            {
                // Each enumeration calls both getters, so the first one creates the items and
                // every one yields index 0 before index 1.
                yield return PulseOutputBSimtp_Enabled_0;
                yield return PulseOutputBSimtp_Enabled_1;
            }
        }
    }
}
