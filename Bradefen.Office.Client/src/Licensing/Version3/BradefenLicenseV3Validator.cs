using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version3
{
    /// <summary>
    /// Represents a validator that can verify if a license's signature is valid.
    /// </summary>
    public class BradefenLicenseV3Validator
    {
        private readonly string _publicKey;

        private BradefenLicenseV3Validator(string publicKey)
        {
            Guard.NotNullOrWhiteSpace(publicKey, nameof(publicKey));

            _publicKey = publicKey;
        }

        /// <summary>
        /// Creates a <see cref="BradefenLicenseV3Validator"/> with a public key. The public key should have been extracted from an XML formatted RSA private key.
        /// </summary>
        public static BradefenLicenseV3Validator For(string publicKey)
        {
            Guard.NotNullOrWhiteSpace(publicKey, nameof(publicKey));

            return new BradefenLicenseV3Validator(publicKey);
        }

        /// <summary>
        /// Gets a value indicating whether the license has a valid signature.
        /// </summary>
        public bool Validate(BradefenLicenseV3 license)
        {
            Guard.NotNull(license, nameof(license));

            // The public key must match the private key used in BradefenLicenseV3Builder.New, or
            // this returns false.
            return BradefenLicenseSigner.ValidateSignature(license.License, _publicKey);
        }
    }
}
