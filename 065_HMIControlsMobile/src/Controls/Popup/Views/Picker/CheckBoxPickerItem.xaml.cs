/*
 * A picker row view that exposes bindable properties for a checked state, checkbox and icon
 * visibility, an icon, a text label and a tap command, with its layout loaded by
 * InitializeComponent. IsChecked binds two-way by default so the row's state flows back to the
 * bound source, while the other properties bind one-way. IsTextEnabled is computed rather than
 * stored, so OnPropertyChanged raises a change for it whenever IsEnabled changes.
 */
using Microsoft.Maui.Controls;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Picker
{
    public partial class CheckBoxPickerItem : ContentView
    {
        /// <summary>
        /// Two-way by default, so a change of checked state made through the view is written back
        /// to the binding source; starts unchecked.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(
            nameof(IsChecked), typeof(bool), typeof(CheckBoxPickerItem),
            false, BindingMode.TwoWay);

        public static readonly BindableProperty IsCheckboxVisibleProperty = BindableProperty.Create(
            nameof(IsCheckboxVisible), typeof(bool), typeof(CheckBoxPickerItem),
            false, BindingMode.OneWay);

        public static readonly BindableProperty IndependentTextColorProperty = BindableProperty.Create(
            nameof(IndependentTextColor), typeof(bool), typeof(CheckBoxPickerItem),
            false, BindingMode.OneWay);

        public static readonly BindableProperty IconProperty = BindableProperty.Create(
            nameof(Icon), typeof(ImageSource), typeof(CheckBoxPickerItem),
            null, BindingMode.OneWay);

        public static readonly BindableProperty IsIconVisibleProperty = BindableProperty.Create(
            nameof(IsIconVisible), typeof(bool), typeof(CheckBoxPickerItem),
            false, BindingMode.OneWay);

        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text), typeof(string), typeof(CheckBoxPickerItem), 
            "", BindingMode.OneWay);

        /// <summary>
        /// Text starts visible, unlike the checkbox and icon, which start hidden.
        /// </summary>
        public static readonly BindableProperty IsTextVisibleProperty = BindableProperty.Create(
            nameof(IsTextVisible), typeof(bool), typeof(CheckBoxPickerItem),
            true, BindingMode.OneWay);

        /// <summary>
        /// The default is a do-nothing Command built once and shared by every instance, so invoking
        /// TappedCommand without a binding does nothing instead of failing on null.
        /// </summary>
        public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(
             nameof(TappedCommand), typeof(ICommand), typeof(CheckBoxPickerItem), 
             new Command(() => { }), BindingMode.OneWay);

        public CheckBoxPickerItem()
        {
            InitializeComponent();
        }

        public bool IsChecked
        {
            get { return (bool)GetValue(IsCheckedProperty); }

            set { SetValue(IsCheckedProperty, value); }
        }

        public bool IsCheckboxVisible
        {
            get { return (bool)GetValue(IsCheckboxVisibleProperty); }

            set { SetValue(IsCheckboxVisibleProperty, value); }
        }

        public bool IndependentTextColor { 
            get { return (bool)GetValue(IndependentTextColorProperty); }

            set { SetValue(IndependentTextColorProperty, value); }
        }

        /// <summary>
        /// True when the view is enabled or IndependentTextColor is set; for example, IsEnabled
        /// false with IndependentTextColor true still gives true.
        /// </summary>
        public bool IsTextEnabled { get => IndependentTextColor || IsEnabled; }

        public ImageSource Icon
        {
            // The `as` cast yields null instead of throwing when no ImageSource is stored.
            get { return GetValue(IconProperty) as ImageSource; }

            set { SetValue(IconProperty, value); }
        }

        public bool IsIconVisible
        {
            get { return (bool)GetValue(IsIconVisibleProperty); }

            set { SetValue(IsIconVisibleProperty, value); }
        }

        public string Text
        {
            get { return (string)GetValue(TextProperty); }

            set { SetValue(TextProperty, value); }
        }

        public bool IsTextVisible
        {
            get { return (bool)GetValue(IsTextVisibleProperty); }

            set { SetValue(IsTextVisibleProperty, value); }
        }

        public ICommand TappedCommand
        {
            get { return (ICommand)GetValue(TappedCommandProperty); }

            set { SetValue(TappedCommandProperty, value); }
        }

        protected override void OnPropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // IsTextEnabled has no bindable property of its own, so its change must be raised here
            // for bindings to re-read it when IsEnabled toggles.
            if (propertyName == IsEnabledProperty.PropertyName)
                OnPropertyChanged(nameof(IsTextEnabled));

            // Runs after the extra notification so the normal change handling for the original
            // property still happens.
            base.OnPropertyChanged(propertyName);
        }
    }
}
