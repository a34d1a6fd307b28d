using System;
using System.Threading;
using Bradefen.Core.Utils;

namespace Bradefen.Core.Extensions;

public static class TaskHelper
{
	/// <summary>
	/// Prevents possible deadlock caused by awating a task synchronously.
	/// </summary>
	/// <returns>A disposable.</returns>
	public static IDisposable AvoidDeadlocks()
	{
		// Clearing the context means awaits that do not use ConfigureAwait(false) resume on the
		// thread pool instead of on a thread blocked in a synchronous Wait. Dispose the result on
		// the same thread to restore the context.
		SynchronizationContext current = SynchronizationContext.Current;
		SynchronizationContext.SetSynchronizationContext(null);
		return new DisposableAction(delegate
		{
			SynchronizationContext.SetSynchronizationContext(current);
		});
	}
}
