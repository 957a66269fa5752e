using System.Collections.Generic;
using System.Linq;

namespace HMI.Controls.Mobile.Controls.Popup.ViewModels.Picker
{
    /// <summary>
    /// View model used for picking multiple items. <br/>
    /// (Note.: Uses a single item for each row/entry)
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class DetailedPickerViewModel<T>: PickerViewModel<T>, IDetailedPickerViewModel 
        where T : IPickerViewModelItem
    {
        /// <summary>
        /// Chains to the constructor below, which assigns Items over the empty list the base
        /// constructor already set.
        /// </summary>
        public DetailedPickerViewModel() : this(Enumerable.Empty<T>())
        {
        }

        /// <summary>
        /// The base default constructor runs first and sets an empty list; this assignment replaces
        /// it with the given items.
        /// </summary>
        public DetailedPickerViewModel(IEnumerable<T> items)
        {
            Items = items.ToList();
        }
    }

    /// <summary>
    /// View model used for picking multiple strings
    /// (Note.: Uses a single item for each row/entry)
    /// </summary>
    public class StringPickerViewModel : PickerViewModel<StringPickerViewModelItem>
    {
        public StringPickerViewModel(IEnumerable<StringPickerViewModelItem> items) : base(items)
        {
        }
    }

    /// <summary>
    /// View model used for picking multiple integers
    /// (Note.: Uses a single item for each row/entry)
    /// </summary>
    public class IntPickerViewModel : PickerViewModel<IntPickerViewModelItem>
    {
        public IntPickerViewModel(IEnumerable<IntPickerViewModelItem> items) : base(items)
        {
        }
    }

    /// <summary>
    /// View model used for picking multiple strings with a detailed row view
    /// (Note.: Uses a single item for each row/entry)
    /// </summary>
    public class StringDetailedPickerViewModel : DetailedPickerViewModel<StringDetailedPickerViewModelItem>
    {
        public StringDetailedPickerViewModel(IEnumerable<StringDetailedPickerViewModelItem> items) : base(items)
        {
        }
    }
}
