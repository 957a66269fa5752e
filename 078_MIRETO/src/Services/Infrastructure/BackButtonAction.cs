/*
 * Names the three possible results of handling a back-button press, as returned by
 * INavigationService.OnBackButtonPressed.
 */
namespace MIRETO.Services.Infrastructure
{
    public enum BackButtonAction
    {
        Consumed,
        Pop,
        Exit,
    }
}
