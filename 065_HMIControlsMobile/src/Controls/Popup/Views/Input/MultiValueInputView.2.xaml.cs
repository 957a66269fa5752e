using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Maui.Views;

using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Layouts;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

public partial class MultiValueInputView : CommunityToolkit.Maui.Views.Popup
{
    /// <summary>
    /// Content, bindings and templates come only from the XAML; the binding context must be a
    /// MultiInputPopupViewModel.
    /// </summary>
    public MultiValueInputView()
    {
        // Builds the XAML tree, so the resource keys exist before the content's static lookups
        // run.
        InitializeComponent();
    }
}
