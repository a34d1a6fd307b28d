namespace Bradefen.Interfaces.ItPlaner
{
    /// <summary>
    /// Statusmöglichkeiten für ein virtuelles Objekt
    /// </summary>
    public enum VirtualObjectModelStatusType
    {
        /// <summary>
        /// Value 2 is skipped; Rejected is 3.
        /// </summary>
        Active = 0,
        Deleted = 1,
        Rejected = 3
    }
}
