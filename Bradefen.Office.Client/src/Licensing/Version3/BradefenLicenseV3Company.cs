using System.Xml.Linq;
using Bradefen.Office.Client.Licensing.Shared;

namespace Bradefen.Office.Client.Licensing.Version3
{
    /// <summary>
    /// Information about a company inside a <see cref="BradefenLicenseV3"/>.
    /// </summary>
    public class BradefenLicenseV3Company
    {
        internal BradefenLicenseV3Company(XElement element)
        {
            Guard.NotNull(element, nameof(element));

            Element = element;

            var numberElement = GetElement("Number");
            // An empty element means no number; text that is not an integer throws.
            if (!int.TryParse(numberElement.Value, out var number) && !numberElement.IsEmpty)
            {
                throw new CorruptLicenseException("Invalid \"Number\" element.");
            }

            // When the element is empty, the default zero from TryParse is discarded.
            Number = numberElement.IsEmpty ? null : number;
            Name = GetElement("Name").Value;
        }

        internal XElement Element { get; }

        /// <summary>
        /// Gets the number of the company.
        /// </summary>
        public int? Number { get; }

        /// <summary>
        /// Gets the name of the company.
        /// </summary>
        public string Name { get; }

        private XElement GetElement(string name)
        {
            return Element.Element(name) ?? throw new CorruptLicenseException($"Expected element \"{name}\".");
        }
    }
}
