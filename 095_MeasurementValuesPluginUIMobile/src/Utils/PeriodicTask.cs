// Stand-in written from its caller (the recording timer of MainViewModel): the overload that hands each run
// the time elapsed since the start, which Communication's Comunication.Utils.PeriodicTask does not have.
using System.Diagnostics;

namespace MeasurementValuesPlugin.UI.Mobile
{
    /// <summary>
    /// Runs an action once per period until the token is cancelled; the delay comes before each run.
    /// </summary>
    internal static class PeriodicTask
    {
        public static async Task Run(Action<TimeSpan> action, TimeSpan period, CancellationToken cancellationToken)
        {
            var stopwatch = Stopwatch.StartNew();
            while (!cancellationToken.IsCancellationRequested)
            {
                try
                {
                    await Task.Delay(period, cancellationToken);
                }
                catch (TaskCanceledException)
                {
                    break;
                }

                // The elapsed time is counted from the call, e.g. 65 seconds after it the action gets 00:01:05.
                action(stopwatch.Elapsed);
            }
        }
    }
}
