/*
 * An attribute that pairs a type with a method name, both stored as given and read-only.
 */
namespace OpenVas.Net.Serialization;

internal class ParseMethodAttribute : Attribute
{
    public Type Type { get; }
    public string MethodName { get; }

    public ParseMethodAttribute(Type type, string methodName)
    {
        Type = type;
        MethodName = methodName;
    }
}
