namespace Bradefen.Data.Entities.ExpectedEvents;

/// <summary>
/// Provides enum EventTriggerKind
/// </summary>
public enum EventTriggerKind
{
    /// <summary>
    /// Email
    /// </summary>
    Email = 0
}
