using Bradefen.Data.Entities.DocuBoard.ServerRack;

namespace Bradefen.DAO.Mappings.DocuBoard.ServerRack;

/// <summary>
/// The front and rear picture of a device in a server rack. Names chosen here: table ServerRackDeviceImages (the statements
/// AddServerRackDeviceTable and AlterServerRackDeviceImageColumns name no table), columns after the properties.
/// </summary>
public class ServerRackDeviceImageMaps : BaseMaps<ServerRackDeviceImage>
{
    public ServerRackDeviceImageMaps()
    {
        Table("ServerRackDeviceImages");
        Map(x => x.DeviceI3d);
        Map(x => x.SnmpI3d);
        Map(x => x.Image).Length(int.MaxValue);
        Map(x => x.ImageRear).Length(int.MaxValue);
        Map(x => x.SlotHeight);
    }
}
