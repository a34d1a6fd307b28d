/*
 * Builds a QuoteInfo from the id and documentUrl child elements; a missing child leaves its
 * property null rather than throwing.
 */
using System.Xml.Linq;

using Bradefen.APIs.ITscopeDataAccess.Data;

namespace Bradefen.APIs.ITscopeDataAccess.Parser;

internal class QuoteInfoParser : IParser<QuoteInfo>
{
    public QuoteInfo Parse(XElement element)
    {
        return new QuoteInfo
        {
            Id = (string)element.Element("id"),
            DocumentUrl = (string)element.Element("documentUrl")
        };
    }
}
