using Bradefen.Data.Entities.Monitoring.Nable.Assets;
using Bradefen.Interfaces.DocuBoard.Device;

namespace Bradefen.DAO.Mappings.Monitoring.Nable.Asset;

/// <summary>
/// A device with a role at a customer (site). Names: table CustomerSiteSpecialDevices and the columns DeviceI3D and Role
/// from update script 50836 (and the conditional-assignment SQL); CustomerI3D and CustomerSiteI3D after the properties
/// (chosen here).
/// </summary>
public class CustomerSiteSpecialDeviceMaps : BaseMaps<CustomerSiteSpecialDevice>
{
    public CustomerSiteSpecialDeviceMaps()
    {
        Table("CustomerSiteSpecialDevices");
        Map(x => x.CustomerI3D);
        Map(x => x.CustomerSiteI3D).Nullable();
        Map(x => x.DeviceI3D);
        Map(x => x.Role).CustomType<CustomerSiteSpecialDeviceRole>();
    }
}
