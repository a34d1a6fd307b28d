/*
 * Builds a Supplier from its id and name children; a missing id becomes 0 and a missing name null.
 */
using System.Xml.Linq;

using Bradefen.APIs.ITscopeDataAccess.Data;

namespace Bradefen.APIs.ITscopeDataAccess.Parser;

internal class SupplierParser : IParser<Supplier>
{
    public Supplier Parse(XElement element)
    {
        return new Supplier
        {
            Id = (long?)element.Element("id") ?? 0L,
            Name = (string)element.Element("name")
        };
    }
}
