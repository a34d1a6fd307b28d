using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;
using Bradefen.Office.Client.Internal.Crypto;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version3
{
    /// <summary>
    /// Represents a builder that creates a <see cref="BradefenLicenseV3"/>.
    /// </summary>
    public class BradefenLicenseV3Builder
    {
        private readonly string _privateKey;
        private readonly DateTimeOffset _createdAt;
        private XElement? _companyElement;
        private XElement? _commentElement;
        private readonly List<XElement> _hardwareIds;
        private readonly List<XElement> _licensedProductElements;
        private readonly List<XElement> _productElements;

        /// <summary>
        /// The id is checked but not kept; the generic builder is created later without it.
        /// </summary>
        private BradefenLicenseV3Builder(string privateKey, Guid id, DateTimeOffset createdAt)
        {
            Guard.NotNullOrWhiteSpace(privateKey, nameof(privateKey));
            Guard.NotEmptyGuid(id, nameof(id));
            Guard.NotDefaultDateTimeOffset(createdAt, nameof(createdAt));

            _privateKey = privateKey;
            _createdAt = createdAt;
            _hardwareIds = new List<XElement>();
            _licensedProductElements = new List<XElement>();
            _productElements = new List<XElement>();
        }

        /// <summary>
        /// Creates a new <see cref="BradefenLicenseV3Builder"/>.
        /// </summary>
        /// <param name="privateKey">The RSA (XML format) private key that is used for signing the license. This key should not be shared with the public in any way.</param>
        public static BradefenLicenseV3Builder New(string privateKey)
        {
            Guard.NotNullOrWhiteSpace(privateKey, nameof(privateKey));
            // Each builder gets a fresh id and takes its creation time in UTC once, so every
            // license created from the same builder shares that time.
            return new BradefenLicenseV3Builder(privateKey, Guid.NewGuid(), DateTimeOffset.UtcNow);
        }

        /// <summary>
        /// Defines the company that is licensed by this license. Sets the "Company" element.
        /// </summary>
        public BradefenLicenseV3Builder Company(int? number, string name)
        {
            Guard.NotNullOrWhiteSpace(name, nameof(name));

            // A null number writes an empty "Number" element, which the reader turns back into
            // null.
            _companyElement = new XElement("Company", new XElement("Number", number), new XElement("Name", name));
            return this;
        }

        /// <summary>
        /// Defines a comment for this license. Sets the "Comment" element.
        /// </summary>
        public BradefenLicenseV3Builder Comment(string comment)
        {
            // A null comment still sets the element, with empty content, so CreateLicense accepts
            // it; only never calling this method is rejected.
            _commentElement = new XElement("Comment", comment);
            return this;
        }

        /// <summary>
        /// Adds a hardware id that will be allowed to use this license. Adds a "HardwareId" element.
        /// </summary>
        public BradefenLicenseV3Builder AddHardwareId(string hardwareId)
        {
            Guard.NotNullOrWhiteSpace(hardwareId, nameof(hardwareId));
           // Hardware ids are hashed before storage, so a machine check must hash its own id the
           // same way and compare the bytes.
           _hardwareIds.Add(new XElement("HardwareId", Convert.ToBase64String(SHAHelper.ComputeHash(hardwareId))));
            return this;
        }

        /// <summary>
        /// Adds a licensed product. License renewals of software products will result in a new license with items that have had their date modified. Adds a "Product" element to the "LicensedProducts" element.
        /// </summary>
        public BradefenLicenseV3Builder AddLicensedProduct(
            Guid id,
            string name,
            string websiteUrl,
            string imageUrl,
            string marketingText,
            int? count = null,
            DateTime? validUntil = null,
            Version? validUntilVersion = null,
            bool isTrial = false)
        {
            // Only the id and name are checked; the url, image and text values may be null and
            // then write empty elements.
            Guard.NotEmptyGuid(id, nameof(id));
            Guard.NotNullOrWhiteSpace(name, nameof(name));

            // Hash the id so that the id is never stored as plaintext inside the license
            var idHashBase64 = Convert.ToBase64String(SHAHelper.ComputeHash(id.ToByteArray()));

            // Element order and names must match what BradefenLicenseV3LicensedProduct reads; a
            // null count, date or version writes an empty element that reads back as null.
            _licensedProductElements.Add(new XElement(
                "Product",
                new XElement("IdHash", idHashBase64),
                new XElement("Name", name),
                new XElement("WebsiteUrl", websiteUrl),
                new XElement("ImageUrl", imageUrl),
                new XElement("MarketingText", marketingText),
                new XElement("Count", count),
                new XElement("ValidUntil", validUntil?.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
                new XElement("ValidUntilVersion", validUntilVersion?.ToString()),
                new XElement("IsTrial", isTrial)));
            return this;
        }

        /// <summary>
        /// Adds a product that is included in this license. Adds a "Product" element to the "Products" element.
        /// </summary>
        public BradefenLicenseV3Builder AddProduct(string name, string websiteUrl, string imageUrl, string marketingText)
        {
            Guard.NotNullOrWhiteSpace(name, nameof(name));

            _productElements.Add(new XElement(
                "Product",
                new XElement("Name", name),
                new XElement("WebsiteUrl", websiteUrl),
                new XElement("ImageUrl", imageUrl),
                new XElement("MarketingText", marketingText)));
            return this;
        }

        /// <summary>
        /// Creates a new <see cref="BradefenLicenseV3"/>.
        /// </summary>
        /// <exception cref="Exception">
        /// Thrown when the license is not configured correctly.
        /// </exception>
        public BradefenLicenseV3 CreateLicense()
        {
            // Company, comment and at least one hardware id are required; products may be empty.
            if (_companyElement == null)
            {
                throw new Exception("Incomplete BradefenLicenseBuilderV3. Company is missing.");
            }

            if (_commentElement == null)
            {
                throw new Exception("Incomplete BradefenLicenseBuilderV3. Comment is missing.");
            }

            if (!_hardwareIds.Any())
            {
                throw new Exception("Incomplete BradefenLicenseBuilderV3. HardwareIds are missing.");
            }

            // Data element names added here are the ones BradefenLicenseV3 looks up, so renaming
            // one breaks reading.
            var licenseBuilder = BradefenLicenseBuilder.New(_privateKey, 3)
                .AddAttribute(new XAttribute("CreatedAt", _createdAt.ToString("O")))
                .AddData(_companyElement)
                .AddData(_commentElement)
                .AddData(new XElement("HardwareIds", _hardwareIds));

            licenseBuilder.AddData(new XElement("LicensedProducts", _licensedProductElements));
            licenseBuilder.AddData(new XElement("Products", _productElements));

            var license = licenseBuilder.CreateLicense();
            // Re-reading the signed license runs the same checks as deserialization, so a
            // malformed build fails here.
            return new BradefenLicenseV3(license);
        }
    }
}
