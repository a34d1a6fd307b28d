using System.Diagnostics;
using System.Runtime.Serialization;

namespace OpenVas.Net.Serialization;

/// <summary>
/// An XML element as a generic tree: name, text value, attributes and child elements.
/// </summary>
[DebuggerDisplay("{Name}:'{Value}' ({Children.Count})")]
[DataContract]
public class DataNode : BaseNode
{
    [DataMember] public List<BaseNode> Attributes { get; } = new();
    [DataMember] public List<DataNode> Children { get; } = new();

    public DataNode(string name, string? value) : base(name, value)
    {
    }

    /// <summary>
    /// The first attribute (isAttribute) or child element of that name, or null when there is none.
    /// </summary>
    public BaseNode? this[string name, bool isAttribute = false]
        => isAttribute ? Attributes.FirstOrDefault(a => a.Name == name) : Children.FirstOrDefault(c => c.Name == name);

    public void AddAttribute(string name, string? value)
    {
        Attributes.Add(new BaseNode(name, value));
    }

    public void AddSubnode(DataNode node)
    {
        Children.Add(node);
    }
}
