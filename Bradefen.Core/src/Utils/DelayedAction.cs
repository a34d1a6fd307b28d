/*
 * Runs an action once after a delay, posting it to the synchronization context current at
 * construction, or to a shared default one. The timer starts stopped, and each Delay call restarts
 * the one-shot countdown, so calls closer together than the delay run the action only once, after
 * the last call.
 */
using System;
using System.Threading;

namespace Bradefen.Core.Utils
{
    public class DelayedAction : IDisposable
    {
        private readonly Timer _timer;

        public DelayedAction(Action action, SynchronizationContext context)
        {
            _timer = new Timer(_ => context.Post(f => action.Invoke(), null));
        }

        public DelayedAction(Action action)
            : this(action, SynchronizationContextHelper.Current())
        {
        }

        public void Delay(TimeSpan timeSpan)
        {
            _timer.Change(timeSpan, TimeSpan.FromMilliseconds(-1));
        }

        public void Dispose()
        {
            _timer.Dispose();
        }
    }
}
