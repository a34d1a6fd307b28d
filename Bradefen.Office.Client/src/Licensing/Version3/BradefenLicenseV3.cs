using System;
using System.Collections.ObjectModel;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version3
{
    /// <summary>
    /// Represents a public license.
    /// </summary>
    public class BradefenLicenseV3
    {
        /// <summary>
        /// Parses and checks a generic license of version 3; every required attribute and data
        /// element must exist, or a CorruptLicenseException is thrown.
        /// </summary>
        internal BradefenLicenseV3(BradefenLicense license)
        {
            Guard.NotNull(license, nameof(license));

            // Rejects other versions here so that a version 2 license passed to the version 3
            // serializer fails at once instead of on a missing element.
            if (license.Version != 3)
            {
                throw new CorruptLicenseException(
                    $"Expected a license with version 3, but the license has version {license.Version}.");
            }

            License = license;
            Id = license.Id;
            Version = license.Version;

            // The "O" round-trip format matches what the builder writes with ToString("O"); any
            // other text is rejected rather than parsed loosely.
            if (!DateTime.TryParseExact(GetAttribute("CreatedAt").Value, "O",
                CultureInfo.InvariantCulture, DateTimeStyles.None, out var createdAt))
            {
                throw new CorruptLicenseException("Invalid \"CreatedAt\" attribute.");
            }

            // The parsed DateTime converts implicitly to a DateTimeOffset here.
            CreatedAt = createdAt;

            var companyElement = GetElement("Company");
            Company = new BradefenLicenseV3Company(companyElement);

            Comment = GetElement("Comment").Value;

            // Each hardware id is stored as the Base64 of its hash, so the bytes here are hashes,
            // not the raw ids; a bad Base64 value becomes a CorruptLicenseException.
            var hardwareIds = GetElement("HardwareIds").Elements("HardwareId").Select(f =>
            {
                try
                {
                    return Convert.FromBase64String(f.Value);
                }
                catch
                {
                    throw new CorruptLicenseException("Invalid \"HardwareId\" element.");
                }
            }).ToList();

            HardwareIds = new ReadOnlyCollection<byte[]>(hardwareIds);

            // An empty "LicensedProducts" or "Products" element gives an empty list, but a missing
            // one throws.
            var licensedProducts = GetElement("LicensedProducts").Elements("Product")
                .Select(f => new BradefenLicenseV3LicensedProduct(f))
                .ToList();

            LicensedProducts = new ReadOnlyCollection<BradefenLicenseV3LicensedProduct>(licensedProducts);

            var products = GetElement("Products").Elements("Product")
                .Select(f => new BradefenLicenseV3Product(f))
                .ToList();

            Products = new ReadOnlyCollection<BradefenLicenseV3Product>(products);

            // The signature is copied from the generic license; checking it is left to
            // BradefenLicenseV3Validator, so a parsed license is not yet verified.
            Signature = license.Signature;
        }

        internal BradefenLicense License { get; }

        /// <summary>
        /// Gets the id of the license.
        /// </summary>
        public Guid Id { get; }

        /// <summary>
        /// Gets the version of the license.
        /// </summary>
        public int Version { get; }

        /// <summary>
        /// Gets the date the license was created.
        /// </summary>
        public DateTimeOffset CreatedAt { get; }

        /// <summary>
        /// Gets information about the company that is licensed.
        /// </summary>
        public BradefenLicenseV3Company Company { get; }

        /// <summary>
        /// Gets the comment of the license.
        /// </summary>
        public string Comment { get; }

        /// <summary>
        /// Gets the allowed hardware ids that can use the license.
        /// </summary>
        public ReadOnlyCollection<byte[]> HardwareIds { get; }

        /// <summary>
        /// Gets the products that are licensed along with their counts and their validity dates.
        /// </summary>
        public ReadOnlyCollection<BradefenLicenseV3LicensedProduct> LicensedProducts { get; }

        /// <summary>
        /// Gets all products included in the license with name, website url and image url. The count or validUntil is not included here because they are misleading.
        /// </summary>
        public ReadOnlyCollection<BradefenLicenseV3Product> Products { get; }

        /// <summary>
        /// Gets the signature of the data elements.
        /// </summary>
        public byte[] Signature { get; }

        private XAttribute GetAttribute(string name)
        {
            // Only the first attribute with the name is used if there are duplicates.
            return License.Attributes.FirstOrDefault(f => f.Name == name) ??
                throw new CorruptLicenseException($"Expected attribute \"{name}\".");
        }

        private XElement GetElement(string name)
        {
            // Only the first data element with the name is used if there are duplicates.
            return License.Data.FirstOrDefault(f => f.Name == name) ??
                throw new CorruptLicenseException($"Expected data element \"{name}\".");
        }
    }
}
