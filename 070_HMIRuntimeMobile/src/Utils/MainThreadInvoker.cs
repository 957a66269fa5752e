/*
 * Adapts MAUI's MainThread to the IMainThreadInvoker interface.
 */
using HMI.Runtime.DeviceModel.Utils;
using Microsoft.Maui.ApplicationModel;
using System;
using System.Threading.Tasks;

namespace HMI.Runtime.Mobile.Utils
{
    class MainThreadInvoker : IMainThreadInvoker
    {
        /// <summary>
        /// Always queues the action, even when already on the main thread, so it runs later rather
        /// than inline.
        /// </summary>
        public void BeginInvokeOnMainThread(Action action)
        {
            MainThread.BeginInvokeOnMainThread(action);
        }

        public Task InvokeAsync(Action action)
        {
            // On the main thread the action runs inline, and its exceptions are thrown directly
            // instead of through the task.
            if (MainThread.IsMainThread)
            {
                action.Invoke();
                return Task.CompletedTask;
            }
            else
            {
                return MainThread.InvokeOnMainThreadAsync(action);
            }
        }
    }
}
