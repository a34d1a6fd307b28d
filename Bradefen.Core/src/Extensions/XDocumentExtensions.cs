/*
 * Reads typed values from child elements or attributes of an XElement. It returns the given
 * default when the node is missing or its text does not parse.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Xml.Linq;

namespace Bradefen.Core.Extensions;

public static class XDocumentExtensions
{
	public static string GetElementAsString(this XElement self, string element, string defaultValue = null)
	{
		return self.Element(element)?.Value ?? defaultValue;
	}

	/// <summary>
	/// bool.TryParse accepts only "true" or "false" in any case, so "1" returns the default.
	/// </summary>
	public static bool GetElementAsBool(this XElement self, string element, bool defaultValue = false)
	{
		if (!bool.TryParse(self.Element(element)?.Value, out var result))
		{
			return defaultValue;
		}
		return result;
	}

	public static int GetElementAsInt(this XElement self, string element, int defaultValue = 0)
	{
		if (!int.TryParse(self.Element(element)?.Value, out var result))
		{
			return defaultValue;
		}
		return result;
	}

	public static T GetElementAsEnum<T>(this XElement self, string element, T defaultValue = default(T)) where T : struct
	{
		if (!Enum.TryParse<T>(self.Element(element)?.Value, out var result))
		{
			return defaultValue;
		}
		return result;
	}

	/// <summary>
	/// Parses with the invariant culture, so "1.5" yields 1.5 regardless of the current culture.
	/// </summary>
	public static float GetAttributeAsFloat(this XElement self, string attribute, float defaultValue = 0f)
	{
		if (!float.TryParse(self.Attribute(attribute)?.Value, NumberStyles.Any, CultureInfo.InvariantCulture, out var result))
		{
			return defaultValue;
		}
		return result;
	}

	/// <summary>
	/// Also true when the element exists but has no child elements, even with text, e.g.
	/// &lt;a&gt;5&lt;/a&gt;.
	/// </summary>
	public static bool IsElementNull(this XElement self, string element)
	{
		XElement xElement = self.Element(element);
		if (xElement == null)
		{
			return true;
		}
		return !xElement.Elements().Any();
	}
}
