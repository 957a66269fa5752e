/*
 * Navigation message naming the event group a plugin should show; its remoting lease never
 * expires.
 */
using System;

namespace HMI.Core.Services.PluginNavigation.Messages
{
    public class NE107EventMessage : MarshalByRefObject, IPluginNavigationMessage
    {
        private string eventGroupId;

        public string EventGroupId { get => eventGroupId; set => eventGroupId = value; }
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
