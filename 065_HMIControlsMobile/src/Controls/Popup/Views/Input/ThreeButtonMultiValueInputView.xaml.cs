using CommunityToolkit.Maui.Views;
using CommunityToolkit.Mvvm.Input;
using HMI.Controls.Mobile.Controls.Popup.ViewModels.Input;
using HMI.Controls.Mobile.Services;
using System.Threading.Tasks;

namespace HMI.Controls.Mobile.Controls.Popup.Views.Input
{
    public partial class ThreeButtonMultiValueInputView
    {
        public ThreeButtonMultiValueInputView(MultiInputPopupViewModel viewModel)
        {
            InitializeComponent();
            // Binding the given model lets the view display its input values.
            BindingContext = viewModel;
        }

        /// <summary>
        /// RelayCommand generates a CloseCommand for the XAML buttons; each button passes its
        /// PopupResult as the parameter, which becomes the popup's result.
        /// </summary>
        [RelayCommand]
        async Task Close(PopupResult res)
            => await CloseAsync(res);
    }
}
