using Bradefen.Data.Entities.DocuBoard.ServerRack;

namespace Bradefen.DAO.Mappings.DocuBoard.ServerRack;

/// <summary>
/// A rack item template of a manufacturer. Names chosen here: table ServerRackTreeTemplates, columns after the properties.
/// </summary>
public class ServerRackTreeTemplateMaps : BaseMaps<ServerRackTreeTemplate>
{
    public ServerRackTreeTemplateMaps()
    {
        Table("ServerRackTreeTemplates");
        Map(x => x.ManufacturerI3D);
        Map(x => x.Name);
        Map(x => x.UsedSlots);
        Map(x => x.Image).Length(int.MaxValue);
        Map(x => x.ImageRear).Length(int.MaxValue);
    }
}
