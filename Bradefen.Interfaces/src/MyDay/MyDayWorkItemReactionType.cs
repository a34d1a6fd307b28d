namespace Bradefen.Interfaces.MyDay;

/// <summary>
/// Like or dislike on a work item entry or comment.
/// </summary>
public enum MyDayWorkItemReactionType
{
    /// <summary>
    ///     Like
    /// </summary>
    Like = 0,

    /// <summary>
    ///     Dislike
    /// </summary>
    Dislike = 1
}
