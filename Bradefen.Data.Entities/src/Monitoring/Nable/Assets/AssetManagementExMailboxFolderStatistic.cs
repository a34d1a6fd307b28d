/*
 * Holds one mailbox folder's ID, path and size including subfolders, kept as text; ToString shows
 * the path.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets;

public class AssetManagementExMailboxFolderStatistic : BaseEntity
{
    public virtual int ExMailboxI3D { get; set; }

    public string FolderId { get; set; }

    public string FolderPath { get; set; }

    public string FolderAndSubfolderSize { get; set; }

    public override string ToString()
    {
        return FolderPath;
    }
}
