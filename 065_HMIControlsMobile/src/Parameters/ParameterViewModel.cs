/*
 * Base class for a labelled, typed parameter value with a unit, an optional range and change
 * notification. Setting Value notifies under DisplayValue and forwards the new value to
 * ValueSetter. Whether ValueSetter is set also decides if the parameter can be edited. BoxedValue
 * lets non-generic callers, such as the parameter editor, read and write the value.
 */
using HMI.Controls.Mobile.Utils;
using HMI.Runtime.Mobile.Services;
using System;

namespace HMI.Controls.Mobile.Parameters;

public abstract class ParameterViewModel<T> : NotificationObject, IParameterViewModel
{
    private readonly bool isReadOnly;
    private string label;
    private string unit;
    private T value;
    private bool isDynamic;

    public ParameterViewModel()
        : this(string.Empty, default(T), string.Empty, false)
    {
    }

    public ParameterViewModel(string name, T value, string unit, bool isReadOnly)
    {
        Label = name;
        // ValueSetter is still null during construction, so the initial value is not forwarded
        // anywhere.
        Value = value;
        Unit = unit;
        this.isReadOnly = isReadOnly;
    }

    public IAppSettingsService SettingsService { get; set; }

    public Action<T> ValueSetter { get; set; }

    /// <summary>
    /// The parameter is read-only when it was built read-only, or when no ValueSetter has been
    /// assigned.
    /// </summary>
    public bool IsReadOnly => isReadOnly || (!CanEdit);

    protected bool CanEdit => ValueSetter != null;

    public string Label
    {
        get => label;
        set => SetProperty(ref label, value, nameof(Label));
    }

    public string Unit
    {
        get => unit;
        set => SetProperty(ref unit, value, nameof(Unit));
    }

    public double? MinValue { get; set; }

    public double? MaxValue { get; set; }

    public T Value
    {
        get => value;
        set
        {
            // The change is announced as DisplayValue, not Value. ValueSetter runs only when
            // SetProperty returns true.
            if (SetProperty(ref this.value, value, nameof(DisplayValue)))
            {
                ValueSetter?.Invoke(value);
            }
        }
    }

    public virtual string DisplayValue
    {
        get => Value.ToString();
    }

    public object BoxedValue
    {
        get => Value;
        set
        {
            // The incoming object must match T through a type pattern. A null, or a boxed int for
            // a ParameterViewModel<double>, fails the match and throws InvalidCastException.
            if (value is T v)
            {
                Value = v;
                return;
            }

            throw new InvalidCastException();
        }
    }

    public bool IsDynamic
    {
        get => isDynamic;
        set => SetProperty(ref isDynamic, value, nameof(IsDynamic));
    }

    public virtual bool IsValueInRange => true;

}
