namespace Bradefen.Interfaces.MyBradefen.Dashboard;

/// <summary>
/// Values are stored by number, so existing numbers must not change.
/// </summary>
public enum DashboardSize
{
    /// <summary>
    ///     Dashboard Container is one of the smallest sizes
    /// </summary>
    Small = 1,

    /// <summary>
    ///     Dashboard Container is rather long but not high
    /// </summary>
    Long = 2,

    /// <summary>
    ///     Dashboard Container is one of the largest options
    /// </summary>
    Large = 3
}
