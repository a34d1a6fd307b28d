namespace Bradefen.Interfaces.SupRemo
{
    /// <summary>
    /// SuppRemo package status
    /// </summary>
    public enum SupRemoStatus
    {
        /// <summary>
        /// First member, so value zero means AllGood.
        /// </summary>
        AllGood,
        NotInstalled,
        PasswordMissing,
        IdMissing
    }
}
