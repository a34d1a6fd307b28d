using Bradefen.Data.Entities.DocuBoard.Diagrams;

namespace Bradefen.DAO.Mappings.DocuBoard.Diagrams;

/// <summary>
/// A shape (form) offered in the diagram designer. Names chosen here (no script names them): table DxDiagramForms,
/// columns after the properties.
/// </summary>
public class DxDiagramFormMaps : BaseMaps<DxDiagramForm>
{
    public DxDiagramFormMaps()
    {
        Table("DxDiagramForms");
        Map(x => x.Name);
        Map(x => x.Category);
        Map(x => x.Form).Length(int.MaxValue);
        Map(x => x.FormImage).Length(int.MaxValue).Nullable();
        Map(x => x.FormPreview).Length(int.MaxValue).Nullable();
    }
}
