/*
 * The parent kinds use fixed large numbers, so a zero default matches no member.
 */
namespace Bradefen.Interfaces.DocuBoard.Documentation
{
    public enum DocumentationPageParentType
    {
        Customer = 5000012,
        DocumentationPage = 7600090
    }
}
