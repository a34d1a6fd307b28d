using System.Xml.Linq;

using Bradefen.APIs.ITscopeDataAccess.Data;

namespace Bradefen.APIs.ITscopeDataAccess.Parser;

internal class OrderInfoParser : IParser<OrderInfo>
{
    public OrderInfo Parse(XElement element)
    {
        return new OrderInfo
        {
            Id = (string)element.Element((XName)"id"),
            DocumentUrl = (string)element.Element((XName)"documentUrl")
        };
    }
}
