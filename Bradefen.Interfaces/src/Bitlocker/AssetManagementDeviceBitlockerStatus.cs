namespace Bradefen.Interfaces.Bitlocker {
    /// <summary>
    /// Status across all partitions of a device. The default 0 means all partitions are unlocked.
    /// </summary>
    public enum AssetManagementDeviceBitlockerStatus : int {

        /// <summary>
        /// All partitions unlocked
        /// </summary>
        Unlocked = 0,

        /// <summary>
        /// At least, one parition locked aber not all
        /// </summary>
        PartiallyLocked = 1,

        /// <summary>
        /// All partitions are locked
        /// </summary>
        Locked = 2
    }
}
