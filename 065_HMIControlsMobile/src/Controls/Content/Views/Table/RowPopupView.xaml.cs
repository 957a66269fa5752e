// Written from its callers (found nowhere in the sources): the popup that edits a table row.
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Content.ViewModels.Table;
using HMI.Controls.Mobile.Services;

namespace HMI.Controls.Mobile.Controls.Content.Views.Table;

/// <summary>
/// Popup that edits the two values of a table row: Save closes with Yes, Delete with No and
/// Cancel with Discard.
/// </summary>
public partial class RowPopupView : CommunityToolkit.Maui.Views.Popup
{
    public RowPopupView(RowPopupViewModel viewModel)
    {
        InitializeComponent();
        BindingContext = viewModel;
    }

    [RelayCommand]
    private Task Close(PopupResult res) => CloseAsync(res);
}
