/*
 * Creates RSA key pairs of a size fixed at construction, 2048 bits by default; each CreateKeyPair
 * call makes a new key, exports its public and private XML through RSAHelper, and disposes the
 * provider before returning.
 */
namespace Bradefen.Office.Client.Internal.Keys
{
    using Bradefen.Office.Client.Internal.Crypto;
    using Bradefen.Office.Client;

    public class KeyGenerator
    {
        public KeySize KeySize { get; }

        public KeyGenerator(KeySize keySize = KeySize.Bits2048)
        {
            Guard.NotInvalidEnum(keySize, nameof(keySize));

            KeySize = keySize;
        }

        public KeyPair CreateKeyPair()
        {
            using RSAHelper rsa = RSAHelper.WithNewKeys(KeySize);

            var publicKey = rsa.GetPublicKey();
            var privateKey = rsa.GetPrivateKey();

            return new KeyPair(publicKey, privateKey);
        }
    }
}
