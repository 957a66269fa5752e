// Stand-in written from its caller (the keep-alive loop): runs an operation, then waits the
// period, until the token is cancelled.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace HMI.Core.Utils
{
    internal static class PeriodicTask
    {
        public static async Task Run(Func<Task> operation, TimeSpan period, CancellationToken cancellationToken)
        {
            while (!cancellationToken.IsCancellationRequested)
            {
                await operation();
                await Task.Delay(period, cancellationToken);
            }
        }
    }
}
