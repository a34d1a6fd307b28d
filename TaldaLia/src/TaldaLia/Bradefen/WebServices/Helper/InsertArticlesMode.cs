/*
 * Plain enum placing inserted articles before (0) or after (1) the selection.
 */
namespace TaldaLia.Bradefen.WebServices.Helper
{
    public enum InsertArticlesMode
    {
        BeforeSelected = 0,
        AfterSelected = 1,
    }
}
