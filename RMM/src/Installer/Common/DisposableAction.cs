/*
 * Runs a given callback when disposed, so a using block can pair a setup step with its undo step;
 * each Dispose call runs the callback again.
 */
using System;
using RMM.Shared;

namespace RMM.Installer.Common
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
            _action();
        }
    }
}
