/*
 * Runs the given action whenever the object is disposed, so a using block can undo a change on
 * exit; disposing twice runs it twice.
 */
using System;

namespace Bradefen.Core.Utils
{
    public class DisposableAction : IDisposable
    {
        private readonly Action _action;

        public DisposableAction(Action action)
        {
            Guard.NotNull(action, nameof(action));
            _action = action;
        }

        public void Dispose()
        {
            _action.Invoke();
        }
    }
}
