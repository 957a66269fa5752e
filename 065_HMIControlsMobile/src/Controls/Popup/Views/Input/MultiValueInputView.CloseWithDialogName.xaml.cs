/*
 * Lets bindings close the popup with a result: the generated command hands a PopupResult to Close,
 * which awaits CloseAsync with the value DialogName.With builds from it.
 */
using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Models.Options;
using HMI.Controls.Mobile.Services;
using Microsoft.Extensions.Options;
using System.ComponentModel.DataAnnotations;
using CommunityToolkit.Maui.Core;
using CommunityToolkit.Maui.Core.Extensions;
using CommunityToolkit.Mvvm.Input;
using LogLibrary;
using Microsoft.Maui.Layouts;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

public partial class MultiValueInputView : CommunityToolkit.Maui.Views.Popup
{
    /// <summary>
    /// RelayCommand generates an async CloseCommand property from this method, so the command
    /// parameter must be a PopupResult.
    /// </summary>
    [RelayCommand]
    private async Task Close(PopupResult result) => await CloseAsync(DialogName.With(result));
}
