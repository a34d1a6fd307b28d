/*
 * Maps each external article search source to the caption shown in the UI. Any value without its
 * own case falls back to the enum member's name.
 */
namespace Bradefen.Interfaces.Sales.Receipts
{
  public static class ExternalSearchedArticleKindExtensions
  {
    public static string GetDisplayText(this ExternalSearchedArticleKind self)
    {
      switch (self)
      {
        case ExternalSearchedArticleKind.ArticleImport:
          return "Artikelimport";
        case ExternalSearchedArticleKind.ITscope:
          return "ITscope";
        case ExternalSearchedArticleKind.Cop:
          return "cop";
        case ExternalSearchedArticleKind.Neos:
          return "NEOS";
        case ExternalSearchedArticleKind.Tradersguide:
          return "TradersGuide";
        case ExternalSearchedArticleKind.Egis:
          return "EGIS";
        // Unlisted or undefined values return ToString(), so adding an enum member still yields a
        // non-null caption, just not a translated one.
        default:
          return self.ToString();
      }
    }
  }
}
