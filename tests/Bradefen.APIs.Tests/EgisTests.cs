/*
 * Checks ProductSpecificationParser on ProductSpecification elements that Spec builds in the
 * namespace from EgisConstants. The parser is expected to read the image URL and descriptions, to
 * group features by FeatureGroup in the order the groups first appear while keeping the feature
 * order inside each group, and to read accessories with missing values left as null or 0. A group
 * id that is not a number must throw.
 */
using System.Xml.Linq;
using TaldaLia.Bradefen.APIs.EgisDataAccess;
using TaldaLia.Bradefen.APIs.EgisDataAccess.Parser;

namespace Bradefen.APIs.Tests;

public class EgisTests
{
    /// <summary>
    /// The content is put under the default namespace, so the parser's namespaced lookups find the
    /// child elements.
    /// </summary>
    private static XElement Spec(string content) =>
        XElement.Parse($"<ProductSpecification xmlns=\"{EgisConstants.ProductSpecificationQueryResponseXmlNs}\">{content}</ProductSpecification>");

    [Fact]
    public void ProductSpecificationParser_GroupsFeaturesAndReadsAccessories()
    {
        // The two "Maße" features are split by a "Strom" feature, yet they must end up in one
        // group that stays first.
        var spec = new ProductSpecificationParser().Parse(Spec(
            "<ImageUrl>http://bild</ImageUrl><Descriptions><ShortSummaryDescription>kurz</ShortSummaryDescription></Descriptions>"
            + "<Feature><FeatureGroup>Maße</FeatureGroup><Key>Breite</Key><Value>10</Value></Feature>"
            + "<Feature><FeatureGroup>Strom</FeatureGroup><Key>Watt</Key><Value>5</Value></Feature>"
            + "<Feature><FeatureGroup>Maße</FeatureGroup><Key>Höhe</Key><Value>3</Value></Feature>"
            + "<Accessories><ProductReference><ManufacturerProductIdentifier><ManufacturerName>Acme</ManufacturerName></ManufacturerProductIdentifier>"
            + "<ProductGroupId>12</ProductGroupId></ProductReference><ProductReference/></Accessories>"));

        // No LongSummaryDescription element is given, so it must read as null.
        Assert.Equal(("http://bild", "kurz", null), (spec.ImageUrl, spec.ShortSummaryDescription, spec.LongSummaryDescription));
        Assert.Equal(["Maße", "Strom"], spec.FeatureGroups.Select(f => f.Name));
        Assert.Equal(["Breite", "Höhe"], spec.FeatureGroups[0].Features.Select(f => f.Name));
        // The empty ProductReference gives a null manufacturer name and a group id of 0 instead of
        // an error.
        Assert.Equal(("Acme", 12, null, 0), (spec.Accessories[0].ManufacturerName, spec.Accessories[0].ProductGroupId, spec.Accessories[1].ManufacturerName, spec.Accessories[1].ProductGroupId));
    }

    [Fact]
    public void ProductSpecificationParser_RejectsANonNumericGroupId()
    {
        // ThrowsAny accepts any exception type, so only the failure itself is fixed, not how it is
        // reported.
        Assert.ThrowsAny<Exception>(() => new ProductSpecificationParser().Parse(
            Spec("<Accessories><ProductReference><ProductGroupId>abc</ProductGroupId></ProductReference></Accessories>")));
    }
}
