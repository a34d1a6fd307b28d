using Bradefen.Data.Entities.DocuBoard.ServerRack;

namespace Bradefen.DAO.Mappings.DocuBoard.ServerRack;

/// <summary>
/// A manufacturer in a category of the rack item templates. Names chosen here: table ServerRackTreeManufacturers, columns
/// after the properties.
/// </summary>
public class ServerRackTreeManufacturerMaps : BaseMaps<ServerRackTreeManufacturer>
{
    public ServerRackTreeManufacturerMaps()
    {
        Table("ServerRackTreeManufacturers");
        Map(x => x.CategoryI3D);
        Map(x => x.Name);
    }
}
