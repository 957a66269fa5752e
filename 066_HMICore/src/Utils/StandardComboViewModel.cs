/*
 * Specializes ComboViewModel for ComboViewModelItem entries carrying a T value. With no value
 * given, nothing is selected.
 */
using System.Collections.Generic;

namespace HMI.Core.Utils
{
    public class StandardComboViewModel<T> : ComboViewModel<ComboViewModelItem<T>>
    {
        public StandardComboViewModel(IEnumerable<ComboViewModelItem<T>> items, ComboViewModelItem<T> value = null) 
            : base(items, value)
        {
        }
    }
}
