/*
 * Remote-capable message carrying one fixed flag that reports whether an action finished.
 */
using System;

namespace HMI.Core.Services.PluginNavigation.Messages
{
    public class ActionDoneMessage : MarshalByRefObject, IMessage
    {
        private readonly bool done;

        public bool Done => done;

        public ActionDoneMessage(bool done)
        {
            this.done = done;
        }

        /// <summary>
        /// Returning null gives the remoting lease no expiry.
        /// </summary>
        public override object InitializeLifetimeService()
        {
            return null;
        }
    }
}
