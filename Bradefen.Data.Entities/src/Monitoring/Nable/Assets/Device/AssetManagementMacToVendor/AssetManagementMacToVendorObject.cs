/*
 * Plain record pairing a MAC address string with a vendor name string; no format is checked here.
 */
namespace Bradefen.Data.Entities.Monitoring.Nable.Assets.Device.AssetManagementMacToVendor;

public class AssetManagementMacToVendorObject : BaseEntity
{
    public virtual string MacAddress { get; set; }
    public virtual string VendorName { get; set; }
}
