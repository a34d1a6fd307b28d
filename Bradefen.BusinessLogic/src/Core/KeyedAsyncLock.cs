using Bradefen.Core;

namespace Bradefen.BusinessLogic.Core
{
	/// <summary>
	/// An async lock keyed by a string, letting independent callers queue behind
	/// each other per key instead of sleeping in a tight polling loop.
	///
	/// <see cref="AcquireAsync"/> uses a DB-independent <see cref="SemaphoreSlim"/>
	/// per key, so a waiting caller actually sleeps until the holder releases it.
	///
	/// Entries are reference-counted and removed once fully released, so the dictionary
	/// stays bounded by the number of currently contended keys rather than growing with
	/// every distinct key ever locked.
	/// </summary>
	/// <remarks>
	/// Use this for mutual exclusion while performing a read-then-act sequence where
	/// overlapping calls for the same key must not run concurrently.
	///
	/// This is a same-process lock only: it does not protect against concurrent
	/// writers in a different process.
	/// </remarks>
	public sealed class KeyedAsyncLock
	{
		/// <summary>
		/// This dictionary also serves as the monitor for all bookkeeping; Holders changes only
		/// under lock (_locks).
		/// </summary>
		private readonly Dictionary<string, RefCountedSemaphore> _locks =
			new Dictionary<string, RefCountedSemaphore>(StringComparer.Ordinal);

		/// <summary>
		/// Acquires the lock for <paramref name="key"/> asynchronously.
		/// </summary>
		/// <param name="key">The lock key.</param>
		/// <param name="timeout">Maximum time to wait for the lock. On timeout the returned task completes without holding the lock.</param>
		/// <param name="cancellationToken">Cancellation token.</param>
		/// <returns>A disposable releaser which must be disposed when done, or <c>null</c> if the wait timed out.</returns>
		public async Task<IDisposable> AcquireAsync(string key, TimeSpan timeout, CancellationToken cancellationToken = default)
		{
			NotNullOrWhiteSpace(key, nameof(key));

			RefCountedSemaphore entry;
			lock (_locks)
			{
				if (!_locks.TryGetValue(key, out entry))
				{
					entry = new RefCountedSemaphore();
					_locks.Add(key, entry);
				}

				// Waiters are counted as well as the holder, so the entry cannot be removed while
				// someone is still queued on its semaphore.
				entry.Holders++;
			}

			bool acquired;
			try
			{
				// A second acquire on the same key from the same flow waits too; the semaphore is
				// not reentrant.
				acquired = await entry.Semaphore.WaitAsync(timeout, cancellationToken).ConfigureAwait(false);
			}
			catch
			{
				// Cancellation drops the reference taken above; otherwise the entry would never
				// reach zero and would stay in the map.
				ReleaseReference(key, entry);
				throw;
			}

			if (!acquired)
			{
				// On timeout the lock is not held, so only the reference is dropped and the
				// semaphore is not released.
				ReleaseReference(key, entry);
				return null;
			}

			return new Releaser(this, key, entry);
		}

		/// <summary>
		/// Drops one reference to <paramref name="entry"/>, removing it from the map once
		/// the last holder/waiter has released it.
		/// </summary>
		private void ReleaseReference(string key, RefCountedSemaphore entry)
		{
			// If an entry is removed while a new caller adds a fresh one under the same key, the
			// old entry is already at zero and no longer shared.
			lock (_locks)
			{
				if (--entry.Holders == 0)
					_locks.Remove(key);
			}
		}

		private sealed class RefCountedSemaphore
		{
			public int Holders;
			public readonly SemaphoreSlim Semaphore = new SemaphoreSlim(1, 1);
		}

		private sealed class Releaser : IDisposable
		{
			private readonly KeyedAsyncLock _owner;
			private readonly string _key;
			private readonly RefCountedSemaphore _entry;
			private bool _released;

			public Releaser(KeyedAsyncLock owner, string key, RefCountedSemaphore entry)
			{
				_owner = owner;
				_key = key;
				_entry = entry;
			}

			public void Dispose()
			{
				// Makes Dispose idempotent, so a second call cannot release the semaphore twice or
				// drop the count below its real value.
				if (_released)
					return;

				_released = true;
				// The semaphore is released before the reference is dropped, so a queued waiter
				// can take it before the entry can be removed.
				_entry.Semaphore.Release();
				_owner.ReleaseReference(_key, _entry);
			}
		}
	}
}
