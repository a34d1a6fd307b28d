using Bradefen.Data.Entities.DocuBoard.Diagrams;

namespace Bradefen.DAO.Mappings.DocuBoard.Diagrams;

/// <summary>
/// A folder of a customer's diagrams. Names chosen here (no script names them): table DxDiagramFolders, columns after the
/// properties.
/// </summary>
public class DxDiagramFolderMaps : BaseMaps<DxDiagramFolder>
{
    public DxDiagramFolderMaps()
    {
        Table("DxDiagramFolders");
        Map(x => x.CustomerI3D);
        Map(x => x.ParentFolderI3D).Nullable();
        Map(x => x.Name);
    }
}
