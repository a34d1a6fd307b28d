using Bradefen.Data.Entities.DocuBoard.Diagrams;

namespace Bradefen.DAO.Mappings.DocuBoard.Diagrams;

/// <summary>
/// A diagram of a customer's documentation, in a folder or at the top. Names chosen here (no script names them): table
/// DxDiagrams, columns after the properties.
/// </summary>
public class DxDiagramMaps : BaseMaps<DxDiagram>
{
    public DxDiagramMaps()
    {
        Table("DxDiagrams");
        Map(x => x.CustomerI3D);
        Map(x => x.ParentFolderI3D).Nullable();
        Map(x => x.Name);
        Map(x => x.DiagramData).Length(int.MaxValue);
        Map(x => x.DiagramImage).Length(int.MaxValue).Nullable();
    }
}
