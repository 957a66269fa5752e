/*
 * Popup that binds to a required-actions view model and closes itself with a result passed in
 * through a generated command.
 */
using System.Threading.Tasks;
using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Services;
using OpticheckDiagnosisPlugin.UI.Mobile.ViewModels;

namespace OpticheckDiagnosisPlugin.UI.Mobile.Views
{
    public partial class RequiredActionsView : Popup
    {
        public RequiredActionsView(RequiredActionsViewModel vm)
        {
            InitializeComponent();
            BindingContext = vm;
        }

        /// <summary>
        /// Generates an async CloseCommand whose parameter becomes the popup's result.
        /// </summary>
        [RelayCommand]
        private Task Close(PopupResult res)
        {
            return CloseAsync(res);
        }
    }
}
