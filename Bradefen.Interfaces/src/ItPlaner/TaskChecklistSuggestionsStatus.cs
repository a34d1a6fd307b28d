namespace Bradefen.Interfaces.ItPlaner
{
    /// <summary>
    /// Legt den Status für einen Vorschlag für ein ToDo (Task) fest
    /// </summary>
    public enum TaskChecklistSuggestionsStatus
    {
        /// <summary>
        /// New suggestions start as Open, which is 0 and so also the default.
        /// </summary>
        Open = 0,
        Accepted = 1,
        Rejected = 2

    }
}
