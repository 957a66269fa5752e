// Written from its callers (found nowhere in the sources): the parameter view model of a value picked from options.
using System.Collections.Generic;
using System.Linq;

namespace HMI.Controls.Mobile.Controls.Content.ViewModels.Parameters
{
    /// <summary>
    /// Parameter view model whose value is the key of one of its selections; it shows the text of
    /// that selection.
    /// </summary>
    public class SelectionParameterViewModel : HMI.Controls.Mobile.Parameters.ParameterViewModel<int>, HMI.Controls.Mobile.Parameters.ISelectionParameter
    {
        public SelectionParameterViewModel(string name, int value, IEnumerable<(int key, string value)> selections, bool isReadOnly)
            : base(name, value, string.Empty, isReadOnly)
        {
            Selections = selections?.ToList() ?? new List<(int key, string value)>();
        }

        public IReadOnlyList<(int key, string value)> Selections { get; }

        /// <summary>
        /// A value that is not among the selections shows as its number.
        /// </summary>
        public override string DisplayValue => Selections.Where(s => s.key == Value).Select(s => s.value).DefaultIfEmpty(Value.ToString()).First();

        public override bool IsValueInRange => Selections.Any(s => s.key == Value);
    }
}
