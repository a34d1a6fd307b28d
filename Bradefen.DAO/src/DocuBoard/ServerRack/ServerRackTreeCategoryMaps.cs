using Bradefen.Data.Entities.DocuBoard.ServerRack;

namespace Bradefen.DAO.Mappings.DocuBoard.ServerRack;

/// <summary>
/// A category of the rack item templates. Names chosen here: table ServerRackTreeCategories (the statement
/// AddServerRackTreeTables names no table), columns after the properties.
/// </summary>
public class ServerRackTreeCategoryMaps : BaseMaps<ServerRackTreeCategory>
{
    public ServerRackTreeCategoryMaps()
    {
        Table("ServerRackTreeCategories");
        Map(x => x.Name);
    }
}
