using Bradefen.Interfaces.ServerRack;
using ServerRackEntity = Bradefen.Data.Entities.DocuBoard.ServerRack.ServerRack;

namespace Bradefen.DAO.Mappings.DocuBoard.ServerRack;

/// <summary>
/// A server rack of a customer. Names chosen here: table ServerRacks (the statements AddServerRackTables and
/// AlterServerRackTableColumns name no table), columns after the properties.
/// </summary>
public class ServerRackMaps : BaseMaps<ServerRackEntity>
{
    public ServerRackMaps()
    {
        Table("ServerRacks");
        Map(x => x.CustomerI3D);
        Map(x => x.Name);
        Map(x => x.Type).CustomType<ServerRackTypes>();
        Map(x => x.RackImage).Length(int.MaxValue);
        Map(x => x.RackRearImage).Length(int.MaxValue);
    }
}
