/*
 * Builds a DataNode tree step by step. Begin creates a builder holding a name and an optional
 * value, the Add methods queue attributes and children, and Build copies them onto a new DataNode
 * in the order they were added. A nested child is built by its own builder inside AddSubnode, so
 * it is already a complete DataNode when the parent is built.
 */
namespace OpenVas.Net.Serialization;

public class NodeBuilder
{
    private string _name;
    private string? _value;
    private readonly List<BaseNode> _attributes;
    private readonly List<DataNode> _children;

    private NodeBuilder()
    {
        _attributes = new List<BaseNode>();
        _children = new List<DataNode>();
    }

    public static NodeBuilder Begin(string rootName, string? value = null)
    {
        var builder = new NodeBuilder
        {
            _name = rootName,
            _value = value
        };
        return builder;
    }

    public NodeBuilder SetName(string name)
    {
        _name = name;
        return this;
    }

    public NodeBuilder SetValue(string? value)
    {
        _value = value;
        return this;
    }

    public NodeBuilder AddAttribute(string name, string value)
    {
        _attributes.Add(new BaseNode(name, value));
        return this;
    }

    public NodeBuilder AddSubnode(string name, string value)
    {
        var node = new DataNode(name, value);
        _children.Add(node);
        return this;
    }

    public NodeBuilder AddSubnode(string name, Action<NodeBuilder> node)
    {
        // The child builder gets only a name, so its value stays null unless the callback calls
        // SetValue; it is built as soon as the callback returns.
        var builder = new NodeBuilder{ _name = name};
        node(builder);
        var newNode = builder.Build();
        _children.Add(newNode);
        return this;
    }

    public DataNode Build()
    {
        var node = new DataNode(_name, _value);
        foreach (var attribute in _attributes)
        {
            node.AddAttribute(attribute.Name,attribute.Value);
        }

        foreach (var child in _children)
        {
            node.AddSubnode(child);
        }
        return node;
    }
}
