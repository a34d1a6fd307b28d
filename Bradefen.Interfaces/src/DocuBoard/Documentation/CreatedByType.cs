/*
 * Tells whether a documentation entry was created by a User or a Webaccount.
 */
namespace Bradefen.Interfaces.DocuBoard.Documentation
{
    public enum CreatedByType
    {
        User = 0, Webaccount = 1
    }
}
