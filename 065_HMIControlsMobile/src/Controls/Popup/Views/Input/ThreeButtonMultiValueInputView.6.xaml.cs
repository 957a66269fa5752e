using CommunityToolkit.Maui.Extensions;
using CommunityToolkit.Maui.Views;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Core.Services;
using HMI.Utils;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Xaml;
using Plugin.FluentValidationRules;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input;

[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class ThreeButtonMultiValueInputView : CommunityToolkit.Maui.Views.Popup
{
}
