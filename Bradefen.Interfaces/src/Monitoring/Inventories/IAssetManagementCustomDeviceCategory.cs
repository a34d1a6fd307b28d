/*
 * Adds a Name, Image bytes and an IsActive flag to the members inherited from IBaseEntity.
 */
namespace Bradefen.Interfaces.Monitoring.Inventories
{
    public interface IAssetManagementCustomDeviceCategory : IBaseEntity
    {
        string Name { get; set; }
        byte[] Image { get; set; }
        bool IsActive { get; set; }
    }
}
