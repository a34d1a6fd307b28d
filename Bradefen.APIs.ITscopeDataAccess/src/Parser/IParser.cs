using System.Xml.Linq;

namespace Bradefen.APIs.ITscopeDataAccess.Parser;

/// <summary>
/// Turns one element of an API reply into an object.
/// </summary>
internal interface IParser<T>
{
    T Parse(XElement element);
}
