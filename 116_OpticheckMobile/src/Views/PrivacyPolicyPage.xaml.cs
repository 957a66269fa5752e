/*
 * A popup whose content binds to the PopupViewModel its creator passes in, and which closes with a
 * PopupResult through the generated Close command.
 */
using System.Threading.Tasks;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels;
using HMI.Controls.Mobile.Services;
using Microsoft.Maui.Controls.Xaml;

namespace OpticheckMobile.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PrivacyPolicyPage : CommunityToolkit.Maui.Views.Popup
    {
        public PrivacyPolicyPage(PopupViewModel vm)
        {
            InitializeComponent();

            BindingContext = vm;
        }

        /// <summary>
        /// The toolkit generates CloseCommand from this method, passing the command parameter on as
        /// the result.
        /// </summary>
        [RelayCommand]
        private Task Close(PopupResult res) => CloseAsync(res);
    }
}
