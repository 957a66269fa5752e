// Written from its callers (found nowhere in the sources): the flyout page the app's main page derives from.
namespace HMI.Controls.Mobile.CustomFlyoutPage
{
    /// <summary>
    /// Root page of the app: the menu as flyout, the navigation page as detail. Its callers use only
    /// what FlyoutPage offers, so it adds nothing to it.
    /// </summary>
    public class CustomFlyoutPage : FlyoutPage
    {
    }
}
