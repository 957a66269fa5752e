/*
 * Plugin entry point: once started, it builds a PickViewModel from the context's Pick texts and
 * navigates to a PickPage bound to it.
 */
using HMI.Controls.Mobile.Navigation;
using HMI.Controls.Mobile.Navigation.Infrastructure;
using HMI.Core;

using Pick.UI.Mobile.Internationalization;
using Pick.UI.Mobile.Views;

using PickPlugin.UI.Mobile.ViewModel;

using System.Threading.Tasks;


namespace Pick.UI.Mobile;

public class EntryPoint : MobilePlugin
{
    protected override async Task OnStarted()
    {
        var vm = new PickViewModel(this, this.Context.TextResourceManager.PickUIMobileTexts());
        await this.NavigateToAsync(new PickPage(vm));
    }

    /// <summary>
    /// Needs no setup, so it always reports success.
    /// </summary>
    protected override bool InitializeInternal(IContext context)
    {
        return true;
    }
}
