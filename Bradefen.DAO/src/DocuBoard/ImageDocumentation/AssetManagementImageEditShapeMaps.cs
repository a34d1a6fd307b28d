using Bradefen.Data.Entities.DocuBoard.ImageDocumentation;
using Bradefen.Interfaces.DocuBoard.ImageDocumentation;

namespace Bradefen.DAO.Mappings.DocuBoard.ImageDocumentation;

/// <summary>
/// A shape drawn on an image version: table AssetManagementImageEditShapes (statement
/// CreateTableAssetManagementImageEditShapes). Names chosen here: the two colours as four byte columns each (ColorA, ColorR,
/// ColorG, ColorB and ColorFillA ...), the other columns after the properties.
/// </summary>
public class AssetManagementImageEditShapeMaps : BaseMaps<AssetManagementImageEditShape>
{
    public AssetManagementImageEditShapeMaps()
    {
        Table("AssetManagementImageEditShapes");
        Map(x => x.VersionI3D);
        Map(x => x.X);
        Map(x => x.Y);
        Map(x => x.Width);
        Map(x => x.Height);
        Component(x => x.Color, color =>
        {
            color.Map(c => c.A).Column("ColorA");
            color.Map(c => c.R).Column("ColorR");
            color.Map(c => c.G).Column("ColorG");
            color.Map(c => c.B).Column("ColorB");
        });
        Component(x => x.ColorFill, color =>
        {
            color.Map(c => c.A).Column("ColorFillA");
            color.Map(c => c.R).Column("ColorFillR");
            color.Map(c => c.G).Column("ColorFillG");
            color.Map(c => c.B).Column("ColorFillB");
        });
        Map(x => x.StrokeThickness);
        Map(x => x.Fill);
        Map(x => x.Name);
        Map(x => x.Rotate);
        Map(x => x.Value).Length(int.MaxValue);
        Map(x => x.Type).CustomType<AssetManagementImageEditShapeType>();
    }
}
