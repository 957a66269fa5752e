/*
 * Modal view model whose only member is the Dismissed event.
 */
namespace HMI.Controls.Mobile.Controls.Modal.ViewModels;

public interface IModalViewModel
{
    event EventHandler Dismissed;
}
