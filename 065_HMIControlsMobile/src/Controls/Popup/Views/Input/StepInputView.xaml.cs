/*
 * Popup that displays a step input bound to the given view model and closes itself with a
 * PopupResult through a generated command.
 */
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Services;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

#pragma warning disable IDE0079
#pragma warning disable WFO1000
public partial class StepInputView : CommunityToolkit.Maui.Views.Popup
{
    #region Constructors, Destructors

    public StepInputView(StepInputPopupViewModel viewModel)
    {
        this.InitializeComponent();
        // Set after InitializeComponent, so the XAML bindings resolve against the view model.
        this.BindingContext = viewModel;
    }

    #endregion

    #region Private members

    /// <summary>
    /// Generates a CloseCommand for XAML to bind to; its parameter becomes the popup's result.
    /// </summary>
    [RelayCommand]
    private async Task Close(PopupResult res)
    {
        await this.CloseAsync(res);
    }

    #endregion
}
#pragma warning restore WFO1000
#pragma warning restore IDE0079
