namespace Bradefen.Common
{
    /// <summary>
    /// Status Types.
    /// </summary>
    public enum StatusType
    {
        /// <summary>
        ///     (Active) 
        /// </summary>
        Active = 0,

        /// <summary>
        ///     (Globally inactive) 
        /// </summary>
        Inactive = 1,

        /// <summary>
        ///     (Deleted) 
        /// </summary>
        Deleted = 2
    }
}
