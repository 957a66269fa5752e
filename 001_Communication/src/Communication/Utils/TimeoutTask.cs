/*
 * Awaits a task for at most a given number of milliseconds, and returns a fallback value on
 * timeout or failure.
 */
using System;

using System.Threading.Tasks;

namespace Communication.Utils
{
    public class TimeoutTask
    {
        private const int DefaultTimeout = 3000;

        public static async Task<T> Run<T>(Task<T> tsk, T failResult, int timeout = DefaultTimeout)
        {
            var timeoutTask = Task.Delay(timeout);
            Task completedTask;
            try
            {
                completedTask = await Task.WhenAny(tsk, timeoutTask);
            }
            catch (TaskCanceledException)
            {
                return failResult;
            }

            // Faulted, cancelled or timed-out tasks yield failResult; a late task keeps running
            // and is not cancelled.
            if (completedTask != tsk || tsk.Status != TaskStatus.RanToCompletion)
                return failResult;
            else
                return tsk.Result;
        }
    }
}
