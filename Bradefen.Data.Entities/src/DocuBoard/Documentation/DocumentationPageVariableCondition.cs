/*
 * Current-version condition type, adding no fields to its base.
 */
namespace Bradefen.Data.Entities.DocuBoard.Documentation
{
    public class DocumentationPageVariableCondition : DocumentationPageVariableConditionBase
    {
    }
}
