global using static Bradefen.Core.Guard;
global using System;

namespace Bradefen.BusinessLogic.RiverDivo;

/// <summary>
/// A RiverDivo request reached bradefen and part of the requested work may or may not have been
/// persisted there. Unlike a plain <see cref="TimeoutException">timeout</see>, the outcome is
/// genuinely unknown.
///
/// Handlers must therefore never be invoked again as if the call had failed outright: a blind
/// retry could apply a partially persisted result twice. Callers that need to distinguish this
/// case from an ordinary failure can catch it specifically.
/// </summary>
[Serializable]
public class BradefenOutcomeUnknownException : Exception
{
	/// <summary>
	/// Raised when work may or may not have been persisted; callers must not retry as if the call
	/// had simply failed.
	/// </summary>
	public BradefenOutcomeUnknownException(string message) : base(message) { }
	public BradefenOutcomeUnknownException(string message, Exception inner) : base(message, inner) { }
}
