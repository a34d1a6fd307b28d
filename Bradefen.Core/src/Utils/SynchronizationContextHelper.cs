/*
 * Returns the calling thread's synchronization context, or, when the thread has none, one shared
 * default context that posts callbacks to the thread pool.
 */
using System.Threading;

namespace Bradefen.Core.Utils
{
    public static class SynchronizationContextHelper
    {
        public static SynchronizationContext Current()
        {
            return SynchronizationContext.Current ?? _dummyIfNull;
        }

        private static readonly SynchronizationContext _dummyIfNull = new SynchronizationContext();
    }
}
