/*
 * RTF is 1 and HTML is 2, so a default of 0 is neither format.
 */
namespace Bradefen.Interfaces.DocuBoard.Documentation
{
    public enum DocumentationPageFormat
    {
        RTF = 1,

        HTML = 2
    }
}
