namespace Bradefen.Data.Entities.Storage;

/// <summary>
/// Provides all inventory states
/// </summary>
public enum CloseState
{
    /// <summary>
    /// counted
    /// </summary>
    Counted,

    /// <summary>
    /// Ok
    /// </summary>
    Ok,

    /// <summary>
    /// problem
    /// </summary>
    problem,

    /// <summary>
    /// risk
    /// </summary>
    Risk
}
