namespace Bradefen.Interfaces.Bitlocker {
    /// <summary>
    /// Values are explicit from 0 to 2, so the default 0 is Unlocked.
    /// </summary>
    public enum AssetManagementBitlockerLockStatus : int {
        /// <summary>
        /// Not locked
        /// </summary>
        Unlocked = 0,

        /// <summary>
        /// Bitlocker is active and unlocked
        /// </summary>
        BitlockerActiveAndUnlocked = 1,

        /// <summary>
        /// Completly locked (even bitlocker)
        /// </summary>
        FullyLocked = 2,
    }
}
