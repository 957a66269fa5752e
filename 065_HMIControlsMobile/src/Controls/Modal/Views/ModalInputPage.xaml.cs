/*
 * Shows a modal input page that focuses the search view's entry once it has loaded and hides the
 * keyboard when the page goes away.
 */
namespace HMI.Controls.Mobile.Controls.Modal.Views;

using Microsoft.Maui.Controls;
using HMI.Controls.Mobile.Controls.Modal.ViewModels;

public partial class ModalInputPage : ModalAppPage
{
    public ModalInputPage(IModalViewModel vm) : base(vm)
    {
        InitializeComponent();
        BindingContext = vm;
    }

    protected override void OnAppearing()
    {
        searchView.Loaded += SearchView_Loaded;
        base.OnAppearing();
    }

    void SearchView_Loaded(object? sender, EventArgs e)
    {
        searchView.FocusEntry();
    }

    protected override async void OnDisappearing()
    {
        await searchView.HideKeyboard(); 
        searchView.Loaded -= SearchView_Loaded;
        base.OnDisappearing();
    }
}
