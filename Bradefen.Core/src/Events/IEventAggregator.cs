using System;

namespace Bradefen.Core.Events;

/// <summary>
/// Passes messages between parts of the program without direct references. Subscribers are matched
/// by the runtime type of the message.
/// </summary>
public interface IEventAggregator
{
	/// <summary>
	/// Subscribes the specified callback method to events of type TEvent.
	/// </summary>
	/// <returns><see cref="T:System.IDisposable"/>. Use the returned disposable to stop
	/// listening for further events; alternatively, use <see cref="M:Bradefen.Core.Events.IEventAggregator.Unsubscribe``1(System.Action{``0})"/>.</returns>
	IDisposable Subscribe<TEvent>(Action<TEvent> method);

	/// <summary>
	/// Stops listening to events of type TEvent using the specified callback method.
	/// </summary>
	void Unsubscribe<TEvent>(Action<TEvent> method);

	/// <summary>
	/// Coordinates execution of the subscribers.
	/// </summary>
	void Publish(object message);

	/// <summary>
	/// Coordinates execution of the subscribers asynchronously (fire-and-forget execution)
	/// </summary>
	void PublishFireAndForget(object message);
}
