/*
 * Lists the three members of one enumeration as item objects that are built on first access. Each
 * item is created from the base class's ValuesGetter, an id equal to its property name, and the
 * text resource manager. The new item is kept in a public backing field. All returns the three
 * items in index order 0, 1, 2. Any caller that finds an item by position depends on that order.
 */
using System.Collections;
using System.Collections.Generic;
using HMI.Core;
using HMI.Core.ContractGeneration;
using TextResources;

namespace MFC400S.ER2_0_2
{
    public class PulseOutputBSimfmtInfValid<T> : EnumBase, ILocalizable 
    {
        public PulseOutputBSimfmtInfValid(string name, IEnvironment environment, ITextResourceManager textResourceManager) : base(name, environment, textResourceManager)
        {
        }

        public PulseOutputBSimfmtInfValid_Item<T> _PulseOutputBSimtp_Valid_0;
        public PulseOutputBSimfmtInfValid_Item<T> PulseOutputBSimtp_Valid_0
        {
            // The `??` constructs the item only when the field is null; once set, every read
            // returns the same object.
            get { return _PulseOutputBSimtp_Valid_0 ?? (_PulseOutputBSimtp_Valid_0 = new PulseOutputBSimfmtInfValid_Item<T>(ValuesGetter, "PulseOutputBSimtp_Valid_0", TextResourceManager)); }
        }
        public PulseOutputBSimfmtInfValid_Item<T> _PulseOutputBSimtp_Valid_1;
        public PulseOutputBSimfmtInfValid_Item<T> PulseOutputBSimtp_Valid_1
        {
            get { return _PulseOutputBSimtp_Valid_1 ?? (_PulseOutputBSimtp_Valid_1 = new PulseOutputBSimfmtInfValid_Item<T>(ValuesGetter, "PulseOutputBSimtp_Valid_1", TextResourceManager)); }
        }
        public PulseOutputBSimfmtInfValid_Item<T> _PulseOutputBSimtp_Valid_2;
        public PulseOutputBSimfmtInfValid_Item<T> PulseOutputBSimtp_Valid_2
        {
            // The third item exists only in this enumeration; the other two-member containers stop
            // at index 1.
            get { return _PulseOutputBSimtp_Valid_2 ?? (_PulseOutputBSimtp_Valid_2 = new PulseOutputBSimfmtInfValid_Item<T>(ValuesGetter, "PulseOutputBSimtp_Valid_2", TextResourceManager)); }
        }

        public IEnumerable<PulseOutputBSimfmtInfValid_Item<T>> All
        {
            get
            {
                // As an iterator, All runs these getters again on each enumeration. The first pass
                // creates the items, and every pass yields exactly three entries.
                yield return PulseOutputBSimtp_Valid_0;
                yield return PulseOutputBSimtp_Valid_1;
                yield return PulseOutputBSimtp_Valid_2;
            }
        }
    }
}
