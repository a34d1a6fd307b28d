/*
 * Current-version column type. It adds nothing and only separates itself from the old-version
 * column.
 */
namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPageVariableColumn : DocumentationPageVariableColumnBase
    {
    }
}
