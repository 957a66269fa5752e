/*
 * Contract for showing a modal app page with its view model and getting the view model back when
 * the page is done.
 */
using HMI.Controls.Mobile.Controls.BusyIndicators.ViewModels;
using HMI.Controls.Mobile.Controls.Modal.Views;
using HMI.Controls.Mobile.Controls.Modal.ViewModels;
using System.Threading.Tasks;

namespace HMI.Controls.Mobile.Services
{
    public interface IModalService
    {
        Task<IModalViewModel> Show(ModalAppPage page, IModalViewModel viewmodel);
    }

}
