using Bradefen.Data.Entities.DocuBoard;

namespace Bradefen.DAO.Mappings.DocuBoard;

/// <summary>
/// A diagram of a customer. Names chosen here (no script names the table): table AssetManagementDiagrams, columns after
/// the properties.
/// </summary>
public class AssetManagementDiagramMaps : BaseMaps<AssetManagementDiagram>
{
    public AssetManagementDiagramMaps()
    {
        Table("AssetManagementDiagrams");
        Map(x => x.CustomerI3D);
        Map(x => x.Name);
        Map(x => x.Description).Length(int.MaxValue);
        Map(x => x.DiagramData).Length(int.MaxValue);
    }
}

/// <summary>
/// A preview image of a diagram. Names chosen here: table AssetManagementDiagramPreviews, columns after the properties.
/// </summary>
public class AssetManagementDiagramPreviewMaps : BaseMaps<AssetManagementDiagramPreview>
{
    public AssetManagementDiagramPreviewMaps()
    {
        Table("AssetManagementDiagramPreviews");
        Map(x => x.DiagramI3D);
        Map(x => x.Name);
        Map(x => x.Image).Length(int.MaxValue);
        Map(x => x.ImageSmall).Length(int.MaxValue);
    }
}

/// <summary>
/// A shape of the diagram designer's library. Names chosen here: table DiagramShapes, column Data.
/// </summary>
public class DiagramShapeMaps : BaseMaps<DiagramShape>
{
    public DiagramShapeMaps()
    {
        Table("DiagramShapes");
        Map(x => x.Data).Length(int.MaxValue);
    }
}
