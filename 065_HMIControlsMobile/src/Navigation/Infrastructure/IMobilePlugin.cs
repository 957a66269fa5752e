using HMI.Core;
using System;
using System.Linq;
using System.Threading.Tasks;

namespace HMI.Controls.Mobile.Navigation.Infrastructure
{
    /// <summary>
    /// Plug-in interface, which is needed to be implemented by each mobile plug-in, which works with the mobile runtime.
    /// </summary>
    public interface IMobilePlugin : IPlugin 
    {
        /// <summary>
        /// Raised when the <see cref="CurrentView"/> property has been changed.
        /// 
        /// Rebinds <see cref="IMobileView"/> from <see cref="IMobilePlugin" /> to HMI runtime or synchronizes back/front views.
        /// </summary>
        event EventHandler CurrentViewChanged;

        /// <summary>
        /// Raised when any of the <see cref="IMobilePlugin"/> concrete implementation changes unwritten data presence.
        /// </summary>
        event EventHandler<bool> UnwrittenDataChanged;

        /// <summary>
        /// Raised when any of the subordinate <see cref="IMobilePlugin"/> changes its access state for the currently selected device.
        /// </summary>
        event EventHandler<PluginAccessMode> AccessModeChanged;

        /// <summary>
        /// Concrete plug-in implementation of mobile presentation as a platform-independent user control view.
        /// 
        /// Serves as a ViewModel for MAUI platforms.
        /// </summary>
        IMobileView CurrentView { get; }

        /// <summary>
        /// Changes to this flag are announced through UnwrittenDataChanged; SaveUnwrittenDataAsync
        /// is the matching save operation.
        /// </summary>
        bool HasUnwrittenData { get; }
      
        Task SaveUnwrittenDataAsync();

        /// <summary>
        /// Stub for unlocking HMI terminal via DDS.
        /// </summary>
        Task Unlock();

        /// <summary>
        /// Launched once per lifetime to fully create plugin.
        /// </summary>
        Task StartAsync();

        /// <summary>
        /// Moves back to the first view if the first view is not yet selected. Uses <see cref="IMobilePlugin.NavigationInfo"/> provided in <see cref="IMobileView.InitializeViewModel"/> by views and view models.
        /// This call is used in Android system-back-button handler.
        /// </summary>
        /// <returns><see langword="true"/> if back navigation successfully performed.</returns>
        Task<bool> NavigateBackAsync(bool gotoFirstView = false, bool refreshView = false);

        /// <summary>
        /// Moves to the selected view.
        /// </summary>
        /// <remarks>Is used in Shell menu by <see cref="MSFShellMenuBuilder"/>.</remarks>
        /// <param name="destinationView">The element of <see cref="NavigationInfo.Views"/> that is to be selected.</param>
        Task NavigateToAsync(IMobileView destinationView, bool clearHistory = false);

        /// <summary>
        /// Perform plug-in specific tasks mainly for the close/minimize app event.
        /// </summary>
        /// <param name="requestFullRewind">If <see langword="true"/> plug-in owner application requests unconditional views rewind on back button pressed.</param>
        /// <returns><see langword="true"/> if back navigation is requested, <see langword="false"/> if back button press left plug-in state unchanged.</returns>
        Task<bool> OnBackPressedAsync(bool requestFullRewind);

        // NOTE: This property must not raise INotifyPropertyChanged.PropertyChanged event.
        NavigationInfo NavigationInfo { get; set; }   // get can be hidden and only done internally by NavigateBackAsync()

        /// <summary>
        /// Used by the Home navigation item to return to the list of plug-ins.
        /// </summary>
        Task Close();
    }
}
