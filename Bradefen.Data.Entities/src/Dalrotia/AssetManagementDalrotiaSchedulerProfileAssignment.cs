/*
 * Pairs one device with one scheduler profile through two integer keys.
 */
namespace Bradefen.Data.Entities.Dalrotia
{
    public class AssetManagementDalrotiaSchedulerProfileAssignment : BaseEntity
    {
        public virtual int DeviceI3D { get; set; }

        public virtual int ProfileI3D { get; set; }
    }
}
