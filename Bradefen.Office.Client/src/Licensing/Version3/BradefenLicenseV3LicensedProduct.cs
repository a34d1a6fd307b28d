using System;
using System.Globalization;
using System.Xml.Linq;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version3
{
    /// <summary>
    /// Represents a licensed product inside a <see cref="BradefenLicenseV3"/>.
    /// </summary>
    public class BradefenLicenseV3LicensedProduct
    {
        /// <summary>
        /// Reads one licensed product; empty Count, ValidUntil and ValidUntilVersion elements mean
        /// no limit and become null, while IsTrial must always hold a valid boolean.
        /// </summary>
        internal BradefenLicenseV3LicensedProduct(XElement element)
        {
            Guard.NotNull(element, nameof(element));

            Element = element;

            try
            {
                // GetElement throws inside this try, so a missing "IdHash" is also reported as an
                // invalid one.
                IdHash = Convert.FromBase64String(GetElement("IdHash").Value);
            }
            catch
            {
                throw new CorruptLicenseException("Invalid \"IdHash\" element.");
            }

            Name = GetElement("Name").Value;
            WebsiteUrl = GetElement("WebsiteUrl").Value;
            ImageUrl = GetElement("ImageUrl").Value;
            MarketingText = GetElement("MarketingText").Value;

            var countElement = GetElement("Count");
            if (!int.TryParse(countElement.Value, out var count) && !countElement.IsEmpty)
            {
                throw new CorruptLicenseException("Invalid \"Count\" element.");
            }

            var validUntilElement = GetElement("ValidUntil");
            if (!DateTime.TryParseExact(validUntilElement.Value, "yyyy-MM-dd", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out var validUntil) && !validUntilElement.IsEmpty)
            {
                throw new CorruptLicenseException("Invalid \"ValidUntil\" element.");
            }

            var validUntilVersionElement = GetElement("ValidUntilVersion");
            if (!Version.TryParse(validUntilVersionElement.Value, out var validUntilVersion) && !validUntilVersionElement.IsEmpty)
            {
                throw new CorruptLicenseException("Invalid \"ValidUntilVersion\" element.");
            }

            var isTrialElement = GetElement("IsTrial");
            // Unlike the optional fields, an empty IsTrial is rejected.
            if(!bool.TryParse(isTrialElement.Value, out var isTrial))
            {
                throw new CorruptLicenseException("Invalid \"IsTrial\" element.");
            }

            // Values are assigned only after every field has parsed, and the TryParse defaults for
            // empty elements are discarded.
            Count = countElement.IsEmpty ? null : count;
            ValidUntil = validUntilElement.IsEmpty ? null : validUntil;
            ValidUntilVersion = validUntilVersionElement.IsEmpty ? null : validUntilVersion;
            IsTrial = isTrial;
        }

        internal XElement Element { get; }

        /// <summary>
        /// Gets the hashed id of the product.
        /// </summary>
        public byte[] IdHash { get; }

        /// <summary>
        /// Gets the name of the product.
        /// </summary>
        public string Name { get; }

        /// <summary>
        /// The url of the product used for reaching the website of the product.
        /// </summary>
        public string WebsiteUrl { get; }

        /// <summary>
        /// An image of the product for use for marketing and learning more about a product.
        /// </summary>
        public string ImageUrl { get; }

        /// <summary>
        /// The product marketing text used for better describing the product in marketing terms.
        /// </summary>
        public string MarketingText { get; }

        /// <summary>
        /// Gets the allowed licensed count of the product in the action (installation/user).
        /// </summary>
        public int? Count { get; }

        /// <summary>
        /// Gets the date the license is valid until.
        /// </summary>
        public DateTime? ValidUntil { get; }

        /// <summary>
        /// Gets the version the license is valid until.
        /// </summary>
        public Version? ValidUntilVersion { get; }

        /// <summary>
        /// Gets a value indicating whether the license that licenses this product is a trial license.
        /// </summary>
        public bool IsTrial { get; }

        private XElement GetElement(string name)
        {
            return Element.Element(name) ?? throw new CorruptLicenseException($"Expected element \"{name}\".");
        }
    }
}
