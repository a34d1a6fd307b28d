/*
 * Serializes objects to compact XML fragments and deserializes XML strings, keeping one
 * XmlSerializer per pair of type and overrides for deserialization.
 */
using System.Collections.Concurrent;
using System.Xml;
using System.Xml.Serialization;

namespace OpenVas.Net.Utils
{
    public static class XmlBuilder
    {
        private static readonly ConcurrentDictionary<(Type, XmlAttributeOverrides?), XmlSerializer> SerializerCache = new();
        /// <summary>
        /// The runtime type of obj chooses the serializer. The empty namespace entry and the
        /// omitted declaration produce a single-line element with no xmlns attributes and no
        /// &lt;?xml?&gt; preamble.
        /// </summary>
        public static string SerializeObject<T>(T obj)
        {
            var ns = new XmlSerializerNamespaces(new[] { XmlQualifiedName.Empty });
            var settings = new XmlWriterSettings() { OmitXmlDeclaration = true, Indent = false };
            using var stringWriter = new StringWriter();
            using var xmlWriter = XmlWriter.Create(stringWriter, settings);
            var serializer = new XmlSerializer(obj.GetType());
            serializer.Serialize(xmlWriter, obj, ns);
            return stringWriter.ToString();
        }
        public static TData? Deserialize<TData>(string xmlData, XmlAttributeOverrides? overrides = null)
        {
            // XmlSerializer can throw because it's not able to resolve a type safely during deserialization
            try
            {
                var settings = new XmlReaderSettings() { IgnoreWhitespace = true, IgnoreComments = true };
                using var sr = new StringReader(xmlData);
                using var reader = XmlReader.Create(sr, settings);
                // Each XmlSerializer built with overrides is compiled anew, so reusing the cached
                // one avoids that cost on repeated calls.
                var serializer = SerializerCache.GetOrAdd((typeof(TData), overrides), key => new XmlSerializer(key.Item1, key.Item2));
                return (TData?)serializer.Deserialize(reader);
            }
            catch (Exception ex)
            {
                // Any failure, including malformed input, is rethrown as a plain Exception that
                // keeps the original as its inner exception.
                throw new Exception($"Exception: {ex.Message}\nCould not serialize xml to {typeof(TData)}!", ex);
            }
        }
    }
}
