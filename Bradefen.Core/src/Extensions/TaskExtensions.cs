using System;
using System.Threading;
using System.Threading.Tasks;

namespace Bradefen.Core.Extensions
{
    public static class TaskExtensions
    {
        /// <summary>
        /// Breaks into an attached debugger when the task faults.
        /// </summary>
        /// <param name="task">The task.</param>
        /// <returns>The same task.</returns>
        public static Task LogException(this Task task)
        {
            // The continuation is not returned, and it never observes t.Exception.
            task.ContinueWith(t =>
            {
                if (System.Diagnostics.Debugger.IsAttached)
                    System.Diagnostics.Debugger.Break();
            },
            TaskContinuationOptions.OnlyOnFaulted);

            return task;
        }

        /// <summary>
        /// Awaits the task unless the token is cancelled first.
        /// </summary>
        /// <typeparam name="T">The result type.</typeparam>
        /// <param name="task">The task to await.</param>
        /// <param name="token">The cancellation token.</param>
        /// <returns>Result</returns>
        public static async Task<T> WithCancellation<T>(this Task<T> task, CancellationToken token)
        {
            // This source completes when the token is cancelled, so WhenAny can finish before
            // `task` does.
            var tcs = new TaskCompletionSource<bool>();

            // Register with the cancellation token.
            using (token.Register(s => ((TaskCompletionSource<bool>)s).TrySetResult(true), tcs))
            {
                // If the task waited on is the cancellation token...
                if (task != await Task.WhenAny(task, tcs.Task).ConfigureAwait(false))
                {
                    throw new OperationCanceledException(token);
                }
            }

            // Task is already done, so this returns the result or rethrows its exception.
            return await task.ConfigureAwait(false);
        }

        public static async Task WithCancellation(this Task task, CancellationToken token)
        {
            TaskCompletionSource<bool> tcs = new TaskCompletionSource<bool>();

            // Register with the cancellation token.
            using (token.Register(s => ((TaskCompletionSource<bool>)s).TrySetResult(true), tcs))
            {
                // If the task waited on is the cancellation token...
                if (task != await Task.WhenAny(task, tcs.Task).ConfigureAwait(false))
                {
                    throw new OperationCanceledException(token);
                }
            }
            await task.ConfigureAwait(false);
        }
    }
}
