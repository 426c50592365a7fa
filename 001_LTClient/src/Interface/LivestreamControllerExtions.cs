/*
 * Adds await-with-deadline extensions for tasks with and without a result. Whichever finishes
 * first, the task or a delay of the given seconds, decides between returning the task's outcome
 * and throwing TimeoutException.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace LT.Client.Interface
{
    public static class LivestreamControllerExtions
    {
        public static async Task<TResult> TimeoutAfter<TResult>(this Task<TResult> task, int seconds)
        {
            var timeout = new TimeSpan(0, 0, seconds);
            using (var timeoutCancellationTokenSource = new CancellationTokenSource())
            {
                var completedTask = await Task.WhenAny(task, Task.Delay(timeout, timeoutCancellationTokenSource.Token));
                if (completedTask == task)
                {
                    // Cancelling the delay stops its timer once the task has finished first. On
                    // timeout the task itself is not cancelled and keeps running.
                    timeoutCancellationTokenSource.Cancel();
                    // Awaiting the finished task rethrows its own exception instead of wrapping it
                    // in an AggregateException.
                    return await task;  // Very important in order to propagate exceptions
                }
                else
                {
                    throw new TimeoutException("The operation has timed out.");
                }
            }
        }

        public static async Task TimeoutAfter(this Task task, int seconds)
        {
            var timeout = new TimeSpan(0, 0, seconds);
            using (var timeoutCancellationTokenSource = new CancellationTokenSource())
            {
                var completedTask = await Task.WhenAny(task, Task.Delay(timeout, timeoutCancellationTokenSource.Token));
                if (completedTask == task)
                {
                    timeoutCancellationTokenSource.Cancel();
                    await task;  // Very important in order to propagate exceptions
                }
                else
                {
                    throw new TimeoutException("The operation has timed out.");
                }
            }
        }
    }
}
