namespace Bradefen.Interfaces.Bitlocker {
    /// <summary>
    /// Values start at 1, so a default of 0 matches no member. Each member names the combination of
    /// protectors used.
    /// </summary>
    public enum AssetManagementBitlockerEncryptionMethod : int {

        /// <summary>
        ///Bitlocker with TPM only
        /// </summary>
        TPM = 1,

        /// <summary>
        /// Bitlocker with TPM and PIN
        /// </summary>
        TPM_PIN = 2,

        /// <summary>
        /// Bitlocker with TPM, PIN and a startup key
        /// </summary>
        TPM_PIN_StartupKey = 3,

        /// <summary>
        /// Bitlocker with TPM and a startup key
        /// </summary>
        TPM_StartupKey = 4,

        /// <summary>
        /// Bitlocker with only a startup key
        /// </summary>
        StartupKey = 5,

        /// <summary>
        /// Bitlocker with password
        /// </summary>
        Password = 6
    }
}
