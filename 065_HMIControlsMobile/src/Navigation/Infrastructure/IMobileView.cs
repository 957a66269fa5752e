using HMI.Controls.Mobile.Controls.Toolbar;
using System;
using System.Threading.Tasks;

namespace HMI.Controls.Mobile.Navigation.Infrastructure
{
    /// <summary>
    /// Views are disposed asynchronously through DisposeAsync, so owners must await disposal.
    /// </summary>
    public interface IMobileView : IAsyncDisposable
    {
        // Having it named ViewModel would require some work on the runtime side as NavigationService is responsible for setting navigation state <see cref="NavigationService.SetNavigationState"/>.
        Task InitializeViewModel();
        Task OnViewAppearing(bool refresh);
        Task OnViewDissapearing();

        /// <summary>
        /// One of the <see cref="PluginAccessMode"/> which effectively determines what the view access rights are in particular situation.
        /// </summary>
        PluginAccessMode AccessMode { get; }

        /// <summary>
        /// Keep this only as stub - Operator sholud not be permitted to login to HMI
        /// </summary>
        Task Unlock();

        /// <summary>
        /// Determines whether current access mode is honored by the view.
        /// </summary>
        bool AccessModeAware { get; }

        /// <summary>
        /// Perform plug-in specific tasks 
        /// </summary>
        /// <param name="requestFullRewind">If <see langword="true"/> plug-in owner application requests unconditional views rewind on back button pressed.</param>
        /// <returns><see langword="true"/> if back navigation is requested, <see langword="false"/> if back, button press left plug-in state unchanged.</returns>
        Task<bool> OnBackPressed(bool requestFullRewind);

        /// <summary>
        /// Toolbar configuration which must be provided by the view to the view model. It provides instructions to <see cref="CustomToolbar"/> on what to enable and how to behave.
        /// </summary>
        IToolbarConfig ToolbarConfig { get; }

        bool HasFooter { get; }
    }
}
