/*
 * Holds an icon record: a name, a description, the picture as raw bytes, and an optional category
 * link.
 */
namespace Bradefen.Data.Entities.BradefenIcons;

public class BradefenIcon : BaseEntity
{
    public virtual string Name
    {
        get;
        set;
    }

    public virtual string Description
    {
        get;
        set;
    }

    public virtual byte[] Image
    {
        get;
        set;
    }

    /// <summary>
    /// Nullable, so an icon may have no category.
    /// </summary>
    public virtual int? CategoryI3D
    {
        get;
        set;
    }
}
