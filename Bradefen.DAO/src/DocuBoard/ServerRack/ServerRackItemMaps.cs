using Bradefen.Data.Entities.DocuBoard.ServerRack;
using Bradefen.Interfaces;

namespace Bradefen.DAO.Mappings.DocuBoard.ServerRack;

/// <summary>
/// A device or item placed in a server rack. Names chosen here: table ServerRackItems after ServerRacks, columns after the
/// properties.
/// </summary>
public class ServerRackItemMaps : BaseMaps<ServerRackItem>
{
    public ServerRackItemMaps()
    {
        Table("ServerRackItems");
        Map(x => x.ServerRackI3D);
        Map(x => x.DeviceI3D).Nullable();
        Map(x => x.DeviceKind).CustomType<BradefenObjectKindNumeric>().Nullable();
        Map(x => x.Name);
        Map(x => x.PositionX);
        Map(x => x.PositionY);
        Map(x => x.SlotHeight);
        Map(x => x.Image).Length(int.MaxValue);
        Map(x => x.ImageRear).Length(int.MaxValue);
    }
}
