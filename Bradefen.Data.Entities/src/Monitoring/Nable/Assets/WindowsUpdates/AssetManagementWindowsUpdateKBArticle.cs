/*
 * Links a Windows update key to one KB article GUID, held as a string.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.WindowsUpdates;

public class AssetManagementWindowsUpdateKBArticle : BaseEntity
{
    public virtual int WindowsUpdateI3D { get; set; }
    public virtual string KBArticleGUID { get; set; }
}
