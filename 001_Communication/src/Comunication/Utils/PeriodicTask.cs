/*
 * Runs an asynchronous callback after a delay, either once or repeatedly until a cancellation
 * token fires. Each loop waits first and then awaits the callback, so runs never overlap and
 * starts are spaced by the period plus the callback's duration.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Comunication.Utils
{
    public class PeriodicTask
    {
        public static async Task Run(Func<Task> action, TimeSpan period, CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
#pragma warning disable CA2016
                    // Cancellation during the wait is swallowed, and the check below then ends Run
                    // normally instead of faulting it.
                    await Task.Delay(period, cancellationToken);
#pragma warning restore CA2016
                }
                catch (TaskCanceledException)
                {
                }

                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                // A callback exception is not caught, so it ends the loop and faults the returned
                // task.
                await action();
            }
        }

        public static async Task Run(Func<CancellationToken, Task> action, TimeSpan period, CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
#pragma warning disable CA2016
                    await Task.Delay(period, cancellationToken);
#pragma warning restore CA2016
                }
                catch (TaskCanceledException)
                {
                }

                if (cancellationToken.IsCancellationRequested)
                {
                    break;
                }

                // The token is passed on so the callback can stop its own work.
                await action(cancellationToken);
            }
        }

        public static async Task RunOnce(Func<Task> action, TimeSpan period, CancellationToken cancellationToken)
        {
#pragma warning disable CA2016
            // This wait is unguarded, so cancelling during it throws TaskCanceledException to the
            // caller.
            await Task.Delay(period, cancellationToken);
#pragma warning restore CA2016

            if (!cancellationToken.IsCancellationRequested)
            {
                await action();
            }
        }
    }
}
