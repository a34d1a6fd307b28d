using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version3
{
    /// <summary>
    /// Represents a serializer that can serialize or deserialize a <see cref="BradefenLicenseV3"/>.
    /// </summary>
    public class BradefenLicenseV3Serializer
    {
        /// <summary>
        /// Serializes a license into a string.
        /// </summary>
        public static string Serialize(BradefenLicenseV3 license)
        {
            Guard.NotNull(license, nameof(license));

            // Only the inner generic license is written, so the output can be read by any reader
            // of the generic format.
            return BradefenLicenseSerializer.Serialize(license.License);
        }

        /// <summary>
        /// Deserializes a license from a string.
        /// </summary>
        /// <param name="license">A string that previously has been serialized using <see cref="Serialize(BradefenLicenseV3)"/>. The version of the license should be 3, otherwise an exception will be thrown.</param>
        /// <exception cref="CorruptLicenseException">
        /// Thrown when the license is corrupt.
        /// </exception>
        public static BradefenLicenseV3 Deserialize(string license)
        {
            Guard.NotNullOrWhiteSpace(license, nameof(license));

            // The generic deserializer reads any version; the version 3 constructor then rejects
            // others with a CorruptLicenseException.
            var bradefenLicense = BradefenLicenseSerializer.Deserialize(license);
            var bradefenLicenseV3 = new BradefenLicenseV3(bradefenLicense);
            return bradefenLicenseV3;
        }
    }
}
