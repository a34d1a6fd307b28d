/*
 * Links one Windows update to one update category by their two required int keys.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.WindowsUpdates
{
    public class AssetManagementWindowsUpdateCategoriesToUpdate : BaseEntity
    {
        public virtual int WindowsUpdateI3D { get; set; }
        public virtual int WindowsUpdateCategoryI3D { get; set; }
    }
}
