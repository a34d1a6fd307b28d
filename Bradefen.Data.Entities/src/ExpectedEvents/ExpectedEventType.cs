namespace Bradefen.Data.Entities.ExpectedEvents;

/// <summary>
/// Provides all expected event types
/// </summary>
public enum ExpectedEventType
{
    /// <summary>
    /// the event was successful
    /// </summary>
    Success,

    /// <summary>
    /// the event resulted in a warning
    /// </summary>
    Warning,

    /// <summary>
    /// the event resulted in an error
    /// </summary>
    Error,

    /// <summary>
    /// the event was successful, but resulted in errors
    /// </summary>
    SuccessWithErrors,

    /// <summary>
    /// the event was successful, but resulted in warnings
    /// </summary>
    SuccessWithWarning,

    /// <summary>
    /// the event resulted in just information
    /// </summary>
    Information,

    /// <summary>
    /// the event resulted in errors, but was completed
    /// </summary>
    CompletedWithErrors,

    /// <summary>
    /// the event resulted in warnings, but was completed
    /// </summary>
    CompletedWithWarnings,

    /// <summary>
    /// the event was successfull
    /// </summary>
    CompletedSuccessfully,

    /// <summary>
    /// the event has started
    /// </summary>
    EventStarted
}
