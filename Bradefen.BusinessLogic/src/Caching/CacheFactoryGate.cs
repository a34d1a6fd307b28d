namespace Bradefen.BusinessLogic.Caching;

/// <summary>
/// Admission control for cache-factory execution.
///
/// Two gates exist because the load they bound is not one thing. Ordinary requests share
/// the larger gate, so a burst of cold misses is capped; warm-ups run through their own smaller
/// gate, so a batch of warm-up jobs cannot take the ordinary gate with it.
///
/// Both are process-wide on purpose. Admission control is meant to cap concurrent load on the
/// backend, and a per-instance counter would let the limit rise with every object a caller
/// happened to construct.
///
/// A factory runs while holding a permit, and a factory may warm further caches. A nested factory
/// on the same logical call that already holds a permit runs without queuing for another one, so
/// it never waits on a permit its own caller holds.
/// </summary>
internal static class CacheFactoryGate
{
	private const int MaxConcurrentFactories = 32;
	private const int MaxConcurrentWarmFactories = 4;

	/// <summary>
	/// Static and shared by all callers: at most 32 ordinary factories and, separately, 4 warm-up
	/// factories run at once across the process.
	/// </summary>
	private static readonly SemaphoreSlim _gate = new SemaphoreSlim(MaxConcurrentFactories, MaxConcurrentFactories);

	private static readonly SemaphoreSlim _warmGate = new SemaphoreSlim(MaxConcurrentWarmFactories, MaxConcurrentWarmFactories);

	/// <summary>
	/// Flows with the logical call so a factory that warms a dependency on the way in is recognised
	/// and does not try to queue for a permit it already holds.
	/// </summary>
	private static readonly AsyncLocal<bool> _holdsPermit = new AsyncLocal<bool>();

	public static Task<T> RunAsync<T>(Func<CancellationToken, Task<T>> factory, CancellationToken cancellationToken) =>
		RunAsync(_gate, factory, cancellationToken);

	public static Task<T> RunWarmAsync<T>(Func<CancellationToken, Task<T>> factory, CancellationToken cancellationToken) =>
		RunAsync(_warmGate, factory, cancellationToken);

	private static async Task<T> RunAsync<T>(SemaphoreSlim gate, Func<CancellationToken, Task<T>> factory, CancellationToken cancellationToken)
	{
		// A nested call skips both gates, whichever gate its caller holds; this is what avoids
		// waiting on a permit the flow already holds.
		if (_holdsPermit.Value)
			return await factory(cancellationToken);

		await gate.WaitAsync(cancellationToken);

		// AsyncLocal values set here flow into the factory's awaits but do not flow back out, so
		// the flag stays scoped to this call.
		_holdsPermit.Value = true;

		try
		{
			return await factory(cancellationToken);
		}
		finally
		{
			// Cleared before release, so later work on this flow queues again for a permit.
			_holdsPermit.Value = false;
			gate.Release();
		}
	}
}
