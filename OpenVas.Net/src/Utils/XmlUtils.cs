/*
 * Prepares XML for the command line by escaping quotes and rewriting booleans, and reads XML names
 * from reflection attributes. It also reads responses back: it deserializes under a chosen root
 * name, pulls the status from a DataNode or from raw text, and prunes empty elements. Serializers
 * built for root overrides are cached per type and root name, so each pair is compiled once.
 */
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Net;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using System.Xml.Serialization;
using OpenVas.Net.API;
using OpenVas.Net.Serialization;

namespace OpenVas.Net.Utils
{
    // Utility class specifically for building and deserializing schema-sensitive XML
    public static class XmlUtils
    {
        private static readonly ConcurrentDictionary<(Type, string?), XmlSerializer> RootOverrideSerializers = new();
        [Description("This ensure the xml text argument in the shell is read correctly")]
        internal static string EscapeQuotesInXml(this string xml)
            => xml.Replace("\"", OVSettings.InnerEscapePattern);
        /// <summary>
        /// Undoes EscapeQuotesInXml by turning each InnerEscapePattern occurrence back into a
        /// double quote.
        /// </summary>
        internal static string ReverseEscapeXML(this string xml)
            => xml.Replace(OVSettings.InnerEscapePattern, "\"");

        /// <summary>
        /// Returns the XmlEnum name of the member, or null when the value names no member or the
        /// member has no XmlEnum attribute.
        /// </summary>
        internal static string? GetXMLEnumName<TEnum>(this TEnum value) where TEnum : Enum
        {
            var type = typeof(TEnum);
            string? name = Enum.GetName(type, value);
            if (name != null)
            {
                var field = type.GetField(name);
                if (field != null)
                {
                    if (Attribute.GetCustomAttribute(field, typeof(XmlEnumAttribute)) is XmlEnumAttribute attr)
                    {
                        return attr.Name;
                    }
                }
            }
            return null;
        }

        internal static string? GetXMLRootName(this object data)
        {
            // Inherited XmlRoot attributes count as well; the result is null when the type has
            // none.
            var root = data.GetType().GetCustomAttributes(typeof(XmlRootAttribute), true).FirstOrDefault() as XmlRootAttribute;
            return root?.ElementName;
        }

        // The gvm api is inconsistent with boolean values so this function is used to change the inner xml text to the correct format
        internal static string BoolToNumericString(this string xml)
        {
            // Only the exact forms ="true" and >true< match, in any letter case, so <a
            // b="True">true</a> becomes <a b="1">1</a>. The first matched character tells an
            // attribute match from element text. Padded text such as "> true <" is left unchanged.
            xml = Regex.Replace(xml, @"(=""true"")|(>true<)", m => m.Value[0] == '=' ? @"=""1""" : @">1<", RegexOptions.IgnoreCase);
            xml = Regex.Replace(xml, @"(=""false"")|(>false<)", m => m.Value[0] == '=' ? @"=""0""" : @">0<", RegexOptions.IgnoreCase);
            return xml;
        }
        
        /// <summary>
        /// Malformed XML and deserialization failures become an ArgumentException naming fromXml;
        /// other exceptions pass through unchanged.
        /// </summary>
        public static T GetElementWithRootOverride<T>(string? fromXml, string? newRoot)
        {
            try
            {
                var serializer = RootOverrideSerializers.GetOrAdd((typeof(T), newRoot), _ =>
                {
                    var overrides = new XmlAttributeOverrides();
                    var overrideResult = new XmlAttributes { XmlRoot = new XmlRootAttribute(newRoot) };
                    overrides.Add(typeof(T), overrideResult);
                    return new XmlSerializer(typeof(T), overrides);
                });
                using var reader = new StringReader(fromXml);
                return (T)serializer.Deserialize(reader);
            }
            catch (XmlException ex)
            {
                throw new ArgumentException("Invalid XML format", nameof(fromXml), ex);
            }
            catch (InvalidOperationException ex)
            {
                throw new ArgumentException("Unable to deserialize XML", nameof(fromXml), ex);
            }
        }

        public static (HttpStatusCode Status, string StatusText) GetHttpMeta(this DataNode node)
        {
            var status = node["status", true].Value;
            var statusText = node["status_text", true].Value;
            // Enum.Parse accepts numeric text, so "200" yields HttpStatusCode.OK; text that is
            // neither a number nor an enum name throws.
            return (Enum.Parse<HttpStatusCode>(status), statusText);
        }

        public static (HttpStatusCode Status, string StatusText) GetStatusFromXML(string responseOutput)
        {
            // Match for status and status_text attributes
            Match match = Regex.Match(responseOutput, @"status=""(\d+)""\s+status_text=""([^""]+)""");

            if (match.Success)
            {
                // Extract the values from the matched groups
                Enum.TryParse<HttpStatusCode>(match.Groups[1].Value, out var code);
                string statusText = match.Groups[2].Value;
                return (code, statusText);
            }

            // HttpStatusCode.Ambiguous (300) with empty text marks output that has no matching
            // status pair.
            return (HttpStatusCode.Ambiguous, string.Empty);
        }

        public static string RemoveEmptyTags(string xmlString)
        {
            // Null or empty input is returned as it is, without parsing.
            if (xmlString == null || xmlString.Length <= 0)
            {
                return xmlString;
            }
            // After parsing, an element is removed when it has no non-whitespace text anywhere
            // inside it and no attribute on itself or on any descendant. The root is never among
            // Descendants, so it always stays. For example, <r><a/><b> </b><c x="1"/><d>v</d></r>
            // becomes <r><c x="1" /><d>v</d></r>.
            XDocument xml;
            try
            {
                xml = XDocument.Parse(xmlString);
            }
            catch (Exception ex)
            {
                // A parse failure throws an ArgumentException whose message quotes the whole
                // input.
                throw new ArgumentException("XML Output could not be parsed: '" + xmlString + "'", nameof(xmlString), ex);
            }

            // Remove all empty elements
            xml.Descendants().Where(e => (e.IsEmpty || string.IsNullOrWhiteSpace(e.Value)) && !e.DescendantsAndSelf().Any(d => d.HasAttributes)).Remove();

            // Serialize XML-Document to a string
            return xml.ToString(SaveOptions.DisableFormatting);
        }
    }
}
