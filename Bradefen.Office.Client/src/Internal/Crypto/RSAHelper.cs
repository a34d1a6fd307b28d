/*
 * Wraps one RSACryptoServiceProvider to sign and verify strings and to move keys in and out of the
 * XML RSAKeyValue format. The static factories either create a provider for a given KeySize or
 * parse an XML key through LoadKey, then hand the provider to the constructor. SignString and
 * VerifyString hash the UTF-8 bytes of the text with SHA-512, so a signature made with the private
 * key checks out in a helper loaded from the matching public XML. The helper owns the provider and
 * Dispose releases it.
 */
namespace Bradefen.Office.Client.Internal.Crypto
{
    using System;
    using System.Security.Cryptography;
    using System.Text;
    using System.Xml;
    using Bradefen.Office.Client.Internal.Keys;

    public class RSAHelper : IDisposable
    {
        private readonly RSACryptoServiceProvider _rsa;

        /// <summary>
        /// The provider passed in is stored by reference and disposed with this helper, so callers
        /// must not keep using it after Dispose.
        /// </summary>
        public RSAHelper(RSACryptoServiceProvider rsa)
        {
            this._rsa = rsa;
        }

        public static RSAHelper WithNewKeys(KeySize keySize)
        {
            // GetBits turns the enum into a bit length, e.g. Bits2048 creates a provider for a
            // 2048-bit key.
            var rsa = new RSACryptoServiceProvider(keySize.GetBits());
            return new RSAHelper(rsa);
        }

        public static RSAHelper FromPrivateKey(string privateKey)
        {
            var rsa = new RSACryptoServiceProvider();
            LoadKey(rsa, privateKey);

            return new RSAHelper(rsa);
        }

        /// <summary>
        /// Runs the same code as FromPrivateKey; whether the result can sign depends only on
        /// whether the XML holds private elements such as D and P.
        /// </summary>
        public static RSAHelper FromPublicKey(string publicKey)
        {
            var rsa = new RSACryptoServiceProvider();
            LoadKey(rsa, publicKey);

            return new RSAHelper(rsa);
        }

        /// <summary>
        /// The text is encoded as UTF-8 before hashing, so the verifier must pass exactly the same
        /// string; signing needs the private parameters loaded.
        /// </summary>
        public byte[] SignString(string data)
        {
            var dataBytes = Encoding.UTF8.GetBytes(data);
            return _rsa.SignData(dataBytes, SHA512.Create());
        }

        /// <summary>
        /// Returns false rather than throwing when the signature does not match the text under this
        /// key.
        /// </summary>
        public bool VerifyString(string data, byte[] signature)
        {
            var dataBytes = Encoding.UTF8.GetBytes(data);
            return _rsa.VerifyData(dataBytes, SHA512.Create(), signature);
        }

        /// <summary>
        /// Exporting the private part needs a key that holds it; a helper built from public-only
        /// XML cannot supply it.
        /// </summary>
        public string GetPrivateKey()
        {
            return ToXmlString(_rsa, true);
        }

        public string GetPublicKey()
        {
            return ToXmlString(_rsa, false);
        }

        public void Dispose()
        {
            _rsa.Dispose();
        }

        /// <summary>
        /// Builds the XML by hand from the exported parameters, each base64 encoded; the public
        /// form holds only Modulus and Exponent, the private form adds P, Q, DP, DQ, InverseQ and D
        /// in that order, and LoadKey reads either form back.
        /// </summary>
        private string ToXmlString(RSACryptoServiceProvider rsa, bool includePrivateParameters)
        {
            var parameters = rsa.ExportParameters(includePrivateParameters);

            return includePrivateParameters
                ? $"<RSAKeyValue>" +
                  $"<Modulus>{Convert.ToBase64String(parameters.Modulus)}</Modulus>" +
                  $"<Exponent>{Convert.ToBase64String(parameters.Exponent)}</Exponent>" +
                  $"<P>{Convert.ToBase64String(parameters.P)}</P>" +
                  $"<Q>{Convert.ToBase64String(parameters.Q)}</Q>" +
                  $"<DP>{Convert.ToBase64String(parameters.DP)}</DP>" +
                  $"<DQ>{Convert.ToBase64String(parameters.DQ)}</DQ>" +
                  $"<InverseQ>{Convert.ToBase64String(parameters.InverseQ)}</InverseQ>" +
                  $"<D>{Convert.ToBase64String(parameters.D)}</D>" +
                  $"</RSAKeyValue>"
                : "<RSAKeyValue><Modulus>" + Convert.ToBase64String(parameters.Modulus) +
                  "</Modulus><Exponent>" + Convert.ToBase64String(parameters.Exponent) + "</Exponent></RSAKeyValue>";
        }

        /// <summary>
        /// Accepts only a root element named RSAKeyValue and throws otherwise; children are matched
        /// by name in any order, unknown ones are skipped, and empty or missing elements leave
        /// their parameter null, so a public key needs just Modulus and Exponent.
        /// </summary>
        private static void LoadKey(RSACryptoServiceProvider rsa, string xmlString)
        {
            RSAParameters parameters = default;

            var doc = new XmlDocument();
            // LoadXml throws on text that is not well-formed XML, before the root name is checked.
            doc.LoadXml(xmlString);

            if (doc.DocumentElement.Name.Equals("RSAKeyValue"))
            {
                foreach (XmlNode node in doc.DocumentElement.ChildNodes)
                {
                    switch (node.Name)
                    {
                        case "Modulus":
                            parameters.Modulus = string.IsNullOrEmpty(node.InnerText)
                                ? null
                                : Convert.FromBase64String(node.InnerText);
                            break;
                        case "Exponent":
                            parameters.Exponent = string.IsNullOrEmpty(node.InnerText)
                                ? null
                                : Convert.FromBase64String(node.InnerText);
                            break;
                        case "P":
                            parameters.P = string.IsNullOrEmpty(node.InnerText)
                                ? null
                                : Convert.FromBase64String(node.InnerText);
                            break;
                        case "Q":
                            parameters.Q = string.IsNullOrEmpty(node.InnerText)
                                ? null
                                : Convert.FromBase64String(node.InnerText);
                            break;
                        case "DP":
                            parameters.DP = string.IsNullOrEmpty(node.InnerText)
                                ? null
                                : Convert.FromBase64String(node.InnerText);
                            break;
                        case "DQ":
                            parameters.DQ = string.IsNullOrEmpty(node.InnerText)
                                ? null
                                : Convert.FromBase64String(node.InnerText);
                            break;
                        case "InverseQ":
                            parameters.InverseQ = string.IsNullOrEmpty(node.InnerText)
                                ? null
                                : Convert.FromBase64String(node.InnerText);
                            break;
                        case "D":
                            parameters.D = string.IsNullOrEmpty(node.InnerText)
                                ? null
                                : Convert.FromBase64String(node.InnerText);
                            break;
                    }
                }
            }
            else
            {
                throw new Exception("Invalid XML RSA key.");
            }

            // The parsed values reach the provider only here, after the whole document has been
            // read.
            rsa.ImportParameters(parameters);
        }
    }
}
