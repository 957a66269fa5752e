/*
 * Asynchronous lifecycle hooks for a mobile view model: setup, appearing, disappearing.
 */
namespace HMI.Controls.Mobile.Navigation.Infrastructure;

public interface IMobileViewModel
{
    public Task Initialize();

    public Task ViewAppearing(bool refresh);
    
    public Task ViewDissapearing();
}
