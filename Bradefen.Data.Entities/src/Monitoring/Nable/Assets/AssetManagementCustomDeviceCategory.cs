/*
 * Named device category with an image held as raw bytes and an active flag.
 */
using Bradefen.Interfaces.ChangeTracking;

namespace Bradefen.Data.Entities.Monitoring.Nable.Assets
{
    public class AssetManagementCustomDeviceCategory : Bradefen.Data.Entities.BaseEntity
    {
        public string Name { get; set; }

        public byte[] Image { get; set; }

        public bool IsActive { get; set; }
    }
}
