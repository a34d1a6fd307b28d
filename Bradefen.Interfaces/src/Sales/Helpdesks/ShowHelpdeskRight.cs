/*
 * Levels of the show-helpdesk right; default(ShowHelpdeskRight) is None.
 */
namespace Bradefen.Interfaces.Sales.Helpdesks
{
    public enum ShowHelpdeskRight
    {
        None,
        OnlyOwn,
        OnlyOwnAndNotify,
        All,
        OnlyOwnBranch
    }
}
