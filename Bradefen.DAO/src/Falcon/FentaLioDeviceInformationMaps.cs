using Bradefen.Data.Entities.Falcon;

namespace Bradefen.DAO.Mappings.Falcon;

/// <summary>
/// A device's identifier at the Falcon API: table FentaLioDeviceInformation (update script 50798 names its columns).
/// </summary>
public class FentaLioDeviceInformationMaps : BaseMaps<FentaLioDeviceInformation>
{
    public FentaLioDeviceInformationMaps()
    {
        Table("FentaLioDeviceInformation");
        Map(x => x.DeviceI3D);
        Map(x => x.FalconDeviceIdentifier).Length(512);
    }
}
