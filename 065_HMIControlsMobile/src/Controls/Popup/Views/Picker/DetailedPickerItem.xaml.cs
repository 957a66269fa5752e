using CommunityToolkit.Mvvm.Input;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Picker
{
    /// <summary>
    /// Ein <see cref="ContentView"/>-basiertes UI-Element für Picker.
    /// Der Inhalt umfasst eine optionale Checkbox, ein farbiges Icon sowie Text und Detailtext.
    /// </summary>
    public partial class DetailedPickerItem : ContentView
    {
        /// <summary>
        /// Two-way by default, so a binding on IsChecked receives values set on this item. The
        /// inner CheckBox is input-transparent, so taps on it never toggle it directly.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty = BindableProperty.Create(
           nameof(IsChecked),
           typeof(bool),
           typeof(CheckBoxPickerItem),
           defaultValue: false,
           defaultBindingMode: BindingMode.TwoWay);

        /// <summary>
        /// The checkbox is hidden by default and must be turned on explicitly.
        /// </summary>
        public static readonly BindableProperty IsCheckboxVisibleProperty = BindableProperty.Create(
            nameof(IsCheckboxVisible),
            typeof(bool),
            typeof(CheckBoxPickerItem),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// When true, IsTextEnabled stays true regardless of IsEnabled, so a disabled item still
        /// shows its text in the enabled colour.
        /// </summary>
        public static readonly BindableProperty IndependentTextColorProperty = BindableProperty.Create(
            nameof(IndependentTextColor),
            typeof(bool),
            typeof(CheckBoxPickerItem),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Gets or sets the color of the icon displayed within the picker item.
        /// </summary>
        public static readonly BindableProperty IconColorProperty = BindableProperty.Create(
            nameof(IconColor),
            typeof(Color),
            typeof(DetailedPickerItem),
            default(Color),
            defaultBindingMode: BindingMode.OneWay);

        public static readonly BindableProperty IsIconVisibleProperty = BindableProperty.Create(
            nameof(IsIconVisible),
            typeof(bool),
            typeof(CheckBoxPickerItem),
            defaultValue: false,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Defaults to an empty string rather than null, so the title label has text to bind to
        /// even when nothing is set.
        /// </summary>
        public static readonly BindableProperty TextProperty = BindableProperty.Create(
            nameof(Text),
            typeof(string),
            typeof(CheckBoxPickerItem),
            defaultValue: "",
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Defaults to true, so the title shows unless it is explicitly hidden.
        /// </summary>
        public static readonly BindableProperty IsTextVisibleProperty = BindableProperty.Create(
            nameof(IsTextVisible),
            typeof(bool),
            typeof(CheckBoxPickerItem),
            defaultValue: true,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Defaults to an empty string, like Text.
        /// </summary>
        public static readonly BindableProperty DetailsTextProperty = BindableProperty.Create(
            nameof(DetailsText),
            typeof(string),
            typeof(CheckBoxPickerItem),
            defaultValue: "",
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Defaults to true. An empty DetailsText still leaves the detail label visible unless this
        /// is set to false.
        /// </summary>
        public static readonly BindableProperty IsDetailsTextVisibleProperty = BindableProperty.Create(
            nameof(IsDetailsTextVisible),
            typeof(bool),
            typeof(CheckBoxPickerItem),
            defaultValue: true,
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Der Befehl, der ausgeführt wird, wenn das Element angetippt wird.
        /// </summary>
        public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(
            nameof(TappedCommand),
            typeof(ICommand),
            typeof(CheckBoxPickerItem),
            new Command(() => { }),
            defaultBindingMode: BindingMode.OneWay);

        /// <summary>
        /// Initialisiert eine neue Instanz der <see cref="DetailedPickerItem"/>-Klasse.
        /// </summary>
        public DetailedPickerItem()
        {
            // This builds the XAML tree, whose bindings all reference this instance through
            // popupPickerItem.
            InitializeComponent();
        }

        /// <summary>
        /// Behandelt Änderungen an Eigenschaften des Steuerelements.
        /// </summary>
        /// <param name="propertyName">Der Name der geänderten Eigenschaft.</param>
        protected override void OnPropertyChanged([CallerMemberName] string propertyName = null)
        {
            if (propertyName == IsEnabledProperty.PropertyName)
            {
                // IsTextEnabled is a computed property with no bindable backing. The label colours
                // in the XAML bind to it, so changes to IsEnabled must raise a notification for
                // it. Without this, the text keeps its old colour after the item is enabled or
                // disabled.
                OnPropertyChanged(nameof(IsTextEnabled));
            }

            // The base call is still required so that the IsEnabled notification itself reaches
            // its bindings, such as the CheckBox's IsEnabled.
            base.OnPropertyChanged(propertyName);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the item is checked.
        /// </summary>
        public bool IsChecked
        {
            get => (bool)GetValue(IsCheckedProperty);
            set => SetValue(IsCheckedProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the checkbox is visible.
        /// </summary>
        public bool IsCheckboxVisible
        {
            get => (bool)GetValue(IsCheckboxVisibleProperty);
            set => SetValue(IsCheckboxVisibleProperty, value);
        }

        /// <summary>
        /// Gets or sets whether the text color should be independent of the enabled state.
        /// </summary>
        public bool IndependentTextColor
        {
            get => (bool)GetValue(IndependentTextColorProperty);
            set => SetValue(IndependentTextColorProperty, value);
        }

        /// <summary>
        /// Ruft einen Wert ab, der angibt, ob der Text in der Farbe für aktivierte Elemente dargestellt wird.
        /// </summary>
        public bool IsTextEnabled => IndependentTextColor || IsEnabled;

        /// <summary>
        /// Ruft die Farbe des Icons ab oder legt sie fest, das im Picker-Element angezeigt wird.
        /// </summary>
        public Color IconColor
        {
            get => (Color)GetValue(IconColorProperty);
            set => SetValue(IconColorProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the icon is visible.
        /// </summary>
        public bool IsIconVisible
        {
            get => (bool)GetValue(IsIconVisibleProperty);
            set => SetValue(IsIconVisibleProperty, value);
        }

        /// <summary>
        /// Gets or sets the text displayed in the item.
        /// </summary>
        public string Text
        {
            get => (string)GetValue(TextProperty);
            set => SetValue(TextProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the text is visible.
        /// </summary>
        public bool IsTextVisible
        {
            get => (bool)GetValue(IsTextVisibleProperty);
            set => SetValue(IsTextVisibleProperty, value);
        }

        /// <summary>
        /// Gets or sets the additional text displayed in the item.
        /// </summary>
        public string DetailsText
        {
            get => (string)GetValue(DetailsTextProperty);
            set => SetValue(DetailsTextProperty, value);
        }

        /// <summary>
        /// Gets or sets a value indicating whether the details text is visible.
        /// </summary>
        public bool IsDetailsTextVisible
        {
            get => (bool)GetValue(IsDetailsTextVisibleProperty);
            set => SetValue(IsDetailsTextVisibleProperty, value);
        }

        /// <summary>
        /// Ruft den Befehl ab oder legt ihn fest, der ausgeführt wird, wenn 
        /// auf das Element getippt wird.
        /// </summary>
        public ICommand TappedCommand
        {
            get => (ICommand)GetValue(TappedCommandProperty);
            set => SetValue(TappedCommandProperty, value);
        }
    }
}
