/*
 * Turns the quota XML into an ITscopeApiKeyQuota. It finds the quota elements whose productName
 * attribute marks platform access and API access, then reads each element's text as a number. A
 * missing or empty element gives null, the text Unlimited gives -1, and any other text is parsed
 * as a number.
 */
using System.Globalization;
using System.Xml.Linq;

using Bradefen.APIs.ITscopeDataAccess.Data;

namespace Bradefen.APIs.ITscopeDataAccess.Parser;

internal class ITscopeApiKeyQuotaParser : IParser<ITscopeApiKeyQuota>
{
    public ITscopeApiKeyQuota Parse(XElement element)
    {
        IEnumerable<XElement> source = element.Elements("quota");
        // Attribute matching is exact and case-sensitive; if several elements match, the first
        // wins.
        XElement platformAccessElement = source.FirstOrDefault((XElement f) => f.Attribute("productName")?.Value == "Platform access");
        XElement apiAccessElement = source.FirstOrDefault((XElement f) => f.Attribute("productName")?.Value == "API access");
        return new ITscopeApiKeyQuota
        {
            PlatformAccess = ParseQuota(platformAccessElement),
            ApiAccess = ParseQuota(apiAccessElement)
        };
    }

    private int? ParseQuota(XElement element)
    {
        if (string.IsNullOrWhiteSpace(element?.Value))
        {
            return null;
        }

        if (string.Equals(element.Value, "Unlimited", StringComparison.InvariantCultureIgnoreCase))
        {
            // -1 marks an unlimited quota, so callers must check for it before using the value as
            // a count.
            return -1;
        }

        // Parsed as double with the invariant culture, so a value like "1000.5" becomes 1000 after
        // truncation; unparsable text gives null.
        if (!double.TryParse(element.Value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out var result))
        {
            return null;
        }

        return (int)result;
    }
}
