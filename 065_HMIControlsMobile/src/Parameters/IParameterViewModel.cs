/*
 * A bindable parameter exposing a label, a unit, a nullable untyped value and read-only flags,
 * with change notifications.
 */
using System.ComponentModel;

namespace HMI.Controls.Mobile.Parameters;

public interface IParameterViewModel : INotifyPropertyChanged
{
    string Label { get; set; }

    string DisplayValue { get; }

    string Unit { get; set; }

    object? BoxedValue { get; set; }

    bool IsReadOnly { get; }

    bool IsDynamic { get; }

    bool IsValueInRange { get; }
}
