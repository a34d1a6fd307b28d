/*
 * Old-version column type, with no fields of its own beyond the base.
 */
namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPageVariableColumnOldVersion : DocumentationPageVariableColumnBase
    {
    }
}
