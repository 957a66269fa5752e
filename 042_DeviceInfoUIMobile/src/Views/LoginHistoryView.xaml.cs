/*
 * Login history view: hands its view model to the generic MobileView base, then loads its
 * XAML-defined layout.
 */
using DeviceInfo.UI.Mobile.ViewModels;
using HMI.Controls.Mobile.Navigation;

namespace DeviceInfo.UI.Mobile.Views;

public partial class LoginHistoryView : MobileView<LoginHistoryViewModel>
{
    public LoginHistoryView(LoginHistoryViewModel viewModel) : base(viewModel)
    {
        InitializeComponent();
  }
}
