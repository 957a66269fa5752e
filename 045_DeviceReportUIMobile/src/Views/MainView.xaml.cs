using DeviceReport.UI.Mobile.ViewModels;
using HMI.Controls.Mobile.Navigation;
using HMI.Runtime.Mobile.Utils;

namespace DeviceReport.UI.Mobile.Views;

/// <summary>
/// Main view.
/// </summary>
public partial class MainView : MobileView<MobileViewModel> {
    /// <summary>
    /// Identifies the <see cref="SelectedViewIndex"/> property.
    /// </summary>
    public static readonly BindableProperty SelectedViewIndexProperty = BindableProperty.Create(
        propertyName: nameof(SelectedViewIndex),
        returnType: typeof(int),
        declaringType: typeof(MainView),
        defaultValue: -1,
        defaultBindingMode: BindingMode.TwoWay,
        propertyChanged: SelectedViewIndexPropertyChanged);

    /// <summary>
    /// Initializes a new instance of the <see cref="MainView"/> type.
    /// </summary>
    /// <param name="viewModel">The view model.</param>
    public MainView(MobileViewModel viewModel) : base(viewModel) {
        // Builds the tab host and switcher, which bind to this property, before it is set.
        this.InitializeComponent();
        // Start on the first tab; the default of -1 selects no tab, so without this both the tab
        // host and the switcher would open with nothing selected until the user taps a tab.
        SelectedViewIndex = 0;
    }

    /// <summary>
    /// Gets/sets the index of the currently selected view in the stack.
    /// </summary>
    public int SelectedViewIndex {
        get => (int) GetValue(SelectedViewIndexProperty);
        set => SetValue(SelectedViewIndexProperty, value);
    }

    /// <summary>
    /// Called when the <see cref="SelectedViewIndex"/> property changes.
    /// </summary>
    private static void SelectedViewIndexPropertyChanged(BindableObject bindable, object oldValue, object newValue) {
        // Remeasure after the switcher changes its visible child, so the layout fits the newly
        // shown view. It is posted to the main thread because layout work must run there.
        MainThreadInvokerHelper.BeginInvokeOnMainThread(() => ((IView) bindable).InvalidateMeasure());
    }
}
