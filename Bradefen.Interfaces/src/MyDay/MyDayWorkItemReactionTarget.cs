namespace Bradefen.Interfaces.MyDay;

/// <summary>
/// Says whether a reaction belongs to the item itself or to its comment.
/// </summary>
public enum MyDayWorkItemReactionTarget
{
    /// <summary>
    ///     Worklist item's entry itself.
    /// </summary>
    Item = 0,

    /// <summary>
    ///     Worklist item's comment.
    /// </summary>
    Comment = 1
}
