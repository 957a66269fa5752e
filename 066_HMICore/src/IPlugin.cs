/*
 * Plugin lifecycle: id, initialization with one context or across two, start, and close.
 */
using System;

namespace HMI.Core
{
    public interface IPlugin
    {
        string PluginId { get; }

        bool Initialize(IContext context);

        bool InitializeInDifferentContext(IContext pluginContext, IContext otherContext);

        void Start();

        /// <summary>
        /// The completion callback is optional and the timeout defaults to 0.
        /// </summary>
        bool Close(Action<bool> actionCompleted = null, int timeoutMilliseconds = 0);

        int ExpectedCloseTimeoutMilliseconds { get; }
    }
}
