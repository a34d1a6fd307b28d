/*
 * Category kinds numbered from 1, so 0 matches none.
 */
namespace Bradefen.Interfaces.ItPlaner
{
    public enum CategoryKind
    {
        Checklists = 1,
        TicketPatterns = 2,
        Icons = 3,
        ArticleWorkItemCategory = 4
    }
}
