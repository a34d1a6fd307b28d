namespace Bradefen.Interfaces.Administration.FileManagement
{
    /// <summary>
    /// Describes how a synchronization with an DMS should be performed
    /// </summary>
    public enum DMSSyncType
    {
        /// <summary>
        /// Type currently unknown.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Sync with EcoDMS
        /// </summary>
        EcoDMS = 1,
    }
}
