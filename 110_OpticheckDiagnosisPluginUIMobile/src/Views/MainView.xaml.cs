/*
 * Hosts the main view model and exposes a two-way bindable selected index; each change to that
 * index queues a new layout measure on the UI thread.
 */
using HMI.Runtime.Mobile.Utils;
using OpticheckDiagnosisPlugin.UI.Mobile.ViewModels;
using Sharpnado.Tabs;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Views;

public partial class MainView
{
    /// <summary>
    /// Starts at -1 and binds two-way, so an index set here also flows back to the bound source.
    /// </summary>
    public static readonly BindableProperty SelectedViewIndexProperty = BindableProperty.Create(
        nameof(SelectedViewIndex),
        typeof(int),
        typeof(MainView),
        -1,
        propertyChanged: SelectedViewIndexPropertyChanged,
        defaultBindingMode: BindingMode.TwoWay
        );

    public MainView(MainViewModel vm) : base(vm)
    {
        InitializeComponent();
    }

    public int SelectedViewIndex
    {
        get => (int)GetValue(SelectedViewIndexProperty);
        set => SetValue(SelectedViewIndexProperty, value);
    }

    private static void SelectedViewIndexPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
        // Posted to the main thread because the callback runs on whichever thread set the value.
        MainThreadInvokerHelper.BeginInvokeOnMainThread(() =>
        {
            ((IView)bindable).InvalidateMeasure();
        });
    }
}
