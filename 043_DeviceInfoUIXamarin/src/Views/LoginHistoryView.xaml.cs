/*
 * Page that hands its LoginHistoryViewModel to the MobileView base, then builds its XAML-defined
 * layout.
 */
using DeviceInfo.UI.Xamarin.ViewModels;
using HMI.Controls.Xamarin.Navigation;

namespace DeviceInfo.UI.Xamarin.Views
{
    public partial class LoginHistoryView : MobileView<LoginHistoryViewModel>
    {
        public LoginHistoryView(LoginHistoryViewModel viewModel) : base(viewModel)
        {
            // Creates the controls declared in the XAML markup.
            InitializeComponent();
        }
    }
}
