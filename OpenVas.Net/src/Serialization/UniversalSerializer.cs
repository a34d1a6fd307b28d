using System.Xml.Linq;

namespace OpenVas.Net.Serialization;

/// <summary>
/// Converts between XML and <see cref="DataNode"/> trees, for requests and replies that have no
/// typed model.
/// </summary>
public static class UniversalSerializer
{
    /// <summary>
    /// Malformed XML throws the parser's XmlException.
    /// </summary>
    public static DataNode GetFromXml(string xml)
        => FromElement(XElement.Parse(xml));

    public static string GetXmlFromNode(DataNode node)
        => ToElement(node).ToString(SaveOptions.DisableFormatting);

    private static DataNode FromElement(XElement element)
    {
        // Only an element without child elements has a value; mixed text is not kept.
        var node = new DataNode(element.Name.LocalName, element.HasElements ? null : element.Value);
        foreach (var attribute in element.Attributes())
            node.AddAttribute(attribute.Name.LocalName, attribute.Value);
        foreach (var child in element.Elements())
            node.AddSubnode(FromElement(child));
        return node;
    }

    private static XElement ToElement(DataNode node)
    {
        var element = new XElement(node.Name, node.Value);
        foreach (var attribute in node.Attributes)
            element.SetAttributeValue(attribute.Name, attribute.Value);
        foreach (var child in node.Children)
            element.Add(ToElement(child));
        return element;
    }
}
