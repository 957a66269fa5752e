
/*
 * Typed view that stores the given view model in the inherited viewModel field and exposes it cast
 * to T.
 */
namespace HMI.Controls.Mobile.Navigation;

[Microsoft.Maui.Controls.ContentPropertyAttribute("MobileContent")]
public class MobileView<T> : MobileView
    where T : MobileViewModel
{
    protected T ViewModel
    {
        get => viewModel as T;
    }

    public MobileView(T mobileViewModel)
    {
        this.viewModel = mobileViewModel;
    }
}
