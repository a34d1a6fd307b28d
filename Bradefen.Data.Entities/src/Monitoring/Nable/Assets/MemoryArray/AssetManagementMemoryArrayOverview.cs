/*
 * Summary of a memory array: the owning motherboard key, an optional memory device count and a tag
 * string.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.MemoryArray;

public class AssetManagementMemoryArrayOverview : BaseEntity
{
    public virtual int MotherboardI3D { get; set; }
    public virtual int? MemoryDevices { get; set; }
    public virtual string Tag { get; set; }
}
