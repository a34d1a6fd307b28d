/*
 * Tables, views, stored procedures, functions and directories are deletable; group headers and any
 * other kind are not, so DeleteSelectedItems discards them.
 */
namespace TaldaLia.misc.ConnectionManager.DeleteBradefenData;

public static class DeleteItemTypeExtensions
{
    public static bool IsDeletable(this DeleteItemType itemType)
    {
        return itemType is
            DeleteItemType.Table or
            DeleteItemType.View or
            DeleteItemType.StoredProcedure or
            DeleteItemType.Function or
            DeleteItemType.Directory;
    }
}
