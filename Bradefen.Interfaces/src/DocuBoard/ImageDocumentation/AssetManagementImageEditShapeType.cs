/*
 * Lists the shapes an image edit can draw, implicitly from None 0 to Text 6.
 */
namespace Bradefen.Interfaces.DocuBoard.ImageDocumentation
{
    public enum AssetManagementImageEditShapeType
    {
        None,
        Line,
        Ellipse,
        Triangle,
        Rectangle,
        Arrow,
        Text
    }
}
