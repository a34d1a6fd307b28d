/*
 * Builds an OrderInfo from the id and documentUrl child elements; a missing child leaves its
 * property null rather than throwing.
 */
using System.Xml.Linq;

using Bradefen.APIs.ITscopeDataAccess.Data;

namespace Bradefen.APIs.ITscopeDataAccess.Parser;

internal class OrderInfoParser : IParser<OrderInfo>
{
    public OrderInfo Parse(XElement element)
    {
        return new OrderInfo
        {
            Id = (string)element.Element("id"),
            DocumentUrl = (string)element.Element("documentUrl")
        };
    }
}
