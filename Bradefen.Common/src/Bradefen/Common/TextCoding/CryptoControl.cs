namespace Bradefen.Common.TextCoding
{
    /// <summary>
    /// Encrypts setting values (passwords) for storage, with the program's AES encryption
    /// (<see cref="AESCryptoLogic"/>, its own key).
    /// </summary>
    public static class CryptoControl
    {
        /// <summary>
        /// Null or empty text comes back unchanged.
        /// </summary>
        public static string EncryptToString(string text) => new AESCryptoLogic().EncryptText(text);
    }
}
