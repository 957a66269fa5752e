/*
 * Static helpers that run work on the MAUI main thread. The work runs inline when the caller is
 * already on the main thread, and is dispatched through MainThread otherwise.
 */
using Microsoft.Maui.ApplicationModel;
using System;
using System.Threading.Tasks;

namespace HMI.Runtime.Mobile.Utils
{
    public class MainThreadInvokerHelper
    {
        /// <summary>
        /// Unlike MainThreadInvoker, this runs the action immediately when already on the main
        /// thread, so in that case it finishes before this method returns.
        /// </summary>
        public static void BeginInvokeOnMainThread(Action action)
        {
            if (MainThread.IsMainThread)
            {
                action.Invoke();
            }
            else
            {
                MainThread.BeginInvokeOnMainThread(action);
            }
        }

        /// <summary>
        /// Inline calls throw their exceptions synchronously, while dispatched calls report them
        /// through the returned task.
        /// </summary>
        public static Task InvokeAsync(Action action)
        {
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

        /// <summary>
        /// On the main thread the function's own task is returned as it is, so in either case
        /// awaiting the result waits for the whole async operation.
        /// </summary>
        public static Task InvokeAsync(Func<Task> func)
        {
            if (MainThread.IsMainThread)
            {
                return func.Invoke();
            }
            else
            {
                return MainThread.InvokeOnMainThreadAsync(func);
            }
        }

        public static Task<T> InvokeAsync<T>(Func<Task<T>> func)
        {
            if (MainThread.IsMainThread)
            {
                return func.Invoke();
            }
            else
            {
                return MainThread.InvokeOnMainThreadAsync(func);
            }
        }
    }
}
