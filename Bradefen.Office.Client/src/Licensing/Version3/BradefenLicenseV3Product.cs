using System.Xml.Linq;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version3
{
    /// <summary>
    /// Represents a product inside a <see cref="BradefenLicenseV3"/>.
    /// </summary>
    public class BradefenLicenseV3Product
    {
        /// <summary>
        /// Reads one product entry; all four elements must exist but may be empty strings.
        /// </summary>
        internal BradefenLicenseV3Product(XElement element)
        {
            Guard.NotNull(element, nameof(element));

            Element = element;
            Name = GetElement("Name").Value;
            WebsiteUrl = GetElement("WebsiteUrl").Value;
            ImageUrl = GetElement("ImageUrl").Value;
            MarketingText = GetElement("MarketingText").Value;
        }

        internal XElement Element { get; }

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

        private XElement GetElement(string name)
        {
            return Element.Element(name) ?? throw new CorruptLicenseException($"Expected element \"{name}\".");
        }
    }
}
