/*
 * Turns a product specification XML element into a ProductSpecification. Every lookup goes through
 * TryGetElementValue with the same namespace, so a missing element yields null for strings and 0
 * for ints, while text that cannot convert to int throws. Scalar fields are read first, then
 * Feature elements are grouped by their FeatureGroup text, then each Accessories/ProductReference
 * child becomes an Accessory.
 */
using TaldaLia.Bradefen.APIs.EgisDataAccess.Data;
using System.Xml.Linq;

namespace TaldaLia.Bradefen.APIs.EgisDataAccess.Parser
{
    public class ProductSpecificationParser
    {
        /// <summary>
        /// Parses product specification data from an XML element.
        /// </summary>
        /// <param name="element">The XML element containing product specification data.</param>
        /// <returns>A product specification object populated with data from the XML element.</returns>
        public ProductSpecification Parse(XElement element)
        {
            // Descriptions is optional; when it is missing, the ?. leaves both summary fields null
            // rather than throwing.
            var descriptions = element.Element(XName.Get("Descriptions", EgisConstants.ProductSpecificationQueryResponseXmlNs));
            var productSpecification = new ProductSpecification
            {
                ImageUrl = element.TryGetElementValue<string>("ImageUrl", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                DatasheetUrl = element.TryGetElementValue<string>("DatasheetUrl", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                DatasheetPdfUrl = element.TryGetElementValue<string>("DatasheetPdfUrl", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                MarketingText = element.TryGetElementValue<string>("MarketingText", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                ShortSummaryDescription = descriptions?.TryGetElementValue<string>("ShortSummaryDescription", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                LongSummaryDescription = descriptions?.TryGetElementValue<string>("LongSummaryDescription", EgisConstants.ProductSpecificationQueryResponseXmlNs),
            };

            // Only direct Feature children are read. Groups are created in first-seen order:
            // Features tagged A, B, A give group A with two features and group B with one.
            foreach (var featureElement in element.Elements(XName.Get("Feature", EgisConstants.ProductSpecificationQueryResponseXmlNs)))
            {
                var featureGroupName = featureElement.TryGetElementValue<string>("FeatureGroup", EgisConstants.ProductSpecificationQueryResponseXmlNs);
                // This is a linear search over the groups built so far. A Feature without a
                // FeatureGroup element has a null name, so all such features share one group named
                // null.
                var featureGroup = productSpecification.FeatureGroups.FirstOrDefault(f => f.Name == featureGroupName);
                if (featureGroup == null)
                {
                    featureGroup = new FeatureGroup { Name = featureGroupName };
                    productSpecification.FeatureGroups.Add(featureGroup);
                }

                var attribute = new Feature
                {
                    Name = featureElement.TryGetElementValue<string>("Key", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                    Value = featureElement.TryGetElementValue<string>("Value", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                };

                featureGroup.Features.Add(attribute);
            }

            // When Accessories is absent the chain is null and the loop is skipped; an Accessories
            // element with no ProductReference children yields an empty sequence, so Accessories
            // stays empty either way.
            var accessoriesEnumeration = element.Element(XName.Get("Accessories", EgisConstants.ProductSpecificationQueryResponseXmlNs))?.Elements(XName.Get("ProductReference", EgisConstants.ProductSpecificationQueryResponseXmlNs));
            if (accessoriesEnumeration != null)
            {
                foreach (var accessoryEnumeration in accessoriesEnumeration)
                {
                    // Each identifier sits in its own wrapper element, and a missing wrapper makes
                    // the ?. chain give null for that field. ProductGroupId has no wrapper and
                    // becomes 0 when missing, but non-numeric text there makes the
                    // invariant-culture TypeConverter throw, ending the whole Parse.
                    productSpecification.Accessories.Add(new Accessory
                    {
                        ProprietaryProductNumber = accessoryEnumeration.Element(XName.Get("ProprietaryProductIdentifier", EgisConstants.ProductSpecificationQueryResponseXmlNs))?.TryGetElementValue<string>("ProprietaryProductNumber", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                        ManufacturerName = accessoryEnumeration.Element(XName.Get("ManufacturerProductIdentifier", EgisConstants.ProductSpecificationQueryResponseXmlNs))?.TryGetElementValue<string>("ManufacturerName", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                        ManufacturerProductCode = accessoryEnumeration.Element(XName.Get("ManufacturerProductIdentifier", EgisConstants.ProductSpecificationQueryResponseXmlNs))?.TryGetElementValue<string>("ManufacturerProductNumber", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                        GlobalProductNumber = accessoryEnumeration.Element(XName.Get("GlobalProductIdentifier", EgisConstants.ProductSpecificationQueryResponseXmlNs))?.TryGetElementValue<string>("GlobalProductNumber", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                        ProductDescription = accessoryEnumeration.TryGetElementValue<string>("ProprietaryProductDescription", EgisConstants.ProductSpecificationQueryResponseXmlNs),
                        ProductGroupId = accessoryEnumeration.TryGetElementValue<int>("ProductGroupId", EgisConstants.ProductSpecificationQueryResponseXmlNs)
                    });
                }
            }

            return productSpecification;
        }
    }
}
