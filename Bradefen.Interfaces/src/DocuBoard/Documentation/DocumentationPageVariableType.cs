/*
 * Lists documentation page variable kinds, implicitly numbered from Table 0 to TableWithCondition
 * 6.
 */
namespace Bradefen.Interfaces.DocuBoard.Documentation
{
    public enum DocumentationPageVariableType
    {
        Table = 0,
        Image,
        ImageWithCondition,
        Text,
        TableWithHeadersLeft,
        TableWithHeadersLeftAndTop,
        TableWithCondition
    }
}
