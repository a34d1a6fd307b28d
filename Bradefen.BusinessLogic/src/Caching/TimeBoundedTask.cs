namespace Bradefen.BusinessLogic.Caching;

/// <summary>
/// Runs work and waits for it, but on timeout only abandons THE WAIT - the work keeps running.
///
/// A caller that waits on work while holding a per-key lock would otherwise keep that lock for as
/// long as a stalled store takes to come back, and every following call would queue behind it.
/// Abandoning a wait that never honours its token is what stops it queueing forever.
/// </summary>
internal static class TimeBoundedTask
{
	/// <param name="timeout">
	/// How long to wait for <paramref name="work"/> before walking away from it. The timer starts
	/// when waiting begins, not when the caller requests the value.
	/// </param>
	/// <param name="onAbandonedCompletion">
	/// Receives the work's task when it ends after its wait was abandoned. Must observe the
	/// exception itself, or an abandoned failure surfaces later as an UnobservedTaskException.
	/// </param>
	/// <param name="cancellationToken">Passed to the work and cancels the wait, with no timeout reported.</param>
	/// <exception cref="WaitAbandonedException">
	/// <paramref name="timeout"/> elapsed first. The work keeps running on its own and its outcome
	/// reaches <paramref name="onAbandonedCompletion"/>.
	/// </exception>
	public static async Task<T> RunAsync<T>(
		Func<CancellationToken, Task<T>> work,
		TimeSpan timeout,
		Action<Task<T>> onAbandonedCompletion,
		CancellationToken cancellationToken)
	{
		// Work starts before the timer, so a synchronous part of the work runs ahead of the
		// timeout.
		var workTask = work(cancellationToken);

		// Linked so that either the caller's token or the completion below stops the delay timer.
		using var delayCancellation = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);

		var completed = await Task.WhenAny(workTask, Task.Delay(timeout, delayCancellation.Token));

		if (completed == workTask)
		{
			// Stops the pending delay so its timer does not linger after the work has finished.
			delayCancellation.Cancel();
			// Awaiting here rethrows the work's own exception or cancellation unchanged.
			return await workTask;
		}

		// Distinguish a caller that walked away from one that waited out the timeout.
		cancellationToken.ThrowIfCancellationRequested();

		// Let the work run on without waiting; its outcome goes to onAbandonedCompletion.
		workTask.ContinueWith(
			onAbandonedCompletion,
			CancellationToken.None,
			TaskContinuationOptions.None,
			TaskScheduler.Default);

		throw new WaitAbandonedException(timeout);
	}
}

/// <summary>
/// The wait was abandoned, not the work - the work may finish later. A
/// <see cref="TimeoutException"/> subtype so callers can tell an abandoned wait apart from other
/// timeouts.
/// </summary>
internal sealed class WaitAbandonedException : TimeoutException
{
	public WaitAbandonedException(TimeSpan timeout)
		: base($"Waiting was abandoned after {(long) timeout.TotalMilliseconds} ms; the work is still running.") { }
}
