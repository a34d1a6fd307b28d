using System.Diagnostics;
using System.Runtime.Serialization;

namespace OpenVas.Net.Serialization;

[DebuggerDisplay("{Name}:'{Value}'")]
[DataContract]
public class BaseNode
{
    [DataMember] public string Name { get; set; }
    [DataMember] public string? Value { get; set; }

    /// <summary>
    /// A null node throws here; a null Value converts to null.
    /// </summary>
    public static implicit operator string?(BaseNode node) => node.Value;

    public BaseNode(string name, string? value)
    {
        Name = name;
        Value = value;
    }

    // Interesting bit: because of implicit conversion to string for BaseNode, '==' is not reliable
    // Extensions will recognize and pick '.As<T>' as the most specific term 
    public T? As<T>()
    {
        return ParseUtility.GeneralParse<T>(Value);
    }
}
