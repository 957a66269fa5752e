using HMI.Controls.Mobile.Controls.Modal.ViewModels;
using HMI.Controls.Mobile.Controls.Modal.Views;

namespace HMI.Controls.Mobile.Services;

public interface IModalService
{
    /// <summary>
    /// Returns the view model after the modal page is shown, so the caller can read its state.
    /// </summary>
    Task<IModalViewModel> Show(ModalAppPage page, IModalViewModel viewModel);
}
