using System.ComponentModel;
using System.Xml.Linq;

namespace TaldaLia.Bradefen.APIs.EgisDataAccess.Parser
{
    /// <summary>
    /// Provides extension methods for <see cref="XElement"/> to simplify parsing.
    /// </summary>
    public static class XElementExtensions
    {
        /// <summary>
        /// Gets the value of a child element of the specified name or null if it doesn't exist.
        /// </summary>
        /// <typeparam name="T">The return type of the value.</typeparam>
        /// <param name="self"></param>
        /// <param name="elementName">The name of the child element.</param>
        /// <param name="xmlNamespace">The namespace of XML data.</param>
        /// <returns>The value or null.</returns>
        public static T? TryGetElementValue<T>(this XElement self, string elementName, string xmlNamespace)
        {
            // A missing element and a null receiver both give null here, which Convert turns into
            // default(T).
            var elementString = self?.Element(XName.Get(elementName, xmlNamespace))?.Value;
            return Convert<T>(elementString);
        }

        /// <summary>
        /// Gets the value of an attribute of the specified name or null if it doesn't exist.
        /// </summary>
        /// <typeparam name="T">The return type of the value.</typeparam>
        /// <param name="self"></param>
        /// <param name="attributeName"></param>
        /// <returns>The value or null.</returns>
        public static T? TryGetAttributeValue<T>(this XElement self, string attributeName)
        {
            // Attribute names are taken without a namespace, unlike element lookups.
            var attributeString = self?.Attribute(attributeName)?.Value;
            return Convert<T>(attributeString);
        }

        /// <summary>
        /// Uses the <see cref="TypeConverter"/> to convert a source string into the given type. In case the given string can't be converted to the target type,
        /// the method will throw the exceptions thrown by the <see cref="TypeConverter.ConvertFrom(object)"/> method.
        /// </summary>
        /// <typeparam name="T">The type <paramref name="value"/> should be converted to.</typeparam>
        /// <param name="value">The value to convert.</param>
        /// <returns>The given <paramref name="value"/> converted to type <typeparamref name="T"/>.</returns>
        private static T? Convert<T>(string? value)
        {
            // Absent input returns default(T), so for value types such as int the caller sees 0,
            // not null.
            if (value == null)
            {
                return default;
            }

            var converter = TypeDescriptor.GetConverter(typeof(T));
            // Invariant culture keeps parsing independent of the machine locale, e.g. "12.50"
            // reads as 12.5 for decimal everywhere; an empty string for int throws.
            return (T?)converter.ConvertFromInvariantString(value);
        }
    }
}
