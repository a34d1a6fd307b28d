/*
 * Named inventory entry tied to a customer and to a custom device category, with an active flag.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCustomInventory : Bradefen.Data.Entities.BaseEntity
    {
        public string Name { get; set; }

        public int CustomDeviceCategoryI3D { get; set; }

        public int CustomerI3D { get; set; }

        public bool IsActive { get; set; }
    }
}
