/*
 * Immutable holder for a public and a private key string, as produced by KeyGenerator, with both
 * rejected by Guard when null or whitespace.
 */
namespace Bradefen.Office.Client.Internal.Keys
{
    using Bradefen.Office.Client;

    public class KeyPair
    {
        public KeyPair(string publicKey, string privateKey)
        {
            Guard.NotNullOrWhiteSpace(publicKey, nameof(publicKey));
            Guard.NotNullOrWhiteSpace(privateKey, nameof(privateKey));

            PublicKey = publicKey;
            PrivateKey = privateKey;
        }

        public string PublicKey { get; }

        public string PrivateKey { get; }
    }
}
