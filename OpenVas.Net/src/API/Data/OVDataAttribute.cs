namespace OpenVas.Net.API.Data;

/// <summary>
/// Names an entity in the protocol: RootName is its element (task), CollectionName the plural used
/// by get commands and replies (tasks, get_tasks_response).
/// </summary>
[AttributeUsage(AttributeTargets.Class)]
public class OVDataAttribute : Attribute
{
    public string RootName { get; }
    public string CollectionName { get; }

    public OVDataAttribute(string rootName, string collectionName)
    {
        RootName = rootName;
        CollectionName = collectionName;
    }
}
