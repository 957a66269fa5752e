/*
 * Navigation message for license handling: which license action to take, the navigation target to
 * return to afterwards, and a text shown when the action succeeds.
 */
using System;

namespace HMI.Core.Services.PluginNavigation.Messages
{
    public class ShowLicenseMessage : MarshalByRefObject, IPluginNavigationMessage
    {
        private LicenseAction action;
        private PluginNavigationID navigateBackPluginNavigationId;
        private string actionSuccessfullMessage;

        public LicenseAction Action { get => action; set => action = value; }
        public PluginNavigationID NavigateBackPluginNavigationId { get => navigateBackPluginNavigationId; set => navigateBackPluginNavigationId = value; }
        public string ActionSuccessfullMessage { get => actionSuccessfullMessage; set => actionSuccessfullMessage = value; }
        /// <summary>
        /// A null lifetime service keeps the remoted message alive without a lease timeout.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
