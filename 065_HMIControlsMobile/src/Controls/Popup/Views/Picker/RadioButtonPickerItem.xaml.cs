/*
 * A single selectable row for a picker popup, built as a ContentView with bindable properties for
 * checked state, the visibility of its checkbox, icon and text, the icon image, the label text and
 * a tap command. IsTextEnabled is a computed property rather than a bindable one, so the view
 * raises its change notification itself whenever IsEnabled changes.
 */
using System.Windows.Input;
using HMI.Controls.Mobile.Converters;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Picker;

public partial class RadioButtonPickerItem : ContentView
{
    /// <summary>
    /// Two-way by default, so a checked state changed on the view is written back to the bound
    /// source.
    /// </summary>
    public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(nameof(IsChecked), typeof(bool), typeof(RadioButtonPickerItem), false, BindingMode.TwoWay);
    public static readonly BindableProperty IsCheckboxVisibleProperty = BindableProperty.Create(nameof(IsCheckboxVisible), typeof(bool), typeof(RadioButtonPickerItem), false, BindingMode.OneWay);
    public static readonly BindableProperty IndependentTextColorProperty = BindableProperty.Create(nameof(IndependentTextColor), typeof(bool), typeof(RadioButtonPickerItem), false, BindingMode.OneWay);
    
    public static readonly BindableProperty IconProperty = BindableProperty.Create(nameof(Icon), typeof(ImageSource), typeof(RadioButtonPickerItem), null, BindingMode.OneWay);
    public static readonly BindableProperty IsIconVisibleProperty = BindableProperty.Create(nameof(IsIconVisible), typeof(bool), typeof(RadioButtonPickerItem), false, BindingMode.OneWay);

    public static readonly BindableProperty TextProperty = BindableProperty.Create(nameof(Text), typeof(string), typeof(RadioButtonPickerItem), string.Empty, BindingMode.OneWay);
    public static readonly BindableProperty IsTextVisibleProperty = BindableProperty.Create(nameof(IsTextVisible), typeof(bool), typeof(RadioButtonPickerItem), true, BindingMode.OneWay);
    /// <summary>
    /// The default no-op Command is created once for the property, so every instance without a
    /// binding shares it, and tapping does nothing until a command is bound.
    /// </summary>
    public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(RadioButtonPickerItem), new Command(() => { }), BindingMode.OneWay);

    public bool IsChecked { get => (bool)GetValue(IsCheckedProperty); set => SetValue(IsCheckedProperty, value); }
    public bool IsCheckboxVisible { get => (bool)GetValue(IsCheckboxVisibleProperty); set => SetValue(IsCheckboxVisibleProperty, value); }
    public bool IndependentTextColor { get => (bool)GetValue(IndependentTextColorProperty); set => SetValue(IndependentTextColorProperty, value); }
    /// <summary>
    /// Lets text stay enabled on a disabled item: for example, IndependentTextColor true and
    /// IsEnabled false gives true.
    /// </summary>
    public bool IsTextEnabled => IndependentTextColor || IsEnabled;

    public ImageSource? Icon { get => (ImageSource?)GetValue(IconProperty); set => SetValue(IconProperty, value); }
    public bool IsIconVisible { get => (bool)GetValue(IsIconVisibleProperty); set => SetValue(IsIconVisibleProperty, value); }

    public string Text { get => (string)GetValue(TextProperty); set => SetValue(TextProperty, value); }
    public bool IsTextVisible { get => (bool)GetValue(IsTextVisibleProperty); set => SetValue(IsTextVisibleProperty, value); }

    public ICommand TappedCommand { get => (ICommand)GetValue(TappedCommandProperty); set => SetValue(TappedCommandProperty, value); }

    public RadioButtonPickerItem()
	{
		InitializeComponent();
	}

    protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string? propertyName = null)
    {
        // IsTextEnabled has no backing property, so bindings to it refresh only through this
        // notification raised when IsEnabled changes.
        if (propertyName == IsEnabledProperty.PropertyName)
        {
            OnPropertyChanged(nameof(IsTextEnabled));
        }

        base.OnPropertyChanged(propertyName);
    }
}
