/*
 * Sources of externally searched articles; ArticleImport is zero and Egis is five.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
    public enum ExternalSearchedArticleKind
    {
        ArticleImport,
        ITscope,
        Cop,
        Neos,
        Tradersguide,
        Egis
    }
}
