/*
 * Routes published messages to subscribed methods by message type, either at once on the caller's
 * thread or later from a background loop. Each subscription is stored under a new Guid and holds
 * its target weakly, so a collected subscriber stops receiving messages and is removed on a later
 * Publish. PublishFireAndForget queues messages and signals a wait handle. A long-running task
 * then drains the queue through Publish until Dispose cancels it.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using Bradefen.Core.Utils;

namespace Bradefen.Core.Events;

/// <summary>
/// This class wires up subscribers and publishers.
/// </summary>
public class EventAggregator : IEventAggregator, IDisposable
{
	/// <summary>
	/// Each subscription gets its own Guid, so the same method can be subscribed twice and each
	/// returned disposable removes only its own entry.
	/// </summary>
	private readonly ConcurrentDictionary<Guid, Handler> _handlers;

	private readonly CancellationTokenSource _backgroundTaskCancellationTokenSource;

	private readonly ConcurrentQueue<object> _backgroundQueue;

	/// <summary>
	/// Auto-reset: a wake-up resets it. The loop drains the whole queue on each wake, so several
	/// Sets before one wait lose no messages.
	/// </summary>
	private readonly AutoResetEvent _backgroundSignaler;

	public EventAggregator()
	{
		_handlers = new ConcurrentDictionary<Guid, Handler>();
		_backgroundTaskCancellationTokenSource = new CancellationTokenSource();
		_backgroundQueue = new ConcurrentQueue<object>();
		_backgroundSignaler = new AutoResetEvent(initialState: false);
		Task.Factory.StartNew(BackgroundPublish, _backgroundTaskCancellationTokenSource.Token, TaskCreationOptions.LongRunning, TaskScheduler.Current);
	}

	/// <summary>
	/// Subscribes the specified callback method to events of type TEvent.
	/// </summary>
	/// <returns><see cref="T:System.IDisposable"/>. Use the returned disposable to stop
	/// listening for further events; alternatively, use <see cref="M:Bradefen.Core.Events.EventAggregator.Unsubscribe``1(System.Action{``0})"/>.</returns>
	public IDisposable Subscribe<TEvent>(Action<TEvent> method)
	{
		EnsureIsValidMethodForSubscription(method);
		Guid key = Guid.NewGuid();
		// The method and its target are stored apart from the delegate, so the target is reachable
		// only through the handler's weak reference.
		Handler handler = new Handler(method.Target, method.Method, typeof(TEvent));
		_handlers.TryAdd(key, handler);
		return new DisposableAction(delegate
		{
			_handlers.TryRemove(key, out var _);
		});
	}

	/// <summary>
	/// Stops listening to events of type TEvent using the specified callback method.
	/// </summary>
	public void Unsubscribe<TEvent>(Action<TEvent> method)
	{
		EnsureIsValidMethodForSubscription(method);
		Handler handler = new Handler(method.Target, method.Method, typeof(TEvent));
		// Matches by target hash code, method and event type on a snapshot. If the method was
		// subscribed twice, one call removes only the first match found.
		Guid guid = new Dictionary<Guid, Handler>(_handlers).Where((KeyValuePair<Guid, Handler> f) => f.Value.Equals(handler)).Select((KeyValuePair<Guid, Handler> f) => f.Key).FirstOrDefault();
		// FirstOrDefault yields Guid.Empty when nothing matched, so nothing is removed.
		if (!(guid == default(Guid)))
		{
			_handlers.TryRemove(guid, out var _);
		}
	}

	/// <summary>
	/// Coordinates execution of the subscribers.
	/// </summary>
	public void Publish(object message)
	{
		Guard.NotNull(message, "message");
		// Iterating a copy lets handlers subscribe or unsubscribe while being called; such changes
		// apply to later messages.
		Dictionary<Guid, Handler> handlersSnapshot = new Dictionary<Guid, Handler>(_handlers);
		Dictionary<Guid, Handler> deadHandlers = new Dictionary<Guid, Handler>();
		foreach (KeyValuePair<Guid, Handler> item in handlersSnapshot)
		{
			// Dead entries are removed only after the loop. A handler that throws ends Publish
			// before later handlers run and before that removal.
			if (!item.Value.IsAlive())
			{
				deadHandlers.Add(item.Key, item.Value);
				continue;
			}
			// Every live handler is offered every message and filters by its own event type, so a
			// subscription to a base type or interface also gets derived messages.
			item.Value.Handle(message);
		}
		foreach (KeyValuePair<Guid, Handler> deadHandler in deadHandlers)
		{
			_handlers.TryRemove(deadHandler.Key, out var _);
		}
	}

	/// <summary>
	/// Coordinates execution of the subscribers asynchronously (fire-and-forget execution)
	/// </summary>
	public void PublishFireAndForget(object message)
	{
		_backgroundQueue.Enqueue(message);
		_backgroundSignaler.Set();
	}

	/// <summary>
	/// Ensures that the specified method to use can be subscribed to. Cannot use lambda expressions.
	/// </summary>
	private void EnsureIsValidMethodForSubscription<TEvent>(Action<TEvent> method)
	{
		Guard.NotNull(method, "method");
		object target = method.Target;
		// Lambda closures are compiler-generated classes. The weak reference would be their only
		// reference, so they could be collected at any time.
		if (target != null && target.GetType().GetTypeInfo().GetCustomAttributes(typeof(CompilerGeneratedAttribute), inherit: true)
			.Cast<CompilerGeneratedAttribute>()
			.Any())
		{
			throw new Exception("You can't subscribe using lambda expressions or other code that uses the compiler to create classes.");
		}
	}

	private void BackgroundPublish()
	{
		while (!_backgroundTaskCancellationTokenSource.IsCancellationRequested)
		{
			// The 20 ms timeout lets the loop notice cancellation even when no message arrives.
			if (!_backgroundSignaler.WaitOne(TimeSpan.FromMilliseconds(20.0)))
			{
				continue;
			}
			while (true)
			{
				if (!_backgroundQueue.TryDequeue(out var message))
				{
					break;
				}
				try
				{
					// Catching per message keeps the loop running after a handler fails.
					Publish(message);
				}
				catch (Exception)
				{
					// A failing message must not end the loop; later messages are still delivered.
				}
			}
		}
	}

	public void Dispose()
	{
		// Only stops the background loop, which exits after its current drain and next wait.
		_backgroundTaskCancellationTokenSource?.Cancel(throwOnFirstException: false);
	}

	private class Handler : IEquatable<Handler>
	{
		/// <summary>
		/// Kept as a number because the target is held weakly, so equality still works after the
		/// target is collected.
		/// </summary>
		private readonly int _targetHashCode;

		private readonly WeakReference _reference;

		private readonly MethodInfo _method;

		private readonly Type _eventType;

		public Handler(object target, MethodInfo method, Type eventType)
		{
			// A static method has no target: hash 0, no weak reference, and IsAlive is then always
			// true.
			_targetHashCode = target?.GetHashCode() ?? 0;
			_reference = (target == null) ? null : new WeakReference(target);
			_method = method;
			_eventType = eventType;
		}

		public bool IsAlive()
		{
			return _reference == null || _reference.IsAlive;
		}

		public void Handle(object message)
		{
			if (!_eventType.IsInstanceOfType(message) || !IsAlive())
			{
				return;
			}
			// MethodInfo.Invoke wraps a handler's exception in TargetInvocationException.
			_method.Invoke(_reference?.Target, new object[1] { message });
		}

		public bool Equals(Handler other)
		{
			if (other == null)
			{
				return false;
			}
			if (this == other)
			{
				return true;
			}
			return _targetHashCode == other._targetHashCode && object.Equals(_method, other._method) && _eventType == other._eventType;
		}

		public override bool Equals(object obj)
		{
			if (obj == null)
			{
				return false;
			}
			if (this == obj)
			{
				return true;
			}
			if (obj.GetType() != GetType())
			{
				return false;
			}
			return Equals((Handler)obj);
		}

		public override int GetHashCode()
		{
			// Uses the same three fields as Equals, so equal handlers share a hash code.
			return Tuple.Create(_targetHashCode, _method, _eventType).GetHashCode();
		}
	}
}
